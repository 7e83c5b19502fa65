/*
 * Public exception for failures in converting a PDF to text. It can be created with or without a
 * message.
 */
namespace Winnovative
{
	public class PdfToTextException : System.Exception
	{
		public PdfToTextException(string message) : base(message)
		{
		}

		public PdfToTextException() : base()
		{
		}
	}
}
