namespace KYC
{
	class DocumentUsageQuery : JL4kBMIec9l5x2lJmX.DeleteCheckUtilities { }
}
