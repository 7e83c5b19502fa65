using System.Windows.Forms;

namespace KYC
{
    // A ListView that paints through a back buffer, so the cabinet's document list does not flicker.
    public class BufferedListView : ListView
    {
        public BufferedListView()
        {
            DoubleBuffered = true;
        }
    }
}
