/*
 * Holds one remembered click: its position, the control handle it hit, and a slot ID.
 */
using System;
using System.Drawing;

namespace AgainClicker
{
    public class CClickData
    {
        public Point ClickPos;
        public IntPtr ControlHandle;
        public int ID;
        public CClickData()
        {
            this.ClickPos = new Point();
        }

    }


}
