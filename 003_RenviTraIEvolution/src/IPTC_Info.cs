/*
 * Holds an engine view handle; only this assembly can create one.
 */
namespace RenviTra.IEvolution
{
    public class IPTC_Info
    {
        private int hview;

        internal IPTC_Info(int hView)
        {
            hview = hView;
        }
    }
}
