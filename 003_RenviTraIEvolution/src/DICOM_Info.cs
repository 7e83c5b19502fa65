/*
 * Holds an engine view handle; only this assembly can create one.
 */
namespace RenviTra.IEvolution
{
    public class DICOM_Info
    {
        private int hview;

        internal DICOM_Info(int hView)
        {
            hview = hView;
        }
    }
}
