/* Stand-in for the Windows sound device (winmm.dll, and user32.dll's keybd_event): the MCI
   command strings ClsAudio sends. There is no microphone or audio output here, so recording
   gives silence of the recorded length and playing an MP3 or WAV only lasts the file's duration.
   "play ... notify" hands MM_MCINOTIFY for the window to the procedure set by mciSetNotify
   (MciNotify.cs), which posts it as Windows does: successful at the end, aborted on a stop or
   close before it. kernel32's SetThreadExecutionState stands in for the power manager.
   Built by proQuran.csproj with gcc. */
#include <ctype.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

enum { STOPPED, PLAYING, PAUSED, RECORDING };
static const char *modes[] = { "stopped", "playing", "paused", "recording" };

#define MM_MCINOTIFY 0x3B9
#define MCI_NOTIFY_SUCCESSFUL 1
#define MCI_NOTIFY_ABORTED 4
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_DUPLICATE_ALIAS 289
#define MCIERR_FILE_NOT_SAVED 286

typedef struct {
    int used, capture, mode, notify;
    char alias[128];
    double length, position, since; /* seconds: file length, done before this run, start of run */
    unsigned gen;                   /* changes when a run ends early, so its timer ends quietly */
    void *hwnd;
    int bits, channels, rate, align, byterate;
} device;

typedef void (*notify_proc)(void *hwnd, int msg, intptr_t wparam, intptr_t lparam);
static notify_proc notifier;
static device devs[16];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;
static int volume = 50;
static struct { void *hwnd; intptr_t id; } aborted;   /* a notify run that stop or close ended */

void mciSetNotify(notify_proc proc) { notifier = proc; }
int waveOutGetNumDevs(void) { return 1; }

void keybd_event(uint8_t vk, uint8_t scan, uint32_t flags, int extra)
{
    if (flags & 2) return;                          /* KEYEVENTF_KEYUP: the step came with the key-down */
    if (vk == 0xAF && volume < 100) volume += 2;   /* VK_VOLUME_UP */
    if (vk == 0xAE && volume > 0) volume -= 2;     /* VK_VOLUME_DOWN */
}

/* The power manager: keeps a continuous state and returns the previous one, as Windows does. */
uint32_t SetThreadExecutionState(uint32_t flags)
{
    static uint32_t state = 0x80000000u;   /* ES_CONTINUOUS: nothing required */
    uint32_t previous = state;
    if (flags & 0x80000000u) state = flags;
    return previous;
}

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_REALTIME, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static double elapsed(device *d)
{
    return d->position + (d->mode == PLAYING || d->mode == RECORDING ? now() - d->since : 0);
}

static uint32_t le32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }

/* Seconds of sound in a WAV file (its data chunk over its byte rate), or in an MP3 (the sum of
   its MPEG frames' samples over their sample rate); -1 when the file can't be read. */
static double duration(const char *path)
{
    static const int rates[3][3] = { { 44100, 48000, 32000 }, { 22050, 24000, 16000 }, { 11025, 12000, 8000 } };
    static const int kbps[2][3][15] = {
        { { 0, 32, 64, 96, 128, 160, 192, 224, 256, 288, 320, 352, 384, 416, 448 },
          { 0, 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 },
          { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 } },
        { { 0, 32, 48, 56, 64, 80, 96, 112, 128, 144, 160, 176, 192, 224, 256 },
          { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 },
          { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 } } };
    unsigned char h[12];
    double seconds = 0;
    long pos = 0, byterate = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return -1;
    if (fread(h, 1, 12, f) == 12 && !memcmp(h, "RIFF", 4) && !memcmp(h + 8, "WAVE", 4)) {
        while (fread(h, 1, 8, f) == 8) {
            uint32_t size = le32(h + 4);
            if (!memcmp(h, "data", 4)) { seconds = byterate ? (double)size / byterate : 0; break; }
            if (!memcmp(h, "fmt ", 4) && size >= 12) {
                unsigned char fmt[12];
                if (fread(fmt, 1, 12, f) != 12) break;
                byterate = le32(fmt + 8);
                size -= 12;
            }
            fseek(f, size + (size & 1), SEEK_CUR);
        }
        fclose(f);
        return seconds;
    }
    if (!memcmp(h, "ID3", 3))   /* skip an ID3v2 tag: its size is four 7-bit bytes */
        pos = 10 + ((h[6] & 0x7f) << 21 | (h[7] & 0x7f) << 14 | (h[8] & 0x7f) << 7 | (h[9] & 0x7f));
    while (fseek(f, pos, SEEK_SET) == 0 && fread(h, 1, 4, f) == 4) {
        int version = (h[1] >> 3) & 3, layer = 4 - ((h[1] >> 1) & 3);   /* version: 3 MPEG1, 2 MPEG2, 0 MPEG2.5 */
        int bitrate = h[2] >> 4, rate = (h[2] >> 2) & 3, pad = (h[2] >> 1) & 1;
        if (h[0] != 0xFF || (h[1] & 0xE0) != 0xE0 || version == 1 || layer == 4 || bitrate == 0 || bitrate == 15 || rate == 3) {
            pos++;   /* not a frame header: look further */
            continue;
        }
        int hz = rates[version == 3 ? 0 : version == 2 ? 1 : 2][rate];
        int bps = kbps[version == 3 ? 0 : 1][layer - 1][bitrate] * 1000;
        int samples = layer == 1 ? 384 : (layer == 3 && version != 3) ? 576 : 1152;
        long length = layer == 1 ? (12L * bps / hz + pad) * 4 : (long)samples / 8 * bps / hz + pad;
        seconds += (double)samples / hz;
        pos += length;
    }
    fclose(f);
    return seconds;
}

/* Splits a command into words; a word in double quotes may hold spaces. */
static int split(const char *cmd, char words[][1024], int max)
{
    int n = 0;
    while (*cmd && n < max) {
        while (isspace((unsigned char)*cmd)) cmd++;
        if (!*cmd) break;
        char end = *cmd == '"' ? '"' : ' ';
        if (end == '"') cmd++;
        int i = 0;
        while (*cmd && (end == '"' ? *cmd != '"' : !isspace((unsigned char)*cmd)))
            if (i < 1023) words[n][i++] = *cmd++; else cmd++;
        if (*cmd == '"') cmd++;
        words[n++][i] = 0;
    }
    return n;
}

static device *find(const char *alias)
{
    for (int i = 0; i < 16; i++)
        if (devs[i].used && !strcasecmp(devs[i].alias, alias)) return &devs[i];
    return NULL;
}

/* Waits out a run of play with the lock held; a notify run then calls the window's procedure. */
static void play_out(device *d)
{
    unsigned gen = d->gen;
    while (d->gen == gen) {
        if (d->mode == PAUSED) { pthread_cond_wait(&changed, &lock); continue; }
        double left = d->length - elapsed(d);
        if (left <= 0) {
            d->position = d->length;
            d->mode = STOPPED;
            if (d->notify && notifier) {
                void *hwnd = d->hwnd;
                intptr_t id = d - devs + 1;
                d->notify = 0;
                pthread_mutex_unlock(&lock);
                notifier(hwnd, MM_MCINOTIFY, MCI_NOTIFY_SUCCESSFUL, id);
                pthread_mutex_lock(&lock);
            }
            return;
        }
        double until = now() + left;
        struct timespec t = { (time_t)until, (long)((until - (time_t)until) * 1e9) };
        pthread_cond_timedwait(&changed, &lock, &t);
    }
}

static void *player(void *arg)
{
    pthread_mutex_lock(&lock);
    play_out(arg);
    pthread_mutex_unlock(&lock);
    return NULL;
}

/* Ends a run early; a pending notify is reported as aborted once the lock is let go. */
static void end_run(device *d)
{
    d->gen++;
    if (d->notify) {
        aborted.hwnd = d->hwnd;
        aborted.id = d - devs + 1;
        d->notify = 0;
    }
}

static int save(device *d, const char *path)
{
    uint32_t size = (uint32_t)(elapsed(d) * d->byterate) / d->align * d->align;
    unsigned char head[44] = "RIFF....WAVEfmt ";
    uint32_t v[] = { 16, 1 | d->channels << 16, d->rate, d->byterate, d->align | d->bits << 16 };
    FILE *f = fopen(path, "wb");
    if (!f) return MCIERR_FILE_NOT_SAVED;
    for (int i = 0; i < 5; i++)
        for (int b = 0; b < 4; b++) head[16 + i * 4 + b] = v[i] >> (8 * b);
    memcpy(head + 36, "data", 4);
    for (int b = 0; b < 4; b++) { head[4 + b] = (36 + size) >> (8 * b); head[40 + b] = size >> (8 * b); }
    fwrite(head, 1, 44, f);
    static const unsigned char silence[4096];
    for (uint32_t left = size; left > 0; left -= left < 4096 ? left : 4096)
        fwrite(silence, 1, left < 4096 ? left : 4096, f);
    return fclose(f) ? MCIERR_FILE_NOT_SAVED : 0;
}

static int run(char w[][1024], int n, char *ret, int retlen, void *hwnd)
{
    const char *verb = w[0];
    int flag_wait = 0, flag_notify = 0;
    for (int i = 2; i < n; i++) {
        if (!strcasecmp(w[i], "wait")) flag_wait = 1;
        if (!strcasecmp(w[i], "notify")) flag_notify = 1;
    }
    if (n < 2) return MCIERR_UNRECOGNIZED_COMMAND;
    if (!strcasecmp(verb, "open")) {
        const char *alias = w[1];
        for (int i = 2; i + 1 < n; i++)
            if (!strcasecmp(w[i], "alias")) alias = w[i + 1];
        if (find(alias)) return MCIERR_DUPLICATE_ALIAS;
        device *d = NULL;
        for (int i = 0; i < 16 && !d; i++)
            if (!devs[i].used) d = &devs[i];
        if (!d) return MCIERR_UNRECOGNIZED_COMMAND;
        memset(d, 0, sizeof *d);
        d->capture = !strcasecmp(w[1], "new");
        if (!d->capture && (d->length = duration(w[1])) < 0) return MCIERR_FILE_NOT_FOUND;
        /* waveaudio's own format until "set" changes it: 8-bit mono at 11025 Hz */
        d->bits = 8; d->channels = 1; d->rate = 11025; d->align = 1; d->byterate = 11025;
        snprintf(d->alias, sizeof d->alias, "%s", alias);
        d->used = 1;
        return 0;
    }
    device *d = find(w[1]);
    if (!d) return MCIERR_INVALID_DEVICE_NAME;
    if (!strcasecmp(verb, "close")) {
        d->used = 0;
        end_run(d);
    } else if (!strcasecmp(verb, "set")) {
        for (int i = 2; i + 1 < n; i++) {
            int *field = !strcasecmp(w[i], "bitspersample") ? &d->bits : !strcasecmp(w[i], "channels") ? &d->channels
                : !strcasecmp(w[i], "alignment") ? &d->align : !strcasecmp(w[i], "samplespersec") ? &d->rate
                : !strcasecmp(w[i], "bytespersec") ? &d->byterate : NULL;
            if (field) *field = atoi(w[i + 1]);
        }
    } else if (!strcasecmp(verb, "record")) {
        d->mode = RECORDING;
        d->since = now();
    } else if (!strcasecmp(verb, "stop")) {
        d->position = elapsed(d);
        d->mode = STOPPED;
        end_run(d);
    } else if (!strcasecmp(verb, "save")) {
        return n > 2 ? save(d, w[2]) : MCIERR_FILE_NOT_SAVED;
    } else if (!strcasecmp(verb, "play")) {
        if (d->position >= d->length) d->position = 0;
        d->mode = PLAYING;
        d->since = now();
        d->gen++;
        d->hwnd = hwnd;
        d->notify = flag_notify;
        if (flag_wait) {
            play_out(d);
        } else {
            pthread_t t;
            pthread_attr_t attr;
            pthread_attr_init(&attr);
            pthread_attr_setdetachstate(&attr, PTHREAD_CREATE_DETACHED);
            pthread_create(&t, &attr, player, d);
            pthread_attr_destroy(&attr);
        }
    } else if (!strcasecmp(verb, "pause")) {
        if (d->mode == PLAYING || d->mode == RECORDING) {
            d->position = elapsed(d);
            d->mode = PAUSED;
        }
    } else if (!strcasecmp(verb, "resume")) {
        if (d->mode == PAUSED) {
            d->mode = d->capture ? RECORDING : PLAYING;
            d->since = now();
        }
    } else if (!strcasecmp(verb, "status") && n > 2 && !strcasecmp(w[2], "mode")) {
        if (ret && retlen > 0) snprintf(ret, retlen, "%s", modes[d->mode]);
    } else {
        return MCIERR_UNRECOGNIZED_COMMAND;
    }
    return 0;
}

int64_t mciSendString(const char *command, char *ret, int retlen, void *hwnd)
{
    static char words[32][1024];
    pthread_mutex_lock(&lock);
    int n = split(command ? command : "", words, 32);
    aborted.id = 0;
    int result = n ? run(words, n, ret, retlen, hwnd) : MCIERR_UNRECOGNIZED_COMMAND;
    void *to = aborted.hwnd;
    intptr_t id = aborted.id;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
    if (id && notifier) notifier(to, MM_MCINOTIFY, MCI_NOTIFY_ABORTED, id);
    return result;
}
