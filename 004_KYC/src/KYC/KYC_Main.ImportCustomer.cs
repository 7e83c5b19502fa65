namespace KYC
{
    public partial class KYC_Main
    {
        partial void OpenImportCustomer(string csvFile)
        {
            ShowChild(new ImportCustomer(csvFile));
        }
    }
}
