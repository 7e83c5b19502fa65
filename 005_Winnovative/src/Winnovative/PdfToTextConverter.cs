/*
 * Holds the settings for turning a PDF into text and starts the conversion. Callers set the fields
 * through the public properties and then call ConvertToText. The path overload opens a read-only
 * file stream and passes it to the stream overload. Private helpers copy strings between managed
 * text and unmanaged byte buffers, as UTF-8 or ASCII, using Marshal.AllocHGlobal. AddDemoText
 * wraps a converted result in a notice and a footer, as plain text or with HTML links.
 */
using System.Text;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace Winnovative
{
	public partial class PdfToTextConverter
	{
		private string userPassword;
		private int startPageNumber;
		private int endPageNumber;
		private bool markPageBreaks;
		private bool addHtmlMetaTags;
		private TextLayout layout;
		private string htmlCharset;
		private string licenseKey;
		/// <summary>
		/// The form feed character, readable only through PAGE_BREAK_MARK.
		/// </summary>
		private static char pageBreakMark = '\u000C';

		public TextLayout Layout
		{
			get
			{
				return this.layout;
			}
			set
			{
				this.layout = value;
			}
		}
		public bool AddHtmlMetaTags
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.addHtmlMetaTags;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.addHtmlMetaTags = value;
			}
		}
		public string HtmlCharset
		{
			get
			{
				return this.htmlCharset;
			}
			set
			{
				this.htmlCharset = value;
			}
		}
		public bool MarkPageBreaks
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.markPageBreaks;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.markPageBreaks = value;
			}
		}
		public int StartPageNumber
		{
			get
			{
				return this.startPageNumber;
			}
			set
			{
				this.startPageNumber = value;
			}
		}
		public int EndPageNumber
		{
			get
			{
				return this.endPageNumber;
			}
			set
			{
				this.endPageNumber = value;
			}
		}
		public string UserPassword
		{
			get
			{
				return this.userPassword;
			}
			set
			{
				this.userPassword = value;
			}
		}
		public string LicenseKey
		{
			get
			{
				return this.licenseKey;
			}
			set
			{
				this.licenseKey = value;
			}
		}
		public static char PAGE_BREAK_MARK
		{
			[return: MarshalAs(UnmanagedType.U2)]
			get
			{
				return PdfToTextConverter.pageBreakMark;
			}
		}
		public PdfToTextConverter()
		{
			this.userPassword = null;
			this.startPageNumber = 1;
			this.endPageNumber = 0;
			this.markPageBreaks = false;
			this.addHtmlMetaTags = false;
			this.htmlCharset = "UTF-8";
			this.licenseKey = null;
			this.layout = TextLayout.OriginalLayout;
		}
		/// <summary>
		/// A null path throws PdfToTextException, but errors from opening the file come unchanged
		/// from the FileStream constructor.
		/// </summary>
		public string ConvertToText(string pdfFilePath)
		{
			if (pdfFilePath == null)
			{
				throw new PdfToTextException("The PDF file path is null.");
			}
			// FileShare.Read lets other readers open the same file while this conversion reads it.
			FileStream fileStream = new FileStream(pdfFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
			try
			{
				return this.ConvertToText(fileStream);
			}
			finally
			{
				// This runs whether the conversion returns or throws, so the file handle is closed
				// either way.
				fileStream.Close();
			}
		}

		/// <summary>
		/// Copies length bytes from unmanaged memory into a managed array and decodes them as
		/// UTF-8. A null pointer or a zero length gives an empty string, and the unmanaged buffer
		/// is not freed here.
		/// </summary>
		private unsafe string GetStringFromUTF8Bytes(byte* bytes, int length)
		{
			if (bytes == null || length == 0)
			{
				return string.Empty;
			}
			byte[] array = new byte[length];
			Marshal.Copy((IntPtr)bytes, array, 0, length);
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Works like GetStringFromUTF8Bytes but decodes the copied bytes as ASCII.
		/// </summary>
		private unsafe string GetStringFromASCIIBytes(byte* bytes, int length)
		{
			if (bytes == null || length == 0)
			{
				return string.Empty;
			}
			byte[] array = new byte[length];
			Marshal.Copy((IntPtr)bytes, array, 0, length);
			return Encoding.ASCII.GetString(array);
		}

		/// <summary>
		/// Returns a zero-terminated ASCII copy in memory from Marshal.AllocHGlobal, which the
		/// caller owns and must release with Marshal.FreeHGlobal. A null text throws at the Equals
		/// call. Characters outside ASCII become '?', so "héllo" gives 5 bytes plus the terminator
		/// in a 6-byte block.
		/// </summary>
		private unsafe byte* GetASCIIStringFromString(string text)
		{
			if (text.Equals(string.Empty))
			{
				// An empty string still gets a block from Marshal.AllocHGlobal, one byte holding the
				// zero terminator.
				byte* empty = (byte*)Marshal.AllocHGlobal(1);
				*empty = 0;
				return empty;
			}
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			byte* ptr = (byte*)Marshal.AllocHGlobal(bytes.Length + 1);
			Marshal.Copy(bytes, 0, (IntPtr)ptr, bytes.Length);
			// The terminator goes in the one extra byte allocated beyond the encoded text.
			ptr[bytes.Length] = 0;
			return ptr;
		}

		/// <summary>
		/// Returns a UTF-8 copy in memory from Marshal.AllocHGlobal with no terminator. The caller
		/// must therefore know the byte count separately, for example 2 bytes for "é", and must
		/// free the block with Marshal.FreeHGlobal.
		/// </summary>
		private unsafe byte* GetUTF8BytesFromString(string text)
		{
			if (text.Equals(string.Empty))
			{
				return (byte*)Marshal.AllocHGlobal(0);
			}
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			byte* ptr = (byte*)Marshal.AllocHGlobal(bytes.Length);
			Marshal.Copy(bytes, 0, (IntPtr)ptr, bytes.Length);
			return ptr;
		}

		/// <summary>
		/// Builds the notice first, then outText, then a footer with the product banner and
		/// website. The parameter, not the field, picks plain URLs or HTML anchors, and an anchor
		/// uses the URL both as its href and as its link text.
		/// </summary>
		private string AddDemoText(string outText, [MarshalAs(UnmanagedType.U1)] bool addHtmlMetaTags)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("**************************************************************************************************************");
			stringBuilder.AppendLine("* You are currently running a DEMO version of the PDF to Text Converter for .NET. With the DEMO version only *");
			stringBuilder.AppendLine("* the first 2 pages of the PDF document are converted to text.                                               *");
			stringBuilder.AppendLine("* For a full featured 30-day evaluation version please use the license key obtained after product download   *");
			if (addHtmlMetaTags)
			{
				stringBuilder.AppendFormat("* or request by email a new license from support at <a href=\"{0}\">{0}</a>.", ProductInfo.WebsiteUrl);
			}
			else
			{
				stringBuilder.AppendFormat("* or request by email a new license from support at {0}.", ProductInfo.WebsiteUrl);
			}
			stringBuilder.AppendLine();
			stringBuilder.AppendLine("**************************************************************************************************************");
			stringBuilder.AppendLine();
			// Two blank lines set the notice apart from the converted text.
			stringBuilder.AppendLine();
			stringBuilder.Append(outText);
			stringBuilder.AppendLine();
			if (addHtmlMetaTags)
			{
				stringBuilder.AppendFormat("{0} - <a href=\"{1}\">{1}</a>", ProductInfo.Banner, ProductInfo.WebsiteUrl);
			}
			else
			{
				stringBuilder.AppendFormat("{0} - {1}", ProductInfo.Banner, ProductInfo.WebsiteUrl);
			}
			stringBuilder.AppendLine();
			return stringBuilder.ToString();
		}
	}
}
