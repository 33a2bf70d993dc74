/*
 * Keeps the two most recent window, focus and point records in a two-slot ring, and hands back the
 * older of the two.
 */
using System;
using System.Drawing;

namespace AgainClicker
{
    public class CBeforeData
    {
        public CBeforeData()
        {
            Wnd = IntPtr.Zero;
            Focus = IntPtr.Zero;
        }

        public IntPtr Wnd;
        public IntPtr Focus;
        public Point pt;
    }

    public class CBefore
    {
        protected int pt;
        protected CBeforeData[] BeforeData = new CBeforeData[2];

        public CBefore()
        {
            pt = 0;
            for (int i = 0; i < 2; i++)
            {
                BeforeData[i] = new CBeforeData();
            }
        }
        /// <summary>
        /// Clears the handles in any slot recorded for this window, leaving its point and the ring
        /// position as they are.
        /// </summary>
        public void Destroy( IntPtr wnd )
        {
            for (int i = 0; i < 2; i++)
            {
                if ( wnd == BeforeData[i].Wnd )
                {
                    BeforeData[i].Wnd = IntPtr.Zero;
                    BeforeData[i].Focus = IntPtr.Zero;
                }
            }
        }
        /// <summary>
        /// Copies the fields into the slot at pt and then flips pt, so after Set(A) then Set(B) pt
        /// is 0 and GetData returns A; after a single Set it returns the untouched slot with zero
        /// handles.
        /// </summary>
        public void Set( CBeforeData bd )
        {
            BeforeData[pt].Focus = bd.Focus;
            BeforeData[pt].Wnd = bd.Wnd;
            BeforeData[pt].pt.X = bd.pt.X;
            BeforeData[pt].pt.Y = bd.pt.Y;
            if (pt == 0)
            {
                pt = 1;
            }
            else
            {
                pt = 0;
            }
        }
        public CBeforeData GetData()
        {
            return BeforeData[pt];
        }
    }
}
