using System.Windows.Forms;

namespace KYC
{
    // A TreeView that paints through a back buffer, so the cabinet's structure tree does not flicker.
    public class BufferedTreeView : TreeView
    {
        public BufferedTreeView()
        {
            DoubleBuffered = true;
        }
    }
}
