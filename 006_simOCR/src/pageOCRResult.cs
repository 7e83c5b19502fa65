namespace simOCR
{
	/// <summary>
	/// Summary description for pageOCRResult.
	/// </summary>
	public class pageOCRResult
	{
		/// <summary>
		/// Zero-based page index as used in the OCR loop.
		/// </summary>
		public int	  pageNumber=0;
		public string ocrResult="";
		public pageOCRResult()
		{			
		}
	}
}
