-- IndexAyat: every verse 1..6236 with its chapter and verse number, numbered from the verse
-- counts of the 114 chapters; Sajda marks the 15 prostration verses. Yes/No columns hold -1/0.
CREATE TABLE IndexAyat (ayatID INTEGER PRIMARY KEY, surahID INTEGER NOT NULL, surahAyatID INTEGER NOT NULL,
  Sajda YESNO NOT NULL DEFAULT 0, Sufi YESNO NOT NULL DEFAULT 0, Favourite YESNO NOT NULL DEFAULT 0,
  Notes YESNO NOT NULL DEFAULT 0, LastSearch YESNO NOT NULL DEFAULT 0);
CREATE UNIQUE INDEX IndexAyatVerse ON IndexAyat (surahID, surahAyatID);
CREATE TEMP TABLE Chapters (surahID INTEGER PRIMARY KEY, verses INTEGER NOT NULL);
INSERT INTO Chapters (verses) VALUES (7),(286),(200),(176),(120),(165),(206),(75),(129),(109),(123),(111),(43),(52),(99),(128),(111),(110),(98),(135),(112),(78),(118),(64),(77),(227),(93),(88),(69),(60),(34),(30),(73),(54),(45),(83),(182),(88),(75),(85),(54),(53),(89),(59),(37),(35),(38),(29),(18),(45),(60),(49),(62),(55),(78),(96),(29),(22),(24),(13),(14),(11),(11),(18),(12),(12),(30),(52),(52),(44),(28),(28),(20),(56),(40),(31),(50),(40),(46),(42),(29),(19),(36),(25),(22),(17),(19),(26),(30),(20),(15),(21),(11),(8),(8),(19),(5),(8),(8),(11),(11),(8),(3),(9),(5),(4),(7),(3),(6),(3),(5),(4),(5),(6);
WITH RECURSIVE n(v) AS (SELECT 1 UNION ALL SELECT v + 1 FROM n WHERE v < 286)
INSERT INTO IndexAyat (surahID, surahAyatID) SELECT surahID, v FROM Chapters JOIN n ON v <= verses ORDER BY surahID, v;
UPDATE IndexAyat SET Sajda = -1 WHERE ayatID IN (1160, 1722, 1951, 2138, 2308, 2613, 2672, 2915, 3185, 3518, 3994, 4256, 4846, 5905, 6125);
