-- dbUpdts: the updatable database: sound clips, hadith, tajweed lessons, help pages, stories, benefits.
-- Recitation clips: for each timing set 0, 4 and 8, +1 spacing, +2 closing, +3 ta'awwudh, +4 prostration.
CREATE TABLE Recitation (ayatID INTEGER PRIMARY KEY, ayatAudio BLOB);
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 12)
INSERT INTO Recitation SELECT i, readfile('files/sample.mp3') FROM n;

CREATE TABLE IndexHadith (ayatNum INTEGER NOT NULL, hadithNum INTEGER NOT NULL, PRIMARY KEY (ayatNum, hadithNum));
INSERT INTO IndexHadith VALUES (1, 1), (1, 2), (6222, 3), (6222, 4), (6226, 4), (6231, 4);
-- Hadith n; Hadith Qudsi n is stored as 10000 + n.
CREATE TABLE Hadith (hadithNum INTEGER PRIMARY KEY, hadithTxt TEXT);
INSERT INTO Hadith VALUES
(1, 'There is no complete prayer for the one who does not recite the Opening of the Book. [Bukhari, Muslim]'),
(2, 'The Opening of the Book is the greatest chapter of the Quran: the seven oft-repeated verses. [Bukhari]'),
(3, 'Say: He is God, the One, is equal to a third of the Quran. [Bukhari]'),
(4, 'Each night before sleeping the Prophet recited the chapters of oneness and of refuge into his cupped hands and passed them over his body. [Bukhari]'),
(10001, 'God said: I have divided the prayer between Me and My servant into two halves, and My servant shall have what he asks. [Muslim]'),
(10002, 'God said: I am as My servant thinks of Me, and I am with him when he remembers Me. [Bukhari, Muslim]');

-- Tajweed lessons, by menu caption.
CREATE TABLE Tajweed (tajweedName TEXT PRIMARY KEY, tajweedDesc TEXT);
INSERT INTO Tajweed VALUES
('Tajweed Introduction', 'Tajweed is reciting every letter from its point of articulation with its due qualities.'),
('The Holy Quran Etiquettes', 'Recite in a state of purity, begin with seeking refuge and the Basmala, and recite slowly.'),
('Arabic Letters', 'The Arabic alphabet has 28 letters; recitation begins by learning their sounds.'),
('Stop and Continue Signs', 'Small signs above the text show where a stop is required, allowed or to be avoided.'),
('Letter Characteristics', 'Each letter has qualities such as heaviness or lightness, whispering or voicing.'),
('Rules of recitation', 'The rules of noon and meem with sukun, of lengthening, and of merging letters.');
-- Help and reading pages (aboutTopic as the menus name them) and stories (by menu caption).
CREATE TABLE About (aboutTopic TEXT PRIMARY KEY, aboutText TEXT);
INSERT INTO About VALUES
('Intro', 'A Quran reader: read, listen, search and study the text with translations and commentary.'),
('Privacy', 'Your bookmarks, notes and settings stay in the data folder on this computer.'),
('Recitations', 'Recitation files hold one clip per verse; more reciters can be added to the data folder.'),
('TransAudio', 'Translation audio files hold a spoken translation per verse, one file per language.'),
('TajweedMsf', 'The colour-coded Tajweed Mushaf is a document placed in the data folder.'),
('Help', 'Choose a chapter and verse in the tree or the goto box; search from the search box; right-click for more.'),
('About', 'A reader of the Holy Quran.'),
('Stats', 'The Quran has 114 chapters, 6236 verses, 30 parts, 7 stations and 240 quarters.'),
('Record', 'Record your own recitation of a verse and keep it in your recitation folder.'),
('AlphaIndex', 'Creation 113:2
Day of Judgement 1:4
Envy 113:5
Guidance 1:6
Mercy 1:1, 1:3
Oneness of God 112:1
Refuge 113:1, 114:1
Whispering 114:4'),
('Sunnah', 'Revive a Sunnah: recite the chapters of oneness and of refuge before sleeping (see 112:1).'),
('Farewell', 'In the farewell sermon the Prophet declared the sanctity of life and property, the rights of women, and the equality of all people.');
CREATE TABLE Stories (aboutTopic TEXT PRIMARY KEY, aboutText TEXT);
INSERT INTO Stories VALUES
('The Prophets', 'The Quran names twenty-five prophets, from Adam to Muhammad.'),
('Habil and Qabil (Abel and Cain)', 'The two sons of Adam offered sacrifices; one was accepted, and the other killed his brother out of envy (5:27).'),
('People of the Cave', 'Young believers took refuge in a cave and God made them sleep for many years (18:9).'),
('Harut and Marut', 'Two angels in Babylon who taught people, warning them first that they were a trial (2:102).'),
('Dwellers of the Town', 'Messengers were sent to a town, and a man came running from its far end to urge his people to follow them (36:13).'),
('Story of the Heifer', 'The Children of Israel were told to slaughter a cow and kept asking what kind it should be (2:67).'),
('Moses and Al-Khadir', 'Moses travelled with a servant of God given knowledge from Him, and could not stay patient with his acts (18:65).'),
('The Story of Qarun (Korah)', 'A man of the people of Moses grew proud of his wealth, and the earth swallowed him and his house (28:76).'),
('Bilqis (Queen of Sheba)', 'The queen of Sheba received a letter from Solomon, came to him and submitted with him to God (27:23).'),
('The Story of Saba (Sheba)', 'The people of Sheba turned away from gratitude, and the flood of the dam took their gardens (34:15).'),
('Uzair (Ezra)', 'A man passed by a ruined town; God made him die for a hundred years and then raised him (2:259).'),
('Dhul-Qarnain', 'A ruler given power on earth travelled west and east and built a barrier against Gog and Magog (18:83).'),
('Ya''juj and Ma''juj (Gog and Magog)', 'Two peoples who spread corruption, held back by a barrier until the promise of their Lord comes (18:94).'),
('The Believer and The Disbeliever', 'Of two men, the owner of two gardens boasted and denied the Hour, and his fruits were destroyed (18:32).'),
('People of the Garden', 'Owners of a garden swore to harvest it at dawn without giving to the poor, and found it ruined (68:17).'),
('The Sabbath-Breakers', 'A town by the sea broke the Sabbath by catching the fish that came on that day (7:163).'),
('Luqman', 'A wise man given wisdom counsels his son: worship God alone, pray, be patient and be humble (31:12).'),
('People of the Ditch', 'Believers were thrown into a ditch of fire for their faith in God (85:4).'),
('Barsisa the Worshipper', 'A worshipper led on by Satan step by step, until he disbelieved and was disowned by him (59:16).'),
('The Elephant army', 'An army with elephants marched on Makkah and was destroyed by flocks of birds (105:1).');
-- Benefits of a chapter: 1 physical, 2 spiritual, 3 other.
CREATE TABLE Benefits (surahID INTEGER PRIMARY KEY, benefitPhysical TEXT, benefitSpiritual TEXT, benefitOther TEXT);
INSERT INTO Benefits VALUES
(1, 'Recited over the sick as a cure, as the companions did.', 'Part of every prayer: praise, worship and a request for guidance.', 'Also called the Mother of the Book.'),
(112, NULL, 'Equal to a third of the Quran.', 'Its love was a reason for a companion to be loved by God.'),
(113, 'Recited for protection before sleeping.', 'Seeking refuge from the harm of created things.', NULL),
(114, 'Recited for protection before sleeping.', 'Seeking refuge from the whisperer.', NULL);
