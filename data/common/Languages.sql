-- Languages: the translation tables of a database, with direction (RtoL), font and culture.
CREATE TABLE Languages (langID INTEGER PRIMARY KEY, langName TEXT NOT NULL, RtoL YESNO NOT NULL DEFAULT 0, langFntNm TEXT,
  langFntSz INTEGER, langTranslator TEXT, langVoice TEXT, langCulture TEXT);
