/*
 * Holds the program's settings, keeps them under the current user's registry key, and owns the
 * store of registered windows kept in the data folder. Init must run first, because it creates the
 * data folder that WriteLog and the store's Save write into, and it builds and loads
 * TourokuWinData. MakeWindowIndexKey builds the string keys under which windows are registered.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace AgainClicker
{
    public class CData
    {
        public CTourokuWinSys TourokuWinData;

        public enum EN_Win_kind
        {
            WK_OWNER = 0,
            WK_CHILED = 1,
            WK_DIALOG = 2,
            WK_OTHER =3
        };

        public static void WriteLog(string s)
        {
            // Appends one line in Shift_JIS to debug.log inside the data folder, opening and
            // closing the file on each call.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            StreamWriter writer = new StreamWriter(DataFolderPath + @"\debug.log", true, enc);
            writer.WriteLine(s);
            writer.Close();
        }

        /// <summary>
        /// Class names longer than 15 characters are cut to 15, so an owner window of app.exe with
        /// class MyLongWindowClassName and text Main gets the key app.exe:MyLongWindowCla:Main: and
        /// an empty text gives app.exe:MyLongWindowCla: instead; child and dialog windows append
        /// the control info rather than the text.
        /// </summary>
        public static string MakeWindowIndexKey(EN_Win_kind wk, string exename, string wintext, string cname, string ctrlinf)
        {
            string cnametmp;
            if (cname.Length < 15)
            {
                cnametmp = cname;
            }
            else
            {
                cnametmp = cname.Substring(0, 15);
            }

            string ret = "";
            switch (wk)
            {
                case EN_Win_kind.WK_DIALOG:
                case EN_Win_kind.WK_CHILED:
                    ret = exename + ":" + cnametmp + ":" + ctrlinf;
                    break;
                case EN_Win_kind.WK_OWNER:
                    if (wintext != "")
                    {
                        ret = exename + ":" + cnametmp + ":" + wintext + ":";
                    }
                    else
                    {
                        ret = exename + ":" + cnametmp + ":";
                    }
                    break;
                case EN_Win_kind.WK_OTHER:
                    ret = exename + ":" + cnametmp;
                    break;
            }
            return ret;
        }

        public int Noudo = 4;

        private int mClickHotKey;
        public int ClickHotKey
        {
            set
            {
                mClickHotKey = value;
            }
            get
            {
                return mClickHotKey;
            }
        }

        private int mDirectHotKey;
        public int DirectHotKey
        {
            set
            {
                mDirectHotKey = value;
            }
            get
            {
                return mDirectHotKey;
            }
        }

        /// <summary>
        /// Radius in pixels within which a new click counts as the same spot as a stored one;
        /// CWindowClickData.Add compares squared distances against it.
        /// </summary>
        private int mSameArea = 10;
        public int SameArea
        {
            set
            {
                mSameArea = value;
            }
            get
            {
                return mSameArea;
            }
        }

        protected static string mDataFolderPath;
        public static string DataFolderPath
        {
            get
            {
                // Resolved once, on first use, to AgainClickerData under the user's documents
                // folder.
                if (mDataFolderPath == null)
                {
                    mDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    mDataFolderPath += @"\AgainClickerData";
                }
                return mDataFolderPath;
            }
        }

        public CData()
        {
        }

        public void LoadReg()
        {
            try
            {
                // A missing key or any read error is swallowed, keeping whatever values were set
                // before the failure.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SoftWare\AgainClicker");
                Noudo = (int)rk.GetValue("Noudo", "4");
                mClickHotKey = (int)rk.GetValue("ClickHotKey", "0");
                mDirectHotKey = (int)rk.GetValue("DirectHotKey", "0");
                mSameArea = (int)rk.GetValue("SameArea", "10");

                rk.Close();
            }
            catch
            {
            }
        }

        public void WriteReg()
        {
            try
            {
                // Creates the key if it is absent and stores each value as an integer; any failure
                // is ignored.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SoftWare\AgainClicker");
                rk.SetValue("ClickHotKey", mClickHotKey);
                rk.SetValue("DirectHotKey", mDirectHotKey);
                rk.SetValue("SameArea", mSameArea);
                rk.SetValue("Noudo", Noudo);

                rk.Close();
            }
            catch
            {
            }

        }
        public void Init()
        {
            string path = DataFolderPath;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            TourokuWinData = new CTourokuWinSys();
            TourokuWinData.Load();
        }
    }
}
