/*
 * Keeps a most-recent-first list of click positions for one window, capped at MaxSuu entries, each
 * tagged with a small reusable ID. Add either refreshes a matching entry by moving it to the front
 * with the new position, or inserts a new entry at the front after evicting from the tail when the
 * list is full.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AgainClicker
{
    public class CWindowClickData
    {
        private List<CClickData> ClickDataList;
        private Int64 Handle;
        private int MaxSuu;

        public CWindowClickData(Int64 h, int mx)
        {
            Handle = h;
            MaxSuu = mx;
            ClickDataList = new List<CClickData>();
        }
        /// <summary>
        /// Seeds the list from stored points in their order, with IDs 0, 1, 2 and so on and no
        /// control handle.
        /// </summary>
        public CWindowClickData( Int64 h, int mx, List<Point> ptl )
        {
            Handle = h;
            MaxSuu = mx;
            int f = 0;
            ClickDataList = new List<CClickData>();

            foreach (Point p in ptl)
            {
                CClickData cd = new CClickData();
                cd.ClickPos.X = p.X;
                cd.ClickPos.Y = p.Y;
                cd.ControlHandle = IntPtr.Zero;
                cd.ID= f;
                ++f;
                ClickDataList.Add(cd);
            }
        }
        public int DataSuu
        {
            get
            {
                return ClickDataList.Count;
            }
        }

        public CClickData this[int index]
        {
            get
            {
                // An index at or past Count throws; entries run from newest to oldest.
                if (index < ClickDataList.Count)
                {
                    return ClickDataList[index];
                }
                throw new System.Exception("添え字エラー");
            }
        }

        public void Add(Point pos, int menseki, IntPtr hdl, CData dt)
        {
            int StartTime = Environment.TickCount;
            // クリック位置リストを見ていき、同じウィンドウで近い位置にクリック位置があった場合
            // そのポイントを最初に移動し同じポイントは登録しない。

            bool bChg = false;
            CClickData cc = new CClickData();
            foreach( CClickData c in ClickDataList)
            {
                if (c.ControlHandle == hdl)
                {
                    int x = c.ClickPos.X;
                    int y = c.ClickPos.Y;
                    // With menseki from 1 to 999, any entry on the same control matches regardless
                    // of distance and the scan keeps going, so the last such entry wins. Otherwise
                    // a point within SameArea matches and the first hit stops the scan; for
                    // example, offsets of 6 and 8 give 36 + 64 = 100, which equals 10 squared.
                    if ( menseki > 0 && menseki < 1000 )
                    {
                        bChg = true;
                        cc = c;
                    }
                    else if ((pos.X - x) * (pos.X - x) + ( pos.Y - y ) * (pos.Y - y ) <= dt.SameArea * dt.SameArea )
                    {
                        bChg = true;
                        cc = c;
                        break;
                    }
                }
            }

            if (bChg)
            {
                ClickDataList.Remove(cc);
                cc.ClickPos.X = pos.X;
                cc.ClickPos.Y = pos.Y;
                ClickDataList.Insert(0, cc);

                return;
            }
            // Removes at index MaxSuu - 1 until at most MaxSuu - 1 entries remain, so with MaxSuu
            // 7 and seven entries the oldest is dropped to make room.
            while (ClickDataList.Count > (MaxSuu - 1))
            {
                ClickDataList.RemoveAt(MaxSuu - 1);
            }


            //New
            CClickData newdata = new CClickData();
            newdata.ClickPos.X = pos.X;
            newdata.ClickPos.Y = pos.Y;
            newdata.ControlHandle = hdl;
            int[] work = new int[100];
            for (int j = 0; j < 100; ++j)
            {
                work[j] = 0;
            }
            // Picks the lowest ID below MaxSuu not already in use, so IDs 0, 1 and 3 in use give
            // 2; IDs must stay below 100 to fit the marker array.
            foreach (CClickData c in ClickDataList)
            {
                work[c.ID] = 1;
            }
            {
                int ID = 0;
                for (int u = 0; u < MaxSuu; ++u)
                {
                    if (work[u] == 0)
                    {
                        ID = u;
                        break;
                    }
                }
                newdata.ID = ID;
                ClickDataList.Insert(0, newdata);
            }

        }

    }
}
