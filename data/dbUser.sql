-- dbUser: the user's data: bookmarks and settings, notes, favourites, imported translations.
.read common/IndexAyat.sql
UPDATE IndexAyat SET Favourite = -1 WHERE ayatID IN (5, 6223);
UPDATE IndexAyat SET Notes = -1 WHERE ayatID IN (1, 6231);
-- Notes: one row per verse, so that saving a note is an update.
CREATE TABLE Notes (ayatID INTEGER PRIMARY KEY, ayatText TEXT);
INSERT INTO Notes (ayatID) SELECT ayatID FROM IndexAyat;
UPDATE Notes SET ayatText = 'Learn this chapter by heart first.' WHERE ayatID = 1;
UPDATE Notes SET ayatText = 'Recite the last three chapters before sleeping.' WHERE ayatID = 6231;

-- Bookmarks, and two rows of settings: _defaultSettings_ and _userSettings_ (bmIsBM = 0).
CREATE TABLE Bookmarks (bmID INTEGER PRIMARY KEY, bmName TEXT NOT NULL UNIQUE, bmVerse INTEGER NOT NULL DEFAULT 1,
  bmUpdate YESNO NOT NULL DEFAULT 0, bmSettings YESNO NOT NULL DEFAULT 0, bmRecite YESNO NOT NULL DEFAULT 0,
  bmAdvance YESNO NOT NULL DEFAULT 0, bmChapter YESNO NOT NULL DEFAULT 0, bmTafseer YESNO NOT NULL DEFAULT 0,
  bmTL1 TEXT NOT NULL DEFAULT '0English', bmTL2 TEXT NOT NULL DEFAULT '1Urdu', bmLang TEXT NOT NULL DEFAULT 'English',
  bmQari TEXT DEFAULT 'MisharyRashidAlafasy', bmFntNmText TEXT DEFAULT 'Times New Roman', bmFntNmScnd TEXT DEFAULT 'Times New Roman',
  bmFntSzText REAL NOT NULL DEFAULT 14, bmFntSzScnd REAL NOT NULL DEFAULT 14, bmFntSzArabic REAL NOT NULL DEFAULT 20,
  bmDelay INTEGER NOT NULL DEFAULT 5, bmRdoA YESNO NOT NULL DEFAULT -1, bmPlaying YESNO NOT NULL DEFAULT 0,
  bmMax YESNO NOT NULL DEFAULT 0, bmAfg TEXT DEFAULT '255~255~255', bmAbg TEXT DEFAULT '64~64~0',
  bmTfg TEXT DEFAULT '255~255~255', bmTbg TEXT DEFAULT '64~64~0', bmES INTEGER NOT NULL DEFAULT 1,
  bmBiLang TEXT DEFAULT 'Arabic', bmBiLingual YESNO NOT NULL DEFAULT -1, bmBiEnglish YESNO NOT NULL DEFAULT 0,
  bmMushaf YESNO NOT NULL DEFAULT 0, bmIsBM YESNO NOT NULL DEFAULT 0, bmBiDefaultLang TEXT DEFAULT '',
  bmCntr YESNO NOT NULL DEFAULT 0, bmDefTrans TEXT DEFAULT '', bmDefVoice TEXT DEFAULT '',
  bmWins YESNO NOT NULL DEFAULT 0, bmMins YESNO NOT NULL DEFAULT 0, bmFut TEXT DEFAULT '~');
INSERT INTO Bookmarks (bmName, bmVerse, bmIsBM) VALUES
('_defaultSettings_', 1, 0),
('_userSettings_', 1, 0),
('The Opening', 1, -1),
('Chapters of refuge', 6226, -1);
UPDATE Bookmarks SET bmChapter = -1, bmTafseer = -1, bmQari = 'Rct_Sample' WHERE bmName = 'Chapters of refuge';

-- Languages imported by the user, and their tables (ayatID, ayatText).
.read common/Languages.sql
INSERT INTO Languages (langName, RtoL, langFntNm, langFntSz, langTranslator, langVoice, langCulture) VALUES
('Spanish#Sample', 0, 'Times New Roman', 14, NULL, NULL, 'es-ES');
CREATE TABLE [Spanish#Sample] (ayatID INTEGER PRIMARY KEY, ayatText TEXT);
INSERT INTO [Spanish#Sample] VALUES
(1, 'En el nombre de Dios, el Compasivo, el Misericordioso.'),
(2, 'Alabado sea Dios, Señor de los mundos,'),
(3, 'el Compasivo, el Misericordioso,'),
(4, 'Soberano del Día del Juicio.'),
(5, 'Solo a Ti adoramos y solo a Ti pedimos ayuda.'),
(6, 'Guíanos por el camino recto,'),
(7, 'el camino de aquellos a quienes has favorecido, no el de los que incurren en Tu ira ni el de los extraviados.');
-- Stored between spaces, as the import writes a translation.
UPDATE [Spanish#Sample] SET ayatText = ' ' || ayatText || ' ';
INSERT INTO [Spanish#Sample] (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM [Spanish#Sample]);
