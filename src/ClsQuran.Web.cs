using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using System.IO;

namespace proQuran
{
    /// <summary>
    /// ClsQuran's downloads from the program's website: recitation on demand, updates, fresh data and
    /// the language pack.
    /// </summary>
    internal static partial class ClsQuran
    {
        /// <summary>
        /// The website (host, and port if any), from the appSettings key "Website" of the program's
        /// .config.
        /// </summary>
        public static readonly string Llwebsite =
            ConfigurationManager.OpenExeConfiguration(typeof(ClsQuran).Assembly.Location).AppSettings.Settings["Website"]?.Value
            ?? "scripture-reader.example";

        /// <summary>
        /// Set when files in the data folder were replaced; the caller then restarts the program.
        /// </summary>
        public static bool GbUpdated;

        private static string lmtdWebAddress(string pPath)
        {
            return "http://" + Llwebsite + "/" + pPath;
        }

        /// <summary>
        /// Downloads the recitation of verse pVrs for the OnDemand reciter and stores it in that
        /// reciter's Recitation table (GconnRct). Returns an empty array when the download fails,
        /// with the reason in GsDBmsg.
        /// </summary>
        public static byte[] GmtdOnDemand(int pVrs)
        {
            GsDBmsg = string.Empty;
            byte[] lbAudio;
            try
            {
                using (CookieAwareWebClient wc = new CookieAwareWebClient())
                {
                    lbAudio = wc.DownloadData(lmtdWebAddress("OnDemand/" + pVrs + ".mp3"));
                }
            }
            catch (Exception se)
            {
                GsDBmsg = se.Message;
                return new byte[0];
            }

            using (OleDbCommand com = new OleDbCommand("UPDATE [Recitation] SET [ayatAudio] = @fromFile WHERE ([ayatID] = @ayatID);", GconnRct))
            {
                com.Parameters.AddWithValue("@fromFile", lbAudio);
                com.Parameters.AddWithValue("@ayatID", pVrs);
                try
                {
                    com.ExecuteNonQuery();
                }
                catch (Exception se)
                {
                    // The downloaded verse still plays; it is only not kept.
                    GsDBmsg = se.Message;
                }
            }
            return lbAudio;
        }

        /// <summary>
        /// pOp false: reports whether the website's version.txt names a newer version than this
        /// program's. pOp true: downloads a fresh copy of the data files, and of dbUser too when
        /// pMesg is false (no dbUser in the data folder). Returns the message for the user.
        /// </summary>
        public static string GmtdCheckForUpdates(bool pOp, bool pMesg)
        {
            if (pOp)
            {
                List<string> lsFiles = new List<string> { "dbQuran", "dbUpdts", "dbLang" };
                if (!pMesg)
                {
                    lsFiles.Add("dbUser");
                }
                return lmtdDownloadData(lsFiles, "Fresh data downloaded, the program restarts to use it");
            }

            Version lvSite;
            try
            {
                using (CookieAwareWebClient wc = new CookieAwareWebClient())
                {
                    lvSite = Version.Parse(wc.DownloadString(lmtdWebAddress("version.txt")).Trim());
                }
            }
            catch (Exception se)
            {
                return "Could not check for updates: " + se.Message;
            }

            Version lvThis = typeof(ClsQuran).Assembly.GetName().Version;
            if (lvSite > lvThis)
            {
                return "Version " + lvSite + " is available from " + Llwebsite + " (you have " + lvThis + ")";
            }
            return "You have the latest version " + lvThis;
        }

        /// <summary>
        /// Downloads the language pack (dbLang) into the data folder; pWt 2 is the language pack,
        /// the only download the callers ask for. Returns the message for the user.
        /// </summary>
        public static string GmtdTajweedLanguage(int pWt, bool pOp)
        {
            return lmtdDownloadData(new List<string> { "dbLang" }, "Language Pack downloaded, the program restarts to use it");
        }

        /// <summary>
        /// Fetches the website's Data/NAME.mdb of each name, then writes them into the data folder.
        /// </summary>
        private static string lmtdDownloadData(List<string> pFiles, string pDone)
        {
            // All are fetched before any is written, so a failed download leaves the data folder as
            // it was. (WebClient.DownloadFile would delete the old file on a failure.)
            List<byte[]> lbFiles = new List<byte[]>();
            try
            {
                using (CookieAwareWebClient wc = new CookieAwareWebClient())
                {
                    foreach (string lsFile in pFiles)
                    {
                        lbFiles.Add(wc.DownloadData(lmtdWebAddress("Data/" + lsFile + ".mdb")));
                    }
                }
            }
            catch (Exception se)
            {
                return "Download failed: " + se.Message;
            }

            // The databases opened at start are closed so their files can be replaced; the restart
            // opens the new ones.
            GconnDBQ.Close(); GconnUpdts.Close(); GconnLang.Close(); GconnUser.Close();
            GbUpdated = true;
            try
            {
                for (int i = 0; i < pFiles.Count; i++)
                {
                    File.WriteAllBytes(Path.Combine(GsDataPath, pFiles[i] + ".mdb"), lbFiles[i]);
                }
            }
            catch (Exception se)
            {
                return "Download failed: " + se.Message;
            }
            return pDone;
        }
    }
}
