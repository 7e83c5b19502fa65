/*
 * Opens the PDF stream with PdfPig, using the user password when one is set, and joins the text of
 * the chosen page range with page-break marks or new lines between pages. Without a licence the
 * range is cut off after page 2 and the demo notice is added. With addHtmlMetaTags the text is
 * HTML-encoded and wrapped in a minimal page that names htmlCharset. Any error while opening or
 * reading pages is rethrown as a PdfToTextException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis;
using UglyToad.PdfPig.DocumentLayoutAnalysis.PageSegmenter;
using UglyToad.PdfPig.DocumentLayoutAnalysis.ReadingOrderDetector;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using UglyToad.PdfPig.DocumentLayoutAnalysis.WordExtractor;
namespace Winnovative
{
	public partial class PdfToTextConverter
	{
		/// <summary>
		/// Text of the pages StartPageNumber to EndPageNumber (0 = to the last); without a valid
		/// licence only the first 2 pages, wrapped in the demo notice.
		/// </summary>
		public string ConvertToText(Stream pdfStream)
		{
			bool licensed = this.IsLicensed();
			StringBuilder text = new StringBuilder();
			try
			{
				ParsingOptions options = new ParsingOptions();
				if (this.userPassword != null)
				{
					options.Password = this.userPassword;
				}
				using (PdfDocument document = PdfDocument.Open(pdfStream, options))
				{
					// An end page of 0, or one past the last page, both mean the last page. For
					// example, 10 on a 4-page file reads to page 4.
					int endPage = (this.endPageNumber == 0 || this.endPageNumber > document.NumberOfPages) ? document.NumberOfPages : this.endPageNumber;
					if (!licensed)
					{
						// Unlicensed, start 1 and end 0 on a 5-page file read pages 1 and 2. A
						// start page above 2 gives no pages and empty text.
						endPage = Math.Min(endPage, 2);
					}
					for (int pageNumber = this.startPageNumber; pageNumber <= endPage; pageNumber++)
					{
						// The separator goes only between pages, never before the first page or
						// after the last.
						if (pageNumber > this.startPageNumber)
						{
							text.Append(this.markPageBreaks ? PdfToTextConverter.PAGE_BREAK_MARK.ToString() : Environment.NewLine);
						}
						text.Append(this.GetPageText(document.GetPage(pageNumber)));
					}
				}
			}
			catch (Exception exception)
			{
				throw new PdfToTextException(string.Format("Could not convert the PDF document to text. {0}", exception.Message));
			}
			// Encoding happens before the demo text and the HTML wrapper are added, so the
			// wrapper's markup is not escaped.
			string outText = this.addHtmlMetaTags ? WebUtility.HtmlEncode(text.ToString()) : text.ToString();
			if (!licensed)
			{
				outText = this.AddDemoText(outText, this.addHtmlMetaTags);
			}
			if (this.addHtmlMetaTags)
			{
				outText = string.Format("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset={0}\"></head><body><pre>{1}</pre></body></html>", this.htmlCharset, outText);
			}
			return outText;
		}

		private string GetPageText(Page page)
		{
			if (this.layout == TextLayout.OriginalLayout)
			{
				return ContentOrderTextExtractor.GetText(page);
			}
			// Any layout other than OriginalLayout groups letters into words and words into
			// Docstrum blocks, orders the blocks for reading, and puts each block on its own line.
			IEnumerable<Word> words = NearestNeighbourWordExtractor.Instance.GetWords(page.Letters);
			IEnumerable<TextBlock> blocks = UnsupervisedReadingOrderDetector.Instance.Get(DocstrumBoundingBoxes.Instance.GetBlocks(words));
			return string.Join(Environment.NewLine, blocks.Select(block => block.Text));
		}

		/// <summary>
		/// The key passes when it is the code of a licence file of this product that the licence code
		/// accepts; any failure on the way means no licence.
		/// </summary>
		private bool IsLicensed()
		{
			if (this.licenseKey == null)
			{
				return false;
			}
			try
			{
				LicenseRecord record = new LicenseLoader().LoadLicenseByName(ProductInfo.ProductName);
				// A record of level None fails even when its code matches the key.
				return record.Level != DetailLevel.None && record.Code == this.licenseKey;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
