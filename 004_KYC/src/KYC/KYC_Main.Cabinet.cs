namespace KYC
{
    public partial class KYC_Main
    {
        partial void OpenCabinet()
        {
            ShowChild(new Structure());
        }
    }
}
