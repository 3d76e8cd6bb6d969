using System;
using System.IO;
using Xunit;

namespace proQuran.Tests
{
    /// <summary>
    /// Copies the built Data folder to a fresh temporary folder, points the program there and opens
    /// the four databases as the program does at start; closes them and puts the paths back at the end.
    /// </summary>
    public class DataFixture : IDisposable
    {
        readonly string sDataPath = ClsQuran.GsDataPath, sOptfn = ClsQuran.GsOptfn, sRestart = ClsQuran.GsRestart;

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "proQuran.Tests." + Guid.NewGuid().ToString("N"));

        public DataFixture()
        {
            Directory.CreateDirectory(Folder);
            foreach (string sFile in Directory.GetFiles(sDataPath))
                File.Copy(sFile, Path.Combine(Folder, Path.GetFileName(sFile)));
            ClsQuran.GsDataPath = Folder;
            ClsQuran.GsOptfn = Path.Combine(Folder, Path.GetFileName(sOptfn));
            ClsQuran.GsRestart = Path.Combine(Folder, Path.GetFileName(sRestart));
            Open();
        }

        // Opens the four databases as the program does at start; closing the main window closes them.
        internal static void Open()
        {
            foreach (var db in new[] { ("dbQuran", 1), ("dbUpdts", 2), ("dbLang", 5), ("dbUser", 6) })
                Assert.True(ClsQuran.GmtdOpenDB(db.Item1, db.Item2), db.Item1 + ": " + ClsQuran.GsDBmsg);
        }

        public void Dispose()
        {
            ClsQuran.GmtdCloseDB();
            ClsQuran.GsDataPath = sDataPath;
            ClsQuran.GsOptfn = sOptfn;
            ClsQuran.GsRestart = sRestart;
            try { Directory.Delete(Folder, true); } catch { }
        }
    }

    [CollectionDefinition("data")]
    public class DataCollection : ICollectionFixture<DataFixture> { }
}
