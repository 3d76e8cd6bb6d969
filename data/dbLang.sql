-- dbLang: the language pack: more translations, with a copy of IndexAyat for joins.
.read common/IndexAyat.sql
.read common/Languages.sql
INSERT INTO Languages (langName, RtoL, langFntNm, langFntSz, langTranslator, langVoice, langCulture) VALUES
('French', 0, 'Times New Roman', 14, 'Sample', NULL, 'fr-FR');
CREATE TABLE French (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHash INTEGER);
INSERT INTO French VALUES
(1, 'Au nom de Dieu, le Tout Miséricordieux, le Très Miséricordieux.', NULL),
(2, 'Louange à Dieu, Seigneur des mondes,', NULL),
(3, 'le Tout Miséricordieux, le Très Miséricordieux,', NULL),
(4, 'Maître du Jour du Jugement.', NULL),
(5, 'C''est Toi seul que nous adorons, et c''est Toi seul dont nous implorons le secours.', NULL),
(6, 'Guide-nous sur le droit chemin,', NULL),
(7, 'le chemin de ceux que Tu as comblés de faveurs, non de ceux qui ont encouru Ta colère, ni des égarés.', NULL),
(6222, 'Dis : Il est Dieu, Unique.', NULL),
(6223, 'Dieu, Celui dont tous ont besoin.', NULL),
(6224, 'Il n''a pas engendré et n''a pas été engendré,', NULL),
(6225, 'et nul n''est égal à Lui.', NULL);
-- Stored between spaces, as the import writes a translation.
UPDATE French SET ayatText = ' ' || ayatText || ' ';
INSERT INTO French (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM French);
