/*
 * Stores per-window click registrations in a dictionary keyed by the index key, and mirrors them
 * to WinData.dat in the data folder as XML. Load rebuilds the dictionary and the list of browser
 * executables from that file. It must run before Save, because Load is what creates
 * NeedTitleWindow, which Save writes out. Add and SaveData change the dictionary and then rewrite
 * the whole file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace AgainClicker
{
    public class CTourokuWinInfo
    {
        public DateTime UseTime;
        public string WindowText = "";
        public string Subject = "";
        public List<Point> ClickPoint = new List<Point>();

        /// <summary>
        /// Mark used only by SaveData to decide which entries survive; it is not written to the
        /// file.
        /// </summary>
        public bool work = true;

    }

    public class CTourokuWinSys
    {
        /// <summary>
        /// Executable names written under EntryBrowser; Load fills it from the file and then
        /// appends any of five browser names not already present.
        /// </summary>
        public List<String> NeedTitleWindow;

        Dictionary<string, CTourokuWinInfo> WinInfoData =
            new Dictionary<string, CTourokuWinInfo>();

        /// <summary>
        /// Returns a fresh list, so callers can change it without touching the dictionary.
        /// </summary>
        public List<string> GetAllIndex()
        {
            List<string> ret = new List<string>();

            foreach (string key in WinInfoData.Keys)
            {
                ret.Add(key);
            }

            return ret;
        }

        /// <summary>
        /// Unknown keys are ignored; the new time is kept in memory and reaches the file only on
        /// the next save.
        /// </summary>
        public void SetUseTime(string k)
        {
            if (GetTourokuWinInfo(k) != null)
            {
                WinInfoData[k].UseTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Keeps exactly the entries whose keys appear in indexs and drops the rest: every entry is
        /// first marked, the survivors are unmarked, and the doomed keys are gathered into a
        /// separate list because a dictionary cannot be changed while it is being enumerated. A key
        /// in indexs that is not stored makes the indexer throw before anything is removed.
        /// </summary>
        public void SaveData(List<String> indexs)
        {
            //  一旦すべて削除対象にする
            foreach (CTourokuWinInfo ti in WinInfoData.Values )
            {
                ti.work = false;
            }

            // 残すものだけ作業対象を設定する
            foreach ( string key in indexs)
            {
                WinInfoData[key].work = true;
            }

            //削除対象を追加する
            List<string> rcv = new List<string>();
            foreach ( string key in WinInfoData.Keys )
            {
                if (WinInfoData[key].work == false)
                {
                    rcv.Add(key);
                }
            }


            // 削除する
            foreach (string key in rcv)
            {
                WinInfoData.Remove(key);
            }


            Save();
        }

        /// <summary>
        /// Replaces any entry under key; an info with no click points is not stored, so registering
        /// zero points deletes the entry. The info object itself is kept, including its point list.
        /// </summary>
        public void Add(string key, CTourokuWinInfo wi)
        {
            if (WinInfoData.ContainsKey(key))
            {
                WinInfoData.Remove(key);
            }

            if (wi.ClickPoint.Count > 0)
            {
                WinInfoData[key] = wi;
            }

            Save();
        }

        public CTourokuWinInfo GetTourokuWinInfo(string key)
        {
            if (WinInfoData.ContainsKey(key))
            {
                return WinInfoData[key];
            }
            else
            {
                return null;
            }
        }

        public void Save()
        {
            // Overwrites the file with an AgainClicker root holding one EntryBrowser element of
            // ExeFileName children, followed by one Entry per key with a Subject attribute and
            // Key, WindowText, UsedTime and ClickPoint children.
            StreamWriter sw = new StreamWriter(CData.DataFolderPath + @"\WinData.dat", false);
            XmlTextWriter xw = null;

            try
            {
                xw = new XmlTextWriter(sw);
                xw.Formatting = Formatting.Indented;
                xw.WriteStartDocument();
                xw.WriteStartElement("AgainClicker");

                {
                    xw.WriteStartElement("EntryBrowser");
                    foreach ( string title in NeedTitleWindow )
                    {
                        xw.WriteStartElement("ExeFileName");
                        xw.WriteString(title);
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
                foreach (string key in WinInfoData.Keys )
                {
                    xw.WriteStartElement("Entry");
                    CTourokuWinInfo wi = WinInfoData[key];
                    xw.WriteAttributeString("Subject", wi.Subject);

                    xw.WriteStartElement("Key");
                    xw.WriteString(key);
                    xw.WriteEndElement();

                    xw.WriteStartElement("WindowText");
                    xw.WriteString(wi.WindowText);
                    xw.WriteEndElement();

                    xw.WriteStartElement("UsedTime");
                    // Written in the current culture's default format, which Load reads back with
                    // DateTime.Parse.
                    xw.WriteString(wi.UseTime.ToString());
                    xw.WriteEndElement();
                    
                    xw.WriteStartElement("ClickPoint");
                    foreach (Point p in wi.ClickPoint)
                    {
                        xw.WriteStartElement("Point");
                        xw.WriteAttributeString("X", p.X.ToString());
                        xw.WriteAttributeString("Y", p.Y.ToString());
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();

                    xw.WriteEndElement();

                }
                xw.WriteEndElement();
                xw.Flush();
            }
            finally
            {
                xw.Close();
            }
        }

        public void Load()
        {
            NeedTitleWindow = new List<String>();

            string strFilePath = CData.DataFolderPath + @"\WinData.dat";

            // tagstack[d + 1] holds the name of the last element opened at depth d, so joining
            // slots 1 to pos gives the element's path; elements nested deeper than depth 78 do not
            // fit.
            String[] tagstack = new String[ 80];
            if (File.Exists(strFilePath))
            {
                XmlTextReader xr = null;
                try
                {
                    string key = "";
                    CTourokuWinInfo wi = null;

                    xr = new XmlTextReader(strFilePath);
                    xr.XmlResolver = null;
                    while (xr.Read())
                    {
                        if (xr.NodeType == XmlNodeType.Element)
                        {
                            int pos;
                            if (xr.NodeType == XmlNodeType.Element)
                            {
                                // Only elements reach here, so pos is Depth + 1: the root at depth
                                // 0 lands in slot 1, and a Point at depth 3 lands in slot 4,
                                // giving the path AgainClicker\Entry\ClickPoint\Point.
                                pos = xr.Depth + 1;
                            }
                            else
                            {
                                pos = xr.Depth;
                            }
                            tagstack[pos] = xr.LocalName;
                            string path = "";
                            for (int ii = 1; ii < pos + 1; ii++)
                            {
                                if (path != "")
                                {
                                    path += @"\";
                                }
                                path += tagstack[ii];
                            }
                            switch (path)
                            {
                                case "AgainClicker\\EntryBrowser":
                                    break;
                                case "AgainClicker\\EntryBrowser\\ExeFileName":
                                    {
                                        string str = xr.ReadString();
                                        NeedTitleWindow.Add(str);
                                    }
                                    break;
                                // An entry is committed to the dictionary only when the next Entry
                                // starts or the file ends, under the most recently read Key.
                                // Subject starts empty and is taken from the attribute when one is
                                // present.
                                case "AgainClicker\\Entry":
                                    if (key != "")
                                    {
                                        WinInfoData[key] = wi;
                                    }
                                    wi = new CTourokuWinInfo();
                                    wi.Subject = "";
                                    if ( xr.HasAttributes)
                                    {
                                        for (int i = 0; i < xr.AttributeCount; i++)
                                        {
                                            xr.MoveToAttribute(i);
                                            if (xr.Name == "Subject")
                                            {
                                                wi.Subject = xr.Value;
                                            }
                                        }
                                    }
                                    break;
                                case "AgainClicker\\Entry\\Key":
                                    key = xr.ReadString();
                                    break;
                                case "AgainClicker\\Entry\\WindowText":
                                    wi.WindowText = xr.ReadString();
                                    // An empty or missing Subject falls back to the window text.
                                    if (wi.Subject == "")
                                    {
                                        wi.Subject = wi.WindowText;
                                    }
                                    break;
                                case "AgainClicker\\Entry\\UsedTime":
                                    wi.UseTime = DateTime.Parse(xr.ReadString());
                                    break;
                                case "AgainClicker\\Entry\\ClickPoint\\Point":

                                    if (xr.HasAttributes)
                                    {
                                        Point p = new Point();
                                        for (int i = 0; i < xr.AttributeCount; i++)
                                        {
                                            xr.MoveToAttribute(i);
                                            if (xr.Name == "X")
                                            {
                                                // Coordinates go through Convert.ToInt16, so values
                                                // outside the 16-bit range throw and land in the
                                                // catch below.
                                                p.X = Convert.ToInt16(xr.Value);
                                            }
                                            else if (xr.Name == "Y")
                                            {
                                                p.Y = Convert.ToInt16(xr.Value);
                                            }
                                        }
                                        wi.ClickPoint.Add(p);
                                    }

                                    // Moves the reader from the last attribute back to the Point
                                    // element, so the next Read continues from the element.
                                    xr.MoveToElement();
                                    break;
                            }
                        }
                    }
                    if (key != "")
                    {
                        WinInfoData[key] = wi;
                    }
                }
                catch
                {
                    // Any read or parse error shows this message; entries committed before the
                    // error stay loaded.
                    MessageBox.Show("データファイルに異常がありました");
                }
                finally
                {
                    xr.Close();
                }
            }

            // Each of the five browser names is added only when missing, so repeated loads and
            // saves keep one copy of each.
            if (! NeedTitleWindow.Contains("chrome.exe"))
                NeedTitleWindow.Add("chrome.exe");
            if (!NeedTitleWindow.Contains("msedge.exe"))
                NeedTitleWindow.Add("msedge.exe");
            if (!NeedTitleWindow.Contains("firefox.exe"))
                NeedTitleWindow.Add("firefox.exe");
            if (!NeedTitleWindow.Contains("iexplore.exe"))
                NeedTitleWindow.Add("iexplore.exe");
            if (!NeedTitleWindow.Contains("Sleipnir.exe"))
                NeedTitleWindow.Add("Sleipnir.exe");
        }
    }
}
