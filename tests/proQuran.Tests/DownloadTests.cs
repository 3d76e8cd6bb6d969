/*
 * Runs the program's downloads against a local web server: a bash script serving the
 * stubs/website/site folder on the port of ClsQuran.Llwebsite. Website starts the script, counts
 * GET lines from its error output, and waits until its port accepts connections. Each test opens
 * the databases it needs, calls one download method, and compares the result with the files
 * served. Afterwards it restores the data files it changed and reopens the four databases with
 * DataFixture.Open. The cookie test uses its own HttpListener instead. The last test runs with no
 * server at all.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace proQuran.Tests
{
    /// <summary>The website's stand-in (stubs/website/serve), started on the port of the "Website" setting.</summary>
    public sealed class Website : IDisposable
    {
        /// <summary>
        /// Root walks up from the test's base directory until it finds the folder holding
        /// stubs/website/serve.
        /// </summary>
        public static readonly string Site = Path.Combine(Root(), "stubs", "website", "site");
        readonly Process server;
        public int Requests;

        static string Root()
        {
            // TrimEnd removes the trailing separator first; otherwise GetDirectoryName would only
            // strip that separator and never move up a level.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "website", "serve"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public Website()
        {
            int port = new Uri("http://" + ClsQuran.Llwebsite).Port;
            server = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(Site, "..", "serve")}\" {port}")
            { UseShellExecute = false, RedirectStandardError = true });
            // The output events arrive on another thread, so each counted GET line is added with
            // Interlocked.
            server.ErrorDataReceived += (s, e) => { if (e.Data?.Contains("\"GET ") == true) Interlocked.Increment(ref Requests); };
            server.BeginErrorReadLine();
            // Tries to connect up to 100 times, 100 ms apart. It fails at once if the script has
            // exited, and kills the server before failing on timeout.
            for (int i = 0; i < 100; i++)
            {
                Assert.False(server.HasExited, "the website's stand-in did not start (port " + port + " in use?)");
                try { new TcpClient("127.0.0.1", port).Close(); return; } catch (SocketException) { Thread.Sleep(100); }
            }
            Dispose();
            Assert.Fail("the website's stand-in does not answer on port " + port);
        }

        public void Dispose()
        {
            if (!server.HasExited) { server.Kill(); server.WaitForExit(); }
        }
    }

    [Collection("data")]
    public class DownloadTests
    {
        static string Local(string name) => Path.Combine(ClsQuran.GsDataPath, name + ".mdb");
        static byte[] OnSite(string path) => File.ReadAllBytes(Path.Combine(Website.Site, path));

        /// <summary>
        /// Loads the verse's row from connection 3 into GdstRct and returns its column 1, the
        /// audio. DBNull means nothing is stored yet.
        /// </summary>
        static object StoredAudio(int verse)
        {
            Assert.True(ClsQuran.GmtdAdapterTrgt(3, "Recitation", "*", "WHERE ([ayatID] = " + verse + ")", ";") > 0);
            return ClsQuran.GdstRct.Tables["Recitation"].Rows[0][1];
        }

        // As the reciter box does on choosing "OnDemand" (MdiQuran.Controls.cs:30-35).
        static void OpenOnDemand()
        {
            // Closing connection 3 first frees it for the OnDemand file.
            ClsQuran.GconnRct.Close();
            Assert.True(ClsQuran.GmtdOpenDB("OnDemand", 3));
        }

        [Fact]
        public void OnDemandDownloadsAVerseAndStoresItForTheNextRecital()
        {
            const int verse = 5;
            // The download writes into OnDemand.mdb, so its bytes are kept and written back in
            // finally.
            byte[] onDemand = File.ReadAllBytes(Local("OnDemand"));
            OpenOnDemand();
            Assert.Equal(DBNull.Value, StoredAudio(verse));
            try
            {
                // GmtdOnDemand returns the served MP3. The check after the server is gone shows
                // that the same bytes were also stored.
                using (new Website())
                    Assert.Equal(OnSite("OnDemand/5.mp3"), ClsQuran.GmtdOnDemand(verse));
                // The website is gone: the recital reads the verse from OnDemand.mdb (MdiQuran.cs:705-721).
                Assert.Equal(OnSite("OnDemand/5.mp3"), (byte[])StoredAudio(verse));
            }
            finally
            {
                ClsQuran.GconnRct.Close();
                File.WriteAllBytes(Local("OnDemand"), onDemand);
            }
        }

        [Fact]
        public void CheckForUpdatesReportsTheWebsitesVersion()
        {
            using (new Website())
            {
                // A check alone only reports the version read from version.txt; it replaces
                // nothing, so GbUpdated stays false.
                string msg = ClsQuran.GmtdCheckForUpdates(false, true);
                Assert.Contains("Version " + File.ReadAllText(Path.Combine(Website.Site, "version.txt")).Trim() + " is available", msg);
                Assert.False(ClsQuran.GbUpdated);
            }
        }

        [Fact]
        public void TheWebsitesCookiesGoBackWithTheNextRequests()
        {
            int port;
            var free = new TcpListener(System.Net.IPAddress.Loopback, 0);
            // Listening on port 0 makes the system pick a free port, which is read and released
            // for HttpListener.
            free.Start(); port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port; free.Stop();
            var sent = new System.Collections.Generic.List<string>();
            using (var site = new System.Net.HttpListener())
            {
                site.Prefixes.Add("http://127.0.0.1:" + port + "/");
                site.Start();
                // Answers each request, a session and a language cookie first, then another language.
                var answers = System.Threading.Tasks.Task.Run(() =>
                {
                    // The three responses set sid and lang=en, then lang=ur, then nothing. Each
                    // records the Cookie header it received, and each body is the single byte 49,
                    // "1".
                    foreach (var cookies in new[] { new[] { "sid=abc; Path=/; HttpOnly", "lang=en" }, new[] { "lang=ur" }, new string[0] })
                    {
                        var ctx = site.GetContext();
                        sent.Add(ctx.Request.Headers["Cookie"]);
                        foreach (string c in cookies) ctx.Response.Headers.Add("Set-Cookie", c);
                        ctx.Response.Close(new byte[] { 49 }, false);
                    }
                });
                using (var wc = new CookieAwareWebClient())
                {
                    string url = "http://127.0.0.1:" + port + "/version.txt";
                    // The first request goes through the asynchronous path and the next two
                    // through the synchronous one. Cookies must carry across both.
                    Assert.Equal("1", wc.DownloadStringTaskAsync(url).Result);   // asynchronous
                    Assert.Equal("1", wc.DownloadString(url));
                    Assert.Equal("1", wc.DownloadString(url));
                }
                // The server task must finish within 10 s.
                Assert.True(answers.Wait(10000));
            }
            // Name=value pairs joined by "; ", without attributes; a cookie set again replaces its old value.
            Assert.Equal(new[] { null, "sid=abc; lang=en", "sid=abc; lang=ur" }, sent);
        }

        [Fact]
        public void LanguagePackIsFetchedIntoTheDataFolder()
        {
            // The connection is closed before the file is deleted, so the download can write a new
            // dbLang.mdb.
            ClsQuran.GconnLang.Close();
            File.Delete(Local("dbLang"));
            try
            {
                using (new Website())
                    ClsQuran.GmtdTajweedLanguage(2, true);
                Assert.True(ClsQuran.GbUpdated);
                Assert.Equal(OnSite("Data/dbLang.mdb"), File.ReadAllBytes(Local("dbLang")));
            }
            finally
            {
                // GbUpdated is a shared static, so it is reset for the other tests.
                ClsQuran.GbUpdated = false;
                if (!File.Exists(Local("dbLang"))) File.Copy(Path.Combine(Website.Site, "Data", "dbLang.mdb"), Local("dbLang"));
                DataFixture.Open();
            }
        }

        [Fact]
        public void FreshDataReplacesTheDataFilesAndKeepsAnExistingDbUser()
        {
            ClsQuran.GconnDBQ.Close(); ClsQuran.GconnUser.Close();
            File.Delete(Local("dbQuran"));
            // Putting text into dbUser shows that a fresh data download keeps an existing dbUser
            // file.
            File.WriteAllText(Local("dbUser"), "the user's own");
            try
            {
                using (new Website())
                    ClsQuran.GmtdCheckForUpdates(true, true);
                Assert.True(ClsQuran.GbUpdated);
                Assert.Equal(OnSite("Data/dbQuran.mdb"), File.ReadAllBytes(Local("dbQuran")));
                Assert.Equal("the user's own", File.ReadAllText(Local("dbUser")));
            }
            finally
            {
                ClsQuran.GbUpdated = false;
                // The real dbUser.mdb is copied back over the text so that DataFixture.Open can
                // reopen it.
                File.Copy(Path.Combine(Website.Site, "Data", "dbUser.mdb"), Local("dbUser"), true);
                if (!File.Exists(Local("dbQuran"))) File.Copy(Path.Combine(Website.Site, "Data", "dbQuran.mdb"), Local("dbQuran"));
                DataFixture.Open();
            }
        }

        [Fact]
        public void WithoutTheWebsiteEachDownloadReportsTheFailure()
        {
            OpenOnDemand();
            // With no server, the on-demand download returns an empty array, sets GsDBmsg and
            // stores nothing.
            Assert.Empty(ClsQuran.GmtdOnDemand(5));
            Assert.NotEqual("", ClsQuran.GsDBmsg);
            Assert.Equal(DBNull.Value, StoredAudio(5));

            Assert.StartsWith("Could not check for updates", ClsQuran.GmtdCheckForUpdates(false, true));
            // The language pack's bytes are kept to prove that the failed download left the file
            // untouched.
            byte[] pack = File.ReadAllBytes(Local("dbLang"));
            Assert.StartsWith("Download failed", ClsQuran.GmtdTajweedLanguage(2, true));
            Assert.StartsWith("Download failed", ClsQuran.GmtdCheckForUpdates(true, false));
            // Nothing was replaced, so the open databases stay in use and no restart follows.
            Assert.False(ClsQuran.GbUpdated);
            Assert.Equal(pack, File.ReadAllBytes(Local("dbLang")));
            // The language connection is still open, so no database was closed for a replacement.
            Assert.Equal(ConnectionState.Open, ClsQuran.GconnLang.State);
        }
    }
}
