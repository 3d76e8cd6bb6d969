-- Recitation: one audio clip (MP3 bytes) per verse 1..6236, and 6237 for the ta'awwudh.
CREATE TABLE Recitation (ayatID INTEGER PRIMARY KEY, ayatAudio BLOB);
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 6237)
INSERT INTO Recitation (ayatID) SELECT i FROM n;
