using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using RenviTra.IEvolution;
using Xunit;

public class ImageEngineTests : IDisposable
{
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ie-" + Guid.NewGuid())).FullName;

	public void Dispose() { Directory.Delete(dir, true); }

	// Three 200x100 pages marked red, green and blue at the top left; the third one black and white, G4.
	string MakeTiff()
	{
		var tiff = new IETIFFHandler();
		Color[] marks = { Color.Red, Color.Lime, Color.Blue };
		for (int i = 0; i < 3; i++)
		{
			var b = new Bitmap(200, 100);
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.White);
				g.FillRectangle(new SolidBrush(marks[i]), 0, 0, 40, 20);
			}
			string png = Path.Combine(dir, i + ".png");
			b.Save(png, ImageFormat.Png);
			var page = new IEImage();
			page.LoadImage(png);
			if (i == 2)
			{
				page.ConvertToBlackWhite(IEImage.DitherType.Threshold);
				page.IOParams.TIFF_Compression = IOParams.TIFFCompression.G4Fax;
			}
			tiff.InsertPage(page, i);
			page.Dispose();
		}
		string file = Path.Combine(dir, "doc.tif");
		tiff.Write(file);
		return file;
	}

	[Fact]
	public void Tiff_pages_are_deleted_rotated_saved_and_read_back()
	{
		var list = new IEImageList();
		list.LoadImages(MakeTiff());
		Assert.Equal(3, list.ImageCount);
		list.DeleteImage(0);
		var page = new IEImage();
		list.CopyTo(0, page);
		page.Rotate(90, false);
		list.SetImage(0, page);
		list.SaveImages(Path.Combine(dir, "saved.tif"));

		var back = new IEImageList();
		back.LoadImages(Path.Combine(dir, "saved.tif"));
		Assert.Equal(2, back.ImageCount);
		Assert.Equal(100, back.GetImageInfo(0).Width);
		back.GetImageToFile(0, Path.Combine(dir, "first.png"));
		using (var first = new Bitmap(Path.Combine(dir, "first.png")))
			Assert.Equal(Color.Lime.ToArgb(), first.GetPixel(5, 195).ToArgb()); // counter-clockwise: top left went bottom left
		Assert.Equal(1, back.GetIOParams(1).BitsPerSample);
		Assert.Equal(IOParams.TIFFCompression.G4Fax, back.GetIOParams(1).TIFF_Compression);
	}

	class ClickableMulti : IEMulti
	{
		public void Press(int x, int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
	}

	[Fact]
	public void A_clicked_thumbnail_is_selected_and_drawn_selected()
	{
		var multi = new ClickableMulti { Size = new Size(85, 300), ThumbWidth = 60, ThumbHeight = 60 };
		multi.ImageList.LoadImages(MakeTiff());
		int selected = -1;
		multi.SelectImage += (s, e) => selected = e.Index;
		multi.Press(30, 100); // cells are 60x60 with 4 pixels between: the second one spans y 68 to 128
		Assert.Equal(1, selected);
		Assert.Equal(1, multi.SelectedImage);

		var shot = new Bitmap(85, 300);
		multi.DrawToBitmap(shot, new Rectangle(0, 0, 85, 300));
		Assert.Equal(Color.Lime.ToArgb(), shot.GetPixel(8, 86).ToArgb()); // the page's mark, scaled to 56x28 at 6,84
		Assert.NotEqual(shot.GetPixel(4, 30).ToArgb(), shot.GetPixel(4, 100).ToArgb()); // only the second cell shows the selection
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
			Assert.Equal(144, page.Width, 0);
			Assert.Equal(72, page.Height, 0);
		}
	}
}
