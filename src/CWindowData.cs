/*
 * Wraps a click history for one handle, capped at seven entries.
 */
namespace AgainClicker
{
    public class CWindowData
    {
        
        public CWindowClickData WinClickData;

        public CWindowData(long n)
        {
            this.WinClickData = new CWindowClickData(n, 7);
        }

    }
}
