/*
 * Checks two behaviours of the image controls: the thumbnail strip's key preprocessing and the
 * conversion of a TIFF whose resolution is stored per centimetre into PDF pages of the right
 * physical size. Each instance creates its own temporary folder, and Dispose removes it with
 * everything in it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using RenviTra.IEvolution;
using Xunit;

public class ImageEngineTests : IDisposable
{
	/// <summary>
	/// The GUID in the folder name keeps each instance's files apart from every other run.
	/// </summary>
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ie-" + Guid.NewGuid())).FullName;

	public void Dispose() { Directory.Delete(dir, true); }

	[Fact]
	public void Tab_on_the_thumbnails_moves_the_focus_on_and_arrows_stay_with_them()
	{
		var form = new Form();
		var thumbnails = new IEMulti();
		form.Controls.Add(thumbnails);
		form.Controls.Add(new TextBox());
		form.Show();
		Message tab = Message.Create(thumbnails.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero); // WM_KEYDOWN
		Message right = Message.Create(thumbnails.Handle, 0x100, (IntPtr)Keys.Right, IntPtr.Zero);
		// True means the strip consumed Tab in preprocessing so focus moves on to the text box,
		// while false for Right leaves the arrow to the strip's own key handling.
		Assert.True(thumbnails.PreProcessMessage(ref tab));
		Assert.False(thumbnails.PreProcessMessage(ref right));
		form.Dispose();
	}

	[Fact]
	public void A_tiff_in_pixels_per_centimetre_saves_as_pdf_pages_of_its_size()
	{
		string tif = Path.Combine(dir, "cm.tif"), pdf = Path.Combine(dir, "cm.pdf");
		using (var t = Tiff.Open(tif, "w"))
		{
			t.SetField(TiffTag.IMAGEWIDTH, 300);
			t.SetField(TiffTag.IMAGELENGTH, 150);
			t.SetField(TiffTag.BITSPERSAMPLE, 8);
			t.SetField(TiffTag.SAMPLESPERPIXEL, 1);
			t.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
			// 150 dpi / 2.54 gives about 59.06 pixels per centimetre, so the saver has to convert
			// the unit back to inches to size the page.
			t.SetField(TiffTag.XRESOLUTION, 150 / 2.54);
			t.SetField(TiffTag.YRESOLUTION, 150 / 2.54);
			t.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.CENTIMETER);
			for (int y = 0; y < 150; y++)
				t.WriteScanline(new byte[300], y);
		}
		var list = new IEImageList();
		list.LoadImages(tif);
		list.SaveImages(pdf);
		using (var document = UglyToad.PdfPig.PdfDocument.Open(pdf))
		{
			var page = document.GetPage(1); // 300 x 150 pixels at 150 dpi: 2 x 1 inches
			// PDF points are 1/72 inch, so 2 in × 72 = 144 wide and 1 in × 72 = 72 high, and
			// precision 0 rounds before comparing.
			Assert.Equal(144, page.Width, 0);
			Assert.Equal(72, page.Height, 0);
		}
	}
}
