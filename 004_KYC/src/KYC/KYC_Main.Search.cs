namespace KYC
{
    public partial class KYC_Main
    {
        partial void OpenSearch()
        {
            ShowChild(new Search());
        }
    }
}
