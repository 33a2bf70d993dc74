/*
 * Holds a click point together with a string registration key.
 */
using System.Drawing;

namespace AgainClicker
{
    public class CAgainClickData
    {
        public Point ClickPoint;
        public string TourokuKey;
        public CAgainClickData()
        {
        }
    }
}
