namespace proQuran {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MdiQuran : Form {
        private void InitializeComponent() {
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MdiQuran));
System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Chapters (Surah)");
System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Parts (Para or Juz)");
System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Stations (Manzil)");
System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Timeline");
System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("16 Surahs");
System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Dua (supplication) verses");
System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("(some) Topic-wise verses");
System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Verses for different Situations");
System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Verses regarding :");
System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("The Day of Judgement");
System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("The Blessed Names");
System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Favourites");
System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Bookmarks");
System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Translation Languages");
System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Search Results");
System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("The Holy Quran", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
this.menuStripM = new System.Windows.Forms.MenuStrip();
this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
this.runAtWindowsStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.runMinimisedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
this.saveCurrentSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.restoreSavedSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.usedefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
this.reciteSurahAlKahf110OnFridaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.startWithAyatOfTheDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.continueFromWhereILeaveOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
this.autoLoadBookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
this.tafseerExegesisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.transliterationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.sufiCommentaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.rootdetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
this.shaaneNazoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.findNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.findPreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
this.relatedAhadithToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.goToHadithToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.goToHadithQudsiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
this.chapterBenefitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.chapterIntroductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.partIntroductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
this.quranStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.abjadViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.reciteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.reciteNextVersesAutomaticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.notifyMeAtProstrationVerseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.keepRecitingCurrentVerseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
this.reciteArabicOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
this.speakUrduWithEachVerseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.speakUrduOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.setUrduCommentaryAsdefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
this.readEnglishAfterArabicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.readEnglishOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.setTranslationAsDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
this.setRangeForToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.syncDisplayWitRecitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.reciteSelectedTreeviewNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.readThisVerseInAllAvailableLanguagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
this.useMyOwnRecitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.useToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.howToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
this.favouritesOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.clearAllFavouritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
this.showExpandedViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.centrealignTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.chapterwiseOptionsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.setMaximumVersesToDisplayAtATimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
this.useAjmiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.useUsmaniArabicScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.usePlainMusafToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.useCalligraphicMushafToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
this.changeTranslationFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.changeTextColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.changeBackgroundColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.autoadjustColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
this.donotAutodownloadRecitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.redownloadRecitationForThisVerseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.tajweedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.tajweedIntroductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theHolyQuranEtiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.arabicLettersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.stopAndContinueSignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.letterCharacteristicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.rulesOfRecitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.showColourcodedTajweedMushāfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.moreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.alphabeticalIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
this.verseBeginningWordsOfThischapterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.totalWordsPerVerseInThisChapterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.verseEndingWordsOfThisChapterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
this.totalversesInAllChaptersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.totalversesInAllParasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
this.theProphetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.quranicStoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.habilAndQabilAbelAndCainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.harutAndMarutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.dwellersOfTheTownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.storyOfTheHeiferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.mosesAndAlKhadirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theStoryofQarunKorahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.bilqisQueenOfShebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theStoryofSabaShebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.uzairEzraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.dhulQarnainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.yajujAndMajujGogAndMagogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.peopleOfTheCaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theBelieverAndTheDisbelieverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.peopleOfTheGardenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theSabbathBreakersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.luqmanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.peopleOfTheDitchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.barsisaTheWorshipperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theElephantArmyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
this.reviveASunnahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.mILLENNIUMBIOGRAPHYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.theFarewellSermonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
this.adjustHijridateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.add2daysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.add1dayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.zerodaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.sub1dayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.sub2daysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.sub3daysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.prayerTimesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.prayerAlertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
this.zakatCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.printSelection1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
this.exportToMP3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.exportToPDFOrXPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
this.notesAndRemarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.locateNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.locatePreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
this.savewindowPositionOnExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.preventSleepScreenSaverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.minimizeToTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
this.importMP3sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.importRecitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.importTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
this.translationTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
this.compactDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.developersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.mushāfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.ajmiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.amīrīToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.plainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.translationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.trans1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.trans2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.transliterationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
this.tafseerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.exportMP3sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.recitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.translationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
this.disclaimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.privacyPolicyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.questionsSuggestionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripSeparator();
this.showHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.clearHistoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
this.recitationDownloadLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.translationAudioDownloadLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.tajweedMushāfDownloadLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.moveDownloadedFileToDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.downloadAFreshCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.downloadLanguagePackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.statusStripM = new System.Windows.Forms.StatusStrip();
this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
this.tsslHijri = new System.Windows.Forms.ToolStripStatusLabel();
this.tsslBik = new System.Windows.Forms.ToolStripStatusLabel();
this.toolTipM = new System.Windows.Forms.ToolTip(this.components);
this.btnBMremove = new System.Windows.Forms.Button();
this.txtBMname = new System.Windows.Forms.TextBox();
this.btnBMnew = new System.Windows.Forms.Button();
this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
this.chkSettings = new System.Windows.Forms.CheckBox();
this.btnBMsave = new System.Windows.Forms.Button();
this.chkFavourites = new System.Windows.Forms.CheckBox();
this.txtSearch = new System.Windows.Forms.TextBox();
this.chkNot = new System.Windows.Forms.CheckBox();
this.chkDC = new System.Windows.Forms.CheckBox();
this.rdoSrchThis = new System.Windows.Forms.RadioButton();
this.rdoSrchALL = new System.Windows.Forms.RadioButton();
this.btnSE = new System.Windows.Forms.Button();
this.btnReset = new System.Windows.Forms.Button();
this.btnES = new System.Windows.Forms.Button();
this.chkWhole = new System.Windows.Forms.CheckBox();
this.numChT = new System.Windows.Forms.NumericUpDown();
this.numChF = new System.Windows.Forms.NumericUpDown();
this.btnGo = new System.Windows.Forms.Button();
this.btnFin = new System.Windows.Forms.Button();
this.btnFout = new System.Windows.Forms.Button();
this.btnStop = new System.Windows.Forms.Button();
this.btnRead = new System.Windows.Forms.Button();
this.cmbReciter = new System.Windows.Forms.ComboBox();
this.btnNazool = new System.Windows.Forms.Button();
this.numAdvance = new System.Windows.Forms.NumericUpDown();
this.chkRecite = new System.Windows.Forms.CheckBox();
this.btnRecite = new System.Windows.Forms.Button();
this.chkChapter = new System.Windows.Forms.CheckBox();
this.chkAdvance = new System.Windows.Forms.CheckBox();
this.chkTafseer = new System.Windows.Forms.CheckBox();
this.rdoUrdu = new System.Windows.Forms.RadioButton();
this.rdoTransliteration = new System.Windows.Forms.RadioButton();
this.rdoEnglish = new System.Windows.Forms.RadioButton();
this.rdoArabic = new System.Windows.Forms.RadioButton();
this.btnPrVr = new System.Windows.Forms.Button();
this.btnNchapter = new System.Windows.Forms.Button();
this.btnPchapter = new System.Windows.Forms.Button();
this.btnNverse = new System.Windows.Forms.Button();
this.btnPverse = new System.Windows.Forms.Button();
this.txtGoto = new System.Windows.Forms.TextBox();
this.picMM1 = new System.Windows.Forms.PictureBox();
this.btnVolUp = new System.Windows.Forms.Button();
this.btnVolDown = new System.Windows.Forms.Button();
this.btnRoots = new System.Windows.Forms.Button();
this.btnLast = new System.Windows.Forms.Button();
this.chkLoop = new System.Windows.Forms.CheckBox();
this.cmbSurahs = new System.Windows.Forms.ComboBox();
this.btnKbd = new System.Windows.Forms.Button();
this.btnNotes = new System.Windows.Forms.Button();
this.btnCancel = new System.Windows.Forms.Button();
this.btnSufi = new System.Windows.Forms.Button();
this.btnHok = new System.Windows.Forms.Button();
this.btnHnxt = new System.Windows.Forms.Button();
this.btnHprev = new System.Windows.Forms.Button();
this.btnAhadith = new System.Windows.Forms.Button();
this.btnClr = new System.Windows.Forms.Button();
this.picSpc = new System.Windows.Forms.PictureBox();
this.btnMO = new System.Windows.Forms.Button();
this.rdoContaining = new System.Windows.Forms.RadioButton();
this.rdoBeginning = new System.Windows.Forms.RadioButton();
this.tvDB = new System.Windows.Forms.TreeView();
this.imageListM = new System.Windows.Forms.ImageList(this.components);
this.panelM = new System.Windows.Forms.Panel();
this.grpBMs = new System.Windows.Forms.GroupBox();
this.lnkCloseBM = new System.Windows.Forms.LinkLabel();
this.lblBMz = new System.Windows.Forms.Label();
this.lblBMedit = new System.Windows.Forms.Label();
this.lblBMnew = new System.Windows.Forms.Label();
this.grpSearch = new System.Windows.Forms.GroupBox();
this.grpMO = new System.Windows.Forms.GroupBox();
this.lnkRoot = new System.Windows.Forms.LinkLabel();
this.grpAbjad = new System.Windows.Forms.GroupBox();
this.lblCh = new System.Windows.Forms.Label();
this.lblTo = new System.Windows.Forms.Label();
this.rtbDesc = new System.Windows.Forms.RichTextBox();
this.contextMenuStripM = new System.Windows.Forms.ContextMenuStrip(this.components);
this.sEARCHSelectedTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
this.translateToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
this.printAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.printSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.grpOps = new System.Windows.Forms.GroupBox();
this.lblOpts = new System.Windows.Forms.Label();
this.lblStatus = new System.Windows.Forms.Label();
this.lblFont = new System.Windows.Forms.Label();
this.lblTz = new System.Windows.Forms.Label();
this.grpNav = new System.Windows.Forms.GroupBox();
this.lblNav = new System.Windows.Forms.Label();
this.lblCV = new System.Windows.Forms.Label();
this.scBoxes = new System.Windows.Forms.SplitContainer();
this.txtArabic = new System.Windows.Forms.TextBox();
this.txtText = new System.Windows.Forms.TextBox();
this.lblChapter = new System.Windows.Forms.Label();
this.timerOne = new System.Windows.Forms.Timer(this.components);
this.fontDialogM = new System.Windows.Forms.FontDialog();
this.colorDialogM = new System.Windows.Forms.ColorDialog();
this.contextMenuStripT = new System.Windows.Forms.ContextMenuStrip(this.components);
this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
this.reciteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
this.repeatOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
this.timerAlert = new System.Windows.Forms.Timer(this.components);
this.lnkNotes = new System.Windows.Forms.LinkLabel();
this.menuStripM.SuspendLayout();
this.statusStripM.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.numChT)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.numChF)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.numAdvance)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.picMM1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.picSpc)).BeginInit();
this.panelM.SuspendLayout();
this.grpBMs.SuspendLayout();
this.grpSearch.SuspendLayout();
this.grpMO.SuspendLayout();
this.grpAbjad.SuspendLayout();
this.contextMenuStripM.SuspendLayout();
this.grpOps.SuspendLayout();
this.grpNav.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.scBoxes)).BeginInit();
this.scBoxes.Panel1.SuspendLayout();
this.scBoxes.Panel2.SuspendLayout();
this.scBoxes.SuspendLayout();
this.contextMenuStripT.SuspendLayout();
this.SuspendLayout();
// 
// menuStripM
// 
this.menuStripM.BackColor = System.Drawing.SystemColors.Control;
this.menuStripM.ImageScalingSize = new System.Drawing.Size(20, 20);
this.menuStripM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.viewMenu,
            this.reciteToolStripMenuItem,
            this.optionsMenu,
            this.supportToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpMenu});
this.menuStripM.Location = new System.Drawing.Point(0, 0);
this.menuStripM.Name = "menuStripM";
this.menuStripM.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
this.menuStripM.Size = new System.Drawing.Size(1020, 24);
this.menuStripM.TabIndex = 0;
this.menuStripM.Text = "MenuStrip";
this.menuStripM.MenuActivate += new System.EventHandler(this.menuStripM_MenuActivate);
// 
// fileMenu
// 
this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runAtWindowsStartupToolStripMenuItem,
            this.runMinimisedToolStripMenuItem,
            this.toolStripMenuItem21,
            this.saveCurrentSettingsToolStripMenuItem,
            this.restoreSavedSettingsToolStripMenuItem,
            this.usedefaultSettingsToolStripMenuItem,
            this.toolStripMenuItem6,
            this.reciteSurahAlKahf110OnFridaysToolStripMenuItem,
            this.startWithAyatOfTheDayToolStripMenuItem,
            this.continueFromWhereILeaveOffToolStripMenuItem,
            this.toolStripMenuItem12,
            this.autoLoadBookmarkToolStripMenuItem,
            this.toolStripMenuItem17,
            this.exitToolStripMenuItem});
this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
this.fileMenu.Name = "fileMenu";
this.fileMenu.Size = new System.Drawing.Size(37, 20);
this.fileMenu.Text = "&File";
this.fileMenu.DropDownOpened += new System.EventHandler(this.fileMenu_DropDownOpened);
// 
// runAtWindowsStartupToolStripMenuItem
// 
this.runAtWindowsStartupToolStripMenuItem.Name = "runAtWindowsStartupToolStripMenuItem";
this.runAtWindowsStartupToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.runAtWindowsStartupToolStripMenuItem.Text = "Start when &Windows starts";
this.runAtWindowsStartupToolStripMenuItem.Click += new System.EventHandler(this.runAtWindowsStartupToolStripMenuItem_Click);
// 
// runMinimisedToolStripMenuItem
// 
this.runMinimisedToolStripMenuItem.Name = "runMinimisedToolStripMenuItem";
this.runMinimisedToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.runMinimisedToolStripMenuItem.Text = "Start &minimised to tray";
this.runMinimisedToolStripMenuItem.Click += new System.EventHandler(this.runMinimisedToolStripMenuItem_Click);
// 
// toolStripMenuItem21
// 
this.toolStripMenuItem21.Name = "toolStripMenuItem21";
this.toolStripMenuItem21.Size = new System.Drawing.Size(260, 6);
// 
// saveCurrentSettingsToolStripMenuItem
// 
this.saveCurrentSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveCurrentSettingsToolStripMenuItem.Image")));
this.saveCurrentSettingsToolStripMenuItem.Name = "saveCurrentSettingsToolStripMenuItem";
this.saveCurrentSettingsToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.saveCurrentSettingsToolStripMenuItem.Text = "&Save current settings";
this.saveCurrentSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentSettingsToolStripMenuItem_Click);
// 
// restoreSavedSettingsToolStripMenuItem
// 
this.restoreSavedSettingsToolStripMenuItem.Name = "restoreSavedSettingsToolStripMenuItem";
this.restoreSavedSettingsToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.restoreSavedSettingsToolStripMenuItem.Text = "&Restore saved settings";
this.restoreSavedSettingsToolStripMenuItem.Click += new System.EventHandler(this.restoreSavedSettingsToolStripMenuItem_Click);
// 
// usedefaultSettingsToolStripMenuItem
// 
this.usedefaultSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usedefaultSettingsToolStripMenuItem.Image")));
this.usedefaultSettingsToolStripMenuItem.Name = "usedefaultSettingsToolStripMenuItem";
this.usedefaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.usedefaultSettingsToolStripMenuItem.Text = "Load &default settings";
this.usedefaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.usedefaultSettingsToolStripMenuItem_Click);
// 
// toolStripMenuItem6
// 
this.toolStripMenuItem6.Name = "toolStripMenuItem6";
this.toolStripMenuItem6.Size = new System.Drawing.Size(260, 6);
// 
// reciteSurahAlKahf110OnFridaysToolStripMenuItem
// 
this.reciteSurahAlKahf110OnFridaysToolStripMenuItem.Name = "reciteSurahAlKahf110OnFridaysToolStripMenuItem";
this.reciteSurahAlKahf110OnFridaysToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.reciteSurahAlKahf110OnFridaysToolStripMenuItem.Text = "Recite Surah &KAHF (1-10) on Fridays";
this.reciteSurahAlKahf110OnFridaysToolStripMenuItem.Click += new System.EventHandler(this.reciteSurahAlKahf110OnFridaysToolStripMenuItem_Click);
// 
// startWithAyatOfTheDayToolStripMenuItem
// 
this.startWithAyatOfTheDayToolStripMenuItem.Name = "startWithAyatOfTheDayToolStripMenuItem";
this.startWithAyatOfTheDayToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.startWithAyatOfTheDayToolStripMenuItem.Text = "Begin with &Ayat of the day";
this.startWithAyatOfTheDayToolStripMenuItem.Click += new System.EventHandler(this.startWithAyatOfTheDayToolStripMenuItem_Click);
// 
// continueFromWhereILeaveOffToolStripMenuItem
// 
this.continueFromWhereILeaveOffToolStripMenuItem.Name = "continueFromWhereILeaveOffToolStripMenuItem";
this.continueFromWhereILeaveOffToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.continueFromWhereILeaveOffToolStripMenuItem.Text = "&Continue from where I leave off";
this.continueFromWhereILeaveOffToolStripMenuItem.Click += new System.EventHandler(this.continueFromWhereILeaveOffToolStripMenuItem_Click);
// 
// toolStripMenuItem12
// 
this.toolStripMenuItem12.Name = "toolStripMenuItem12";
this.toolStripMenuItem12.Size = new System.Drawing.Size(260, 6);
// 
// autoLoadBookmarkToolStripMenuItem
// 
this.autoLoadBookmarkToolStripMenuItem.Name = "autoLoadBookmarkToolStripMenuItem";
this.autoLoadBookmarkToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.autoLoadBookmarkToolStripMenuItem.Text = "Auto-Load &bookmark at startup";
this.autoLoadBookmarkToolStripMenuItem.Click += new System.EventHandler(this.autoLoadBookmarkToolStripMenuItem_Click);
// 
// toolStripMenuItem17
// 
this.toolStripMenuItem17.Name = "toolStripMenuItem17";
this.toolStripMenuItem17.Size = new System.Drawing.Size(260, 6);
// 
// exitToolStripMenuItem
// 
this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
this.exitToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
this.exitToolStripMenuItem.Text = "E&xit";
this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
// 
// viewMenu
// 
this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tafseerExegesisToolStripMenuItem,
            this.transliterationToolStripMenuItem,
            this.sufiCommentaryToolStripMenuItem,
            this.rootdetailsToolStripMenuItem,
            this.toolStripMenuItem15,
            this.shaaneNazoolToolStripMenuItem,
            this.findNextToolStripMenuItem,
            this.findPreviousToolStripMenuItem,
            this.toolStripMenuItem24,
            this.relatedAhadithToolStripMenuItem,
            this.goToHadithToolStripMenuItem,
            this.goToHadithQudsiToolStripMenuItem,
            this.toolStripMenuItem5,
            this.chapterBenefitsToolStripMenuItem,
            this.chapterIntroductionToolStripMenuItem,
            this.partIntroductionToolStripMenuItem,
            this.toolStripMenuItem16,
            this.quranStatisticsToolStripMenuItem,
            this.abjadViewerToolStripMenuItem});
this.viewMenu.Name = "viewMenu";
this.viewMenu.Size = new System.Drawing.Size(44, 20);
this.viewMenu.Text = "&View";
this.viewMenu.DropDownOpened += new System.EventHandler(this.viewMenu_DropDownOpened);
// 
// tafseerExegesisToolStripMenuItem
// 
this.tafseerExegesisToolStripMenuItem.Name = "tafseerExegesisToolStripMenuItem";
this.tafseerExegesisToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.tafseerExegesisToolStripMenuItem.Text = "&Tafseer";
this.tafseerExegesisToolStripMenuItem.Click += new System.EventHandler(this.tafseerExegesisToolStripMenuItem_Click);
// 
// transliterationToolStripMenuItem
// 
this.transliterationToolStripMenuItem.Name = "transliterationToolStripMenuItem";
this.transliterationToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.transliterationToolStripMenuItem.Text = "Trans&literation";
this.transliterationToolStripMenuItem.Click += new System.EventHandler(this.transliterationToolStripMenuItem_Click);
// 
// sufiCommentaryToolStripMenuItem
// 
this.sufiCommentaryToolStripMenuItem.Name = "sufiCommentaryToolStripMenuItem";
this.sufiCommentaryToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.sufiCommentaryToolStripMenuItem.Text = "&Commentary";
this.sufiCommentaryToolStripMenuItem.Click += new System.EventHandler(this.sufiCommentaryToolStripMenuItem_Click);
// 
// rootdetailsToolStripMenuItem
// 
this.rootdetailsToolStripMenuItem.Name = "rootdetailsToolStripMenuItem";
this.rootdetailsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.rootdetailsToolStripMenuItem.Text = "Root &details";
this.rootdetailsToolStripMenuItem.Click += new System.EventHandler(this.rootdetailsToolStripMenuItem_Click);
// 
// toolStripMenuItem15
// 
this.toolStripMenuItem15.Name = "toolStripMenuItem15";
this.toolStripMenuItem15.Size = new System.Drawing.Size(187, 6);
// 
// shaaneNazoolToolStripMenuItem
// 
this.shaaneNazoolToolStripMenuItem.Name = "shaaneNazoolToolStripMenuItem";
this.shaaneNazoolToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.shaaneNazoolToolStripMenuItem.Text = "Shan-&e-Nuzool";
this.shaaneNazoolToolStripMenuItem.Click += new System.EventHandler(this.shaaneNazoolToolStripMenuItem_Click);
// 
// findNextToolStripMenuItem
// 
this.findNextToolStripMenuItem.Name = "findNextToolStripMenuItem";
this.findNextToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.findNextToolStripMenuItem.Text = "Locate &Next";
this.findNextToolStripMenuItem.Click += new System.EventHandler(this.findNextToolStripMenuItem_Click);
// 
// findPreviousToolStripMenuItem
// 
this.findPreviousToolStripMenuItem.Name = "findPreviousToolStripMenuItem";
this.findPreviousToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.findPreviousToolStripMenuItem.Text = "Locate &Previous";
this.findPreviousToolStripMenuItem.Click += new System.EventHandler(this.findPreviousToolStripMenuItem_Click);
// 
// toolStripMenuItem24
// 
this.toolStripMenuItem24.Name = "toolStripMenuItem24";
this.toolStripMenuItem24.Size = new System.Drawing.Size(187, 6);
// 
// relatedAhadithToolStripMenuItem
// 
this.relatedAhadithToolStripMenuItem.Enabled = false;
this.relatedAhadithToolStripMenuItem.Name = "relatedAhadithToolStripMenuItem";
this.relatedAhadithToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.relatedAhadithToolStripMenuItem.Text = "Show &Related Ahadith";
this.relatedAhadithToolStripMenuItem.Click += new System.EventHandler(this.relatedAhadithToolStripMenuItem_Click);
// 
// goToHadithToolStripMenuItem
// 
this.goToHadithToolStripMenuItem.Name = "goToHadithToolStripMenuItem";
this.goToHadithToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.goToHadithToolStripMenuItem.Text = "Go to &Hadith";
this.goToHadithToolStripMenuItem.Click += new System.EventHandler(this.goToHadithToolStripMenuItem_Click);
// 
// goToHadithQudsiToolStripMenuItem
// 
this.goToHadithQudsiToolStripMenuItem.Name = "goToHadithQudsiToolStripMenuItem";
this.goToHadithQudsiToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.goToHadithQudsiToolStripMenuItem.Text = "Go to Hadith &Qudsi";
this.goToHadithQudsiToolStripMenuItem.Click += new System.EventHandler(this.goToHadithQudsiToolStripMenuItem_Click);
// 
// toolStripMenuItem5
// 
this.toolStripMenuItem5.Name = "toolStripMenuItem5";
this.toolStripMenuItem5.Size = new System.Drawing.Size(187, 6);
// 
// chapterBenefitsToolStripMenuItem
// 
this.chapterBenefitsToolStripMenuItem.Name = "chapterBenefitsToolStripMenuItem";
this.chapterBenefitsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.chapterBenefitsToolStripMenuItem.Text = "Surah &Benefits";
this.chapterBenefitsToolStripMenuItem.Click += new System.EventHandler(this.chapterBenefitsToolStripMenuItem_Click);
// 
// chapterIntroductionToolStripMenuItem
// 
this.chapterIntroductionToolStripMenuItem.Name = "chapterIntroductionToolStripMenuItem";
this.chapterIntroductionToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.chapterIntroductionToolStripMenuItem.Text = "Surah &Introduction";
this.chapterIntroductionToolStripMenuItem.Click += new System.EventHandler(this.chapterIntroductionToolStripMenuItem_Click);
// 
// partIntroductionToolStripMenuItem
// 
this.partIntroductionToolStripMenuItem.Name = "partIntroductionToolStripMenuItem";
this.partIntroductionToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.partIntroductionToolStripMenuItem.Text = "P&ara Introduction";
this.partIntroductionToolStripMenuItem.Click += new System.EventHandler(this.partIntroductionToolStripMenuItem_Click);
// 
// toolStripMenuItem16
// 
this.toolStripMenuItem16.Name = "toolStripMenuItem16";
this.toolStripMenuItem16.Size = new System.Drawing.Size(187, 6);
// 
// quranStatisticsToolStripMenuItem
// 
this.quranStatisticsToolStripMenuItem.Name = "quranStatisticsToolStripMenuItem";
this.quranStatisticsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.quranStatisticsToolStripMenuItem.Text = "Quran &Statistics";
this.quranStatisticsToolStripMenuItem.Click += new System.EventHandler(this.quranStatisticsToolStripMenuItem_Click);
// 
// abjadViewerToolStripMenuItem
// 
this.abjadViewerToolStripMenuItem.Name = "abjadViewerToolStripMenuItem";
this.abjadViewerToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
this.abjadViewerToolStripMenuItem.Text = "Abjad vie&wer";
this.abjadViewerToolStripMenuItem.Click += new System.EventHandler(this.abjadViewerToolStripMenuItem_Click);
// 
// reciteToolStripMenuItem
// 
this.reciteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reciteNextVersesAutomaticallyToolStripMenuItem,
            this.notifyMeAtProstrationVerseToolStripMenuItem,
            this.keepRecitingCurrentVerseToolStripMenuItem,
            this.toolStripMenuItem8,
            this.reciteArabicOnlyToolStripMenuItem,
            this.toolStripMenuItem14,
            this.speakUrduWithEachVerseToolStripMenuItem,
            this.speakUrduOnlyToolStripMenuItem,
            this.setUrduCommentaryAsdefaultToolStripMenuItem,
            this.toolStripMenuItem1,
            this.readEnglishAfterArabicToolStripMenuItem,
            this.readEnglishOnlyToolStripMenuItem,
            this.setTranslationAsDefaultToolStripMenuItem,
            this.toolStripMenuItem13,
            this.setRangeForToolStripMenuItem,
            this.syncDisplayWitRecitationToolStripMenuItem,
            this.reciteSelectedTreeviewNodeToolStripMenuItem,
            this.toolStripMenuItem11,
            this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem,
            this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem,
            this.readThisVerseInAllAvailableLanguagesToolStripMenuItem,
            this.toolStripMenuItem18,
            this.useMyOwnRecitationToolStripMenuItem});
this.reciteToolStripMenuItem.Name = "reciteToolStripMenuItem";
this.reciteToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
this.reciteToolStripMenuItem.Text = "&Recite";
this.reciteToolStripMenuItem.DropDownOpened += new System.EventHandler(this.reciteToolStripMenuItem_DropDownOpened);
// 
// reciteNextVersesAutomaticallyToolStripMenuItem
// 
this.reciteNextVersesAutomaticallyToolStripMenuItem.Name = "reciteNextVersesAutomaticallyToolStripMenuItem";
this.reciteNextVersesAutomaticallyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
this.reciteNextVersesAutomaticallyToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.reciteNextVersesAutomaticallyToolStripMenuItem.Text = "Recite &next Verses automatically";
this.reciteNextVersesAutomaticallyToolStripMenuItem.Click += new System.EventHandler(this.reciteNextVersesAutomaticallyToolStripMenuItem_Click);
// 
// notifyMeAtProstrationVerseToolStripMenuItem
// 
this.notifyMeAtProstrationVerseToolStripMenuItem.Enabled = false;
this.notifyMeAtProstrationVerseToolStripMenuItem.Name = "notifyMeAtProstrationVerseToolStripMenuItem";
this.notifyMeAtProstrationVerseToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.notifyMeAtProstrationVerseToolStripMenuItem.Text = "Notify me at &Prostration verse";
this.notifyMeAtProstrationVerseToolStripMenuItem.Click += new System.EventHandler(this.notifyMeAtProstrationVerseToolStripMenuItem_Click);
// 
// keepRecitingCurrentVerseToolStripMenuItem
// 
this.keepRecitingCurrentVerseToolStripMenuItem.Name = "keepRecitingCurrentVerseToolStripMenuItem";
this.keepRecitingCurrentVerseToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.keepRecitingCurrentVerseToolStripMenuItem.Text = "&Keep reciting current Verse";
this.keepRecitingCurrentVerseToolStripMenuItem.Click += new System.EventHandler(this.keepRecitingCurrentVerseToolStripMenuItem_Click);
// 
// toolStripMenuItem8
// 
this.toolStripMenuItem8.Name = "toolStripMenuItem8";
this.toolStripMenuItem8.Size = new System.Drawing.Size(293, 6);
// 
// reciteArabicOnlyToolStripMenuItem
// 
this.reciteArabicOnlyToolStripMenuItem.Checked = true;
this.reciteArabicOnlyToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
this.reciteArabicOnlyToolStripMenuItem.Name = "reciteArabicOnlyToolStripMenuItem";
this.reciteArabicOnlyToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.reciteArabicOnlyToolStripMenuItem.Text = "Holy &Quran recitation only";
this.reciteArabicOnlyToolStripMenuItem.Click += new System.EventHandler(this.reciteArabicOnlyToolStripMenuItem_Click);
// 
// toolStripMenuItem14
// 
this.toolStripMenuItem14.Name = "toolStripMenuItem14";
this.toolStripMenuItem14.Size = new System.Drawing.Size(293, 6);
// 
// speakUrduWithEachVerseToolStripMenuItem
// 
this.speakUrduWithEachVerseToolStripMenuItem.Name = "speakUrduWithEachVerseToolStripMenuItem";
this.speakUrduWithEachVerseToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.speakUrduWithEachVerseToolStripMenuItem.Text = "Urdu translation &audio after Recitation";
this.speakUrduWithEachVerseToolStripMenuItem.Click += new System.EventHandler(this.speakUrduWithEachVerseToolStripMenuItem_Click);
// 
// speakUrduOnlyToolStripMenuItem
// 
this.speakUrduOnlyToolStripMenuItem.Name = "speakUrduOnlyToolStripMenuItem";
this.speakUrduOnlyToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.speakUrduOnlyToolStripMenuItem.Text = "Urdu translation audio &only";
this.speakUrduOnlyToolStripMenuItem.Click += new System.EventHandler(this.speakUrduOnlyToolStripMenuItem_Click);
// 
// setUrduCommentaryAsdefaultToolStripMenuItem
// 
this.setUrduCommentaryAsdefaultToolStripMenuItem.Enabled = false;
this.setUrduCommentaryAsdefaultToolStripMenuItem.Name = "setUrduCommentaryAsdefaultToolStripMenuItem";
this.setUrduCommentaryAsdefaultToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.setUrduCommentaryAsdefaultToolStripMenuItem.Text = "Set Urdu audio as de&fault";
this.setUrduCommentaryAsdefaultToolStripMenuItem.Click += new System.EventHandler(this.setUrduCommentaryAsdefaultToolStripMenuItem_Click);
// 
// toolStripMenuItem1
// 
this.toolStripMenuItem1.Name = "toolStripMenuItem1";
this.toolStripMenuItem1.Size = new System.Drawing.Size(293, 6);
// 
// readEnglishAfterArabicToolStripMenuItem
// 
this.readEnglishAfterArabicToolStripMenuItem.Name = "readEnglishAfterArabicToolStripMenuItem";
this.readEnglishAfterArabicToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.readEnglishAfterArabicToolStripMenuItem.Text = "Rea&d text also after Recitation";
this.readEnglishAfterArabicToolStripMenuItem.Click += new System.EventHandler(this.readEnglishAfterArabicToolStripMenuItem_Click);
// 
// readEnglishOnlyToolStripMenuItem
// 
this.readEnglishOnlyToolStripMenuItem.Name = "readEnglishOnlyToolStripMenuItem";
this.readEnglishOnlyToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.readEnglishOnlyToolStripMenuItem.Text = "R&ead text only";
this.readEnglishOnlyToolStripMenuItem.Click += new System.EventHandler(this.readEnglishOnlyToolStripMenuItem_Click);
// 
// setTranslationAsDefaultToolStripMenuItem
// 
this.setTranslationAsDefaultToolStripMenuItem.Name = "setTranslationAsDefaultToolStripMenuItem";
this.setTranslationAsDefaultToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.setTranslationAsDefaultToolStripMenuItem.Text = "&Set as default TTS";
this.setTranslationAsDefaultToolStripMenuItem.Click += new System.EventHandler(this.setTranslationAsDefaultToolStripMenuItem_Click);
// 
// toolStripMenuItem13
// 
this.toolStripMenuItem13.Name = "toolStripMenuItem13";
this.toolStripMenuItem13.Size = new System.Drawing.Size(293, 6);
// 
// setRangeForToolStripMenuItem
// 
this.setRangeForToolStripMenuItem.Name = "setRangeForToolStripMenuItem";
this.setRangeForToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.setRangeForToolStripMenuItem.Text = "Set &range and repetition";
this.setRangeForToolStripMenuItem.Click += new System.EventHandler(this.setRangeForToolStripMenuItem_Click);
// 
// syncDisplayWitRecitationToolStripMenuItem
// 
this.syncDisplayWitRecitationToolStripMenuItem.Name = "syncDisplayWitRecitationToolStripMenuItem";
this.syncDisplayWitRecitationToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.syncDisplayWitRecitationToolStripMenuItem.Text = "Recite in the &Background";
this.syncDisplayWitRecitationToolStripMenuItem.Click += new System.EventHandler(this.syncDisplayWitRecitationToolStripMenuItem_Click);
// 
// reciteSelectedTreeviewNodeToolStripMenuItem
// 
this.reciteSelectedTreeviewNodeToolStripMenuItem.Name = "reciteSelectedTreeviewNodeToolStripMenuItem";
this.reciteSelectedTreeviewNodeToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.reciteSelectedTreeviewNodeToolStripMenuItem.Text = "Recite selected &Tree-view node";
this.reciteSelectedTreeviewNodeToolStripMenuItem.Click += new System.EventHandler(this.reciteSelectedTreeviewNodeToolStripMenuItem_Click);
// 
// toolStripMenuItem11
// 
this.toolStripMenuItem11.Name = "toolStripMenuItem11";
this.toolStripMenuItem11.Size = new System.Drawing.Size(293, 6);
// 
// playThisVerseInMyDefaultMP3PlayerToolStripMenuItem
// 
this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem.Name = "playThisVerseInMyDefaultMP3PlayerToolStripMenuItem";
this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem.Text = "Play this Verse in my default &Media player";
this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem.Click += new System.EventHandler(this.playThisVerseInMyDefaultMP3PlayerToolStripMenuItem_Click);
// 
// reciteThisVerseInAllAvailableRecitationsToolStripMenuItem
// 
this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Name = "reciteThisVerseInAllAvailableRecitationsToolStripMenuItem";
this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Text = "Recite this &Verse in all available Recitations";
this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Click += new System.EventHandler(this.reciteThisVerseInAllAvailableRecitationsToolStripMenuItem_Click);
// 
// readThisVerseInAllAvailableLanguagesToolStripMenuItem
// 
this.readThisVerseInAllAvailableLanguagesToolStripMenuItem.Name = "readThisVerseInAllAvailableLanguagesToolStripMenuItem";
this.readThisVerseInAllAvailableLanguagesToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.readThisVerseInAllAvailableLanguagesToolStripMenuItem.Text = "Read this Verse in all available &Languages";
this.readThisVerseInAllAvailableLanguagesToolStripMenuItem.Click += new System.EventHandler(this.readThisVerseInAllAvailableLanguagesToolStripMenuItem_Click);
// 
// toolStripMenuItem18
// 
this.toolStripMenuItem18.Name = "toolStripMenuItem18";
this.toolStripMenuItem18.Size = new System.Drawing.Size(293, 6);
// 
// useMyOwnRecitationToolStripMenuItem
// 
this.useMyOwnRecitationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useToolStripMenuItem,
            this.recordToolStripMenuItem,
            this.howToToolStripMenuItem});
this.useMyOwnRecitationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("useMyOwnRecitationToolStripMenuItem.Image")));
this.useMyOwnRecitationToolStripMenuItem.Name = "useMyOwnRecitationToolStripMenuItem";
this.useMyOwnRecitationToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
this.useMyOwnRecitationToolStripMenuItem.Text = "&Use my own recitation";
// 
// useToolStripMenuItem
// 
this.useToolStripMenuItem.Name = "useToolStripMenuItem";
this.useToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
this.useToolStripMenuItem.Text = "&Use";
this.useToolStripMenuItem.Click += new System.EventHandler(this.useToolStripMenuItem_Click);
// 
// recordToolStripMenuItem
// 
this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
this.recordToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
this.recordToolStripMenuItem.Text = "&Record";
this.recordToolStripMenuItem.Click += new System.EventHandler(this.recordToolStripMenuItem_Click);
// 
// howToToolStripMenuItem
// 
this.howToToolStripMenuItem.Name = "howToToolStripMenuItem";
this.howToToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
this.howToToolStripMenuItem.Text = "&How to...";
this.howToToolStripMenuItem.Click += new System.EventHandler(this.howToToolStripMenuItem_Click);
// 
// optionsMenu
// 
this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.favouritesOptionsToolStripMenuItem,
            this.clearAllFavouritesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.showExpandedViewToolStripMenuItem,
            this.centrealignTextToolStripMenuItem,
            this.chapterwiseOptionsStripMenuItem,
            this.setMaximumVersesToDisplayAtATimeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.useAjmiToolStripMenuItem,
            this.useUsmaniArabicScriptToolStripMenuItem,
            this.usePlainMusafToolStripMenuItem,
            this.useCalligraphicMushafToolStripMenuItem,
            this.toolStripMenuItem7,
            this.changeTranslationFontToolStripMenuItem,
            this.changeTextColourToolStripMenuItem,
            this.changeBackgroundColourToolStripMenuItem,
            this.autoadjustColourToolStripMenuItem,
            this.toolStripMenuItem34,
            this.donotAutodownloadRecitationToolStripMenuItem,
            this.redownloadRecitationForThisVerseToolStripMenuItem});
this.optionsMenu.Name = "optionsMenu";
this.optionsMenu.Size = new System.Drawing.Size(61, 20);
this.optionsMenu.Text = "&Options";
this.optionsMenu.DropDownOpened += new System.EventHandler(this.optionsMenu_DropDownOpened);
// 
// favouritesOptionsToolStripMenuItem
// 
this.favouritesOptionsToolStripMenuItem.Name = "favouritesOptionsToolStripMenuItem";
this.favouritesOptionsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.favouritesOptionsToolStripMenuItem.Text = "Add this &Verse to favourites";
this.favouritesOptionsToolStripMenuItem.Click += new System.EventHandler(this.favouritesOptionsToolStripMenuItem_Click);
// 
// clearAllFavouritesToolStripMenuItem
// 
this.clearAllFavouritesToolStripMenuItem.Name = "clearAllFavouritesToolStripMenuItem";
this.clearAllFavouritesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.clearAllFavouritesToolStripMenuItem.Text = "C&lear all favourites";
this.clearAllFavouritesToolStripMenuItem.Click += new System.EventHandler(this.clearAllFavouritesToolStripMenuItem_Click);
// 
// toolStripMenuItem2
// 
this.toolStripMenuItem2.Name = "toolStripMenuItem2";
this.toolStripMenuItem2.Size = new System.Drawing.Size(283, 6);
// 
// showExpandedViewToolStripMenuItem
// 
this.showExpandedViewToolStripMenuItem.Name = "showExpandedViewToolStripMenuItem";
this.showExpandedViewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
this.showExpandedViewToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.showExpandedViewToolStripMenuItem.Text = "Show &Expanded View";
this.showExpandedViewToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showExpandedViewToolStripMenuItem_CheckedChanged);
this.showExpandedViewToolStripMenuItem.Click += new System.EventHandler(this.showExpandedViewToolStripMenuItem_Click);
// 
// centrealignTextToolStripMenuItem
// 
this.centrealignTextToolStripMenuItem.Name = "centrealignTextToolStripMenuItem";
this.centrealignTextToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.centrealignTextToolStripMenuItem.Text = "Center-align Te&xt";
this.centrealignTextToolStripMenuItem.Click += new System.EventHandler(this.centrealignTextToolStripMenuItem_Click);
// 
// chapterwiseOptionsStripMenuItem
// 
this.chapterwiseOptionsStripMenuItem.Name = "chapterwiseOptionsStripMenuItem";
this.chapterwiseOptionsStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.chapterwiseOptionsStripMenuItem.Text = "&Display Chapter-wise";
this.chapterwiseOptionsStripMenuItem.Click += new System.EventHandler(this.chapterwiseOptionsStripMenuItem_Click);
// 
// setMaximumVersesToDisplayAtATimeToolStripMenuItem
// 
this.setMaximumVersesToDisplayAtATimeToolStripMenuItem.Name = "setMaximumVersesToDisplayAtATimeToolStripMenuItem";
this.setMaximumVersesToDisplayAtATimeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.setMaximumVersesToDisplayAtATimeToolStripMenuItem.Text = "Set &maximum Verses to display at a time";
this.setMaximumVersesToDisplayAtATimeToolStripMenuItem.Click += new System.EventHandler(this.setMaximumVersesToDisplayAtATimeToolStripMenuItem_Click);
// 
// toolStripMenuItem4
// 
this.toolStripMenuItem4.Name = "toolStripMenuItem4";
this.toolStripMenuItem4.Size = new System.Drawing.Size(283, 6);
// 
// useAjmiToolStripMenuItem
// 
this.useAjmiToolStripMenuItem.Checked = true;
this.useAjmiToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
this.useAjmiToolStripMenuItem.Name = "useAjmiToolStripMenuItem";
this.useAjmiToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.useAjmiToolStripMenuItem.Text = "Use &Ajmi Mushāf";
this.useAjmiToolStripMenuItem.Click += new System.EventHandler(this.useAjmiToolStripMenuItem_Click);
// 
// useUsmaniArabicScriptToolStripMenuItem
// 
this.useUsmaniArabicScriptToolStripMenuItem.Name = "useUsmaniArabicScriptToolStripMenuItem";
this.useUsmaniArabicScriptToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.useUsmaniArabicScriptToolStripMenuItem.Text = "Use &USMANI Mushāf (Amīrī)";
this.useUsmaniArabicScriptToolStripMenuItem.Click += new System.EventHandler(this.useUsmaniArabicScriptToolStripMenuItem_Click);
// 
// usePlainMusafToolStripMenuItem
// 
this.usePlainMusafToolStripMenuItem.Name = "usePlainMusafToolStripMenuItem";
this.usePlainMusafToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.usePlainMusafToolStripMenuItem.Text = "Use Ancient-&style Mushāf";
this.usePlainMusafToolStripMenuItem.Click += new System.EventHandler(this.usePlainMusafToolStripMenuItem_Click);
// 
// useCalligraphicMushafToolStripMenuItem
// 
this.useCalligraphicMushafToolStripMenuItem.Name = "useCalligraphicMushafToolStripMenuItem";
this.useCalligraphicMushafToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.useCalligraphicMushafToolStripMenuItem.Text = "Use Callig&raphic Mushaf";
this.useCalligraphicMushafToolStripMenuItem.Click += new System.EventHandler(this.useCalligraphicMushafToolStripMenuItem_Click);
// 
// toolStripMenuItem7
// 
this.toolStripMenuItem7.Name = "toolStripMenuItem7";
this.toolStripMenuItem7.Size = new System.Drawing.Size(283, 6);
// 
// changeTranslationFontToolStripMenuItem
// 
this.changeTranslationFontToolStripMenuItem.Name = "changeTranslationFontToolStripMenuItem";
this.changeTranslationFontToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.changeTranslationFontToolStripMenuItem.Text = "Change Translation &Font";
this.changeTranslationFontToolStripMenuItem.Click += new System.EventHandler(this.changeTranslationFontToolStripMenuItem_Click);
// 
// changeTextColourToolStripMenuItem
// 
this.changeTextColourToolStripMenuItem.Name = "changeTextColourToolStripMenuItem";
this.changeTextColourToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.changeTextColourToolStripMenuItem.Text = "Change &Text colour";
this.changeTextColourToolStripMenuItem.Click += new System.EventHandler(this.changeTextColourToolStripMenuItem_Click);
// 
// changeBackgroundColourToolStripMenuItem
// 
this.changeBackgroundColourToolStripMenuItem.Name = "changeBackgroundColourToolStripMenuItem";
this.changeBackgroundColourToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.changeBackgroundColourToolStripMenuItem.Text = "Change &Background colour";
this.changeBackgroundColourToolStripMenuItem.Click += new System.EventHandler(this.changeBackgroundColourToolStripMenuItem_Click);
// 
// autoadjustColourToolStripMenuItem
// 
this.autoadjustColourToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("autoadjustColourToolStripMenuItem.Image")));
this.autoadjustColourToolStripMenuItem.Name = "autoadjustColourToolStripMenuItem";
this.autoadjustColourToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
this.autoadjustColourToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.autoadjustColourToolStripMenuItem.Text = "Auto-adjust &Colour";
this.autoadjustColourToolStripMenuItem.Click += new System.EventHandler(this.autoadjustColourToolStripMenuItem_Click);
// 
// toolStripMenuItem34
// 
this.toolStripMenuItem34.Name = "toolStripMenuItem34";
this.toolStripMenuItem34.Size = new System.Drawing.Size(283, 6);
// 
// donotAutodownloadRecitationToolStripMenuItem
// 
this.donotAutodownloadRecitationToolStripMenuItem.Enabled = false;
this.donotAutodownloadRecitationToolStripMenuItem.Name = "donotAutodownloadRecitationToolStripMenuItem";
this.donotAutodownloadRecitationToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.donotAutodownloadRecitationToolStripMenuItem.Text = "Do not auto-do&wnload recitation";
this.donotAutodownloadRecitationToolStripMenuItem.Click += new System.EventHandler(this.donotAutodownloadRecitationToolStripMenuItem_Click);
// 
// redownloadRecitationForThisVerseToolStripMenuItem
// 
this.redownloadRecitationForThisVerseToolStripMenuItem.Enabled = false;
this.redownloadRecitationForThisVerseToolStripMenuItem.Name = "redownloadRecitationForThisVerseToolStripMenuItem";
this.redownloadRecitationForThisVerseToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
this.redownloadRecitationForThisVerseToolStripMenuItem.Text = "Re-download recitation for this verse";
this.redownloadRecitationForThisVerseToolStripMenuItem.Click += new System.EventHandler(this.redownloadRecitationForThisVerseToolStripMenuItem_Click);
// 
// supportToolStripMenuItem
// 
this.supportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tajweedToolStripMenuItem,
            this.showColourcodedTajweedMushāfToolStripMenuItem,
            this.moreToolStripMenuItem,
            this.toolStripMenuItem29,
            this.theProphetsToolStripMenuItem,
            this.quranicStoriesToolStripMenuItem,
            this.toolStripMenuItem30,
            this.reviveASunnahToolStripMenuItem,
            this.mILLENNIUMBIOGRAPHYToolStripMenuItem,
            this.theFarewellSermonToolStripMenuItem,
            this.toolStripMenuItem19,
            this.adjustHijridateToolStripMenuItem,
            this.prayerTimesToolStripMenuItem,
            this.prayerAlertToolStripMenuItem,
            this.toolStripMenuItem26,
            this.zakatCalculatorToolStripMenuItem});
this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
this.supportToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
this.supportToolStripMenuItem.Text = "&Supplements";
this.supportToolStripMenuItem.DropDownOpened += new System.EventHandler(this.supportToolStripMenuItem_DropDownOpened);
// 
// tajweedToolStripMenuItem
// 
this.tajweedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tajweedIntroductionToolStripMenuItem,
            this.theHolyQuranEtiquettesToolStripMenuItem,
            this.arabicLettersToolStripMenuItem,
            this.stopAndContinueSignsToolStripMenuItem,
            this.letterCharacteristicsToolStripMenuItem,
            this.rulesOfRecitationToolStripMenuItem});
this.tajweedToolStripMenuItem.Name = "tajweedToolStripMenuItem";
this.tajweedToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.tajweedToolStripMenuItem.Text = "Taj&weed";
// 
// tajweedIntroductionToolStripMenuItem
// 
this.tajweedIntroductionToolStripMenuItem.Name = "tajweedIntroductionToolStripMenuItem";
this.tajweedIntroductionToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
this.tajweedIntroductionToolStripMenuItem.Text = "Tajweed &Introduction";
this.tajweedIntroductionToolStripMenuItem.Click += new System.EventHandler(this.tajweed_Click);
// 
// theHolyQuranEtiquettesToolStripMenuItem
// 
this.theHolyQuranEtiquettesToolStripMenuItem.Name = "theHolyQuranEtiquettesToolStripMenuItem";
this.theHolyQuranEtiquettesToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
this.theHolyQuranEtiquettesToolStripMenuItem.Text = "The Holy Quran &Etiquettes";
this.theHolyQuranEtiquettesToolStripMenuItem.Click += new System.EventHandler(this.tajweed_Click);
// 
// arabicLettersToolStripMenuItem
// 
this.arabicLettersToolStripMenuItem.Name = "arabicLettersToolStripMenuItem";
this.arabicLettersToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
this.arabicLettersToolStripMenuItem.Text = "Arabic &Letters";
this.arabicLettersToolStripMenuItem.Click += new System.EventHandler(this.tajweed_Click);
// 
// stopAndContinueSignsToolStripMenuItem
// 
this.stopAndContinueSignsToolStripMenuItem.Name = "stopAndContinueSignsToolStripMenuItem";
this.stopAndContinueSignsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
this.stopAndContinueSignsToolStripMenuItem.Text = "Stop and Continue &Signs";
this.stopAndContinueSignsToolStripMenuItem.Click += new System.EventHandler(this.tajweed_Click);
// 
// letterCharacteristicsToolStripMenuItem
// 
this.letterCharacteristicsToolStripMenuItem.Name = "letterCharacteristicsToolStripMenuItem";
this.letterCharacteristicsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
this.letterCharacteristicsToolStripMenuItem.Text = "Letter &Characteristics";
this.letterCharacteristicsToolStripMenuItem.Click += new System.EventHandler(this.tajweed_Click);
// 
// rulesOfRecitationToolStripMenuItem
// 
this.rulesOfRecitationToolStripMenuItem.Name = "rulesOfRecitationToolStripMenuItem";
this.rulesOfRecitationToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
this.rulesOfRecitationToolStripMenuItem.Text = "&Rules of recitation";
this.rulesOfRecitationToolStripMenuItem.Click += new System.EventHandler(this.tajweed_Click);
// 
// showColourcodedTajweedMushāfToolStripMenuItem
// 
this.showColourcodedTajweedMushāfToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showColourcodedTajweedMushāfToolStripMenuItem.Image")));
this.showColourcodedTajweedMushāfToolStripMenuItem.Name = "showColourcodedTajweedMushāfToolStripMenuItem";
this.showColourcodedTajweedMushāfToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.showColourcodedTajweedMushāfToolStripMenuItem.Text = "Show colour-coded Tajweed &Mushāf";
this.showColourcodedTajweedMushāfToolStripMenuItem.Click += new System.EventHandler(this.showColourcodedTajweedMushāfToolStripMenuItem_Click);
// 
// moreToolStripMenuItem
// 
this.moreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alphabeticalIndexToolStripMenuItem,
            this.toolStripMenuItem36,
            this.verseBeginningWordsOfThischapterToolStripMenuItem,
            this.totalWordsPerVerseInThisChapterToolStripMenuItem,
            this.verseEndingWordsOfThisChapterToolStripMenuItem,
            this.toolStripMenuItem35,
            this.totalversesInAllChaptersToolStripMenuItem,
            this.totalversesInAllParasToolStripMenuItem});
this.moreToolStripMenuItem.Name = "moreToolStripMenuItem";
this.moreToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.moreToolStripMenuItem.Text = "&Index";
// 
// alphabeticalIndexToolStripMenuItem
// 
this.alphabeticalIndexToolStripMenuItem.Name = "alphabeticalIndexToolStripMenuItem";
this.alphabeticalIndexToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
this.alphabeticalIndexToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
this.alphabeticalIndexToolStripMenuItem.Text = "Alphabetical &Index";
this.alphabeticalIndexToolStripMenuItem.Click += new System.EventHandler(this.alphabeticalIndexToolStripMenuItem_Click);
// 
// toolStripMenuItem36
// 
this.toolStripMenuItem36.Name = "toolStripMenuItem36";
this.toolStripMenuItem36.Size = new System.Drawing.Size(269, 6);
// 
// verseBeginningWordsOfThischapterToolStripMenuItem
// 
this.verseBeginningWordsOfThischapterToolStripMenuItem.Name = "verseBeginningWordsOfThischapterToolStripMenuItem";
this.verseBeginningWordsOfThischapterToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
this.verseBeginningWordsOfThischapterToolStripMenuItem.Text = "Verse beginning words of this &chapter";
this.verseBeginningWordsOfThischapterToolStripMenuItem.Click += new System.EventHandler(this.verseBeginningWordsOfThischapterToolStripMenuItem_Click);
// 
// totalWordsPerVerseInThisChapterToolStripMenuItem
// 
this.totalWordsPerVerseInThisChapterToolStripMenuItem.Name = "totalWordsPerVerseInThisChapterToolStripMenuItem";
this.totalWordsPerVerseInThisChapterToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
this.totalWordsPerVerseInThisChapterToolStripMenuItem.Text = "Total words per verse in this ch&apter";
this.totalWordsPerVerseInThisChapterToolStripMenuItem.Click += new System.EventHandler(this.totalWordsPerVerseInThisChapterToolStripMenuItem_Click);
// 
// verseEndingWordsOfThisChapterToolStripMenuItem
// 
this.verseEndingWordsOfThisChapterToolStripMenuItem.Name = "verseEndingWordsOfThisChapterToolStripMenuItem";
this.verseEndingWordsOfThisChapterToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
this.verseEndingWordsOfThisChapterToolStripMenuItem.Text = "Verse ending words of this chapte&r";
this.verseEndingWordsOfThisChapterToolStripMenuItem.Click += new System.EventHandler(this.verseEndingWordsOfThischapterToolStripMenuItem_Click);
// 
// toolStripMenuItem35
// 
this.toolStripMenuItem35.Name = "toolStripMenuItem35";
this.toolStripMenuItem35.Size = new System.Drawing.Size(269, 6);
// 
// totalversesInAllChaptersToolStripMenuItem
// 
this.totalversesInAllChaptersToolStripMenuItem.Name = "totalversesInAllChaptersToolStripMenuItem";
this.totalversesInAllChaptersToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
this.totalversesInAllChaptersToolStripMenuItem.Text = "Total &verses in all chapters";
this.totalversesInAllChaptersToolStripMenuItem.Click += new System.EventHandler(this.totalversesInAllChaptersToolStripMenuItem_Click);
// 
// totalversesInAllParasToolStripMenuItem
// 
this.totalversesInAllParasToolStripMenuItem.Name = "totalversesInAllParasToolStripMenuItem";
this.totalversesInAllParasToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
this.totalversesInAllParasToolStripMenuItem.Text = "Total verses in all Paras (Juz)";
this.totalversesInAllParasToolStripMenuItem.Click += new System.EventHandler(this.totalversesInAllParasToolStripMenuItem_Click);
// 
// toolStripMenuItem29
// 
this.toolStripMenuItem29.Name = "toolStripMenuItem29";
this.toolStripMenuItem29.Size = new System.Drawing.Size(263, 6);
// 
// theProphetsToolStripMenuItem
// 
this.theProphetsToolStripMenuItem.Name = "theProphetsToolStripMenuItem";
this.theProphetsToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.theProphetsToolStripMenuItem.Text = "The &Prophets";
this.theProphetsToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// quranicStoriesToolStripMenuItem
// 
this.quranicStoriesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.habilAndQabilAbelAndCainToolStripMenuItem,
            this.harutAndMarutToolStripMenuItem,
            this.dwellersOfTheTownToolStripMenuItem,
            this.storyOfTheHeiferToolStripMenuItem,
            this.mosesAndAlKhadirToolStripMenuItem,
            this.theStoryofQarunKorahToolStripMenuItem,
            this.bilqisQueenOfShebaToolStripMenuItem,
            this.theStoryofSabaShebaToolStripMenuItem,
            this.uzairEzraToolStripMenuItem,
            this.dhulQarnainToolStripMenuItem,
            this.yajujAndMajujGogAndMagogToolStripMenuItem,
            this.peopleOfTheCaveToolStripMenuItem,
            this.theBelieverAndTheDisbelieverToolStripMenuItem,
            this.peopleOfTheGardenToolStripMenuItem,
            this.theSabbathBreakersToolStripMenuItem,
            this.luqmanToolStripMenuItem,
            this.peopleOfTheDitchToolStripMenuItem,
            this.barsisaTheWorshipperToolStripMenuItem,
            this.theElephantArmyToolStripMenuItem});
this.quranicStoriesToolStripMenuItem.Name = "quranicStoriesToolStripMenuItem";
this.quranicStoriesToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.quranicStoriesToolStripMenuItem.Text = "Quranic &Stories";
// 
// habilAndQabilAbelAndCainToolStripMenuItem
// 
this.habilAndQabilAbelAndCainToolStripMenuItem.Name = "habilAndQabilAbelAndCainToolStripMenuItem";
this.habilAndQabilAbelAndCainToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.habilAndQabilAbelAndCainToolStripMenuItem.Text = "Habil and Qabil (Abel and Cain)";
this.habilAndQabilAbelAndCainToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// harutAndMarutToolStripMenuItem
// 
this.harutAndMarutToolStripMenuItem.Name = "harutAndMarutToolStripMenuItem";
this.harutAndMarutToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.harutAndMarutToolStripMenuItem.Text = "Harut and Marut";
this.harutAndMarutToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// dwellersOfTheTownToolStripMenuItem
// 
this.dwellersOfTheTownToolStripMenuItem.Name = "dwellersOfTheTownToolStripMenuItem";
this.dwellersOfTheTownToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.dwellersOfTheTownToolStripMenuItem.Text = "Dwellers of the Town";
this.dwellersOfTheTownToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// storyOfTheHeiferToolStripMenuItem
// 
this.storyOfTheHeiferToolStripMenuItem.Name = "storyOfTheHeiferToolStripMenuItem";
this.storyOfTheHeiferToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.storyOfTheHeiferToolStripMenuItem.Text = "Story of the Heifer";
this.storyOfTheHeiferToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// mosesAndAlKhadirToolStripMenuItem
// 
this.mosesAndAlKhadirToolStripMenuItem.Name = "mosesAndAlKhadirToolStripMenuItem";
this.mosesAndAlKhadirToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.mosesAndAlKhadirToolStripMenuItem.Text = "Moses and Al-Khadir";
this.mosesAndAlKhadirToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// theStoryofQarunKorahToolStripMenuItem
// 
this.theStoryofQarunKorahToolStripMenuItem.Name = "theStoryofQarunKorahToolStripMenuItem";
this.theStoryofQarunKorahToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.theStoryofQarunKorahToolStripMenuItem.Text = "The Story of Qarun (Korah)";
this.theStoryofQarunKorahToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// bilqisQueenOfShebaToolStripMenuItem
// 
this.bilqisQueenOfShebaToolStripMenuItem.Name = "bilqisQueenOfShebaToolStripMenuItem";
this.bilqisQueenOfShebaToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.bilqisQueenOfShebaToolStripMenuItem.Text = "Bilqis (Queen of Sheba)";
this.bilqisQueenOfShebaToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// theStoryofSabaShebaToolStripMenuItem
// 
this.theStoryofSabaShebaToolStripMenuItem.Name = "theStoryofSabaShebaToolStripMenuItem";
this.theStoryofSabaShebaToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.theStoryofSabaShebaToolStripMenuItem.Text = "The Story of Saba (Sheba)";
this.theStoryofSabaShebaToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// uzairEzraToolStripMenuItem
// 
this.uzairEzraToolStripMenuItem.Name = "uzairEzraToolStripMenuItem";
this.uzairEzraToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.uzairEzraToolStripMenuItem.Text = "Uzair (Ezra)";
this.uzairEzraToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// dhulQarnainToolStripMenuItem
// 
this.dhulQarnainToolStripMenuItem.Name = "dhulQarnainToolStripMenuItem";
this.dhulQarnainToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.dhulQarnainToolStripMenuItem.Text = "Dhul-Qarnain";
this.dhulQarnainToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// yajujAndMajujGogAndMagogToolStripMenuItem
// 
this.yajujAndMajujGogAndMagogToolStripMenuItem.Name = "yajujAndMajujGogAndMagogToolStripMenuItem";
this.yajujAndMajujGogAndMagogToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.yajujAndMajujGogAndMagogToolStripMenuItem.Text = "Ya\'juj and Ma\'juj (Gog and Magog)";
this.yajujAndMajujGogAndMagogToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// peopleOfTheCaveToolStripMenuItem
// 
this.peopleOfTheCaveToolStripMenuItem.Name = "peopleOfTheCaveToolStripMenuItem";
this.peopleOfTheCaveToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.peopleOfTheCaveToolStripMenuItem.Text = "People of the Cave";
this.peopleOfTheCaveToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// theBelieverAndTheDisbelieverToolStripMenuItem
// 
this.theBelieverAndTheDisbelieverToolStripMenuItem.Name = "theBelieverAndTheDisbelieverToolStripMenuItem";
this.theBelieverAndTheDisbelieverToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.theBelieverAndTheDisbelieverToolStripMenuItem.Text = "The Believer and The Disbeliever";
this.theBelieverAndTheDisbelieverToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// peopleOfTheGardenToolStripMenuItem
// 
this.peopleOfTheGardenToolStripMenuItem.Name = "peopleOfTheGardenToolStripMenuItem";
this.peopleOfTheGardenToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.peopleOfTheGardenToolStripMenuItem.Text = "People of the Garden";
this.peopleOfTheGardenToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// theSabbathBreakersToolStripMenuItem
// 
this.theSabbathBreakersToolStripMenuItem.Name = "theSabbathBreakersToolStripMenuItem";
this.theSabbathBreakersToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.theSabbathBreakersToolStripMenuItem.Text = "The Sabbath-Breakers";
this.theSabbathBreakersToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// luqmanToolStripMenuItem
// 
this.luqmanToolStripMenuItem.Name = "luqmanToolStripMenuItem";
this.luqmanToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.luqmanToolStripMenuItem.Text = "Luqman";
this.luqmanToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// peopleOfTheDitchToolStripMenuItem
// 
this.peopleOfTheDitchToolStripMenuItem.Name = "peopleOfTheDitchToolStripMenuItem";
this.peopleOfTheDitchToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.peopleOfTheDitchToolStripMenuItem.Text = "People of the Ditch";
this.peopleOfTheDitchToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// barsisaTheWorshipperToolStripMenuItem
// 
this.barsisaTheWorshipperToolStripMenuItem.Name = "barsisaTheWorshipperToolStripMenuItem";
this.barsisaTheWorshipperToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.barsisaTheWorshipperToolStripMenuItem.Text = "Barsisa the Worshipper";
this.barsisaTheWorshipperToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// theElephantArmyToolStripMenuItem
// 
this.theElephantArmyToolStripMenuItem.Name = "theElephantArmyToolStripMenuItem";
this.theElephantArmyToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
this.theElephantArmyToolStripMenuItem.Text = "The Elephant army";
this.theElephantArmyToolStripMenuItem.Click += new System.EventHandler(this.quranicStories_Click);
// 
// toolStripMenuItem30
// 
this.toolStripMenuItem30.Name = "toolStripMenuItem30";
this.toolStripMenuItem30.Size = new System.Drawing.Size(263, 6);
// 
// reviveASunnahToolStripMenuItem
// 
this.reviveASunnahToolStripMenuItem.Name = "reviveASunnahToolStripMenuItem";
this.reviveASunnahToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.reviveASunnahToolStripMenuItem.Text = "Re&vive a Sunnah";
this.reviveASunnahToolStripMenuItem.Click += new System.EventHandler(this.reviveASunnahToolStripMenuItem_Click);
// 
// mILLENNIUMBIOGRAPHYToolStripMenuItem
// 
this.mILLENNIUMBIOGRAPHYToolStripMenuItem.Name = "mILLENNIUMBIOGRAPHYToolStripMenuItem";
this.mILLENNIUMBIOGRAPHYToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.mILLENNIUMBIOGRAPHYToolStripMenuItem.Text = "MILLENNIUM &BIOGRAPHY";
this.mILLENNIUMBIOGRAPHYToolStripMenuItem.Click += new System.EventHandler(this.mILLENNIUMBIOGRAPHYToolStripMenuItem_Click);
// 
// theFarewellSermonToolStripMenuItem
// 
this.theFarewellSermonToolStripMenuItem.Name = "theFarewellSermonToolStripMenuItem";
this.theFarewellSermonToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.theFarewellSermonToolStripMenuItem.Text = "The &Farewell Sermon";
this.theFarewellSermonToolStripMenuItem.Click += new System.EventHandler(this.theFarewellSermonToolStripMenuItem_Click);
// 
// toolStripMenuItem19
// 
this.toolStripMenuItem19.Name = "toolStripMenuItem19";
this.toolStripMenuItem19.Size = new System.Drawing.Size(263, 6);
// 
// adjustHijridateToolStripMenuItem
// 
this.adjustHijridateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add2daysToolStripMenuItem,
            this.add1dayToolStripMenuItem,
            this.zerodaysToolStripMenuItem,
            this.sub1dayToolStripMenuItem,
            this.sub2daysToolStripMenuItem,
            this.sub3daysToolStripMenuItem});
this.adjustHijridateToolStripMenuItem.Name = "adjustHijridateToolStripMenuItem";
this.adjustHijridateToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.adjustHijridateToolStripMenuItem.Text = "Adjust Hijri &date";
this.adjustHijridateToolStripMenuItem.DropDownOpened += new System.EventHandler(this.adjustHijridateToolStripMenuItem_DropDownOpened);
// 
// add2daysToolStripMenuItem
// 
this.add2daysToolStripMenuItem.Name = "add2daysToolStripMenuItem";
this.add2daysToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
this.add2daysToolStripMenuItem.Text = "+2 days";
this.add2daysToolStripMenuItem.Click += new System.EventHandler(this.add2daysToolStripMenuItem_Click);
// 
// add1dayToolStripMenuItem
// 
this.add1dayToolStripMenuItem.Name = "add1dayToolStripMenuItem";
this.add1dayToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
this.add1dayToolStripMenuItem.Text = "+1 day";
this.add1dayToolStripMenuItem.Click += new System.EventHandler(this.add1dayToolStripMenuItem_Click);
// 
// zerodaysToolStripMenuItem
// 
this.zerodaysToolStripMenuItem.Name = "zerodaysToolStripMenuItem";
this.zerodaysToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
this.zerodaysToolStripMenuItem.Text = "  0 days";
this.zerodaysToolStripMenuItem.Click += new System.EventHandler(this.zerodaysToolStripMenuItem_Click);
// 
// sub1dayToolStripMenuItem
// 
this.sub1dayToolStripMenuItem.Name = "sub1dayToolStripMenuItem";
this.sub1dayToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
this.sub1dayToolStripMenuItem.Text = "-1 day";
this.sub1dayToolStripMenuItem.Click += new System.EventHandler(this.sub1dayToolStripMenuItem_Click);
// 
// sub2daysToolStripMenuItem
// 
this.sub2daysToolStripMenuItem.Name = "sub2daysToolStripMenuItem";
this.sub2daysToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
this.sub2daysToolStripMenuItem.Text = "-2 days";
this.sub2daysToolStripMenuItem.Click += new System.EventHandler(this.sub2daysToolStripMenuItem_Click);
// 
// sub3daysToolStripMenuItem
// 
this.sub3daysToolStripMenuItem.Name = "sub3daysToolStripMenuItem";
this.sub3daysToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
this.sub3daysToolStripMenuItem.Text = "-3 days";
this.sub3daysToolStripMenuItem.Click += new System.EventHandler(this.sub3daysToolStripMenuItem_Click);
// 
// prayerTimesToolStripMenuItem
// 
this.prayerTimesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("prayerTimesToolStripMenuItem.Image")));
this.prayerTimesToolStripMenuItem.Name = "prayerTimesToolStripMenuItem";
this.prayerTimesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
this.prayerTimesToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.prayerTimesToolStripMenuItem.Text = "Prayer &Times";
this.prayerTimesToolStripMenuItem.Click += new System.EventHandler(this.prayerTimesToolStripMenuItem_Click);
// 
// prayerAlertToolStripMenuItem
// 
this.prayerAlertToolStripMenuItem.Name = "prayerAlertToolStripMenuItem";
this.prayerAlertToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.prayerAlertToolStripMenuItem.Text = "Prayer &Alert";
this.prayerAlertToolStripMenuItem.Click += new System.EventHandler(this.prayerAlertToolStripMenuItem_Click);
this.prayerAlertToolStripMenuItem.EnabledChanged += new System.EventHandler(this.prayerAlertToolStripMenuItem_EnabledChanged);
// 
// toolStripMenuItem26
// 
this.toolStripMenuItem26.Name = "toolStripMenuItem26";
this.toolStripMenuItem26.Size = new System.Drawing.Size(263, 6);
// 
// zakatCalculatorToolStripMenuItem
// 
this.zakatCalculatorToolStripMenuItem.Name = "zakatCalculatorToolStripMenuItem";
this.zakatCalculatorToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
this.zakatCalculatorToolStripMenuItem.Text = "&Zakat calculator";
this.zakatCalculatorToolStripMenuItem.Click += new System.EventHandler(this.zakatCalculatorToolStripMenuItem_Click);
// 
// toolsToolStripMenuItem
// 
this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.printSelection1ToolStripMenuItem,
            this.toolStripMenuItem32,
            this.exportToMP3ToolStripMenuItem,
            this.exportToPDFOrXPSToolStripMenuItem,
            this.toolStripMenuItem20,
            this.notesAndRemarksToolStripMenuItem,
            this.locateNextToolStripMenuItem,
            this.locatePreviousToolStripMenuItem,
            this.toolStripMenuItem28,
            this.savewindowPositionOnExitToolStripMenuItem,
            this.preventSleepScreenSaverToolStripMenuItem,
            this.alwaysOnTopToolStripMenuItem,
            this.minimizeToTrayToolStripMenuItem,
            this.toolStripMenuItem33,
            this.importMP3sToolStripMenuItem,
            this.developersToolStripMenuItem});
this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
this.toolsToolStripMenuItem.Text = "&Tools";
this.toolsToolStripMenuItem.DropDownOpened += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpened);
// 
// printToolStripMenuItem
// 
this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
this.printToolStripMenuItem.Name = "printToolStripMenuItem";
this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
this.printToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.printToolStripMenuItem.Text = "Print";
this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
// 
// printSelection1ToolStripMenuItem
// 
this.printSelection1ToolStripMenuItem.Name = "printSelection1ToolStripMenuItem";
this.printSelection1ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.printSelection1ToolStripMenuItem.Text = "Print selection";
this.printSelection1ToolStripMenuItem.Click += new System.EventHandler(this.printSelection1ToolStripMenuItem_Click);
// 
// toolStripMenuItem32
// 
this.toolStripMenuItem32.Name = "toolStripMenuItem32";
this.toolStripMenuItem32.Size = new System.Drawing.Size(218, 6);
// 
// exportToMP3ToolStripMenuItem
// 
this.exportToMP3ToolStripMenuItem.Name = "exportToMP3ToolStripMenuItem";
this.exportToMP3ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.exportToMP3ToolStripMenuItem.Text = "Export to &MP3  (audio)";
this.exportToMP3ToolStripMenuItem.Click += new System.EventHandler(this.exportToMP3ToolStripMenuItem_Click);
// 
// exportToPDFOrXPSToolStripMenuItem
// 
this.exportToPDFOrXPSToolStripMenuItem.Name = "exportToPDFOrXPSToolStripMenuItem";
this.exportToPDFOrXPSToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.exportToPDFOrXPSToolStripMenuItem.Text = "&Export to PDF or XPS";
this.exportToPDFOrXPSToolStripMenuItem.Click += new System.EventHandler(this.exportToPDFOrXPSToolStripMenuItem_Click);
// 
// toolStripMenuItem20
// 
this.toolStripMenuItem20.Name = "toolStripMenuItem20";
this.toolStripMenuItem20.Size = new System.Drawing.Size(218, 6);
// 
// notesAndRemarksToolStripMenuItem
// 
this.notesAndRemarksToolStripMenuItem.Name = "notesAndRemarksToolStripMenuItem";
this.notesAndRemarksToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.notesAndRemarksToolStripMenuItem.Text = "Notes and &Remarks";
this.notesAndRemarksToolStripMenuItem.Click += new System.EventHandler(this.notesAndRemarksToolStripMenuItem_Click);
// 
// locateNextToolStripMenuItem
// 
this.locateNextToolStripMenuItem.Name = "locateNextToolStripMenuItem";
this.locateNextToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.locateNextToolStripMenuItem.Text = "Locate &Next";
this.locateNextToolStripMenuItem.Click += new System.EventHandler(this.locateNextToolStripMenuItem_Click);
// 
// locatePreviousToolStripMenuItem
// 
this.locatePreviousToolStripMenuItem.Name = "locatePreviousToolStripMenuItem";
this.locatePreviousToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.locatePreviousToolStripMenuItem.Text = "Locate &Previous";
this.locatePreviousToolStripMenuItem.Click += new System.EventHandler(this.locatePreviousToolStripMenuItem_Click);
// 
// toolStripMenuItem28
// 
this.toolStripMenuItem28.Name = "toolStripMenuItem28";
this.toolStripMenuItem28.Size = new System.Drawing.Size(218, 6);
// 
// savewindowPositionOnExitToolStripMenuItem
// 
this.savewindowPositionOnExitToolStripMenuItem.Checked = true;
this.savewindowPositionOnExitToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
this.savewindowPositionOnExitToolStripMenuItem.Name = "savewindowPositionOnExitToolStripMenuItem";
this.savewindowPositionOnExitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.savewindowPositionOnExitToolStripMenuItem.Text = "Save &border position on exit";
this.savewindowPositionOnExitToolStripMenuItem.Click += new System.EventHandler(this.savewindowPositionOnExitToolStripMenuItem_Click);
// 
// preventSleepScreenSaverToolStripMenuItem
// 
this.preventSleepScreenSaverToolStripMenuItem.Name = "preventSleepScreenSaverToolStripMenuItem";
this.preventSleepScreenSaverToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.preventSleepScreenSaverToolStripMenuItem.Text = "Prevent Sleep/Screen &saver";
this.preventSleepScreenSaverToolStripMenuItem.Click += new System.EventHandler(this.preventSleepScreenSaverToolStripMenuItem_Click);
// 
// alwaysOnTopToolStripMenuItem
// 
this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.alwaysOnTopToolStripMenuItem.Text = "&Always on top";
this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
// 
// minimizeToTrayToolStripMenuItem
// 
this.minimizeToTrayToolStripMenuItem.Name = "minimizeToTrayToolStripMenuItem";
this.minimizeToTrayToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.minimizeToTrayToolStripMenuItem.Text = "Minimize to &Tray";
this.minimizeToTrayToolStripMenuItem.Click += new System.EventHandler(this.minimizeToTrayToolStripMenuItem_Click);
// 
// toolStripMenuItem33
// 
this.toolStripMenuItem33.Name = "toolStripMenuItem33";
this.toolStripMenuItem33.Size = new System.Drawing.Size(218, 6);
// 
// importMP3sToolStripMenuItem
// 
this.importMP3sToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importRecitationToolStripMenuItem,
            this.importTranslationToolStripMenuItem,
            this.toolStripMenuItem38,
            this.translationTextToolStripMenuItem,
            this.toolStripMenuItem39,
            this.compactDBToolStripMenuItem});
this.importMP3sToolStripMenuItem.Name = "importMP3sToolStripMenuItem";
this.importMP3sToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.importMP3sToolStripMenuItem.Text = "&Import";
// 
// importRecitationToolStripMenuItem
// 
this.importRecitationToolStripMenuItem.Name = "importRecitationToolStripMenuItem";
this.importRecitationToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
this.importRecitationToolStripMenuItem.Text = "&Recitation MP3s";
this.importRecitationToolStripMenuItem.Click += new System.EventHandler(this.importRecitationToolStripMenuItem_Click);
// 
// importTranslationToolStripMenuItem
// 
this.importTranslationToolStripMenuItem.Name = "importTranslationToolStripMenuItem";
this.importTranslationToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
this.importTranslationToolStripMenuItem.Text = "&Translation MP3s";
this.importTranslationToolStripMenuItem.Click += new System.EventHandler(this.importTranslationToolStripMenuItem_Click);
// 
// toolStripMenuItem38
// 
this.toolStripMenuItem38.Name = "toolStripMenuItem38";
this.toolStripMenuItem38.Size = new System.Drawing.Size(160, 6);
// 
// translationTextToolStripMenuItem
// 
this.translationTextToolStripMenuItem.Name = "translationTextToolStripMenuItem";
this.translationTextToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
this.translationTextToolStripMenuItem.Text = "Translation Text";
this.translationTextToolStripMenuItem.Click += new System.EventHandler(this.translationTextToolStripMenuItem_Click);
// 
// toolStripMenuItem39
// 
this.toolStripMenuItem39.Name = "toolStripMenuItem39";
this.toolStripMenuItem39.Size = new System.Drawing.Size(160, 6);
// 
// compactDBToolStripMenuItem
// 
this.compactDBToolStripMenuItem.Name = "compactDBToolStripMenuItem";
this.compactDBToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
this.compactDBToolStripMenuItem.Text = "&Compact DB";
this.compactDBToolStripMenuItem.Click += new System.EventHandler(this.compactDBToolStripMenuItem_Click);
// 
// developersToolStripMenuItem
// 
this.developersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToCSVToolStripMenuItem,
            this.mushāfToolStripMenuItem,
            this.translationsToolStripMenuItem,
            this.transliterationToolStripMenuItem1,
            this.tafseerToolStripMenuItem,
            this.exportMP3sToolStripMenuItem,
            this.recitationToolStripMenuItem,
            this.translationToolStripMenuItem});
this.developersToolStripMenuItem.Name = "developersToolStripMenuItem";
this.developersToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
this.developersToolStripMenuItem.Text = "&Developers";
this.developersToolStripMenuItem.DropDownOpened += new System.EventHandler(this.developersToolStripMenuItem_DropDownOpened);
// 
// exportToCSVToolStripMenuItem
// 
this.exportToCSVToolStripMenuItem.BackColor = System.Drawing.Color.YellowGreen;
this.exportToCSVToolStripMenuItem.Enabled = false;
this.exportToCSVToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
this.exportToCSVToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.exportToCSVToolStripMenuItem.Text = "Extract Text";
// 
// mushāfToolStripMenuItem
// 
this.mushāfToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajmiToolStripMenuItem,
            this.amīrīToolStripMenuItem,
            this.plainToolStripMenuItem});
this.mushāfToolStripMenuItem.Name = "mushāfToolStripMenuItem";
this.mushāfToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.mushāfToolStripMenuItem.Text = "Mushāf";
// 
// ajmiToolStripMenuItem
// 
this.ajmiToolStripMenuItem.Name = "ajmiToolStripMenuItem";
this.ajmiToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
this.ajmiToolStripMenuItem.Text = "Ajmi";
this.ajmiToolStripMenuItem.Click += new System.EventHandler(this.ajmiToolStripMenuItem_Click);
// 
// amīrīToolStripMenuItem
// 
this.amīrīToolStripMenuItem.Name = "amīrīToolStripMenuItem";
this.amīrīToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
this.amīrīToolStripMenuItem.Text = "Amīrī";
this.amīrīToolStripMenuItem.Click += new System.EventHandler(this.amīrīToolStripMenuItem_Click);
// 
// plainToolStripMenuItem
// 
this.plainToolStripMenuItem.Name = "plainToolStripMenuItem";
this.plainToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
this.plainToolStripMenuItem.Text = "Plain";
this.plainToolStripMenuItem.Click += new System.EventHandler(this.plainToolStripMenuItem_Click);
// 
// translationsToolStripMenuItem
// 
this.translationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trans1ToolStripMenuItem,
            this.trans2ToolStripMenuItem});
this.translationsToolStripMenuItem.Name = "translationsToolStripMenuItem";
this.translationsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.translationsToolStripMenuItem.Text = "Translations";
// 
// trans1ToolStripMenuItem
// 
this.trans1ToolStripMenuItem.Name = "trans1ToolStripMenuItem";
this.trans1ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
this.trans1ToolStripMenuItem.Text = "Trans1";
this.trans1ToolStripMenuItem.Click += new System.EventHandler(this.trans1ToolStripMenuItem_Click);
// 
// trans2ToolStripMenuItem
// 
this.trans2ToolStripMenuItem.Name = "trans2ToolStripMenuItem";
this.trans2ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
this.trans2ToolStripMenuItem.Text = "Trans2";
this.trans2ToolStripMenuItem.Click += new System.EventHandler(this.trans2ToolStripMenuItem_Click);
// 
// transliterationToolStripMenuItem1
// 
this.transliterationToolStripMenuItem1.Name = "transliterationToolStripMenuItem1";
this.transliterationToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
this.transliterationToolStripMenuItem1.Text = "Transliteration";
this.transliterationToolStripMenuItem1.Click += new System.EventHandler(this.transliterationToolStripMenuItem1_Click);
// 
// tafseerToolStripMenuItem
// 
this.tafseerToolStripMenuItem.Name = "tafseerToolStripMenuItem";
this.tafseerToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.tafseerToolStripMenuItem.Text = "Tafseer";
this.tafseerToolStripMenuItem.Click += new System.EventHandler(this.tafseerToolStripMenuItem_Click);
// 
// exportMP3sToolStripMenuItem
// 
this.exportMP3sToolStripMenuItem.BackColor = System.Drawing.Color.YellowGreen;
this.exportMP3sToolStripMenuItem.Enabled = false;
this.exportMP3sToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
this.exportMP3sToolStripMenuItem.Name = "exportMP3sToolStripMenuItem";
this.exportMP3sToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.exportMP3sToolStripMenuItem.Text = "Extract MP3s";
// 
// recitationToolStripMenuItem
// 
this.recitationToolStripMenuItem.Name = "recitationToolStripMenuItem";
this.recitationToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.recitationToolStripMenuItem.Text = "Recitation";
this.recitationToolStripMenuItem.Click += new System.EventHandler(this.recitationToolStripMenuItem_Click);
// 
// translationToolStripMenuItem
// 
this.translationToolStripMenuItem.Name = "translationToolStripMenuItem";
this.translationToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.translationToolStripMenuItem.Text = "Translation";
this.translationToolStripMenuItem.Click += new System.EventHandler(this.translationToolStripMenuItem_Click);
// 
// helpMenu
// 
this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disclaimerToolStripMenuItem,
            this.privacyPolicyToolStripMenuItem,
            this.questionsSuggestionsToolStripMenuItem,
            this.toolStripMenuItem40,
            this.showHistoryToolStripMenuItem,
            this.clearHistoryToolStripMenuItem1,
            this.toolStripMenuItem10,
            this.recitationDownloadLinksToolStripMenuItem,
            this.translationAudioDownloadLinksToolStripMenuItem,
            this.tajweedMushāfDownloadLinksToolStripMenuItem,
            this.moveDownloadedFileToDataFolderToolStripMenuItem,
            this.toolStripMenuItem25,
            this.checkForUpdatesToolStripMenuItem,
            this.downloadAFreshCopyToolStripMenuItem,
            this.downloadLanguagePackToolStripMenuItem,
            this.toolStripMenuItem27,
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
this.helpMenu.Name = "helpMenu";
this.helpMenu.Size = new System.Drawing.Size(44, 20);
this.helpMenu.Text = "&Help";
// 
// disclaimerToolStripMenuItem
// 
this.disclaimerToolStripMenuItem.Name = "disclaimerToolStripMenuItem";
this.disclaimerToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.disclaimerToolStripMenuItem.Text = "&Disclaimer";
this.disclaimerToolStripMenuItem.Click += new System.EventHandler(this.disclaimerToolStripMenuItem_Click);
// 
// privacyPolicyToolStripMenuItem
// 
this.privacyPolicyToolStripMenuItem.Name = "privacyPolicyToolStripMenuItem";
this.privacyPolicyToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.privacyPolicyToolStripMenuItem.Text = "&Privacy Policy";
this.privacyPolicyToolStripMenuItem.Click += new System.EventHandler(this.privacyPolicyToolStripMenuItem_Click);
// 
// questionsSuggestionsToolStripMenuItem
// 
this.questionsSuggestionsToolStripMenuItem.Name = "questionsSuggestionsToolStripMenuItem";
this.questionsSuggestionsToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.questionsSuggestionsToolStripMenuItem.Text = "&Questions and Suggestions";
this.questionsSuggestionsToolStripMenuItem.Click += new System.EventHandler(this.questionsSuggestionsToolStripMenuItem_Click);
// 
// toolStripMenuItem40
// 
this.toolStripMenuItem40.Name = "toolStripMenuItem40";
this.toolStripMenuItem40.Size = new System.Drawing.Size(296, 6);
// 
// showHistoryToolStripMenuItem
// 
this.showHistoryToolStripMenuItem.Name = "showHistoryToolStripMenuItem";
this.showHistoryToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.showHistoryToolStripMenuItem.Text = "&Show history";
this.showHistoryToolStripMenuItem.Click += new System.EventHandler(this.showHistoryToolStripMenuItem_Click);
// 
// clearHistoryToolStripMenuItem1
// 
this.clearHistoryToolStripMenuItem1.Name = "clearHistoryToolStripMenuItem1";
this.clearHistoryToolStripMenuItem1.Size = new System.Drawing.Size(299, 22);
this.clearHistoryToolStripMenuItem1.Text = "&Clear history";
this.clearHistoryToolStripMenuItem1.Click += new System.EventHandler(this.clearHistoryToolStripMenuItem_Click);
// 
// toolStripMenuItem10
// 
this.toolStripMenuItem10.Name = "toolStripMenuItem10";
this.toolStripMenuItem10.Size = new System.Drawing.Size(296, 6);
// 
// recitationDownloadLinksToolStripMenuItem
// 
this.recitationDownloadLinksToolStripMenuItem.Name = "recitationDownloadLinksToolStripMenuItem";
this.recitationDownloadLinksToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.recitationDownloadLinksToolStripMenuItem.Text = "&Recitation download Links";
this.recitationDownloadLinksToolStripMenuItem.Click += new System.EventHandler(this.recitationDownloadLinksToolStripMenuItem_Click);
// 
// translationAudioDownloadLinksToolStripMenuItem
// 
this.translationAudioDownloadLinksToolStripMenuItem.Name = "translationAudioDownloadLinksToolStripMenuItem";
this.translationAudioDownloadLinksToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.translationAudioDownloadLinksToolStripMenuItem.Text = "&Translation Audio download Links";
this.translationAudioDownloadLinksToolStripMenuItem.Click += new System.EventHandler(this.translationAudioDownloadLinksToolStripMenuItem_Click);
// 
// tajweedMushāfDownloadLinksToolStripMenuItem
// 
this.tajweedMushāfDownloadLinksToolStripMenuItem.Name = "tajweedMushāfDownloadLinksToolStripMenuItem";
this.tajweedMushāfDownloadLinksToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.tajweedMushāfDownloadLinksToolStripMenuItem.Text = "Tajweed Mushāf and &other download Links";
this.tajweedMushāfDownloadLinksToolStripMenuItem.Click += new System.EventHandler(this.tajweedMushāfDownloadLinksToolStripMenuItem_Click);
// 
// moveDownloadedFileToDataFolderToolStripMenuItem
// 
this.moveDownloadedFileToDataFolderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveDownloadedFileToDataFolderToolStripMenuItem.Image")));
this.moveDownloadedFileToDataFolderToolStripMenuItem.Name = "moveDownloadedFileToDataFolderToolStripMenuItem";
this.moveDownloadedFileToDataFolderToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.moveDownloadedFileToDataFolderToolStripMenuItem.Text = "&Move downloaded file to Data folder";
this.moveDownloadedFileToDataFolderToolStripMenuItem.Click += new System.EventHandler(this.moveDownloadedFileToDataFolderToolStripMenuItem_Click);
// 
// toolStripMenuItem25
// 
this.toolStripMenuItem25.Name = "toolStripMenuItem25";
this.toolStripMenuItem25.Size = new System.Drawing.Size(296, 6);
// 
// checkForUpdatesToolStripMenuItem
// 
this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.checkForUpdatesToolStripMenuItem.Text = "Check for &Updates";
this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
// 
// downloadAFreshCopyToolStripMenuItem
// 
this.downloadAFreshCopyToolStripMenuItem.Name = "downloadAFreshCopyToolStripMenuItem";
this.downloadAFreshCopyToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.downloadAFreshCopyToolStripMenuItem.Text = "Download &Fresh data";
this.downloadAFreshCopyToolStripMenuItem.Click += new System.EventHandler(this.downloadAFreshCopyToolStripMenuItem_Click);
// 
// downloadLanguagePackToolStripMenuItem
// 
this.downloadLanguagePackToolStripMenuItem.Name = "downloadLanguagePackToolStripMenuItem";
this.downloadLanguagePackToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.downloadLanguagePackToolStripMenuItem.Text = "Download &Language pack";
this.downloadLanguagePackToolStripMenuItem.Click += new System.EventHandler(this.downloadLanguagePackToolStripMenuItem_Click);
// 
// toolStripMenuItem27
// 
this.toolStripMenuItem27.Name = "toolStripMenuItem27";
this.toolStripMenuItem27.Size = new System.Drawing.Size(296, 6);
// 
// contentsToolStripMenuItem
// 
this.contentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contentsToolStripMenuItem.Image")));
this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
this.contentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
this.contentsToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.contentsToolStripMenuItem.Text = "Show &Help";
this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
// 
// aboutToolStripMenuItem
// 
this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
this.aboutToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
this.aboutToolStripMenuItem.Text = "&About ... ...";
this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
// 
// statusStripM
// 
this.statusStripM.ImageScalingSize = new System.Drawing.Size(20, 20);
this.statusStripM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatus,
            this.tsslHijri,
            this.tsslBik});
this.statusStripM.Location = new System.Drawing.Point(0, 564);
this.statusStripM.Name = "statusStripM";
this.statusStripM.Size = new System.Drawing.Size(1020, 24);
this.statusStripM.TabIndex = 2;
this.statusStripM.Text = "StatusStrip";
// 
// tsslStatus
// 
this.tsslStatus.DoubleClickEnabled = true;
this.tsslStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.tsslStatus.ForeColor = System.Drawing.Color.Firebrick;
this.tsslStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.tsslStatus.Name = "tsslStatus";
this.tsslStatus.Size = new System.Drawing.Size(867, 19);
this.tsslStatus.Spring = true;
this.tsslStatus.Text = ">>";
this.tsslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.tsslStatus.DoubleClick += new System.EventHandler(this.tsslStatus_DoubleClick);
// 
// tsslHijri
// 
this.tsslHijri.AutoToolTip = true;
this.tsslHijri.BackColor = System.Drawing.Color.Honeydew;
this.tsslHijri.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
this.tsslHijri.DoubleClickEnabled = true;
this.tsslHijri.Name = "tsslHijri";
this.tsslHijri.Size = new System.Drawing.Size(59, 19);
this.tsslHijri.Text = "Hijri date";
this.tsslHijri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.tsslHijri.DoubleClick += new System.EventHandler(this.tsslHijri_DoubleClick);
// 
// tsslBik
// 
this.tsslBik.AutoToolTip = true;
this.tsslBik.IsLink = true;
this.tsslBik.Name = "tsslBik";
this.tsslBik.Size = new System.Drawing.Size(79, 19);
this.tsslBik.Text = "scripture-reader.example";
this.tsslBik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.tsslBik.ToolTipText = "We invite you to The Holy Quran";
this.tsslBik.Click += new System.EventHandler(this.tsslBik_Click);
// 
// btnBMremove
// 
this.btnBMremove.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnBMremove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnBMremove.ForeColor = System.Drawing.Color.White;
this.btnBMremove.Location = new System.Drawing.Point(6, 72);
this.btnBMremove.Name = "btnBMremove";
this.btnBMremove.Size = new System.Drawing.Size(68, 23);
this.btnBMremove.TabIndex = 5;
this.btnBMremove.Text = "Remove";
this.toolTipM.SetToolTip(this.btnBMremove, "Delete this bookmark");
this.btnBMremove.UseVisualStyleBackColor = false;
this.btnBMremove.Click += new System.EventHandler(this.btnBMremove_Click);
// 
// txtBMname
// 
this.txtBMname.BackColor = System.Drawing.Color.Honeydew;
this.txtBMname.Location = new System.Drawing.Point(87, 14);
this.txtBMname.MaxLength = 255;
this.txtBMname.Name = "txtBMname";
this.txtBMname.Size = new System.Drawing.Size(108, 20);
this.txtBMname.TabIndex = 2;
this.toolTipM.SetToolTip(this.txtBMname, "New bookmark name");
// 
// btnBMnew
// 
this.btnBMnew.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnBMnew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnBMnew.ForeColor = System.Drawing.Color.White;
this.btnBMnew.Location = new System.Drawing.Point(6, 14);
this.btnBMnew.Name = "btnBMnew";
this.btnBMnew.Size = new System.Drawing.Size(68, 23);
this.btnBMnew.TabIndex = 0;
this.btnBMnew.Text = "Add New";
this.toolTipM.SetToolTip(this.btnBMnew, "Add new bookmark");
this.btnBMnew.UseVisualStyleBackColor = false;
this.btnBMnew.Click += new System.EventHandler(this.btnBMnew_Click);
// 
// chkAutoUpdate
// 
this.chkAutoUpdate.AutoSize = true;
this.chkAutoUpdate.Enabled = false;
this.chkAutoUpdate.Location = new System.Drawing.Point(6, 120);
this.chkAutoUpdate.Name = "chkAutoUpdate";
this.chkAutoUpdate.Size = new System.Drawing.Size(170, 17);
this.chkAutoUpdate.TabIndex = 7;
this.chkAutoUpdate.Text = "Auto-Update bookmark on exit";
this.toolTipM.SetToolTip(this.chkAutoUpdate, "Auto Update bookmark on exit");
this.chkAutoUpdate.UseVisualStyleBackColor = true;
this.chkAutoUpdate.CheckedChanged += new System.EventHandler(this.chkAutoUpdate_CheckedChanged);
// 
// chkSettings
// 
this.chkSettings.AutoSize = true;
this.chkSettings.Checked = true;
this.chkSettings.CheckState = System.Windows.Forms.CheckState.Checked;
this.chkSettings.Enabled = false;
this.chkSettings.Location = new System.Drawing.Point(6, 101);
this.chkSettings.Name = "chkSettings";
this.chkSettings.Size = new System.Drawing.Size(184, 17);
this.chkSettings.TabIndex = 6;
this.chkSettings.Text = "Save settings also with bookmark";
this.toolTipM.SetToolTip(this.chkSettings, "Save settings with bookmark");
this.chkSettings.UseVisualStyleBackColor = true;
this.chkSettings.CheckedChanged += new System.EventHandler(this.chkSettings_CheckedChanged);
this.chkSettings.EnabledChanged += new System.EventHandler(this.chkSettings_EnabledChanged);
// 
// btnBMsave
// 
this.btnBMsave.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnBMsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnBMsave.ForeColor = System.Drawing.Color.White;
this.btnBMsave.Location = new System.Drawing.Point(6, 43);
this.btnBMsave.Name = "btnBMsave";
this.btnBMsave.Size = new System.Drawing.Size(68, 23);
this.btnBMsave.TabIndex = 3;
this.btnBMsave.Text = "Save";
this.toolTipM.SetToolTip(this.btnBMsave, "Update this bookmark");
this.btnBMsave.UseVisualStyleBackColor = false;
this.btnBMsave.Click += new System.EventHandler(this.btnBMsave_Click);
// 
// chkFavourites
// 
this.chkFavourites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.chkFavourites.AutoSize = true;
this.chkFavourites.BackColor = System.Drawing.Color.Teal;
this.chkFavourites.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
this.chkFavourites.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.chkFavourites.ForeColor = System.Drawing.Color.White;
this.chkFavourites.Location = new System.Drawing.Point(856, 362);
this.chkFavourites.Name = "chkFavourites";
this.chkFavourites.Size = new System.Drawing.Size(155, 17);
this.chkFavourites.TabIndex = 21;
this.chkFavourites.Text = "Add this Verse to favourites";
this.toolTipM.SetToolTip(this.chkFavourites, "Add to favourites");
this.chkFavourites.UseVisualStyleBackColor = false;
this.chkFavourites.CheckedChanged += new System.EventHandler(this.chkFavourites_CheckedChanged);
// 
// txtSearch
// 
this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.txtSearch.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.txtSearch.ForeColor = System.Drawing.Color.Yellow;
this.txtSearch.Location = new System.Drawing.Point(165, 11);
this.txtSearch.Name = "txtSearch";
this.txtSearch.Size = new System.Drawing.Size(231, 31);
this.txtSearch.TabIndex = 0;
this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.toolTipM.SetToolTip(this.txtSearch, "Enter text to search for");
this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
// 
// chkNot
// 
this.chkNot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.chkNot.AutoSize = true;
this.chkNot.Location = new System.Drawing.Point(516, 13);
this.chkNot.Name = "chkNot";
this.chkNot.Size = new System.Drawing.Size(165, 17);
this.chkNot.TabIndex = 5;
this.chkNot.Text = "Show verses NOT containing";
this.toolTipM.SetToolTip(this.chkNot, "Invert search condition");
this.chkNot.UseVisualStyleBackColor = true;
this.chkNot.CheckedChanged += new System.EventHandler(this.chkNot_CheckedChanged);
// 
// chkDC
// 
this.chkDC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.chkDC.AutoSize = true;
this.chkDC.Location = new System.Drawing.Point(402, 13);
this.chkDC.Name = "chkDC";
this.chkDC.Size = new System.Drawing.Size(102, 17);
this.chkDC.TabIndex = 3;
this.chkDC.Text = "Ignore Diacritics";
this.toolTipM.SetToolTip(this.chkDC, "Ignore Diacritics during search");
this.chkDC.UseVisualStyleBackColor = true;
this.chkDC.CheckedChanged += new System.EventHandler(this.chkDC_CheckedChanged);
// 
// rdoSrchThis
// 
this.rdoSrchThis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.rdoSrchThis.AutoSize = true;
this.rdoSrchThis.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
this.rdoSrchThis.Location = new System.Drawing.Point(42, 29);
this.rdoSrchThis.Name = "rdoSrchThis";
this.rdoSrchThis.Size = new System.Drawing.Size(117, 17);
this.rdoSrchThis.TabIndex = 2;
this.rdoSrchThis.Text = "Search this chapter";
this.toolTipM.SetToolTip(this.rdoSrchThis, "Search in current chapter only");
this.rdoSrchThis.UseVisualStyleBackColor = true;
this.rdoSrchThis.CheckedChanged += new System.EventHandler(this.rdoSrchThis_CheckedChanged);
// 
// rdoSrchALL
// 
this.rdoSrchALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.rdoSrchALL.AutoSize = true;
this.rdoSrchALL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
this.rdoSrchALL.Checked = true;
this.rdoSrchALL.Location = new System.Drawing.Point(34, 12);
this.rdoSrchALL.Name = "rdoSrchALL";
this.rdoSrchALL.Size = new System.Drawing.Size(125, 17);
this.rdoSrchALL.TabIndex = 1;
this.rdoSrchALL.TabStop = true;
this.rdoSrchALL.Text = "Search ALL chapters";
this.toolTipM.SetToolTip(this.rdoSrchALL, "Search in ALL chapters");
this.rdoSrchALL.UseVisualStyleBackColor = true;
this.rdoSrchALL.CheckedChanged += new System.EventHandler(this.rdoSrchALL_CheckedChanged);
// 
// btnSE
// 
this.btnSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnSE.BackColor = System.Drawing.SystemColors.Control;
this.btnSE.Location = new System.Drawing.Point(816, 361);
this.btnSE.Name = "btnSE";
this.btnSE.Size = new System.Drawing.Size(24, 24);
this.btnSE.TabIndex = 26;
this.btnSE.Tag = "1";
this.toolTipM.SetToolTip(this.btnSE, "Expand");
this.btnSE.UseVisualStyleBackColor = false;
this.btnSE.Click += new System.EventHandler(this.btnSE_Click);
// 
// btnReset
// 
this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnReset.BackColor = System.Drawing.Color.Teal;
this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnReset.ForeColor = System.Drawing.Color.White;
this.btnReset.Location = new System.Drawing.Point(967, 5);
this.btnReset.Name = "btnReset";
this.btnReset.Size = new System.Drawing.Size(53, 23);
this.btnReset.TabIndex = 26;
this.btnReset.Text = "Reset";
this.toolTipM.SetToolTip(this.btnReset, "Reset to default view");
this.btnReset.UseVisualStyleBackColor = false;
this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
// 
// btnES
// 
this.btnES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnES.Image = global::proQuran.Properties.Resources.NavForward;
this.btnES.Location = new System.Drawing.Point(752, 5);
this.btnES.Name = "btnES";
this.btnES.Size = new System.Drawing.Size(24, 24);
this.btnES.TabIndex = 29;
this.btnES.Tag = "1";
this.toolTipM.SetToolTip(this.btnES, "Shrink");
this.btnES.UseVisualStyleBackColor = true;
this.btnES.Click += new System.EventHandler(this.btnES_Click);
// 
// chkWhole
// 
this.chkWhole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.chkWhole.AutoSize = true;
this.chkWhole.Location = new System.Drawing.Point(402, 31);
this.chkWhole.Name = "chkWhole";
this.chkWhole.Size = new System.Drawing.Size(110, 17);
this.chkWhole.TabIndex = 4;
this.chkWhole.Text = "Whole words only";
this.toolTipM.SetToolTip(this.chkWhole, "Exclude part-words");
this.chkWhole.UseVisualStyleBackColor = true;
this.chkWhole.CheckedChanged += new System.EventHandler(this.chkWhole_CheckedChanged);
// 
// numChT
// 
this.numChT.BackColor = System.Drawing.Color.Honeydew;
this.numChT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.numChT.Location = new System.Drawing.Point(75, 76);
this.numChT.Maximum = new decimal(new int[] {
            114,
            0,
            0,
            0});
this.numChT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.numChT.Name = "numChT";
this.numChT.Size = new System.Drawing.Size(41, 20);
this.numChT.TabIndex = 22;
this.numChT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.toolTipM.SetToolTip(this.numChT, "Abjad to chapter");
this.numChT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.numChT.Visible = false;
// 
// numChF
// 
this.numChF.BackColor = System.Drawing.Color.Honeydew;
this.numChF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
this.numChF.Location = new System.Drawing.Point(6, 76);
this.numChF.Maximum = new decimal(new int[] {
            114,
            0,
            0,
            0});
this.numChF.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.numChF.Name = "numChF";
this.numChF.Size = new System.Drawing.Size(41, 20);
this.numChF.TabIndex = 21;
this.numChF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.toolTipM.SetToolTip(this.numChF, "Abjad from chapter");
this.numChF.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.numChF.Visible = false;
// 
// btnGo
// 
this.btnGo.BackColor = System.Drawing.Color.DarkOliveGreen;
this.btnGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnGo.ForeColor = System.Drawing.Color.White;
this.btnGo.Location = new System.Drawing.Point(6, 97);
this.btnGo.Name = "btnGo";
this.btnGo.Size = new System.Drawing.Size(110, 23);
this.btnGo.TabIndex = 15;
this.btnGo.Text = "Show";
this.toolTipM.SetToolTip(this.btnGo, "Show abjad values");
this.btnGo.UseVisualStyleBackColor = false;
this.btnGo.Visible = false;
this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
// 
// btnFin
// 
this.btnFin.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnFin.ForeColor = System.Drawing.Color.White;
this.btnFin.Location = new System.Drawing.Point(84, 396);
this.btnFin.Name = "btnFin";
this.btnFin.Size = new System.Drawing.Size(34, 27);
this.btnFin.TabIndex = 23;
this.btnFin.Text = "+";
this.toolTipM.SetToolTip(this.btnFin, "Increase text size");
this.btnFin.UseVisualStyleBackColor = false;
this.btnFin.Click += new System.EventHandler(this.btnFin_Click);
// 
// btnFout
// 
this.btnFout.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnFout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnFout.ForeColor = System.Drawing.Color.White;
this.btnFout.Location = new System.Drawing.Point(46, 396);
this.btnFout.Name = "btnFout";
this.btnFout.Size = new System.Drawing.Size(34, 27);
this.btnFout.TabIndex = 22;
this.btnFout.Text = "-";
this.toolTipM.SetToolTip(this.btnFout, "Decrease text size");
this.btnFout.UseVisualStyleBackColor = false;
this.btnFout.Click += new System.EventHandler(this.btnFout_Click);
// 
// btnStop
// 
this.btnStop.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnStop.ForeColor = System.Drawing.Color.White;
this.btnStop.Location = new System.Drawing.Point(6, 223);
this.btnStop.Name = "btnStop";
this.btnStop.Size = new System.Drawing.Size(74, 27);
this.btnStop.TabIndex = 16;
this.btnStop.Text = "Stop";
this.toolTipM.SetToolTip(this.btnStop, "Stop audios and Auto-advance");
this.btnStop.UseVisualStyleBackColor = false;
this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
// 
// btnRead
// 
this.btnRead.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnRead.Enabled = false;
this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnRead.ForeColor = System.Drawing.Color.White;
this.btnRead.Location = new System.Drawing.Point(6, 256);
this.btnRead.Name = "btnRead";
this.btnRead.Size = new System.Drawing.Size(74, 27);
this.btnRead.TabIndex = 17;
this.btnRead.Text = "Read";
this.toolTipM.SetToolTip(this.btnRead, "Text-to-speech");
this.btnRead.UseVisualStyleBackColor = false;
this.btnRead.ForeColorChanged += new System.EventHandler(this.btnRead_ForeColorChanged);
this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
// 
// cmbReciter
// 
this.cmbReciter.BackColor = System.Drawing.Color.Honeydew;
this.cmbReciter.DropDownHeight = 110;
this.cmbReciter.DropDownWidth = 150;
this.cmbReciter.FormattingEnabled = true;
this.cmbReciter.IntegralHeight = false;
this.cmbReciter.Location = new System.Drawing.Point(6, 361);
this.cmbReciter.Name = "cmbReciter";
this.cmbReciter.Size = new System.Drawing.Size(112, 21);
this.cmbReciter.Sorted = true;
this.cmbReciter.TabIndex = 21;
this.toolTipM.SetToolTip(this.cmbReciter, "Reciter (Qari)");
this.cmbReciter.SelectedIndexChanged += new System.EventHandler(this.cmbReciter_SelectedIndexChanged);
// 
// btnNazool
// 
this.btnNazool.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnNazool.ForeColor = System.Drawing.Color.White;
this.btnNazool.Location = new System.Drawing.Point(6, 157);
this.btnNazool.Name = "btnNazool";
this.btnNazool.Size = new System.Drawing.Size(112, 27);
this.btnNazool.TabIndex = 14;
this.btnNazool.Text = "Shan-e-Nuzool";
this.toolTipM.SetToolTip(this.btnNazool, "Circumstances of Revelation");
this.btnNazool.UseVisualStyleBackColor = false;
this.btnNazool.Click += new System.EventHandler(this.btnNazool_Click);
// 
// numAdvance
// 
this.numAdvance.BackColor = System.Drawing.Color.Honeydew;
this.numAdvance.Location = new System.Drawing.Point(9, 335);
this.numAdvance.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
this.numAdvance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.numAdvance.Name = "numAdvance";
this.numAdvance.Size = new System.Drawing.Size(41, 20);
this.numAdvance.TabIndex = 20;
this.numAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.toolTipM.SetToolTip(this.numAdvance, "Interval in seconds for Auto advance");
this.numAdvance.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
this.numAdvance.ValueChanged += new System.EventHandler(this.numAdvance_ValueChanged);
// 
// chkRecite
// 
this.chkRecite.AutoSize = true;
this.chkRecite.Location = new System.Drawing.Point(9, 289);
this.chkRecite.Name = "chkRecite";
this.chkRecite.Size = new System.Drawing.Size(82, 17);
this.chkRecite.TabIndex = 18;
this.chkRecite.Text = "Auto-Recite";
this.toolTipM.SetToolTip(this.chkRecite, "Auto recite Verses");
this.chkRecite.UseVisualStyleBackColor = true;
this.chkRecite.CheckedChanged += new System.EventHandler(this.chkRecite_CheckedChanged);
// 
// btnRecite
// 
this.btnRecite.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnRecite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnRecite.ForeColor = System.Drawing.Color.White;
this.btnRecite.Location = new System.Drawing.Point(6, 190);
this.btnRecite.Name = "btnRecite";
this.btnRecite.Size = new System.Drawing.Size(74, 27);
this.btnRecite.TabIndex = 15;
this.btnRecite.Text = "Recite";
this.toolTipM.SetToolTip(this.btnRecite, "Recite this Verse / Chapter");
this.btnRecite.UseVisualStyleBackColor = false;
this.btnRecite.Click += new System.EventHandler(this.btnRecite_Click);
// 
// chkChapter
// 
this.chkChapter.AutoSize = true;
this.chkChapter.Location = new System.Drawing.Point(9, 134);
this.chkChapter.Name = "chkChapter";
this.chkChapter.Size = new System.Drawing.Size(114, 17);
this.chkChapter.TabIndex = 13;
this.chkChapter.Text = "CHAPTER - WISE";
this.toolTipM.SetToolTip(this.chkChapter, "Display Chapter-wise");
this.chkChapter.UseVisualStyleBackColor = true;
this.chkChapter.CheckedChanged += new System.EventHandler(this.chkChapter_CheckedChanged);
// 
// chkAdvance
// 
this.chkAdvance.AutoSize = true;
this.chkAdvance.Location = new System.Drawing.Point(9, 312);
this.chkAdvance.Name = "chkAdvance";
this.chkAdvance.Size = new System.Drawing.Size(94, 17);
this.chkAdvance.TabIndex = 19;
this.chkAdvance.Text = "Auto-Advance";
this.toolTipM.SetToolTip(this.chkAdvance, "Auto display next Verse");
this.chkAdvance.UseVisualStyleBackColor = true;
this.chkAdvance.CheckedChanged += new System.EventHandler(this.chkAdvance_CheckedChanged);
// 
// chkTafseer
// 
this.chkTafseer.AutoSize = true;
this.chkTafseer.BackColor = System.Drawing.Color.Gainsboro;
this.chkTafseer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.chkTafseer.ForeColor = System.Drawing.Color.Black;
this.chkTafseer.Location = new System.Drawing.Point(9, 111);
this.chkTafseer.Name = "chkTafseer";
this.chkTafseer.Size = new System.Drawing.Size(62, 17);
this.chkTafseer.TabIndex = 12;
this.chkTafseer.Text = "Tafseer";
this.toolTipM.SetToolTip(this.chkTafseer, "Display Tafseer");
this.chkTafseer.UseVisualStyleBackColor = false;
this.chkTafseer.CheckedChanged += new System.EventHandler(this.chkTafseer_CheckedChanged);
// 
// rdoUrdu
// 
this.rdoUrdu.AutoSize = true;
this.rdoUrdu.Location = new System.Drawing.Point(9, 65);
this.rdoUrdu.Name = "rdoUrdu";
this.rdoUrdu.Size = new System.Drawing.Size(48, 17);
this.rdoUrdu.TabIndex = 10;
this.rdoUrdu.Tag = "1";
this.rdoUrdu.Text = "Urdu";
this.toolTipM.SetToolTip(this.rdoUrdu, "Translation");
this.rdoUrdu.UseVisualStyleBackColor = true;
this.rdoUrdu.CheckedChanged += new System.EventHandler(this.rdoUrdu_CheckedChanged);
// 
// rdoTransliteration
// 
this.rdoTransliteration.AutoSize = true;
this.rdoTransliteration.Location = new System.Drawing.Point(9, 88);
this.rdoTransliteration.Name = "rdoTransliteration";
this.rdoTransliteration.Size = new System.Drawing.Size(91, 17);
this.rdoTransliteration.TabIndex = 11;
this.rdoTransliteration.Text = "Transliteration";
this.toolTipM.SetToolTip(this.rdoTransliteration, "Transliteration / Tafseer");
this.rdoTransliteration.UseVisualStyleBackColor = true;
this.rdoTransliteration.CheckedChanged += new System.EventHandler(this.rdoTransliteration_CheckedChanged);
// 
// rdoEnglish
// 
this.rdoEnglish.AutoSize = true;
this.rdoEnglish.Location = new System.Drawing.Point(9, 42);
this.rdoEnglish.Name = "rdoEnglish";
this.rdoEnglish.Size = new System.Drawing.Size(59, 17);
this.rdoEnglish.TabIndex = 9;
this.rdoEnglish.Tag = "0";
this.rdoEnglish.Text = "English";
this.toolTipM.SetToolTip(this.rdoEnglish, "Translation");
this.rdoEnglish.UseVisualStyleBackColor = true;
this.rdoEnglish.CheckedChanged += new System.EventHandler(this.rdoEnglish_CheckedChanged);
// 
// rdoArabic
// 
this.rdoArabic.AutoSize = true;
this.rdoArabic.Checked = true;
this.rdoArabic.Location = new System.Drawing.Point(9, 19);
this.rdoArabic.Name = "rdoArabic";
this.rdoArabic.Size = new System.Drawing.Size(60, 17);
this.rdoArabic.TabIndex = 8;
this.rdoArabic.TabStop = true;
this.rdoArabic.Text = "Mushāf";
this.toolTipM.SetToolTip(this.rdoArabic, "Quranic text");
this.rdoArabic.UseVisualStyleBackColor = true;
this.rdoArabic.CheckedChanged += new System.EventHandler(this.rdoArabic_CheckedChanged);
// 
// btnPrVr
// 
this.btnPrVr.BackColor = System.Drawing.Color.Gainsboro;
this.btnPrVr.Image = ((System.Drawing.Image)(resources.GetObject("btnPrVr.Image")));
this.btnPrVr.Location = new System.Drawing.Point(91, 15);
this.btnPrVr.Name = "btnPrVr";
this.btnPrVr.Size = new System.Drawing.Size(27, 21);
this.btnPrVr.TabIndex = 16;
this.toolTipM.SetToolTip(this.btnPrVr, "Back");
this.btnPrVr.UseVisualStyleBackColor = false;
this.btnPrVr.Click += new System.EventHandler(this.btnPrVr_Click);
// 
// btnNchapter
// 
this.btnNchapter.BackColor = System.Drawing.Color.Gainsboro;
this.btnNchapter.Image = ((System.Drawing.Image)(resources.GetObject("btnNchapter.Image")));
this.btnNchapter.Location = new System.Drawing.Point(99, 81);
this.btnNchapter.Name = "btnNchapter";
this.btnNchapter.Size = new System.Drawing.Size(19, 23);
this.btnNchapter.TabIndex = 13;
this.toolTipM.SetToolTip(this.btnNchapter, "Next Chapter");
this.btnNchapter.UseVisualStyleBackColor = false;
this.btnNchapter.Click += new System.EventHandler(this.btnNchapter_Click);
// 
// btnPchapter
// 
this.btnPchapter.BackColor = System.Drawing.Color.Gainsboro;
this.btnPchapter.Image = ((System.Drawing.Image)(resources.GetObject("btnPchapter.Image")));
this.btnPchapter.Location = new System.Drawing.Point(6, 81);
this.btnPchapter.Name = "btnPchapter";
this.btnPchapter.Size = new System.Drawing.Size(19, 23);
this.btnPchapter.TabIndex = 14;
this.toolTipM.SetToolTip(this.btnPchapter, "Previous Chapter");
this.btnPchapter.UseVisualStyleBackColor = false;
this.btnPchapter.Click += new System.EventHandler(this.btnPchapter_Click);
// 
// btnNverse
// 
this.btnNverse.BackColor = System.Drawing.Color.Gainsboro;
this.btnNverse.Image = ((System.Drawing.Image)(resources.GetObject("btnNverse.Image")));
this.btnNverse.Location = new System.Drawing.Point(65, 81);
this.btnNverse.Name = "btnNverse";
this.btnNverse.Size = new System.Drawing.Size(28, 23);
this.btnNverse.TabIndex = 12;
this.toolTipM.SetToolTip(this.btnNverse, "Next Verse");
this.btnNverse.UseVisualStyleBackColor = false;
this.btnNverse.Click += new System.EventHandler(this.btnNverse_Click);
// 
// btnPverse
// 
this.btnPverse.BackColor = System.Drawing.Color.Gainsboro;
this.btnPverse.Image = ((System.Drawing.Image)(resources.GetObject("btnPverse.Image")));
this.btnPverse.Location = new System.Drawing.Point(31, 81);
this.btnPverse.Name = "btnPverse";
this.btnPverse.Size = new System.Drawing.Size(28, 23);
this.btnPverse.TabIndex = 15;
this.toolTipM.SetToolTip(this.btnPverse, "Previous Verse");
this.btnPverse.UseVisualStyleBackColor = false;
this.btnPverse.Click += new System.EventHandler(this.btnPverse_Click);
// 
// txtGoto
// 
this.txtGoto.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
this.txtGoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.txtGoto.ForeColor = System.Drawing.Color.Yellow;
this.txtGoto.Location = new System.Drawing.Point(6, 40);
this.txtGoto.Name = "txtGoto";
this.txtGoto.Size = new System.Drawing.Size(112, 35);
this.txtGoto.TabIndex = 17;
this.txtGoto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.toolTipM.SetToolTip(this.txtGoto, "Enter Surah, Para, Manzil, Maqra, or Ayat to go to");
this.txtGoto.TextChanged += new System.EventHandler(this.txtGoto_TextChanged);
this.txtGoto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoto_KeyDown);
// 
// picMM1
// 
this.picMM1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.picMM1.Location = new System.Drawing.Point(460, -1);
this.picMM1.Name = "picMM1";
this.picMM1.Size = new System.Drawing.Size(32, 28);
this.picMM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
this.picMM1.TabIndex = 27;
this.picMM1.TabStop = false;
this.toolTipM.SetToolTip(this.picMM1, "Makki / Medni  surah");
// 
// btnVolUp
// 
this.btnVolUp.BackColor = System.Drawing.Color.Gainsboro;
this.btnVolUp.Image = ((System.Drawing.Image)(resources.GetObject("btnVolUp.Image")));
this.btnVolUp.Location = new System.Drawing.Point(85, 245);
this.btnVolUp.Name = "btnVolUp";
this.btnVolUp.Size = new System.Drawing.Size(33, 19);
this.btnVolUp.TabIndex = 28;
this.toolTipM.SetToolTip(this.btnVolUp, "vol Up");
this.btnVolUp.UseVisualStyleBackColor = false;
this.btnVolUp.Click += new System.EventHandler(this.btnVolUp_Click);
// 
// btnVolDown
// 
this.btnVolDown.BackColor = System.Drawing.Color.Gainsboro;
this.btnVolDown.Image = ((System.Drawing.Image)(resources.GetObject("btnVolDown.Image")));
this.btnVolDown.Location = new System.Drawing.Point(85, 264);
this.btnVolDown.Name = "btnVolDown";
this.btnVolDown.Size = new System.Drawing.Size(33, 19);
this.btnVolDown.TabIndex = 29;
this.toolTipM.SetToolTip(this.btnVolDown, "vol Down");
this.btnVolDown.UseVisualStyleBackColor = false;
this.btnVolDown.Click += new System.EventHandler(this.btnVolDown_Click);
// 
// btnRoots
// 
this.btnRoots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnRoots.BackColor = System.Drawing.Color.Tan;
this.btnRoots.Enabled = false;
this.btnRoots.Location = new System.Drawing.Point(516, 29);
this.btnRoots.Name = "btnRoots";
this.btnRoots.Size = new System.Drawing.Size(167, 23);
this.btnRoots.TabIndex = 17;
this.btnRoots.Text = "Show Words with same Root";
this.toolTipM.SetToolTip(this.btnRoots, "List all Words with same Root");
this.btnRoots.UseVisualStyleBackColor = false;
this.btnRoots.EnabledChanged += new System.EventHandler(this.btnRoots_EnabledChanged);
this.btnRoots.Click += new System.EventHandler(this.btnRoots_Click);
// 
// btnLast
// 
this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.btnLast.BackColor = System.Drawing.Color.Silver;
this.btnLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
this.btnLast.Location = new System.Drawing.Point(165, -3);
this.btnLast.Name = "btnLast";
this.btnLast.Size = new System.Drawing.Size(168, 19);
this.btnLast.TabIndex = 18;
this.btnLast.Text = "Search in Last search Results";
this.toolTipM.SetToolTip(this.btnLast, "Search in Last search Results");
this.btnLast.UseVisualStyleBackColor = false;
this.btnLast.Visible = false;
this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
// 
// chkLoop
// 
this.chkLoop.AutoSize = true;
this.chkLoop.BackColor = System.Drawing.Color.Gainsboro;
this.chkLoop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
this.chkLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.chkLoop.ForeColor = System.Drawing.Color.Black;
this.chkLoop.Location = new System.Drawing.Point(75, 196);
this.chkLoop.Name = "chkLoop";
this.chkLoop.Size = new System.Drawing.Size(50, 17);
this.chkLoop.TabIndex = 30;
this.chkLoop.Text = "Loop";
this.toolTipM.SetToolTip(this.chkLoop, "Keep reciting current Verse");
this.chkLoop.UseVisualStyleBackColor = false;
// 
// cmbSurahs
// 
this.cmbSurahs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.cmbSurahs.BackColor = System.Drawing.Color.Honeydew;
this.cmbSurahs.DropDownHeight = 110;
this.cmbSurahs.DropDownWidth = 150;
this.cmbSurahs.FormattingEnabled = true;
this.cmbSurahs.IntegralHeight = false;
this.cmbSurahs.Location = new System.Drawing.Point(777, 6);
this.cmbSurahs.Name = "cmbSurahs";
this.cmbSurahs.Size = new System.Drawing.Size(189, 21);
this.cmbSurahs.Sorted = true;
this.cmbSurahs.TabIndex = 29;
this.toolTipM.SetToolTip(this.cmbSurahs, "Select Chapter");
this.cmbSurahs.SelectedIndexChanged += new System.EventHandler(this.cmbSurahs_SelectedIndexChanged);
this.cmbSurahs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbSurahs_KeyUp);
this.cmbSurahs.Leave += new System.EventHandler(this.cmbSurahs_Leave);
// 
// btnKbd
// 
this.btnKbd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnKbd.BackColor = System.Drawing.Color.Tan;
this.btnKbd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
this.btnKbd.Image = ((System.Drawing.Image)(resources.GetObject("btnKbd.Image")));
this.btnKbd.Location = new System.Drawing.Point(346, -3);
this.btnKbd.Name = "btnKbd";
this.btnKbd.Size = new System.Drawing.Size(47, 19);
this.btnKbd.TabIndex = 19;
this.toolTipM.SetToolTip(this.btnKbd, "Show Keyboard");
this.btnKbd.UseVisualStyleBackColor = false;
this.btnKbd.Visible = false;
this.btnKbd.Click += new System.EventHandler(this.btnKbd_Click);
// 
// btnNotes
// 
this.btnNotes.BackColor = System.Drawing.Color.DarkOliveGreen;
this.btnNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnNotes.ForeColor = System.Drawing.Color.White;
this.btnNotes.Location = new System.Drawing.Point(6, 49);
this.btnNotes.Name = "btnNotes";
this.btnNotes.Size = new System.Drawing.Size(110, 48);
this.btnNotes.TabIndex = 33;
this.btnNotes.Text = "Attach notes to Ayat 6237";
this.toolTipM.SetToolTip(this.btnNotes, "Attach Notes and Remarks");
this.btnNotes.UseVisualStyleBackColor = false;
this.btnNotes.Visible = false;
this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
// 
// btnCancel
// 
this.btnCancel.BackColor = System.Drawing.Color.DarkOliveGreen;
this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnCancel.ForeColor = System.Drawing.Color.White;
this.btnCancel.Location = new System.Drawing.Point(6, 97);
this.btnCancel.Name = "btnCancel";
this.btnCancel.Size = new System.Drawing.Size(110, 23);
this.btnCancel.TabIndex = 34;
this.btnCancel.Text = "Cancel";
this.toolTipM.SetToolTip(this.btnCancel, "Cancel edit");
this.btnCancel.UseVisualStyleBackColor = false;
this.btnCancel.Visible = false;
this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
// 
// btnSufi
// 
this.btnSufi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnSufi.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnSufi.ForeColor = System.Drawing.Color.White;
this.btnSufi.Location = new System.Drawing.Point(6, 26);
this.btnSufi.Name = "btnSufi";
this.btnSufi.Size = new System.Drawing.Size(112, 23);
this.btnSufi.TabIndex = 20;
this.btnSufi.Text = "Commentary";
this.toolTipM.SetToolTip(this.btnSufi, "Show commentary");
this.btnSufi.UseVisualStyleBackColor = false;
this.btnSufi.Visible = false;
this.btnSufi.Click += new System.EventHandler(this.btnSufi_Click);
// 
// btnHok
// 
this.btnHok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnHok.BackColor = System.Drawing.Color.Gainsboro;
this.btnHok.Image = ((System.Drawing.Image)(resources.GetObject("btnHok.Image")));
this.btnHok.Location = new System.Drawing.Point(46, 4);
this.btnHok.Name = "btnHok";
this.btnHok.Size = new System.Drawing.Size(32, 23);
this.btnHok.TabIndex = 38;
this.toolTipM.SetToolTip(this.btnHok, "Return");
this.btnHok.UseVisualStyleBackColor = false;
this.btnHok.Visible = false;
this.btnHok.Click += new System.EventHandler(this.btnHok_Click);
// 
// btnHnxt
// 
this.btnHnxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnHnxt.BackColor = System.Drawing.Color.Gainsboro;
this.btnHnxt.ForeColor = System.Drawing.Color.Navy;
this.btnHnxt.Image = ((System.Drawing.Image)(resources.GetObject("btnHnxt.Image")));
this.btnHnxt.Location = new System.Drawing.Point(84, 3);
this.btnHnxt.Name = "btnHnxt";
this.btnHnxt.Size = new System.Drawing.Size(32, 23);
this.btnHnxt.TabIndex = 37;
this.toolTipM.SetToolTip(this.btnHnxt, "Next Hadith");
this.btnHnxt.UseVisualStyleBackColor = false;
this.btnHnxt.Visible = false;
this.btnHnxt.Click += new System.EventHandler(this.btnHnxt_Click);
// 
// btnHprev
// 
this.btnHprev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnHprev.BackColor = System.Drawing.Color.Gainsboro;
this.btnHprev.ForeColor = System.Drawing.Color.Navy;
this.btnHprev.Image = ((System.Drawing.Image)(resources.GetObject("btnHprev.Image")));
this.btnHprev.Location = new System.Drawing.Point(8, 4);
this.btnHprev.Name = "btnHprev";
this.btnHprev.Size = new System.Drawing.Size(32, 23);
this.btnHprev.TabIndex = 36;
this.toolTipM.SetToolTip(this.btnHprev, "Previous Hadith");
this.btnHprev.UseVisualStyleBackColor = false;
this.btnHprev.Visible = false;
this.btnHprev.Click += new System.EventHandler(this.btnHprev_Click);
// 
// btnAhadith
// 
this.btnAhadith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnAhadith.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
this.btnAhadith.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.btnAhadith.ForeColor = System.Drawing.Color.White;
this.btnAhadith.Location = new System.Drawing.Point(6, 2);
this.btnAhadith.Name = "btnAhadith";
this.btnAhadith.Size = new System.Drawing.Size(112, 27);
this.btnAhadith.TabIndex = 35;
this.btnAhadith.Text = "Related Ahadith";
this.toolTipM.SetToolTip(this.btnAhadith, "Show related Ahadith");
this.btnAhadith.UseVisualStyleBackColor = false;
this.btnAhadith.Visible = false;
this.btnAhadith.Click += new System.EventHandler(this.btnAhadith_Click);
// 
// btnClr
// 
this.btnClr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.btnClr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClr.BackgroundImage")));
this.btnClr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
this.btnClr.Location = new System.Drawing.Point(325, -3);
this.btnClr.Name = "btnClr";
this.btnClr.Size = new System.Drawing.Size(21, 19);
this.btnClr.TabIndex = 21;
this.toolTipM.SetToolTip(this.btnClr, "Clear search text");
this.btnClr.UseVisualStyleBackColor = true;
this.btnClr.Visible = false;
this.btnClr.Click += new System.EventHandler(this.btnClr_Click);
// 
// picSpc
// 
this.picSpc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.picSpc.Image = ((System.Drawing.Image)(resources.GetObject("picSpc.Image")));
this.picSpc.Location = new System.Drawing.Point(752, 356);
this.picSpc.Name = "picSpc";
this.picSpc.Size = new System.Drawing.Size(128, 164);
this.picSpc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.picSpc.TabIndex = 28;
this.picSpc.TabStop = false;
this.toolTipM.SetToolTip(this.picSpc, "Double-click to open in editor");
this.picSpc.Visible = false;
this.picSpc.DoubleClick += new System.EventHandler(this.picSpc_DoubleClick);
// 
// btnMO
// 
this.btnMO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.btnMO.BackColor = System.Drawing.Color.Gainsboro;
this.btnMO.Image = ((System.Drawing.Image)(resources.GetObject("btnMO.Image")));
this.btnMO.Location = new System.Drawing.Point(5, 20);
this.btnMO.Name = "btnMO";
this.btnMO.Size = new System.Drawing.Size(21, 27);
this.btnMO.TabIndex = 22;
this.toolTipM.SetToolTip(this.btnMO, "More Options");
this.btnMO.UseVisualStyleBackColor = false;
this.btnMO.Click += new System.EventHandler(this.btnMO_Click);
// 
// rdoContaining
// 
this.rdoContaining.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.rdoContaining.AutoSize = true;
this.rdoContaining.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
this.rdoContaining.Checked = true;
this.rdoContaining.Location = new System.Drawing.Point(6, 18);
this.rdoContaining.Name = "rdoContaining";
this.rdoContaining.Size = new System.Drawing.Size(122, 17);
this.rdoContaining.TabIndex = 24;
this.rdoContaining.TabStop = true;
this.rdoContaining.Text = "All verses containing";
this.toolTipM.SetToolTip(this.rdoContaining, "Search in current chapter only");
this.rdoContaining.UseVisualStyleBackColor = true;
this.rdoContaining.CheckedChanged += new System.EventHandler(this.rdoContaining_CheckedChanged);
// 
// rdoBeginning
// 
this.rdoBeginning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.rdoBeginning.AutoSize = true;
this.rdoBeginning.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
this.rdoBeginning.Location = new System.Drawing.Point(0, 1);
this.rdoBeginning.Name = "rdoBeginning";
this.rdoBeginning.Size = new System.Drawing.Size(128, 17);
this.rdoBeginning.TabIndex = 23;
this.rdoBeginning.Text = "Verses beginning with";
this.toolTipM.SetToolTip(this.rdoBeginning, "Search in ALL chapters");
this.rdoBeginning.UseVisualStyleBackColor = true;
this.rdoBeginning.CheckedChanged += new System.EventHandler(this.rdoBeginning_CheckedChanged);
// 
// tvDB
// 
this.tvDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.tvDB.BackColor = System.Drawing.Color.Lavender;
this.tvDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.tvDB.ForeColor = System.Drawing.SystemColors.WindowText;
this.tvDB.HideSelection = false;
this.tvDB.HotTracking = true;
this.tvDB.ImageIndex = 0;
this.tvDB.ImageList = this.imageListM;
this.tvDB.Location = new System.Drawing.Point(752, 4);
this.tvDB.Name = "tvDB";
treeNode16.Name = "NodeSurah";
treeNode16.Tag = "40001";
treeNode16.Text = "Chapters (Surah)";
treeNode17.Name = "NodePara";
treeNode17.Tag = "40002";
treeNode17.Text = "Parts (Para or Juz)";
treeNode18.Name = "NodeManzil";
treeNode18.Tag = "40003";
treeNode18.Text = "Stations (Manzil)";
treeNode19.Name = "NodeTimeline";
treeNode19.Tag = "40004";
treeNode19.Text = "Timeline";
treeNode20.Name = "Node16Surah";
treeNode20.Tag = "40005";
treeNode20.Text = "16 Surahs";
treeNode21.Name = "NodeDuas";
treeNode21.Tag = "40006";
treeNode21.Text = "Dua (supplication) verses";
treeNode22.Name = "NodeTopics";
treeNode22.Tag = "40007";
treeNode22.Text = "(some) Topic-wise verses";
treeNode23.Name = "NodeSituations";
treeNode23.Tag = "40008";
treeNode23.Text = "Verses for different Situations";
treeNode24.Name = "NodeTruth";
treeNode24.Tag = "40009";
treeNode24.Text = "Verses regarding :";
treeNode25.Name = "NodeJudgement";
treeNode25.Tag = "40010";
treeNode25.Text = "The Day of Judgement";
treeNode26.Name = "Node99Names";
treeNode26.Tag = "40011";
treeNode26.Text = "The Blessed Names";
treeNode27.Name = "NodeFavourites";
treeNode27.Tag = "40012";
treeNode27.Text = "Favourites";
treeNode28.Name = "NodeBookmarks";
treeNode28.Tag = "40013";
treeNode28.Text = "Bookmarks";
treeNode29.Name = "NodeLanguages";
treeNode29.Tag = "40014";
treeNode29.Text = "Translation Languages";
treeNode30.Name = "NodeSearch";
treeNode30.Tag = "40015";
treeNode30.Text = "Search Results";
treeNode31.Name = "NodeHoly";
treeNode31.Tag = "0";
treeNode31.Text = "The Holy Quran";
this.tvDB.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode31});
this.tvDB.SelectedImageIndex = 3;
this.tvDB.Size = new System.Drawing.Size(265, 350);
this.tvDB.TabIndex = 19;
this.tvDB.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDB_BeforeExpand);
this.tvDB.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDB_AfterSelect);
this.tvDB.Click += new System.EventHandler(this.tvDB_Click);
// 
// imageListM
// 
this.imageListM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListM.ImageStream")));
this.imageListM.TransparentColor = System.Drawing.Color.Transparent;
this.imageListM.Images.SetKeyName(0, "Quran1.jpg");
this.imageListM.Images.SetKeyName(1, "Makkah.jpg");
this.imageListM.Images.SetKeyName(2, "Medina.jpg");
this.imageListM.Images.SetKeyName(3, "Quran2.jpg");
// 
// panelM
// 
this.panelM.BackColor = System.Drawing.Color.Gainsboro;
this.panelM.Controls.Add(this.grpBMs);
this.panelM.Controls.Add(this.grpSearch);
this.panelM.Controls.Add(this.grpAbjad);
this.panelM.Controls.Add(this.rtbDesc);
this.panelM.Controls.Add(this.btnSE);
this.panelM.Controls.Add(this.chkFavourites);
this.panelM.Controls.Add(this.tvDB);
this.panelM.Controls.Add(this.grpOps);
this.panelM.Controls.Add(this.grpNav);
this.panelM.Controls.Add(this.scBoxes);
this.panelM.Controls.Add(this.picSpc);
this.panelM.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelM.Location = new System.Drawing.Point(0, 24);
this.panelM.Name = "panelM";
this.panelM.Size = new System.Drawing.Size(1020, 540);
this.panelM.TabIndex = 4;
// 
// grpBMs
// 
this.grpBMs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.grpBMs.Controls.Add(this.lnkCloseBM);
this.grpBMs.Controls.Add(this.btnBMnew);
this.grpBMs.Controls.Add(this.lblBMz);
this.grpBMs.Controls.Add(this.btnBMremove);
this.grpBMs.Controls.Add(this.txtBMname);
this.grpBMs.Controls.Add(this.chkAutoUpdate);
this.grpBMs.Controls.Add(this.chkSettings);
this.grpBMs.Controls.Add(this.lblBMedit);
this.grpBMs.Controls.Add(this.lblBMnew);
this.grpBMs.Controls.Add(this.btnBMsave);
this.grpBMs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.grpBMs.Location = new System.Drawing.Point(816, 394);
this.grpBMs.Name = "grpBMs";
this.grpBMs.Size = new System.Drawing.Size(201, 143);
this.grpBMs.TabIndex = 20;
this.grpBMs.TabStop = false;
// 
// lnkCloseBM
// 
this.lnkCloseBM.AutoSize = true;
this.lnkCloseBM.Location = new System.Drawing.Point(144, -1);
this.lnkCloseBM.Name = "lnkCloseBM";
this.lnkCloseBM.Size = new System.Drawing.Size(51, 13);
this.lnkCloseBM.TabIndex = 32;
this.lnkCloseBM.TabStop = true;
this.lnkCloseBM.Text = "close BM";
this.lnkCloseBM.Visible = false;
this.lnkCloseBM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCloseBM_LinkClicked);
// 
// lblBMz
// 
this.lblBMz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblBMz.ForeColor = System.Drawing.Color.Indigo;
this.lblBMz.Location = new System.Drawing.Point(5, -4);
this.lblBMz.Name = "lblBMz";
this.lblBMz.Size = new System.Drawing.Size(75, 19);
this.lblBMz.TabIndex = 30;
this.lblBMz.Text = "Bookmarks";
this.lblBMz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lblBMedit
// 
this.lblBMedit.AutoSize = true;
this.lblBMedit.ForeColor = System.Drawing.Color.Maroon;
this.lblBMedit.Location = new System.Drawing.Point(80, 77);
this.lblBMedit.Name = "lblBMedit";
this.lblBMedit.Size = new System.Drawing.Size(0, 13);
this.lblBMedit.TabIndex = 4;
this.lblBMedit.Tag = "0";
this.lblBMedit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.lblBMedit.DoubleClick += new System.EventHandler(this.lblBMedit_DoubleClick);
// 
// lblBMnew
// 
this.lblBMnew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblBMnew.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
this.lblBMnew.Location = new System.Drawing.Point(84, 43);
this.lblBMnew.Name = "lblBMnew";
this.lblBMnew.Size = new System.Drawing.Size(96, 23);
this.lblBMnew.TabIndex = 1;
this.lblBMnew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.lblBMnew.DoubleClick += new System.EventHandler(this.lblBMnew_DoubleClick);
// 
// grpSearch
// 
this.grpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.grpSearch.BackColor = System.Drawing.Color.Tan;
this.grpSearch.Controls.Add(this.lnkNotes);
this.grpSearch.Controls.Add(this.btnMO);
this.grpSearch.Controls.Add(this.grpMO);
this.grpSearch.Controls.Add(this.btnClr);
this.grpSearch.Controls.Add(this.lnkRoot);
this.grpSearch.Controls.Add(this.chkDC);
this.grpSearch.Controls.Add(this.btnLast);
this.grpSearch.Controls.Add(this.btnKbd);
this.grpSearch.Controls.Add(this.btnRoots);
this.grpSearch.Controls.Add(this.chkWhole);
this.grpSearch.Controls.Add(this.txtSearch);
this.grpSearch.Controls.Add(this.chkNot);
this.grpSearch.Controls.Add(this.rdoSrchThis);
this.grpSearch.Controls.Add(this.rdoSrchALL);
this.grpSearch.Location = new System.Drawing.Point(127, 489);
this.grpSearch.Name = "grpSearch";
this.grpSearch.Size = new System.Drawing.Size(689, 51);
this.grpSearch.TabIndex = 25;
this.grpSearch.TabStop = false;
this.grpSearch.Text = "Search:";
// 
// grpMO
// 
this.grpMO.BackColor = System.Drawing.Color.Tan;
this.grpMO.Controls.Add(this.rdoContaining);
this.grpMO.Controls.Add(this.rdoBeginning);
this.grpMO.Location = new System.Drawing.Point(30, 11);
this.grpMO.Name = "grpMO";
this.grpMO.Size = new System.Drawing.Size(132, 39);
this.grpMO.TabIndex = 25;
this.grpMO.TabStop = false;
this.grpMO.Visible = false;
// 
// lnkRoot
// 
this.lnkRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.lnkRoot.AutoSize = true;
this.lnkRoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lnkRoot.Location = new System.Drawing.Point(427, -3);
this.lnkRoot.Name = "lnkRoot";
this.lnkRoot.Size = new System.Drawing.Size(126, 16);
this.lnkRoot.TabIndex = 20;
this.lnkRoot.TabStop = true;
this.lnkRoot.Text = "Show ROOT details";
this.lnkRoot.Visible = false;
this.lnkRoot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRoot_LinkClicked);
this.lnkRoot.VisibleChanged += new System.EventHandler(this.lnkRoot_VisibleChanged);
// 
// grpAbjad
// 
this.grpAbjad.Controls.Add(this.btnNotes);
this.grpAbjad.Controls.Add(this.btnCancel);
this.grpAbjad.Controls.Add(this.btnSufi);
this.grpAbjad.Controls.Add(this.btnHok);
this.grpAbjad.Controls.Add(this.btnHnxt);
this.grpAbjad.Controls.Add(this.btnHprev);
this.grpAbjad.Controls.Add(this.btnAhadith);
this.grpAbjad.Controls.Add(this.lblCh);
this.grpAbjad.Controls.Add(this.numChF);
this.grpAbjad.Controls.Add(this.lblTo);
this.grpAbjad.Controls.Add(this.numChT);
this.grpAbjad.Controls.Add(this.btnGo);
this.grpAbjad.Location = new System.Drawing.Point(134, 362);
this.grpAbjad.Name = "grpAbjad";
this.grpAbjad.Size = new System.Drawing.Size(125, 121);
this.grpAbjad.TabIndex = 18;
this.grpAbjad.TabStop = false;
// 
// lblCh
// 
this.lblCh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblCh.ForeColor = System.Drawing.Color.Indigo;
this.lblCh.Location = new System.Drawing.Point(6, 55);
this.lblCh.Name = "lblCh";
this.lblCh.Size = new System.Drawing.Size(110, 21);
this.lblCh.TabIndex = 11;
this.lblCh.Text = "ABJAD of Chapters";
this.lblCh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
this.lblCh.Visible = false;
// 
// lblTo
// 
this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblTo.Location = new System.Drawing.Point(53, 76);
this.lblTo.Name = "lblTo";
this.lblTo.Size = new System.Drawing.Size(16, 21);
this.lblTo.TabIndex = 23;
this.lblTo.Text = "to";
this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
this.lblTo.Visible = false;
// 
// rtbDesc
// 
this.rtbDesc.AcceptsTab = true;
this.rtbDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.rtbDesc.BackColor = System.Drawing.Color.Lavender;
this.rtbDesc.ContextMenuStrip = this.contextMenuStripM;
this.rtbDesc.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.rtbDesc.Location = new System.Drawing.Point(127, 354);
this.rtbDesc.Name = "rtbDesc";
this.rtbDesc.ReadOnly = true;
this.rtbDesc.Size = new System.Drawing.Size(689, 132);
this.rtbDesc.TabIndex = 22;
this.rtbDesc.Text = "";
this.rtbDesc.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbDesc_LinkClicked);
this.rtbDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbDesc_KeyUp);
this.rtbDesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbDesc_MouseUp);
// 
// contextMenuStripM
// 
this.contextMenuStripM.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sEARCHSelectedTextToolStripMenuItem,
            this.toolStripMenuItem37,
            this.translateToToolStripMenuItem,
            this.toolStripMenuItem9,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem3,
            this.selectAllToolStripMenuItem,
            this.toolStripMenuItem31,
            this.printAllToolStripMenuItem,
            this.printSelectionToolStripMenuItem});
this.contextMenuStripM.Name = "contextMenuStripM";
this.contextMenuStripM.Size = new System.Drawing.Size(183, 236);
this.contextMenuStripM.Opened += new System.EventHandler(this.contextMenuStripM_Opened);
// 
// sEARCHSelectedTextToolStripMenuItem
// 
this.sEARCHSelectedTextToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sEARCHSelectedTextToolStripMenuItem.Image")));
this.sEARCHSelectedTextToolStripMenuItem.Name = "sEARCHSelectedTextToolStripMenuItem";
this.sEARCHSelectedTextToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.sEARCHSelectedTextToolStripMenuItem.Text = "Search selected text";
this.sEARCHSelectedTextToolStripMenuItem.Click += new System.EventHandler(this.sEARCHSelectedTextToolStripMenuItem_Click);
// 
// toolStripMenuItem37
// 
this.toolStripMenuItem37.Name = "toolStripMenuItem37";
this.toolStripMenuItem37.Size = new System.Drawing.Size(179, 6);
// 
// translateToToolStripMenuItem
// 
this.translateToToolStripMenuItem.Name = "translateToToolStripMenuItem";
this.translateToToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.translateToToolStripMenuItem.Text = "Translate to";
this.translateToToolStripMenuItem.Click += new System.EventHandler(this.translateToToolStripMenuItem_Click);
// 
// toolStripMenuItem9
// 
this.toolStripMenuItem9.Name = "toolStripMenuItem9";
this.toolStripMenuItem9.Size = new System.Drawing.Size(179, 6);
// 
// cutToolStripMenuItem
// 
this.cutToolStripMenuItem.Enabled = false;
this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
this.cutToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.cutToolStripMenuItem.Text = "Cut";
this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
// 
// copyToolStripMenuItem
// 
this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
this.copyToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.copyToolStripMenuItem.Text = "Copy";
this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
// 
// pasteToolStripMenuItem
// 
this.pasteToolStripMenuItem.Enabled = false;
this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
this.pasteToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.pasteToolStripMenuItem.Text = "Paste";
this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
// 
// toolStripMenuItem3
// 
this.toolStripMenuItem3.Name = "toolStripMenuItem3";
this.toolStripMenuItem3.Size = new System.Drawing.Size(179, 6);
// 
// selectAllToolStripMenuItem
// 
this.selectAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selectAllToolStripMenuItem.Image")));
this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.selectAllToolStripMenuItem.Text = "Select All";
this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
// 
// toolStripMenuItem31
// 
this.toolStripMenuItem31.Name = "toolStripMenuItem31";
this.toolStripMenuItem31.Size = new System.Drawing.Size(179, 6);
// 
// printAllToolStripMenuItem
// 
this.printAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printAllToolStripMenuItem.Image")));
this.printAllToolStripMenuItem.Name = "printAllToolStripMenuItem";
this.printAllToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.printAllToolStripMenuItem.Text = "Print All";
this.printAllToolStripMenuItem.Click += new System.EventHandler(this.printAllToolStripMenuItem_Click);
// 
// printSelectionToolStripMenuItem
// 
this.printSelectionToolStripMenuItem.Name = "printSelectionToolStripMenuItem";
this.printSelectionToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
this.printSelectionToolStripMenuItem.Text = "Print Selection";
this.printSelectionToolStripMenuItem.Click += new System.EventHandler(this.printSelectionToolStripMenuItem_Click);
// 
// grpOps
// 
this.grpOps.Controls.Add(this.lblOpts);
this.grpOps.Controls.Add(this.btnRecite);
this.grpOps.Controls.Add(this.chkLoop);
this.grpOps.Controls.Add(this.btnVolDown);
this.grpOps.Controls.Add(this.btnVolUp);
this.grpOps.Controls.Add(this.lblStatus);
this.grpOps.Controls.Add(this.lblFont);
this.grpOps.Controls.Add(this.lblTz);
this.grpOps.Controls.Add(this.btnFin);
this.grpOps.Controls.Add(this.btnFout);
this.grpOps.Controls.Add(this.btnStop);
this.grpOps.Controls.Add(this.btnRead);
this.grpOps.Controls.Add(this.cmbReciter);
this.grpOps.Controls.Add(this.btnNazool);
this.grpOps.Controls.Add(this.numAdvance);
this.grpOps.Controls.Add(this.chkRecite);
this.grpOps.Controls.Add(this.chkChapter);
this.grpOps.Controls.Add(this.chkAdvance);
this.grpOps.Controls.Add(this.chkTafseer);
this.grpOps.Controls.Add(this.rdoUrdu);
this.grpOps.Controls.Add(this.rdoTransliteration);
this.grpOps.Controls.Add(this.rdoEnglish);
this.grpOps.Controls.Add(this.rdoArabic);
this.grpOps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.grpOps.Location = new System.Drawing.Point(3, 113);
this.grpOps.Name = "grpOps";
this.grpOps.Size = new System.Drawing.Size(125, 426);
this.grpOps.TabIndex = 7;
this.grpOps.TabStop = false;
// 
// lblOpts
// 
this.lblOpts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblOpts.ForeColor = System.Drawing.Color.Indigo;
this.lblOpts.Location = new System.Drawing.Point(8, -1);
this.lblOpts.Name = "lblOpts";
this.lblOpts.Size = new System.Drawing.Size(75, 19);
this.lblOpts.TabIndex = 30;
this.lblOpts.Text = "Options";
this.lblOpts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lblStatus
// 
this.lblStatus.AutoSize = true;
this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
this.lblStatus.Location = new System.Drawing.Point(79, 220);
this.lblStatus.Name = "lblStatus";
this.lblStatus.Size = new System.Drawing.Size(0, 13);
this.lblStatus.TabIndex = 27;
this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lblFont
// 
this.lblFont.AutoSize = true;
this.lblFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblFont.ForeColor = System.Drawing.Color.Maroon;
this.lblFont.Location = new System.Drawing.Point(55, 337);
this.lblFont.Name = "lblFont";
this.lblFont.Size = new System.Drawing.Size(0, 13);
this.lblFont.TabIndex = 27;
this.lblFont.DoubleClick += new System.EventHandler(this.lblFont_DoubleClick);
// 
// lblTz
// 
this.lblTz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblTz.ForeColor = System.Drawing.Color.Indigo;
this.lblTz.Location = new System.Drawing.Point(6, 396);
this.lblTz.Name = "lblTz";
this.lblTz.Size = new System.Drawing.Size(44, 27);
this.lblTz.TabIndex = 26;
this.lblTz.Text = "Text     size";
// 
// grpNav
// 
this.grpNav.Controls.Add(this.btnPrVr);
this.grpNav.Controls.Add(this.lblNav);
this.grpNav.Controls.Add(this.btnNchapter);
this.grpNav.Controls.Add(this.btnPchapter);
this.grpNav.Controls.Add(this.btnNverse);
this.grpNav.Controls.Add(this.btnPverse);
this.grpNav.Controls.Add(this.lblCV);
this.grpNav.Controls.Add(this.txtGoto);
this.grpNav.Location = new System.Drawing.Point(3, 3);
this.grpNav.Name = "grpNav";
this.grpNav.Size = new System.Drawing.Size(125, 111);
this.grpNav.TabIndex = 6;
this.grpNav.TabStop = false;
// 
// lblNav
// 
this.lblNav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblNav.ForeColor = System.Drawing.Color.Indigo;
this.lblNav.Location = new System.Drawing.Point(8, -1);
this.lblNav.Name = "lblNav";
this.lblNav.Size = new System.Drawing.Size(75, 19);
this.lblNav.TabIndex = 29;
this.lblNav.Text = "Navigation";
this.lblNav.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lblCV
// 
this.lblCV.Location = new System.Drawing.Point(6, 16);
this.lblCV.Name = "lblCV";
this.lblCV.Size = new System.Drawing.Size(85, 21);
this.lblCV.TabIndex = 11;
this.lblCV.Text = "Chapter : Verse";
this.lblCV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// scBoxes
// 
this.scBoxes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.scBoxes.BackColor = System.Drawing.Color.Sienna;
this.scBoxes.Location = new System.Drawing.Point(127, 3);
this.scBoxes.Name = "scBoxes";
this.scBoxes.Orientation = System.Windows.Forms.Orientation.Horizontal;
// 
// scBoxes.Panel1
// 
this.scBoxes.Panel1.Controls.Add(this.txtArabic);
// 
// scBoxes.Panel2
// 
this.scBoxes.Panel2.Controls.Add(this.txtText);
this.scBoxes.Size = new System.Drawing.Size(623, 351);
this.scBoxes.SplitterDistance = 215;
this.scBoxes.SplitterWidth = 3;
this.scBoxes.TabIndex = 18;
this.scBoxes.DoubleClick += new System.EventHandler(this.scBoxes_DoubleClick);
// 
// txtArabic
// 
this.txtArabic.BackColor = System.Drawing.Color.FromArgb(64, 64, 0);
this.txtArabic.ContextMenuStrip = this.contextMenuStripM;
this.txtArabic.Dock = System.Windows.Forms.DockStyle.Fill;
this.txtArabic.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.txtArabic.ForeColor = System.Drawing.Color.White;
this.txtArabic.HideSelection = false;
this.txtArabic.Location = new System.Drawing.Point(0, 0);
this.txtArabic.Multiline = true;
this.txtArabic.Name = "txtArabic";
this.txtArabic.ReadOnly = true;
this.txtArabic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.txtArabic.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
this.txtArabic.Size = new System.Drawing.Size(623, 215);
this.txtArabic.TabIndex = 16;
this.txtArabic.Click += new System.EventHandler(this.txtArabic_Click);
this.txtArabic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtArabic_KeyUp);
this.txtArabic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtArabic_MouseUp);
// 
// txtText
// 
this.txtText.BackColor = System.Drawing.Color.FromArgb(64, 64, 0);
this.txtText.ContextMenuStrip = this.contextMenuStripM;
this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
this.txtText.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
this.txtText.ForeColor = System.Drawing.Color.White;
this.txtText.HideSelection = false;
this.txtText.Location = new System.Drawing.Point(0, 0);
this.txtText.Multiline = true;
this.txtText.Name = "txtText";
this.txtText.ReadOnly = true;
this.txtText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
this.txtText.Size = new System.Drawing.Size(623, 133);
this.txtText.TabIndex = 17;
this.txtText.Click += new System.EventHandler(this.txtText_Click);
this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
// 
// lblChapter
// 
this.lblChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.lblChapter.AutoSize = true;
this.lblChapter.BackColor = System.Drawing.SystemColors.Control;
this.lblChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.lblChapter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblChapter.ForeColor = System.Drawing.Color.Green;
this.lblChapter.Location = new System.Drawing.Point(498, 5);
this.lblChapter.Name = "lblChapter";
this.lblChapter.Size = new System.Drawing.Size(57, 15);
this.lblChapter.TabIndex = 24;
this.lblChapter.Text = "Chapter";
this.lblChapter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
this.lblChapter.DoubleClick += new System.EventHandler(this.lblChapter_DoubleClick);
// 
// timerOne
// 
this.timerOne.Interval = 8000;
this.timerOne.Tick += new System.EventHandler(this.timerOne_Tick);
// 
// contextMenuStripT
// 
this.contextMenuStripT.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.toolStripMenuItem22,
            this.reciteToolStripMenuItem1,
            this.repeatOffToolStripMenuItem,
            this.toolStripMenuItem23,
            this.exitToolStripMenuItem1});
this.contextMenuStripT.Name = "contextMenuStripT";
this.contextMenuStripT.Size = new System.Drawing.Size(129, 104);
this.contextMenuStripT.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripT_Opening);
// 
// restoreToolStripMenuItem
// 
this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
this.restoreToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
this.restoreToolStripMenuItem.Text = "Restore";
this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
// 
// toolStripMenuItem22
// 
this.toolStripMenuItem22.Name = "toolStripMenuItem22";
this.toolStripMenuItem22.Size = new System.Drawing.Size(125, 6);
// 
// reciteToolStripMenuItem1
// 
this.reciteToolStripMenuItem1.Name = "reciteToolStripMenuItem1";
this.reciteToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
this.reciteToolStripMenuItem1.Text = "Recite";
this.reciteToolStripMenuItem1.Click += new System.EventHandler(this.reciteToolStripMenuItem1_Click);
// 
// repeatOffToolStripMenuItem
// 
this.repeatOffToolStripMenuItem.Enabled = false;
this.repeatOffToolStripMenuItem.Name = "repeatOffToolStripMenuItem";
this.repeatOffToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
this.repeatOffToolStripMenuItem.Text = "Repeat off";
this.repeatOffToolStripMenuItem.Click += new System.EventHandler(this.repeatOffToolStripMenuItem_Click);
// 
// toolStripMenuItem23
// 
this.toolStripMenuItem23.Name = "toolStripMenuItem23";
this.toolStripMenuItem23.Size = new System.Drawing.Size(125, 6);
// 
// exitToolStripMenuItem1
// 
this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
this.exitToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
this.exitToolStripMenuItem1.Text = "Exit";
this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
// 
// timerAlert
// 
this.timerAlert.Tick += new System.EventHandler(this.timerAlert_Tick);
// 
// lnkNotes
// 
this.lnkNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.lnkNotes.AutoSize = true;
this.lnkNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lnkNotes.Location = new System.Drawing.Point(555, -3);
this.lnkNotes.Name = "lnkNotes";
this.lnkNotes.Size = new System.Drawing.Size(80, 16);
this.lnkNotes.TabIndex = 28;
this.lnkNotes.TabStop = true;
this.lnkNotes.Text = "Show Notes";
this.lnkNotes.Visible = false;
this.lnkNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNotes_LinkClicked);
this.lnkNotes.VisibleChanged += new System.EventHandler(this.lnkNotes_VisibleChanged);
// 
// MdiQuran
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(1020, 588);
this.Controls.Add(this.btnES);
this.Controls.Add(this.picMM1);
this.Controls.Add(this.cmbSurahs);
this.Controls.Add(this.btnReset);
this.Controls.Add(this.lblChapter);
this.Controls.Add(this.panelM);
this.Controls.Add(this.statusStripM);
this.Controls.Add(this.menuStripM);
this.IsMdiContainer = true;
this.KeyPreview = true;
this.MainMenuStrip = this.menuStripM;
this.Name = "MdiQuran";
this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
this.Text = "The QURAN database";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MdiQuran_FormClosing);
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdiQuran_KeyDown);
this.Resize += new System.EventHandler(this.MdiQuran_Resize);
this.menuStripM.ResumeLayout(false);
this.menuStripM.PerformLayout();
this.statusStripM.ResumeLayout(false);
this.statusStripM.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.numChT)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.numChF)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.numAdvance)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.picMM1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.picSpc)).EndInit();
this.panelM.ResumeLayout(false);
this.panelM.PerformLayout();
this.grpBMs.ResumeLayout(false);
this.grpBMs.PerformLayout();
this.grpSearch.ResumeLayout(false);
this.grpSearch.PerformLayout();
this.grpMO.ResumeLayout(false);
this.grpMO.PerformLayout();
this.grpAbjad.ResumeLayout(false);
this.contextMenuStripM.ResumeLayout(false);
this.grpOps.ResumeLayout(false);
this.grpOps.PerformLayout();
this.grpNav.ResumeLayout(false);
this.grpNav.PerformLayout();
this.scBoxes.Panel1.ResumeLayout(false);
this.scBoxes.Panel1.PerformLayout();
this.scBoxes.Panel2.ResumeLayout(false);
this.scBoxes.Panel2.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.scBoxes)).EndInit();
this.scBoxes.ResumeLayout(false);
this.contextMenuStripT.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStripM;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem runAtWindowsStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runMinimisedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreSavedSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usedefaultSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem reciteSurahAlKahf110OnFridaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startWithAyatOfTheDayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem continueFromWhereILeaveOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem autoLoadBookmarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem tafseerExegesisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transliterationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sufiCommentaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rootdetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem shaaneNazoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findNextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findPreviousToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem relatedAhadithToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToHadithToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToHadithQudsiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem chapterBenefitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chapterIntroductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partIntroductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem quranStatisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abjadViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reciteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reciteNextVersesAutomaticallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notifyMeAtProstrationVerseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keepRecitingCurrentVerseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem reciteArabicOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem speakUrduWithEachVerseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speakUrduOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setUrduCommentaryAsdefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem readEnglishAfterArabicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readEnglishOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setTranslationAsDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem setRangeForToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncDisplayWitRecitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reciteSelectedTreeviewNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem playThisVerseInMyDefaultMP3PlayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reciteThisVerseInAllAvailableRecitationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readThisVerseInAllAvailableLanguagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem useMyOwnRecitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenu;
        private System.Windows.Forms.ToolStripMenuItem favouritesOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllFavouritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem showExpandedViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centrealignTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chapterwiseOptionsStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setMaximumVersesToDisplayAtATimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem useAjmiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useUsmaniArabicScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usePlainMusafToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useCalligraphicMushafToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem changeTranslationFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeTextColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeBackgroundColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoadjustColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem34;
        private System.Windows.Forms.ToolStripMenuItem donotAutodownloadRecitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redownloadRecitationForThisVerseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tajweedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tajweedIntroductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theHolyQuranEtiquettesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arabicLettersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopAndContinueSignsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem letterCharacteristicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rulesOfRecitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showColourcodedTajweedMushāfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alphabeticalIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem36;
        private System.Windows.Forms.ToolStripMenuItem verseBeginningWordsOfThischapterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalWordsPerVerseInThisChapterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verseEndingWordsOfThisChapterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem35;
        private System.Windows.Forms.ToolStripMenuItem totalversesInAllChaptersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalversesInAllParasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem theProphetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quranicStoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem habilAndQabilAbelAndCainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem harutAndMarutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dwellersOfTheTownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storyOfTheHeiferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mosesAndAlKhadirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theStoryofQarunKorahToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bilqisQueenOfShebaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theStoryofSabaShebaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uzairEzraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhulQarnainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yajujAndMajujGogAndMagogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem peopleOfTheCaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theBelieverAndTheDisbelieverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem peopleOfTheGardenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theSabbathBreakersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem luqmanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem peopleOfTheDitchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barsisaTheWorshipperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theElephantArmyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem reviveASunnahToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mILLENNIUMBIOGRAPHYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theFarewellSermonToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem adjustHijridateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem add2daysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem add1dayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zerodaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sub1dayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sub2daysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sub3daysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prayerTimesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prayerAlertToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem zakatCalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printSelection1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
        private System.Windows.Forms.ToolStripMenuItem exportToMP3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToPDFOrXPSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem notesAndRemarksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem locateNextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem locatePreviousToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem savewindowPositionOnExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preventSleepScreenSaverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeToTrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem33;
        private System.Windows.Forms.ToolStripMenuItem importMP3sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importRecitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem38;
        private System.Windows.Forms.ToolStripMenuItem translationTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem39;
        private System.Windows.Forms.ToolStripMenuItem compactDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem developersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mushāfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajmiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amīrīToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trans1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trans2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transliterationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tafseerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMP3sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem disclaimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem privacyPolicyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem questionsSuggestionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem40;
        private System.Windows.Forms.ToolStripMenuItem showHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHistoryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem recitationDownloadLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translationAudioDownloadLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tajweedMushāfDownloadLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownloadedFileToDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadAFreshCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadLanguagePackToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStripM;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsslHijri;
        private System.Windows.Forms.ToolStripStatusLabel tsslBik;
        private System.Windows.Forms.ToolTip toolTipM;
        private System.Windows.Forms.Button btnBMremove;
        private System.Windows.Forms.TextBox txtBMname;
        private System.Windows.Forms.Button btnBMnew;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.CheckBox chkSettings;
        private System.Windows.Forms.Button btnBMsave;
        private System.Windows.Forms.CheckBox chkFavourites;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.CheckBox chkNot;
        private System.Windows.Forms.CheckBox chkDC;
        private System.Windows.Forms.RadioButton rdoSrchThis;
        private System.Windows.Forms.RadioButton rdoSrchALL;
        private System.Windows.Forms.Button btnSE;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnES;
        private System.Windows.Forms.CheckBox chkWhole;
        private System.Windows.Forms.NumericUpDown numChT;
        private System.Windows.Forms.NumericUpDown numChF;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnFin;
        private System.Windows.Forms.Button btnFout;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.ComboBox cmbReciter;
        private System.Windows.Forms.Button btnNazool;
        private System.Windows.Forms.NumericUpDown numAdvance;
        private System.Windows.Forms.CheckBox chkRecite;
        private System.Windows.Forms.Button btnRecite;
        private System.Windows.Forms.CheckBox chkChapter;
        private System.Windows.Forms.CheckBox chkAdvance;
        private System.Windows.Forms.CheckBox chkTafseer;
        private System.Windows.Forms.RadioButton rdoUrdu;
        private System.Windows.Forms.RadioButton rdoTransliteration;
        private System.Windows.Forms.RadioButton rdoEnglish;
        private System.Windows.Forms.RadioButton rdoArabic;
        private System.Windows.Forms.Button btnPrVr;
        private System.Windows.Forms.Button btnNchapter;
        private System.Windows.Forms.Button btnPchapter;
        private System.Windows.Forms.Button btnNverse;
        private System.Windows.Forms.Button btnPverse;
        private System.Windows.Forms.TextBox txtGoto;
        private System.Windows.Forms.PictureBox picMM1;
        private System.Windows.Forms.Button btnVolUp;
        private System.Windows.Forms.Button btnVolDown;
        private System.Windows.Forms.Button btnRoots;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.CheckBox chkLoop;
        private System.Windows.Forms.ComboBox cmbSurahs;
        private System.Windows.Forms.Button btnKbd;
        private System.Windows.Forms.Button btnNotes;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSufi;
        private System.Windows.Forms.Button btnHok;
        private System.Windows.Forms.Button btnHnxt;
        private System.Windows.Forms.Button btnHprev;
        private System.Windows.Forms.Button btnAhadith;
        private System.Windows.Forms.Button btnClr;
        private System.Windows.Forms.PictureBox picSpc;
        private System.Windows.Forms.Button btnMO;
        private System.Windows.Forms.RadioButton rdoContaining;
        private System.Windows.Forms.RadioButton rdoBeginning;
        private System.Windows.Forms.TreeView tvDB;
        private System.Windows.Forms.ImageList imageListM;
        private System.Windows.Forms.Panel panelM;
        private System.Windows.Forms.GroupBox grpBMs;
        private System.Windows.Forms.LinkLabel lnkCloseBM;
        private System.Windows.Forms.Label lblBMz;
        private System.Windows.Forms.Label lblBMedit;
        private System.Windows.Forms.Label lblBMnew;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.GroupBox grpMO;
        private System.Windows.Forms.LinkLabel lnkRoot;
        private System.Windows.Forms.GroupBox grpAbjad;
        private System.Windows.Forms.Label lblCh;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.RichTextBox rtbDesc;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripM;
        private System.Windows.Forms.ToolStripMenuItem sEARCHSelectedTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem37;
        private System.Windows.Forms.ToolStripMenuItem translateToToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
        private System.Windows.Forms.ToolStripMenuItem printAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printSelectionToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpOps;
        private System.Windows.Forms.Label lblOpts;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label lblTz;
        private System.Windows.Forms.GroupBox grpNav;
        private System.Windows.Forms.Label lblNav;
        private System.Windows.Forms.Label lblCV;
        private System.Windows.Forms.SplitContainer scBoxes;
        private System.Windows.Forms.TextBox txtArabic;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblChapter;
        private System.Windows.Forms.Timer timerOne;
        private System.Windows.Forms.FontDialog fontDialogM;
        private System.Windows.Forms.ColorDialog colorDialogM;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripT;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem reciteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem repeatOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.Timer timerAlert;
        private System.Windows.Forms.LinkLabel lnkNotes;
    }
}
