/*
 * Exercises the OCR handler on images drawn on the fly. Draw renders black sans-serif text on a
 * white 1000×200 bitmap. Ocr runs DoOCR with a private temp folder and fails the test with
 * errorMessage if Successed is false. Two tests check the text of each page of a two-page TIFF and
 * of a single PNG, and another runs DoOCR without a progress handler. The last test checks that
 * GetBWBitmap turns light pixels into set bits and dark ones into clear bits.
 */
using System.Drawing;
using System.IO;
using RenviTra.IEvolution;
using simOCR;
using Xunit;

public class OcrTests
{
	static string NewFolder()
	{
		// The trailing separator is needed because callers build paths by plain concatenation, as
		// in dir + "doc.tif".
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(dir);
		return dir;
	}

	static string Draw(string text, string file)
	{
		using (var bmp = new Bitmap(1000, 200))
		{
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.DrawString(text, new Font(FontFamily.GenericSansSerif, 40), Brushes.Black, 20, 60);
			}
			bmp.Save(file);
		}
		return file;
	}

	static Simple_OCR_Handler Ocr(string dir, string file)
	{
		var ocr = new Simple_OCR_Handler();
		ocr.tempLocation = dir;
		// An empty handler is attached here, and DoOCR_runs_without_a_progress_handler covers the
		// case with none attached.
		ocr.OnProgress += delegate { };
		ocr.DoOCR(file);
		Assert.True(ocr.Successed, ocr.errorMessage);
		return ocr;
	}

	[Fact]
	public void DoOCR_gives_the_text_of_each_page_of_a_tiff()
	{
		string dir = NewFolder();
		string[] texts = { "HELLO FIRST PAGE", "SECOND PAGE TEXT" };
		var tiff = new IETIFFHandler();
		for (int i = 0; i < texts.Length; i++)
		{
			var viewer = new IEViewer();
			// Each page is loaded through an IEViewer's image and inserted at index i, so the TIFF
			// page order matches the order of texts.
			viewer.Image.LoadImage(Draw(texts[i], dir + i + ".png"));
			tiff.InsertPage(viewer.Image, i);
		}
		tiff.Write(dir + "doc.tif");

		var ocr = Ocr(dir, dir + "doc.tif");

		Assert.Equal(2, ocr.OCRResult.Count);
		for (int i = 0; i < texts.Length; i++)
			Assert.Contains(texts[i], ((pageOCRResult)ocr.OCRResult[i]).ocrResult);
	}

	[Fact]
	public void DoOCR_reads_an_image_that_is_not_a_tiff_as_one_page()
	{
		string dir = NewFolder();

		var ocr = Ocr(dir, Draw("SINGLE IMAGE PAGE", dir + "page.png"));

		Assert.Contains("SINGLE IMAGE PAGE", ((pageOCRResult)Assert.Single(ocr.OCRResult)).ocrResult);
	}

	[Fact]
	public void DoOCR_runs_without_a_progress_handler()
	{
		string dir = NewFolder();
		var ocr = new Simple_OCR_Handler { tempLocation = dir };

		ocr.DoOCR(Draw("NO HANDLER PAGE", dir + "page.png"));

		Assert.True(ocr.Successed, ocr.errorMessage);
		Assert.Contains("NO HANDLER PAGE", ((pageOCRResult)Assert.Single(ocr.OCRResult)).ocrResult);
	}

	[Fact]
	public void GetBWBitmap_sets_the_bits_of_light_pixels_only()
	{
		string pattern = "1001101000";
		var src = new Bitmap(pattern.Length, 1);
		for (int x = 0; x < pattern.Length; x++)
			src.SetPixel(x, 0, pattern[x] == '1' ? Color.FromArgb(220, 220, 220) : Color.FromArgb(40, 40, 40));
		Bitmap bw = modVBDemo.GetBWBitmap(src);
		string bits = "";
		for (int x = 0; x < pattern.Length; x++)
			bits += bw.GetPixel(x, 0).GetBrightness() > 0.5f ? "1" : "0";
		Assert.Equal(pattern, bits);
	}
}
