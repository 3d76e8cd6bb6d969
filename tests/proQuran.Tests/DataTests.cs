/*
 * Tests the data layer and the two dialogs that depend on it, against the fixture's temporary copy
 * of the databases. The root list and range dialogs take their input from ClsQuran statics and
 * return results through GbTmp, GsTmp and GiRepeatFrom/To. The database helpers report errors
 * through a null reader, a -1 count and GsDBmsg. GmtdAdapterTrgt loads a table into GdstRct, and
 * GmtdLocate then searches that table. Option keys are written to and read from GsOptfn. The last
 * test compacts a recitation file and reopens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    [Collection("data")]
    public class DataTests
    {
        readonly DataFixture data;

        /// <summary>
        /// The fixture is kept only so that the tests can use its Folder.
        /// </summary>
        public DataTests(DataFixture pData) { data = pData; }

        [Fact]
        public void RootListShowsTheShippedRootsAndReturnsTheChosenOne()
        {
            // GsTmp selects the root that the list starts on. After OK, GsTmp holds the chosen
            // root and GbTmp is true.
            ClsQuran.GsTmp = "رحم";
            using (var f = new FrmLoad(2, "Root words", 1, 3))
            {
                var lst = Priv.Get<ListBox>(f, "lstRoots");
                Assert.Equal(new[] { "ربب", "رحم", "ملک" }, lst.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal("رحم", lst.SelectedItem);
                lst.SelectedIndex = 2;
                Priv.Call(f, "btnOK_Click", null, EventArgs.Empty);
            }
            Assert.True(ClsQuran.GbTmp);
            Assert.Equal("ملک", ClsQuran.GsTmp);
        }

        /// <summary>
        /// The repeat range and isCh are statics shared across the collection, so they are reset to
        /// verses 1 to 7 before each dialog is built.
        /// </summary>
        static FrmRange NewRange()
        {
            ClsQuran.GiRepeatFrom = 1;
            ClsQuran.GiRepeatTo = 7;
            ClsQuran.isCh = 2;
            return new FrmRange(4, 20, "");
        }

        [Fact]
        public void RangeTakesMaqrasAsTheirVerses()
        {
            using (var f = NewRange())
            {
                // Maqras 2 to 3 become absolute verse numbers. Chapter 1 has 7 verses, so 2:26 is
                // 7 + 26 = 33 and 2:59 is 7 + 59 = 66.
                Priv.Get<TextBox>(f, "txtFromM").Text = "2";
                Priv.Get<TextBox>(f, "txtToM").Text = "3";
                Priv.Call(f, "btnOK_Click", null, EventArgs.Empty);
            }
            Assert.True(ClsQuran.GbTmp);
            Assert.Equal(33, ClsQuran.GiRepeatFrom);   // 2:26
            Assert.Equal(66, ClsQuran.GiRepeatTo);     // 2:59
        }

        [Fact]
        public void RangeRefusesAnEmptyOrOutOfRangeVerse()
        {
            using (var f = NewRange())
            {
                // Both OK presses are refused and the dialog corrects the field: an empty From
                // becomes "1", and To 7000 is cut to 6236, the last verse. Because nothing is
                // accepted, GbTmp is false and GiRepeatTo keeps its 7.
                Priv.Get<RadioButton>(f, "rdoVerses").Checked = true;
                TextBox from = Priv.Get<TextBox>(f, "txtFromV"), to = Priv.Get<TextBox>(f, "txtToV");
                from.Text = "";
                to.Text = "30";
                Priv.Call(f, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal("1", from.Text);
                from.Text = "10";
                to.Text = "7000";
                Priv.Call(f, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal("6236", to.Text);
            }
            Assert.False(ClsQuran.GbTmp);
            Assert.Equal(7, ClsQuran.GiRepeatTo);
        }

        [Fact]
        public void SavedNoteReadsBackAndLocateFindsIt()
        {
            // lmtdSetNote's and lmtdLoadNotes's statements (MdiQuran.NotesBookmarks.cs) for verse 9.
            Assert.Equal(1, ClsQuran.GmtdWriteUser("UPDATE [Notes] SET [ayatText] = \"Read with its tafseer.\" WHERE ([ayatID] = 9);"));
            // Each UPDATE changes one row, so 1 is the affected-row count that comes back.
            Assert.Equal(1, ClsQuran.GmtdWriteUser("UPDATE [indexAyat] SET [Notes] = True WHERE ([ayatID] = 9);"));
            var rdr = ClsQuran.GmtdReadUser("SELECT [ayatText] FROM [Notes] WHERE ([ayatID] = 9);");
            Assert.True(rdr.Read());
            Assert.Equal("Read with its tafseer.", rdr.GetValue(0));
            rdr.Close();

            // Tools > Locate next and previous (MdiQuran.SupplementsToolsMenus.cs); verses 1 and 6231 have shipped notes.
            ClsQuran.GdstRct.Tables.Clear();
            // Clearing GdstRct first means the load starts with no IndexAyat table; the count it
            // returns is the 6236 rows, one per verse.
            Assert.Equal(6236, ClsQuran.GmtdAdapterTrgt(6, "IndexAyat", "*", " ", "ORDER BY [ayatID];"));
            // Searching forward from verse 1 finds verse 9, marked above. Searching backward from
            // verse 1 wraps past the start to 6231, the last shipped note.
            Assert.Equal(9, ClsQuran.GmtdLocate("IndexAyat", 6, " ", 1, true, true));
            Assert.Equal(6231, ClsQuran.GmtdLocate("IndexAyat", 6, " ", 1, false, true));
        }

        [Fact]
        public void ReadersAndWritersReportFailureWithoutThrowing()
        {
            // GsDBmsg is emptied before each failing call, so NotEmpty proves that call set it.
            ClsQuran.GsDBmsg = string.Empty;
            Assert.Null(ClsQuran.GmtdReadDBQ("SELECT * FROM [NoSuchTable];"));
            Assert.NotEmpty(ClsQuran.GsDBmsg);
            ClsQuran.GsDBmsg = string.Empty;
            Assert.Equal(-1, ClsQuran.GmtdWriteUser("UPDATE [NoSuchTable] SET [ayatText] = null;"));
            Assert.NotEmpty(ClsQuran.GsDBmsg);
            // Nothing in the collection opens the GconnDev database, so the read gives null and
            // the table check gives false.
            Assert.Null(ClsQuran.GmtdReadDev("SELECT COUNT(*) FROM [Recitation];"));   // never opened
            Assert.False(ClsQuran.GmtdTableExists(ClsQuran.GconnDev, "Recitation"));

            // FrmImport's table statements: a successful CREATE or DROP must not read as -1.
            Assert.Equal(0, ClsQuran.GmtdWriteUser("CREATE TABLE [Test#Table] ([ayatID] INTEGER2 PRIMARY KEY, [ayatText] MEMO WITH COMPRESSION);"));
            Assert.True(ClsQuran.GmtdTableExists(ClsQuran.GconnUser, "Test#Table"));
            Assert.Equal(0, ClsQuran.GmtdWriteUser("DROP TABLE [Test#Table];"));
            Assert.False(ClsQuran.GmtdTableExists(ClsQuran.GconnUser, "Test#Table"));
        }

        [Fact]
        public void AdapterReplacesOnlyItsTableAndLocateWraps()
        {
            ClsQuran.GdstRct.Tables.Clear();
            Assert.Equal(6236, ClsQuran.GmtdAdapterTrgt(1, "Nazool", "*", " ", "ORDER BY [ayatID];"));
            // Loading Recitation again with another WHERE replaces that table's rows instead of
            // adding to them. Only verse 4's row is left, and the earlier Nazool table stays.
            Assert.Equal(1, ClsQuran.GmtdAdapterTrgt(2, "Recitation", "*", "WHERE ([ayatID] = 2)", ";"));
            Assert.Equal(1, ClsQuran.GmtdAdapterTrgt(2, "Recitation", "*", "WHERE ([ayatID] = 4)", ";"));
            Assert.Equal(4, Convert.ToInt32(ClsQuran.GdstRct.Tables["Recitation"].Rows.Cast<System.Data.DataRow>().Single()[0]));
            Assert.True(ClsQuran.GdstRct.Tables.Contains("Nazool"));
            // A failed load returns -1 and adds no table to GdstRct.
            Assert.Equal(-1, ClsQuran.GmtdAdapterTrgt(1, "NoSuchTable", "*", " ", ";"));
            Assert.False(ClsQuran.GdstRct.Tables.Contains("NoSuchTable"));

            // The shipped notes on the circumstances of revelation are 6222, 6226 and 6231.
            Assert.Equal(6231, ClsQuran.GmtdLocate("Nazool", 1, "[", 6226, true, false));
            Assert.Equal(6222, ClsQuran.GmtdLocate("Nazool", 1, "[", 6231, true, false));
            Assert.Equal(6231, ClsQuran.GmtdLocate("Nazool", 1, "[", 6222, false, false));
            Assert.Equal(100, ClsQuran.GmtdLocate("Nazool", 1, "{", 100, true, false));
        }

        [Fact]
        public void OptionsKeysReadBackAndMissingOnesAreEmpty()
        {
            // The file is deleted so the first read is of a missing file, which gives an empty
            // string.
            string sFile = ClsQuran.GsOptfn;
            File.Delete(sFile);
            Assert.Equal(string.Empty, ClsQuran.GmtdReadLog(sFile, "Aotd", false));
            Assert.True(ClsQuran.GmtdWriteKey(sFile, "Aotd", "True", false));
            Assert.True(ClsQuran.GmtdWriteKey(sFile, "Use", Path.Combine(data.Folder, "My recitations"), false));
            Assert.True(ClsQuran.GmtdWriteKey(sFile, "BM", "الفاتحة", false));
            // Writing Aotd a second time replaces its value rather than adding a second key, so
            // the read gives "False".
            Assert.True(ClsQuran.GmtdWriteKey(sFile, "Aotd", "False", false));
            Assert.Equal("False", ClsQuran.GmtdReadLog(sFile, "Aotd", false));
            Assert.Equal(Path.Combine(data.Folder, "My recitations"), ClsQuran.GmtdReadLog(sFile, "Use"));
            Assert.Equal("الفاتحة", ClsQuran.GmtdReadLog(sFile, "BM"));
            Assert.Equal(string.Empty, ClsQuran.GmtdReadLog(sFile, "Contd"));
        }

        [Fact]
        public void FileExistsNamesTheFileOnlyForALooseMatch()
        {
            // The stale message shows that an exact name clears GsDBmsg. A loose match such as
            // "Voice_ english" (extra space, other case) sets it to the found file's path. No
            // match clears it.
            ClsQuran.GsDBmsg = "stale";
            Assert.True(ClsQuran.GmtdFileExists("dbUser"));
            Assert.Equal(string.Empty, ClsQuran.GsDBmsg);
            Assert.True(ClsQuran.GmtdFileExists("Voice_ english"));
            Assert.Equal("Voice_English.mdb", Path.GetFileName(ClsQuran.GsDBmsg));
            Assert.True(ClsQuran.GmtdFileExists("Tj_Amiri"));
            Assert.Equal("Tj_Amiri.pdf", Path.GetFileName(ClsQuran.GsDBmsg));
            Assert.False(ClsQuran.GmtdFileExists("Voice_Klingon"));
            Assert.Equal(string.Empty, ClsQuran.GsDBmsg);
        }

        [Fact]
        public void AnOpenFileIsNotCompactedAndReopensAfterDispose()
        {
            // As FrmImport empties a recitation file (target 9), then Tools > Compact DB.
            string sFile = Path.Combine(data.Folder, "Rct_Test.mdb");
            // Working on a copy leaves the shipped sample unchanged. Opening the copy as target 9
            // records its path in GsaFilesOpen[9].
            File.Copy(Path.Combine(data.Folder, "Rct_Sample.mdb"), sFile, true);
            Assert.True(ClsQuran.GmtdOpenDB(sFile, 9));
            Assert.Equal(sFile, ClsQuran.GsaFilesOpen[9]);
            // Every row of the copy is updated, 6237 in all, which clears its audio.
            Assert.Equal(6237, ClsQuran.GmtdWriteImpo("UPDATE [Recitation] SET [ayatAudio] = null;"));
            Assert.True(ClsQuran.GmtdIsFileInUse(sFile));
            // Compacting is refused while the file is open. Once GconnImpo is closed and disposed,
            // the same call succeeds and shrinks the file, since the audio was cleared.
            Assert.False(ClsQuran.GmtdCompactDB(sFile, sFile, ClsQuran.GsDBpwd, ClsQuran.GsDBpwd, "DAO.DBEngine.120"));
            Assert.Contains("DB is open for use", ClsQuran.GsDBmsg);
            ClsQuran.GconnImpo.Close();
            ClsQuran.GconnImpo.Dispose();
            long lSize = new FileInfo(sFile).Length;
            Assert.True(ClsQuran.GmtdCompactDB(sFile, sFile, ClsQuran.GsDBpwd, ClsQuran.GsDBpwd, "DAO.DBEngine.120"), ClsQuran.GsDBmsg);
            Assert.True(new FileInfo(sFile).Length < lSize);
            Assert.True(ClsQuran.GmtdOpenDB(sFile, 9));
            Assert.True(ClsQuran.GmtdTableExists(ClsQuran.GconnImpo, "Recitation"));
            ClsQuran.GconnImpo.Close();

            // A failed open sets a message and empties slot 9 of GsaFilesOpen.
            Assert.False(ClsQuran.GmtdOpenDB("Rct_Missing", 9));
            Assert.NotEmpty(ClsQuran.GsDBmsg);
            Assert.Equal(string.Empty, ClsQuran.GsaFilesOpen[9]);
        }
    }
}
