-- dbQuran: the Quran's index, text tables, word study, reference lists and languages.
-- Text tables hold sample text for chapters 1 and 112 to 114; verses without it have no row.
.read common/IndexAyat.sql
UPDATE IndexAyat SET Sufi = -1 WHERE ayatID IN (1, 6222);

CREATE TABLE IndexSurah (surahID INTEGER PRIMARY KEY, surahNameArabic TEXT, surahNameEnglish TEXT,
  surahAyatFrom INTEGER, surahAyatTo INTEGER, surahRemarks TEXT, surahNameMeaning TEXT, surahMakki YESNO NOT NULL DEFAULT 0);
INSERT INTO IndexSurah (surahID, surahNameArabic, surahNameEnglish, surahNameMeaning, surahMakki) VALUES
(1, 'الفاتحة', 'Al-Faatiha', 'The Opening', -1),
(2, 'البقرة', 'Al-Baqara', 'The Cow', 0),
(3, 'آل عمران', 'Aal-i-Imraan', 'The Family of Imraan', 0),
(4, 'النساء', 'An-Nisaa', 'The Women', 0),
(5, 'المائدة', 'Al-Maaida', 'The Table', 0),
(6, 'الأنعام', 'Al-An''aam', 'The Cattle', -1),
(7, 'الأعراف', 'Al-A''raaf', 'The Heights', -1),
(8, 'الأنفال', 'Al-Anfaal', 'The Spoils of War', 0),
(9, 'التوبة', 'At-Tawba', 'The Repentance', 0),
(10, 'يونس', 'Yunus', 'Jonas', -1),
(11, 'هود', 'Hud', 'Hud', -1),
(12, 'يوسف', 'Yusuf', 'Joseph', -1),
(13, 'الرعد', 'Ar-Ra''d', 'The Thunder', 0),
(14, 'إبراهيم', 'Ibrahim', 'Abraham', -1),
(15, 'الحجر', 'Al-Hijr', 'The Rock', -1),
(16, 'النحل', 'An-Nahl', 'The Bee', -1),
(17, 'الإسراء', 'Al-Israa', 'The Night Journey', -1),
(18, 'الكهف', 'Al-Kahf', 'The Cave', -1),
(19, 'مريم', 'Maryam', 'Mary', -1),
(20, 'طه', 'Taa-Haa', 'Taa-Haa', -1),
(21, 'الأنبياء', 'Al-Anbiyaa', 'The Prophets', -1),
(22, 'الحج', 'Al-Hajj', 'The Pilgrimage', 0),
(23, 'المؤمنون', 'Al-Muminoon', 'The Believers', -1),
(24, 'النور', 'An-Noor', 'The Light', 0),
(25, 'الفرقان', 'Al-Furqaan', 'The Criterion', -1),
(26, 'الشعراء', 'Ash-Shu''araa', 'The Poets', -1),
(27, 'النمل', 'An-Naml', 'The Ant', -1),
(28, 'القصص', 'Al-Qasas', 'The Stories', -1),
(29, 'العنكبوت', 'Al-Ankaboot', 'The Spider', -1),
(30, 'الروم', 'Ar-Room', 'The Romans', -1),
(31, 'لقمان', 'Luqman', 'Luqman', -1),
(32, 'السجدة', 'As-Sajda', 'The Prostration', -1),
(33, 'الأحزاب', 'Al-Ahzaab', 'The Clans', 0),
(34, 'سبإ', 'Saba', 'Sheba', -1),
(35, 'فاطر', 'Faatir', 'The Originator', -1),
(36, 'يس', 'Yaseen', 'Yaseen', -1),
(37, 'الصافات', 'As-Saaffaat', 'Those drawn up in Ranks', -1),
(38, 'ص', 'Saad', 'The letter Saad', -1),
(39, 'الزمر', 'Az-Zumar', 'The Groups', -1),
(40, 'غافر', 'Al-Ghaafir', 'The Forgiver', -1),
(41, 'فصلت', 'Fussilat', 'Explained in detail', -1),
(42, 'الشوري', 'Ash-Shura', 'Consultation', -1),
(43, 'الزخرف', 'Az-Zukhruf', 'Ornaments of gold', -1),
(44, 'الدخان', 'Ad-Dukhaan', 'The Smoke', -1),
(45, 'الجاثية', 'Al-Jaathiya', 'Crouching', -1),
(46, 'الأحقاف', 'Al-Ahqaf', 'The Dunes', -1),
(47, 'محمد', 'Muhammad', 'Muhammad', 0),
(48, 'الفتح', 'Al-Fath', 'The Victory', 0),
(49, 'الحجرات', 'Al-Hujuraat', 'The Inner Apartments', 0),
(50, 'ق', 'Qaaf', 'The letter Qaaf', -1),
(51, 'الذاريات', 'Adh-Dhaariyat', 'The Winnowing Winds', -1),
(52, 'الطور', 'At-Tur', 'The Mount', -1),
(53, 'النجم', 'An-Najm', 'The Star', -1),
(54, 'القمر', 'Al-Qamar', 'The Moon', -1),
(55, 'الرحمن', 'Ar-Rahmaan', 'The Beneficent', 0),
(56, 'الواقعة', 'Al-Waaqia', 'The Inevitable', -1),
(57, 'الحديد', 'Al-Hadid', 'The Iron', 0),
(58, 'المجادلة', 'Al-Mujaadila', 'The Pleading Woman', 0),
(59, 'الحشر', 'Al-Hashr', 'The Exile', 0),
(60, 'الممتحنة', 'Al-Mumtahana', 'She that is to be examined', 0),
(61, 'الصف', 'As-Saff', 'The Ranks', 0),
(62, 'الجمعة', 'Al-Jumu''a', 'Friday', 0),
(63, 'المنافقون', 'Al-Munaafiqoon', 'The Hypocrites', 0),
(64, 'التغابن', 'At-Taghaabun', 'Mutual Disillusion', 0),
(65, 'الطلاق', 'At-Talaaq', 'Divorce', 0),
(66, 'التحريم', 'At-Tahrim', 'The Prohibition', 0),
(67, 'الملك', 'Al-Mulk', 'The Sovereignty', -1),
(68, 'القلم', 'Al-Qalam', 'The Pen', -1),
(69, 'الحاقة', 'Al-Haaqqa', 'The Reality', -1),
(70, 'المعارج', 'Al-Ma''aarij', 'The Ascending Stairways', -1),
(71, 'نوح', 'Nooh', 'Noah', -1),
(72, 'الجن', 'Al-Jinn', 'The Jinn', -1),
(73, 'المزمل', 'Al-Muzzammil', 'The Enshrouded One', -1),
(74, 'المدثر', 'Al-Muddaththir', 'The Cloaked One', -1),
(75, 'القيامة', 'Al-Qiyaama', 'The Resurrection', -1),
(76, 'الإنسان', 'Al-Insaan', 'Man', 0),
(77, 'المرسلات', 'Al-Mursalaat', 'The Emissaries', -1),
(78, 'النبإ', 'An-Naba', 'The Announcement', -1),
(79, 'النازعات', 'An-Naazi''aat', 'Those who drag forth', -1),
(80, 'عبس', 'Abasa', 'He frowned', -1),
(81, 'التكوير', 'At-Takwir', 'The Overthrowing', -1),
(82, 'الانفطار', 'Al-Infitaar', 'The Cleaving', -1),
(83, 'المطففين', 'Al-Mutaffifin', 'Defrauding', -1),
(84, 'الانشقاق', 'Al-Inshiqaaq', 'The Splitting Open', -1),
(85, 'البروج', 'Al-Burooj', 'The Constellations', -1),
(86, 'الطارق', 'At-Taariq', 'The Morning Star', -1),
(87, 'الأعلى', 'Al-A''laa', 'The Most High', -1),
(88, 'الغاشية', 'Al-Ghaashiya', 'The Overwhelming', -1),
(89, 'الفجر', 'Al-Fajr', 'The Dawn', -1),
(90, 'البلد', 'Al-Balad', 'The City', -1),
(91, 'الشمس', 'Ash-Shams', 'The Sun', -1),
(92, 'الليل', 'Al-Lail', 'The Night', -1),
(93, 'الضحى', 'Ad-Dhuhaa', 'The Morning Hours', -1),
(94, 'الشرح', 'Ash-Sharh', 'The Consolation', -1),
(95, 'التين', 'At-Tin', 'The Fig', -1),
(96, 'العلق', 'Al-Alaq', 'The Clot', -1),
(97, 'القدر', 'Al-Qadr', 'The Power, Fate', -1),
(98, 'البينة', 'Al-Bayyina', 'The Evidence', 0),
(99, 'الزلزلة', 'Az-Zalzala', 'The Earthquake', 0),
(100, 'العاديات', 'Al-Aadiyaat', 'The Chargers', -1),
(101, 'القارعة', 'Al-Qaari''a', 'The Calamity', -1),
(102, 'التكاثر', 'At-Takaathur', 'Competition', -1),
(103, 'العصر', 'Al-Asr', 'The Declining Day, Epoch', -1),
(104, 'الهمزة', 'Al-Humaza', 'The Traducer', -1),
(105, 'الفيل', 'Al-Fil', 'The Elephant', -1),
(106, 'قريش', 'Quraish', 'Quraysh', -1),
(107, 'الماعون', 'Al-Maa''un', 'Almsgiving', -1),
(108, 'الكوثر', 'Al-Kawthar', 'Abundance', -1),
(109, 'الكافرون', 'Al-Kaafiroon', 'The Disbelievers', -1),
(110, 'النصر', 'An-Nasr', 'Divine Support', 0),
(111, 'المسد', 'Al-Masad', 'The Palm Fibre', -1),
(112, 'الإخلاص', 'Al-Ikhlaas', 'Sincerity', -1),
(113, 'الفلق', 'Al-Falaq', 'The Dawn', -1),
(114, 'الناس', 'An-Naas', 'Mankind', -1);
UPDATE IndexSurah SET surahAyatFrom = (SELECT min(ayatID) FROM IndexAyat WHERE surahID = IndexSurah.surahID),
  surahAyatTo = (SELECT max(ayatID) FROM IndexAyat WHERE surahID = IndexSurah.surahID);
UPDATE IndexSurah SET surahRemarks = 'The Opening: seven verses recited in every unit of prayer; a praise of God and a request for guidance.' WHERE surahID = 1;
UPDATE IndexSurah SET surahRemarks = 'Sincerity: four verses on the oneness of God.' WHERE surahID = 112;
UPDATE IndexSurah SET surahRemarks = 'The Daybreak: the first of the two chapters of seeking refuge.' WHERE surahID = 113;
UPDATE IndexSurah SET surahRemarks = 'Mankind: the second chapter of seeking refuge and the last chapter of the Quran.' WHERE surahID = 114;

-- Parts (juz): each of eight quarters (maqra) from its first to its last verse.
CREATE TABLE IndexPara (paraID INTEGER PRIMARY KEY, paraNameEnglish TEXT, paraRemarks TEXT,
  ayat1From INTEGER, ayat1To INTEGER, ayat2From INTEGER, ayat2To INTEGER, ayat3From INTEGER, ayat3To INTEGER, ayat4From INTEGER, ayat4To INTEGER,
  ayat5From INTEGER, ayat5To INTEGER, ayat6From INTEGER, ayat6To INTEGER, ayat7From INTEGER, ayat7To INTEGER, ayat8From INTEGER, ayat8To INTEGER);
INSERT INTO IndexPara (paraID, paraNameEnglish, ayat1From, ayat1To, ayat2From, ayat2To, ayat3From, ayat3To, ayat4From, ayat4To,
  ayat5From, ayat5To, ayat6From, ayat6To, ayat7From, ayat7To, ayat8From, ayat8To) VALUES
(1, 'Alif Lam Meem', 1, 32, 33, 50, 51, 66, 67, 81, 82, 98, 99, 112, 113, 130, 131, 148),
(2, 'Sayaqool', 149, 164, 165, 183, 184, 195, 196, 209, 210, 225, 226, 239, 240, 249, 250, 259),
(3, 'Tilkal Rusul', 260, 269, 270, 278, 279, 289, 290, 307, 308, 325, 326, 344, 345, 367, 368, 385),
(4, 'Lan Tana Loo', 386, 405, 406, 425, 426, 445, 446, 463, 464, 478, 479, 493, 494, 504, 505, 516),
(5, 'Wal Mohsanat', 517, 528, 529, 550, 551, 566, 567, 580, 581, 592, 593, 606, 607, 627, 628, 640),
(6, 'La Yuhibbullah', 641, 655, 656, 669, 670, 680, 681, 695, 696, 709, 710, 719, 720, 735, 736, 750),
(7, 'Wa Iza Samiu', 751, 765, 766, 777, 778, 801, 802, 824, 825, 847, 848, 862, 863, 883, 884, 899),
(8, 'Wa Lau Annana', 900, 915, 916, 929, 930, 939, 940, 954, 955, 984, 985, 1000, 1001, 1018, 1019, 1041),
(9, 'Qalal Malao', 1042, 1070, 1071, 1095, 1096, 1109, 1110, 1124, 1125, 1142, 1143, 1160, 1161, 1181, 1182, 1200),
(10, 'Wa Alamu', 1201, 1220, 1221, 1235, 1236, 1253, 1254, 1268, 1269, 1280, 1281, 1294, 1295, 1309, 1310, 1327),
(11, 'Yatazeroon', 1328, 1345, 1346, 1356, 1357, 1374, 1375, 1389, 1390, 1416, 1417, 1434, 1435, 1453, 1454, 1478),
(12, 'Wa Mamin Da''abat', 1479, 1496, 1497, 1513, 1514, 1533, 1534, 1556, 1557, 1580, 1581, 1602, 1603, 1625, 1626, 1648),
(13, 'Wa Ma Ubrioo', 1649, 1672, 1673, 1696, 1697, 1711, 1712, 1725, 1726, 1741, 1742, 1759, 1760, 1777, 1778, 1802),
(14, 'Rubama', 1803, 1851, 1852, 1901, 1902, 1930, 1931, 1951, 1952, 1975, 1976, 1990, 1991, 2011, 2012, 2029),
(15, 'Subhanallazi', 2030, 2051, 2052, 2078, 2079, 2098, 2099, 2127, 2128, 2156, 2157, 2171, 2172, 2190, 2191, 2214),
(16, 'Qal Alam', 2215, 2238, 2239, 2271, 2272, 2308, 2309, 2348, 2349, 2402, 2403, 2430, 2431, 2458, 2459, 2483),
(17, 'Aqtarabo', 2484, 2511, 2512, 2533, 2534, 2565, 2566, 2595, 2596, 2613, 2614, 2632, 2633, 2654, 2655, 2673),
(18, 'Qadd Aflaha', 2674, 2708, 2709, 2747, 2748, 2791, 2792, 2811, 2812, 2825, 2826, 2843, 2844, 2855, 2856, 2875),
(19, 'Wa Qalallazina', 2876, 2907, 2908, 2932, 2933, 2983, 2984, 3042, 3043, 3112, 3113, 3159, 3160, 3185, 3186, 3214),
(20, 'A''man Khalaq', 3215, 3240, 3241, 3263, 3264, 3280, 3281, 3302, 3303, 3327, 3328, 3340, 3341, 3365, 3366, 3385),
(21, 'Utlu Ma Oohi', 3386, 3409, 3410, 3439, 3440, 3462, 3463, 3490, 3491, 3513, 3514, 3533, 3534, 3550, 3551, 3563),
(22, 'Wa Manyaqnut', 3564, 3583, 3584, 3592, 3593, 3615, 3616, 3629, 3630, 3651, 3652, 3674, 3675, 3700, 3701, 3732),
(23, 'Wa Mali', 3733, 3764, 3765, 3809, 3810, 3870, 3871, 3932, 3933, 3990, 3991, 4021, 4022, 4065, 4066, 4089),
(24, 'Faman Azlam', 4090, 4110, 4111, 4133, 4134, 4153, 4154, 4173, 4174, 4198, 4199, 4226, 4227, 4242, 4243, 4264),
(25, 'Elahe Yuruddo', 4265, 4284, 4285, 4298, 4299, 4322, 4323, 4348, 4349, 4381, 4382, 4430, 4431, 4484, 4485, 4510),
(26, 'Ha''a Meem', 4511, 4530, 4531, 4554, 4555, 4577, 4578, 4600, 4601, 4612, 4613, 4625, 4626, 4656, 4657, 4705),
(27, 'Qala Fama Khatbukum', 4706, 4758, 4759, 4809, 4810, 4854, 4855, 4901, 4902, 4979, 4980, 5053, 5054, 5090, 5091, 5104),
(28, 'Qadd Sami Allah', 5105, 5117, 5118, 5136, 5137, 5156, 5157, 5177, 5178, 5191, 5192, 5217, 5218, 5229, 5230, 5241),
(29, 'Tabarakallazi', 5242, 5271, 5272, 5323, 5324, 5393, 5394, 5447, 5448, 5494, 5495, 5551, 5552, 5609, 5610, 5672),
(30, 'Amma Yatasa''aloon', 5673, 5758, 5759, 5829, 5830, 5884, 5885, 5948, 5949, 6023, 6024, 6090, 6091, 6154, 6155, 6236);
UPDATE IndexPara SET paraRemarks = 'The first part: the Opening and the first 141 verses of The Cow.' WHERE paraID = 1;
UPDATE IndexPara SET paraRemarks = 'The last part: chapters 78 to 114, most of them short chapters from Makkah.' WHERE paraID = 30;

CREATE TABLE IndexManzil (manzilID INTEGER PRIMARY KEY, ayatFrom INTEGER NOT NULL, ayatTo INTEGER NOT NULL, manzilRemarks TEXT);
INSERT INTO IndexManzil VALUES
(1, 1, 669, 'Station 1: from Al-Faatiha (1:1) to An-Nisaa (4:176).'),
(2, 670, 1364, 'Station 2: from Al-Maaida (5:1) to At-Tawba (9:129).'),
(3, 1365, 2029, 'Station 3: from Yunus (10:1) to An-Nahl (16:128).'),
(4, 2030, 2932, 'Station 4: from Al-Israa (17:1) to Al-Furqaan (25:77).'),
(5, 2933, 3788, 'Station 5: from Ash-Shu''araa (26:1) to Yaseen (36:83).'),
(6, 3789, 4630, 'Station 6: from As-Saaffaat (37:1) to Al-Hujuraat (49:18).'),
(7, 4631, 6236, 'Station 7: from Qaaf (50:1) to An-Naas (114:6).');

-- Reference lists: a title, the verses (first and last ayatID) and remarks.
CREATE TABLE Timeline (timeID INTEGER PRIMARY KEY, timeTitle TEXT, ayatFrom INTEGER, ayatTo INTEGER, timeRemarks TEXT);
INSERT INTO Timeline VALUES
(1, 'The first revelation', 6107, 6111, 'The first verses revealed, in the cave of Hira.'),
(2, 'The migration to Madinah', 1275, 1275, 'The Prophet and his companion hide in the cave on the way to Madinah.'),
(3, 'The completed religion', 672, 672, 'Revealed during the farewell pilgrimage, near the end of the Prophet''s life.');
CREATE TABLE IndexDuas (duaNumber INTEGER PRIMARY KEY, duaTitle TEXT, ayatFrom INTEGER, ayatTo INTEGER, duaRemarks TEXT);
INSERT INTO IndexDuas VALUES
(1, 'The opening prayer', 1, 7, 'A prayer for guidance, said in every unit of prayer.'),
(2, 'Good in both worlds', 208, 208, 'Our Lord, give us good in this world and in the next.'),
(3, 'Prayer for parents', 2053, 2053, 'My Lord, have mercy on them as they brought me up when I was small.');
CREATE TABLE IndexTopics (topicNumber INTEGER PRIMARY KEY, topicTitle TEXT, ayatFrom INTEGER, ayatTo INTEGER, topicRemarks TEXT);
INSERT INTO IndexTopics VALUES
(1, 'The oneness of God', 6222, 6225, 'Verses on the oneness of God.'),
(2, 'Seeking refuge', 6226, 6236, 'Verses for seeking protection with God.'),
(3, 'Patience and prayer', 160, 160, 'Seek help through patience and prayer.');
CREATE TABLE IndexSituations (situationID INTEGER PRIMARY KEY, situationTitle TEXT, ayatFrom INTEGER, ayatTo INTEGER, situationRemarks TEXT);
INSERT INTO IndexSituations VALUES
(1, 'Before sleeping', 6222, 6236, 'Verses to recite in different situations of life; choose a situation to see its verses.'),
(2, 'In hardship', 6095, 6096, 'With hardship comes ease.'),
(3, 'When afraid', 466, 466, 'God is enough for us, and He is the best to rely on.');
CREATE TABLE IndexJudgement (dayID INTEGER PRIMARY KEY, dayTitle TEXT, ayatFrom INTEGER, ayatTo INTEGER, dayRemarks TEXT);
INSERT INTO IndexJudgement VALUES
(1, 'The Master of the Day', 4, 4, 'God alone is master of the Day of Judgement.'),
(2, 'The weighing of deeds', 6145, 6146, 'Every atom of good or evil will be seen.'),
(3, 'No soul can help another', 5846, 5848, 'On that Day the command belongs to God alone.');
CREATE TABLE IndexTruth (truthID INTEGER PRIMARY KEY, truthTitle TEXT, ayatFrom INTEGER, ayatTo INTEGER, truthRemarks TEXT);
INSERT INTO IndexTruth VALUES
(1, 'No doubt in this Book', 9, 9, 'The Book is guidance for those mindful of God.'),
(2, 'Truth has come', 2110, 2110, 'Truth has come and falsehood has vanished.');
-- The blessed names: of God (A), of the Prophet (P) and of the Quran (Q), each with a verse.
CREATE TABLE [99Names] (nameID INTEGER PRIMARY KEY, Aname TEXT, AnameMeaning TEXT, AnameDesc TEXT, AnameVerse INTEGER,
  Pname TEXT, PnameMeaning TEXT, PnameDesc TEXT, PnameVerse INTEGER, Qname TEXT, QnameMeaning TEXT, QnameDesc TEXT, QnameVerse INTEGER);
INSERT INTO [99Names] VALUES
(1, 'Ar-Rahman', 'The Most Gracious', 'Whose mercy reaches every creature.', 1, 'Muhammad', 'The Praised One', 'His name in the Quran.', 4612, 'Al-Kitab', 'The Book', 'The written revelation.', 9),
(2, 'Ar-Rahim', 'The Most Merciful', 'Whose mercy lasts for the believers.', 1, 'Ahmad', 'The Most Praising', 'His name foretold by Jesus.', 5169, 'Al-Furqan', 'The Criterion', 'What tells truth from falsehood.', 2856),
(3, 'Al-Malik', 'The King', 'The owner of all dominion.', 6232, 'Ar-Rasul', 'The Messenger', 'Sent with the message.', 4612, 'Al-Huda', 'The Guidance', 'Guidance for those mindful of God.', 9);

-- Arabic scripts: 0 ayatID, 1 verse text ending in its number, 2 the line shown before a chapter's first verse.
CREATE TABLE ArabicAmiri (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHeader TEXT);
INSERT INTO ArabicAmiri VALUES
(1, ' بِسْمِ ٱللَّهِ ٱلرَّحْمَٰنِ ٱلرَّحِيمِ ﴿١﴾', NULL),
(2, ' ٱلْحَمْدُ لِلَّهِ رَبِّ ٱلْعَٰلَمِينَ ﴿٢﴾', NULL),
(3, ' ٱلرَّحْمَٰنِ ٱلرَّحِيمِ ﴿٣﴾', NULL),
(4, ' مَٰلِكِ يَوْمِ ٱلدِّينِ ﴿٤﴾', NULL),
(5, ' إِيَّاكَ نَعْبُدُ وَإِيَّاكَ نَسْتَعِينُ ﴿٥﴾', NULL),
(6, ' ٱهْدِنَا ٱلصِّرَٰطَ ٱلْمُسْتَقِيمَ ﴿٦﴾', NULL),
(7, ' صِرَٰطَ ٱلَّذِينَ أَنْعَمْتَ عَلَيْهِمْ غَيْرِ ٱلْمَغْضُوبِ عَلَيْهِمْ وَلَا ٱلضَّآلِّينَ ﴿٧﴾', NULL),
(6222, ' قُلْ هُوَ ٱللَّهُ أَحَدٌ ﴿١﴾', NULL),
(6223, ' ٱللَّهُ ٱلصَّمَدُ ﴿٢﴾', NULL),
(6224, ' لَمْ يَلِدْ وَلَمْ يُولَدْ ﴿٣﴾', NULL),
(6225, ' وَلَمْ يَكُن لَّهُۥ كُفُوًا أَحَدٌۢ ﴿٤﴾', NULL),
(6226, ' قُلْ أَعُوذُ بِرَبِّ ٱلْفَلَقِ ﴿١﴾', NULL),
(6227, ' مِن شَرِّ مَا خَلَقَ ﴿٢﴾', NULL),
(6228, ' وَمِن شَرِّ غَاسِقٍ إِذَا وَقَبَ ﴿٣﴾', NULL),
(6229, ' وَمِن شَرِّ ٱلنَّفَّٰثَٰتِ فِى ٱلْعُقَدِ ﴿٤﴾', NULL),
(6230, ' وَمِن شَرِّ حَاسِدٍ إِذَا حَسَدَ ﴿٥﴾', NULL),
(6231, ' قُلْ أَعُوذُ بِرَبِّ ٱلنَّاسِ ﴿١﴾', NULL),
(6232, ' مَلِكِ ٱلنَّاسِ ﴿٢﴾', NULL),
(6233, ' إِلَٰهِ ٱلنَّاسِ ﴿٣﴾', NULL),
(6234, ' مِن شَرِّ ٱلْوَسْوَاسِ ٱلْخَنَّاسِ ﴿٤﴾', NULL),
(6235, ' ٱلَّذِى يُوَسْوِسُ فِى صُدُورِ ٱلنَّاسِ ﴿٥﴾', NULL),
(6236, ' مِنَ ٱلْجِنَّةِ وَٱلنَّاسِ ﴿٦﴾', NULL);
CREATE TABLE ArabicAjmi (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHeader TEXT);
INSERT INTO ArabicAjmi VALUES
(1, ' بِسْمِ اللّٰہِ الرَّحْمٰنِ الرَّحِیْمِ ﴿۱﴾', NULL),
(2, ' اَلْحَمْدُ لِلّٰہِ رَبِّ الْعٰلَمِیْنَ ﴿۲﴾', NULL),
(3, ' الرَّحْمٰنِ الرَّحِیْمِ ﴿۳﴾', NULL),
(4, ' مٰلِکِ یَوْمِ الدِّیْنِ ﴿۴﴾', NULL),
(5, ' اِیَّاکَ نَعْبُدُ وَ اِیَّاکَ نَسْتَعِیْنُ ﴿۵﴾', NULL),
(6, ' اِہْدِنَا الصِّرَاطَ الْمُسْتَقِیْمَ ﴿۶﴾', NULL),
(7, ' صِرَاطَ الَّذِیْنَ اَنْعَمْتَ عَلَیْہِمْ ۙ غَیْرِ الْمَغْضُوْبِ عَلَیْہِمْ وَ لَا الضَّآلِّیْنَ ﴿۷﴾', NULL),
(6222, ' قُلْ ہُوَ اللّٰہُ اَحَدٌ ﴿۱﴾', NULL),
(6223, ' اَللّٰہُ الصَّمَدُ ﴿۲﴾', NULL),
(6224, ' لَمْ یَلِدْ ۙ وَ لَمْ یُوْلَدْ ﴿۳﴾', NULL),
(6225, ' وَ لَمْ یَکُنْ لَّہٗ کُفُوًا اَحَدٌ ﴿۴﴾', NULL),
(6226, ' قُلْ اَعُوْذُ بِرَبِّ الْفَلَقِ ﴿۱﴾', NULL),
(6227, ' مِنْ شَرِّ مَا خَلَقَ ﴿۲﴾', NULL),
(6228, ' وَ مِنْ شَرِّ غَاسِقٍ اِذَا وَقَبَ ﴿۳﴾', NULL),
(6229, ' وَ مِنْ شَرِّ النَّفّٰثٰتِ فِی الْعُقَدِ ﴿۴﴾', NULL),
(6230, ' وَ مِنْ شَرِّ حَاسِدٍ اِذَا حَسَدَ ﴿۵﴾', NULL),
(6231, ' قُلْ اَعُوْذُ بِرَبِّ النَّاسِ ﴿۱﴾', NULL),
(6232, ' مَلِکِ النَّاسِ ﴿۲﴾', NULL),
(6233, ' اِلٰہِ النَّاسِ ﴿۳﴾', NULL),
(6234, ' مِنْ شَرِّ الْوَسْوَاسِ ۙ الْخَنَّاسِ ﴿۴﴾', NULL),
(6235, ' الَّذِیْ یُوَسْوِسُ فِیْ صُدُوْرِ النَّاسِ ﴿۵﴾', NULL),
(6236, ' مِنَ الْجِنَّۃِ وَ النَّاسِ ﴿۶﴾', NULL);
CREATE TABLE ArabicPlain (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHeader TEXT);
INSERT INTO ArabicPlain VALUES
(1, ' بسم اللہ الرحمن الرحیم ', NULL),
(2, ' الحمد للہ رب العلمین ', NULL),
(3, ' الرحمن الرحیم ', NULL),
(4, ' ملک یوم الدین ', NULL),
(5, ' ایاک نعبد و ایاک نستعین ', NULL),
(6, ' اہدنا الصراط المستقیم ', NULL),
(7, ' صراط الذین انعمت علیہم غیر المغضوب علیہم و لا الضالین ', NULL),
(6222, ' قل ہو اللہ احد ', NULL),
(6223, ' اللہ الصمد ', NULL),
(6224, ' لم یلد و لم یولد ', NULL),
(6225, ' و لم یکن لہ کفوا احد ', NULL),
(6226, ' قل اعوذ برب الفلق ', NULL),
(6227, ' من شر ما خلق ', NULL),
(6228, ' و من شر غاسق اذا وقب ', NULL),
(6229, ' و من شر النفثت فی العقد ', NULL),
(6230, ' و من شر حاسد اذا حسد ', NULL),
(6231, ' قل اعوذ برب الناس ', NULL),
(6232, ' ملک الناس ', NULL),
(6233, ' الہ الناس ', NULL),
(6234, ' من شر الوسواس الخناس ', NULL),
(6235, ' الذی یوسوس فی صدور الناس ', NULL),
(6236, ' من الجنۃ و الناس ', NULL);
UPDATE ArabicAmiri SET ayatHeader = (SELECT rtrim(CASE WHEN instr(ayatText, '﴿') > 0 THEN substr(ayatText, 1, instr(ayatText, '﴿') - 1) ELSE ayatText END) FROM ArabicAmiri WHERE ayatID = 1) || char(13, 10) WHERE ayatID IN (6222, 6226, 6231);
UPDATE ArabicAjmi SET ayatHeader = (SELECT rtrim(CASE WHEN instr(ayatText, '﴿') > 0 THEN substr(ayatText, 1, instr(ayatText, '﴿') - 1) ELSE ayatText END) FROM ArabicAjmi WHERE ayatID = 1) || char(13, 10) WHERE ayatID IN (6222, 6226, 6231);
UPDATE ArabicPlain SET ayatHeader = (SELECT rtrim(CASE WHEN instr(ayatText, '﴿') > 0 THEN substr(ayatText, 1, instr(ayatText, '﴿') - 1) ELSE ayatText END) FROM ArabicPlain WHERE ayatID = 1) || char(13, 10) WHERE ayatID IN (6222, 6226, 6231);

-- Translations and notes: 0 ayatID, 1 text, 2 checksum (NULL: not checked).
CREATE TABLE English (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHash INTEGER);
INSERT INTO English VALUES
(1, 'In the name of God, the Most Gracious, the Most Merciful.', NULL),
(2, 'All praise belongs to God, Lord of all the worlds,', NULL),
(3, 'the Most Gracious, the Most Merciful,', NULL),
(4, 'Master of the Day of Judgement.', NULL),
(5, 'You alone we worship, and You alone we ask for help.', NULL),
(6, 'Guide us on the straight path,', NULL),
(7, 'the path of those You have blessed, not of those who earn Your anger, nor of those who go astray.', NULL),
(6222, 'Say: He is God, the One (Ahad).', NULL),
(6223, 'God, the Eternal Refuge of all.', NULL),
(6224, 'He does not beget, nor was He begotten,', NULL),
(6225, 'and there is none comparable to Him.', NULL),
(6226, 'Say: I seek refuge with the Lord of the daybreak', NULL),
(6227, 'from the evil of what He has created,', NULL),
(6228, 'from the evil of the darkness when it settles,', NULL),
(6229, 'from the evil of those who blow on knots,', NULL),
(6230, 'and from the evil of an envier when he envies.', NULL),
(6231, 'Say: I seek refuge with the Lord of mankind,', NULL),
(6232, 'the King of mankind,', NULL),
(6233, 'the Deity (God) of mankind,', NULL),
(6234, 'from the evil of the whisperer who withdraws,', NULL),
(6235, 'who whispers in the hearts of mankind,', NULL),
(6236, 'whether of the jinn or of mankind.', NULL);
CREATE TABLE Urdu (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHash INTEGER);
INSERT INTO Urdu VALUES
(1, 'اللہ کے نام سے، جو نہایت مہربان اور بے حد رحم کرنے والا ہے۔', NULL),
(2, 'ساری تعریف اللہ ہی کے لیے ہے جو سب جہانوں کا پروردگار ہے،', NULL),
(3, 'نہایت مہربان، بے حد رحم کرنے والا،', NULL),
(4, 'بدلے کے دن کا مالک۔', NULL),
(5, 'ہم صرف تیری عبادت کرتے ہیں اور صرف تجھ سے مدد چاہتے ہیں۔', NULL),
(6, 'ہمیں سیدھی راہ پر چلا،', NULL),
(7, 'ان کی راہ جن پر تو نے فضل کیا، نہ ان کی جن پر غصہ کیا گیا اور نہ بھٹکنے والوں کی۔', NULL),
(6222, 'کہو: وہ اللہ ایک ہے۔', NULL),
(6223, 'اللہ بے نیاز ہے، سب اسی کے محتاج ہیں۔', NULL),
(6224, 'نہ اس کی کوئی اولاد ہے اور نہ وہ کسی کی اولاد ہے،', NULL),
(6225, 'اور کوئی اس کے برابر کا نہیں۔', NULL),
(6226, 'کہو: میں صبح کے رب کی پناہ مانگتا ہوں', NULL),
(6227, 'ہر اس چیز کے شر سے جو اس نے پیدا کی،', NULL),
(6228, 'اور اندھیرے کے شر سے جب وہ چھا جائے،', NULL),
(6229, 'اور گرہوں میں پھونکنے والیوں کے شر سے،', NULL),
(6230, 'اور حسد کرنے والے کے شر سے جب وہ حسد کرے۔', NULL),
(6231, 'کہو: میں لوگوں کے رب کی پناہ مانگتا ہوں،', NULL),
(6232, 'لوگوں کے بادشاہ کی،', NULL),
(6233, 'لوگوں کے معبود کی،', NULL),
(6234, 'وسوسہ ڈال کر پیچھے ہٹ جانے والے کے شر سے،', NULL),
(6235, 'جو لوگوں کے دلوں میں وسوسے ڈالتا ہے،', NULL),
(6236, 'چاہے وہ جنوں میں سے ہو یا انسانوں میں سے۔', NULL);
CREATE TABLE Transliteration (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHash INTEGER);
INSERT INTO Transliteration VALUES
(1, 'Bismillahir rahmanir rahim', NULL),
(2, 'Alhamdu lillahi rabbil ''alamin', NULL),
(3, 'Ar-rahmanir rahim', NULL),
(4, 'Maliki yawmid-din', NULL),
(5, 'Iyyaka na''budu wa iyyaka nasta''in', NULL),
(6, 'Ihdinas-siratal mustaqim', NULL),
(7, 'Siratal-ladhina an''amta ''alayhim, ghayril maghdubi ''alayhim wa lad-dallin', NULL),
(6222, 'Qul huwallahu ahad', NULL),
(6223, 'Allahus-samad', NULL),
(6224, 'Lam yalid wa lam yulad', NULL),
(6225, 'Wa lam yakun lahu kufuwan ahad', NULL),
(6226, 'Qul a''udhu bi rabbil falaq', NULL),
(6227, 'Min sharri ma khalaq', NULL),
(6228, 'Wa min sharri ghasiqin idha waqab', NULL),
(6229, 'Wa min sharrin-naffathati fil ''uqad', NULL),
(6230, 'Wa min sharri hasidin idha hasad', NULL),
(6231, 'Qul a''udhu bi rabbin-nas', NULL),
(6232, 'Malikin-nas', NULL),
(6233, 'Ilahin-nas', NULL),
(6234, 'Min sharril waswasil khannas', NULL),
(6235, 'Alladhi yuwaswisu fi sudurin-nas', NULL),
(6236, 'Minal jinnati wan-nas', NULL);
CREATE TABLE Tafseer (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHash INTEGER);
INSERT INTO Tafseer VALUES
(1, 'Every chapter but one opens with these words; they put what follows under God''s name and His mercy.', NULL),
(2, 'Praise is owed to God alone, who made and sustains every world and everything in it.', NULL),
(3, 'The two names of mercy are repeated: His mercy is both wide and lasting.', NULL),
(4, 'The Day of Judgement, when every deed is weighed, belongs to Him alone.', NULL),
(5, 'The reader turns from speaking about God to speaking to Him: worship and the asking of help are for Him only.', NULL),
(6, 'The first thing asked for is guidance on the straight path.', NULL),
(7, 'The straight path is that of those given grace, unlike those who knew and turned away or those who lost the way.', NULL),
(6222, 'The chapter answers those who asked about the nature of God: He is One, without parts or partners.', NULL),
(6223, 'As-Samad: the one all depend on, who depends on none.', NULL),
(6224, 'He has no offspring and no parent; He is not born and does not pass away.', NULL),
(6225, 'Nothing resembles Him in essence, names or attributes.', NULL),
(6226, 'The first of the two chapters of refuge teaches seeking protection with the Lord of the dawn.', NULL),
(6227, 'Protection is sought from the harm in created things, not from creation itself.', NULL),
(6228, 'The harms that spread in the dark of night are named next.', NULL),
(6229, 'Those who blow on knots: practisers of sorcery.', NULL),
(6230, 'Envy harms when it turns into act or word.', NULL),
(6231, 'The second chapter of refuge names God three times: Lord, King and God of mankind.', NULL),
(6232, 'He is the true King over all people.', NULL),
(6233, 'He alone deserves worship.', NULL),
(6234, 'The whisperer puts evil thoughts in the heart and withdraws when God is remembered.', NULL),
(6235, 'The whispering reaches the heart, where intention is formed.', NULL),
(6236, 'Whisperers may be unseen beings or people.', NULL);
-- A translation is stored as the import writes it, between spaces: whole-word and beginning searches match its first word.
UPDATE English SET ayatText = ' ' || ayatText || ' '; UPDATE Urdu SET ayatText = ' ' || ayatText || ' ';
UPDATE Transliteration SET ayatText = ' ' || ayatText || ' '; UPDATE Tafseer SET ayatText = ' ' || ayatText || ' ';
CREATE TABLE Commentary (ayatID INTEGER PRIMARY KEY, ayatText TEXT, ayatHash INTEGER);
INSERT INTO Commentary VALUES
(1, 'Beginning in His name: every act starts from Him and returns to Him, and the heart that remembers this is at rest.', NULL),
(6222, 'The One: the seeker turns the whole heart to Him and away from all else.', NULL);
-- Circumstances of revelation: 2 the verse the note belongs to, 3 checksum.
CREATE TABLE Nazool (ayatID INTEGER PRIMARY KEY, ayatText TEXT, nazoolVerse INTEGER, ayatHash INTEGER);
INSERT INTO Nazool VALUES
(6222, '[Tirmidhi] The idolaters asked the Prophet to describe the lineage of his Lord; this chapter was the answer.', 6222, NULL),
(6226, '[Tafsir reports] The two chapters of refuge came down together when the Prophet was troubled by a spell; they were recited over him and he recovered.', 6226, NULL),
(6231, '[Tafsir reports] Revealed together with the chapter before it: see 113:1.', 6226, NULL);
-- Every other verse has a row without a note (2 = 0), which disables the Shan-e-Nuzool button.
INSERT INTO Nazool (ayatID, nazoolVerse) SELECT ayatID, 0 FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM Nazool);

-- Word study: 1 the word (Ajmi spelling), 2 meaning, 3 detail, 4 root, 5 root meaning, 6 notes, 7-17 grammar.
CREATE TABLE ArabicWords (wordID INTEGER PRIMARY KEY, ArabicWord TEXT NOT NULL, wordMeaning TEXT, wordDetail TEXT, rootArabic TEXT,
  rootMeaning TEXT, wordNotes TEXT, grmWord TEXT, grmFeatures TEXT, grmPronoun TEXT, grmPattern TEXT, grmInnaKaAdKaAn TEXT,
  grmNAGcase TEXT, grmAPparticiple TEXT, grmAPvoice TEXT, grmDefinite TEXT, grmPIIverb TEXT, grmISJmood TEXT);
CREATE INDEX ArabicWordsWord ON ArabicWords (ArabicWord);
CREATE INDEX ArabicWordsRoot ON ArabicWords (rootArabic);
INSERT INTO ArabicWords VALUES
(1, 'الرَّحْمٰنِ', 'The Most Gracious', 'A name of God: His mercy that reaches every creature.', 'رحم', 'mercy', 'In 1:1 and 1:3.', 'noun	اسم', 'genitive, masculine, singular', '', 'fa''lan', '', 'genitive', '', '', 'definite', '', ''),
(2, 'الرَّحِیْمِ', 'The Most Merciful', 'A name of God: His mercy that lasts for the believers.', 'رحم', 'mercy', 'In 1:1 and 1:3.', 'adjective	صفت', 'genitive, masculine, singular', '', 'fa''il', '', 'genitive', '', '', 'definite', '', ''),
(3, 'رَبِّ', 'Lord', 'The one who brings up, nourishes and rules.', 'ربب', 'to nurture', 'In 1:2.', 'noun	اسم', 'genitive, masculine, singular', '', 'fa''l', '', 'genitive', '', '', 'definite by annexation', '', ''),
(4, 'بِرَبِّ', 'with the Lord', 'The preposition bi and the noun rabb.', 'ربب', 'to nurture', 'In 113:1 and 114:1.', 'preposition and noun	حرف جر و اسم', 'genitive, masculine, singular', '', 'fa''l', '', 'genitive', '', '', 'definite by annexation', '', ''),
(5, 'مٰلِکِ', 'Master, Owner', 'The one who owns a thing and disposes of it.', 'ملک', 'to own, to rule', 'In 1:4.', 'active participle	اسم فاعل', 'genitive, masculine, singular', '', 'fa''il', '', 'genitive', 'active participle', 'active', 'definite by annexation', '', ''),
(6, 'مَلِکِ', 'King', 'The one who rules over people.', 'ملک', 'to own, to rule', 'In 114:2.', 'noun	اسم', 'genitive, masculine, singular', '', 'fa''il', '', 'genitive', '', '', 'definite by annexation', '', '');
CREATE TABLE UniqueRoots (rootArabic TEXT PRIMARY KEY, rootDesc TEXT);
INSERT INTO UniqueRoots VALUES
('ربب', 'R-B-B: to bring up, nurture and look after; rabb is the one who does so, the Lord.'),
('رحم', 'R-H-M: mercy and tenderness; rahim is also the womb.'),
('ملک', 'M-L-K: to own and to rule; malik is a king, malik (with a long a) an owner.');

.read common/Languages.sql
INSERT INTO Languages (langName, RtoL, langFntNm, langFntSz, langTranslator, langVoice, langCulture) VALUES
('Arabic', -1, 'Times New Roman', 20, NULL, NULL, 'ar-SA'),
('English', 0, 'Times New Roman', 14, 'Sample', NULL, 'en-US'),
('Urdu', -1, 'Times New Roman', 16, 'Sample', NULL, 'ur-PK'),
('Transliteration', 0, 'Times New Roman', 14, 'Sample', NULL, 'en-US'),
('Tafseer', 0, 'Times New Roman', 14, 'Sample', NULL, 'en-US');
-- Every verse has its row; verses without sample text have none (NULL), as extraction expects.
INSERT INTO ArabicAmiri (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM ArabicAmiri);
INSERT INTO ArabicAjmi (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM ArabicAjmi);
INSERT INTO ArabicPlain (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM ArabicPlain);
INSERT INTO English (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM English);
INSERT INTO Urdu (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM Urdu);
INSERT INTO Transliteration (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM Transliteration);
INSERT INTO Tafseer (ayatID) SELECT ayatID FROM IndexAyat WHERE ayatID NOT IN (SELECT ayatID FROM Tafseer);
