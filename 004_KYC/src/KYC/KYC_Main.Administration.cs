namespace KYC
{
    public partial class KYC_Main
    {
        partial void OpenAdministration()
        {
            ShowChild(new Administration.Administration());
        }
    }
}
