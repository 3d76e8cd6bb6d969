-- Translation audio English: a recitation file with the sample clip for the sample verses and the ta'awwudh.
.read common/Recitation.sql
UPDATE Recitation SET ayatAudio = readfile('files/sample.mp3') WHERE ayatID <= 7 OR ayatID >= 6222;
