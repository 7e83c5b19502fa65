// Stands in for the native image engine's file input/output and image processing: System.Drawing reads images
// (every page of a multi-page TIFF), LibTiff.NET writes TIFF (multi-page, 1-bit, CCITT/LZW/JPEG/...), System.Drawing
// writes JPEG/PNG/BMP/GIF, PdfPig writes PDF.
namespace RenviTra.IEvolution
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using BitMiracle.LibTiff.Classic;

    internal static class IECodec
    {
        /// <summary>
        /// Reads the page <paramref name="only"/> of an image, or all its pages when it is negative.
        /// </summary>
        public static List<IEPage> Read(Stream stream, string fileName, int only, Action<int> progress)
        {
            MemoryStream data = new MemoryStream();
            stream.CopyTo(data);
            List<IEPage> pages = new List<IEPage>();
            using (Image img = Image.FromStream(data))
            {
                IEFileFormats format = FormatOf(img.RawFormat);
                int count = format == IEFileFormats.TIFF ? img.GetFrameCount(FrameDimension.Page) : 1;
                if (only >= count)
                    throw new ArgumentOutOfRangeException("ImageIndex", only, fileName + " has " + count + " image(s)");
                Tiff tiff = format == IEFileFormats.TIFF ? Tiff.ClientOpen(fileName, "r", new MemoryStream(data.ToArray()), new TiffStream()) : null;
                for (int i = Math.Max(only, 0); i < (only < 0 ? count : only + 1); i++)
                {
                    if (count > 1)
                        img.SelectActiveFrame(FrameDimension.Page, i);
                    float dpiX = img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, dpiY = img.VerticalResolution > 0 ? img.VerticalResolution : 96;
                    if (tiff != null && tiff.SetDirectory((short)i) && tiff.GetFieldDefaulted(TiffTag.RESOLUTIONUNIT)[0].ToInt() == (int)ResUnit.CENTIMETER)
                    {
                        dpiX *= 2.54f;
                        dpiY *= 2.54f;
                    }
                    Bitmap b = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb);
                    b.SetResolution(dpiX, dpiY);
                    using (Graphics g = Graphics.FromImage(b))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(img, 0, 0, img.Width, img.Height);
                    }
                    IEPage p = new IEPage(b);
                    p.Strings[IEParams.FileName] = fileName;
                    p.Ints[IEParams.FileFormat] = (int)format;
                    p.Ints[IEParams.ImageIndex] = i;
                    p.Ints[IEParams.ImageCount] = count;
                    p.Ints[IEParams.DpiX] = (int)Math.Round(dpiX);
                    p.Ints[IEParams.DpiY] = (int)Math.Round(dpiY);
                    int bits = Image.GetPixelFormatSize(img.PixelFormat);
                    p.Ints[IEParams.BitsPerSample] = bits <= 8 ? bits : 8;
                    p.Ints[IEParams.SamplesPerPixel] = bits <= 8 ? 1 : (img.PixelFormat & PixelFormat.Alpha) != 0 ? 4 : 3;
                    if (tiff != null && tiff.SetDirectory((short)i))
                    {
                        p.Ints[IEParams.BitsPerSample] = tiff.GetFieldDefaulted(TiffTag.BITSPERSAMPLE)[0].ToInt();
                        p.Ints[IEParams.SamplesPerPixel] = tiff.GetFieldDefaulted(TiffTag.SAMPLESPERPIXEL)[0].ToInt();
                        p.Ints[IEParams.TIFFCompression] = (int)FromTiff((Compression)tiff.GetFieldDefaulted(TiffTag.COMPRESSION)[0].ToInt(), tiff);
                        p.Ints[IEParams.TIFFImageIndex] = i;
                        p.Ints[IEParams.TIFFImageCount] = count;
                    }
                    pages.Add(p);
                    if (progress != null)
                        progress((i + 1) * 100 / count);
                }
                if (tiff != null)
                    tiff.Dispose();
            }
            return pages;
        }

        public static List<IEPage> Read(string fileName, int only, Action<int> progress)
        {
            using (FileStream s = File.OpenRead(fileName))
                return Read(s, fileName, only, progress);
        }

        private static IEFileFormats FormatOf(ImageFormat f)
        {
            if (f.Equals(ImageFormat.Tiff)) return IEFileFormats.TIFF;
            if (f.Equals(ImageFormat.Jpeg)) return IEFileFormats.JPEG;
            if (f.Equals(ImageFormat.Png)) return IEFileFormats.PNG;
            if (f.Equals(ImageFormat.Bmp)) return IEFileFormats.BMP;
            if (f.Equals(ImageFormat.Gif)) return IEFileFormats.GIF;
            return IEFileFormats.Unknown;
        }

        /// <summary>
        /// Saves pages by the file name's extension: every page to .tif/.tiff and .pdf, the page
        /// <paramref name="current"/> to the other formats.
        /// </summary>
        public static void Write(IList<IEPage> pages, int current, string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            using (FileStream s = File.Create(fileName))
            {
                // a file without an extension is the program's TIFF document (Viewer tells TIFF from PDF so)
                if (ext == ".tif" || ext == ".tiff" || ext == "")
                    WriteTiff(pages, s);
                else if (ext == ".pdf")
                    WritePdf(pages, s);
                else
                    WriteSingle(pages[current], ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".png" ? ImageFormat.Png : ext == ".gif" ? ImageFormat.Gif : ext == ".bmp" ? ImageFormat.Bmp : null, s);
            }
        }

        public static void WriteSingle(IEPage page, ImageFormat format, Stream s)
        {
            if (format == null)
                throw new NotSupportedException("The image engine stand-in saves .tif, .tiff, .pdf, .jpg, .jpeg, .png, .gif and .bmp files");
            if (format.Equals(ImageFormat.Jpeg))
            {
                ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters ep = new EncoderParameters(1);
                int quality = page.Int(IEParams.JPEGQuality);
                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)(quality > 0 ? quality : 80));
                page.Bitmap.Save(s, codec, ep);
            }
            else
                page.Bitmap.Save(s, format);
        }

        private class KeepOpenStream : TiffStream
        {
            public override void Close(object clientData)
            {
            }
        }

        public static void WriteTiff(IList<IEPage> pages, Stream s)
        {
            using (Tiff t = Tiff.ClientOpen("out.tif", "w", s, new KeepOpenStream()))
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    WriteTiffPage(t, pages[i], i, pages.Count);
                    t.WriteDirectory();
                }
            }
        }

        private static void WriteTiffPage(Tiff t, IEPage p, int index, int count)
        {
            Bitmap b = p.Bitmap;
            int w = b.Width, h = b.Height;
            bool bilevel = p.Int(IEParams.BitsPerSample) == 1 && p.Int(IEParams.SamplesPerPixel) == 1;
            bool gray = !bilevel && p.Int(IEParams.SamplesPerPixel) == 1;
            IOParams.TIFFCompression ic = (IOParams.TIFFCompression)p.Int(IEParams.TIFFCompression);
            Compression c = ToTiff(ic);
            if (!bilevel && (c == Compression.CCITTRLE || c == Compression.CCITTFAX3 || c == Compression.CCITTFAX4) || bilevel && c == Compression.JPEG)
                c = Compression.LZW;
            t.SetField(TiffTag.IMAGEWIDTH, w);
            t.SetField(TiffTag.IMAGELENGTH, h);
            t.SetField(TiffTag.BITSPERSAMPLE, bilevel ? 1 : 8);
            t.SetField(TiffTag.SAMPLESPERPIXEL, bilevel || gray ? 1 : 3);
            t.SetField(TiffTag.PHOTOMETRIC, bilevel ? Photometric.MINISWHITE : gray ? Photometric.MINISBLACK : Photometric.RGB);
            t.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            t.SetField(TiffTag.COMPRESSION, c);
            if (c == Compression.CCITTFAX3 && ic == IOParams.TIFFCompression.G3Fax2D)
                t.SetField(TiffTag.GROUP3OPTIONS, Group3Opt.ENCODING2D);
            if (c == Compression.JPEG)
                t.SetField(TiffTag.JPEGQUALITY, p.Int(IEParams.TIFFJPEGQuality) > 0 ? p.Int(IEParams.TIFFJPEGQuality) : 80);
            t.SetField(TiffTag.ROWSPERSTRIP, h);
            t.SetField(TiffTag.XRESOLUTION, (double)(p.Int(IEParams.DpiX) > 0 ? p.Int(IEParams.DpiX) : b.HorizontalResolution));
            t.SetField(TiffTag.YRESOLUTION, (double)(p.Int(IEParams.DpiY) > 0 ? p.Int(IEParams.DpiY) : b.VerticalResolution));
            t.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
            t.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            t.SetField(TiffTag.PAGENUMBER, index, count);
            BitmapData d = b.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[w * 3];
                byte[] line = new byte[bilevel ? (w + 7) / 8 : gray ? w : w * 3];
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(d.Scan0 + y * d.Stride, row, 0, row.Length);
                    if (bilevel)
                        Array.Clear(line, 0, line.Length);
                    for (int x = 0; x < w; x++)
                    {
                        byte bl = row[x * 3], gr = row[x * 3 + 1], rd = row[x * 3 + 2];
                        int lum = (rd * 299 + gr * 587 + bl * 114) / 1000;
                        if (bilevel)
                        {
                            if (lum < 128)
                                line[x >> 3] |= (byte)(0x80 >> (x & 7));
                        }
                        else if (gray)
                            line[x] = (byte)lum;
                        else
                        {
                            line[x * 3] = rd;
                            line[x * 3 + 1] = gr;
                            line[x * 3 + 2] = bl;
                        }
                    }
                    t.WriteScanline(line, y);
                }
            }
            finally
            {
                b.UnlockBits(d);
            }
        }

        private static Compression ToTiff(IOParams.TIFFCompression c)
        {
            switch (c)
            {
                case IOParams.TIFFCompression.CCITT1D: return Compression.CCITTRLE;
                case IOParams.TIFFCompression.G3Fax1D:
                case IOParams.TIFFCompression.G3Fax2D: return Compression.CCITTFAX3;
                case IOParams.TIFFCompression.G4Fax: return Compression.CCITTFAX4;
                case IOParams.TIFFCompression.LZW: return Compression.LZW;
                case IOParams.TIFFCompression.OldJpeg:
                case IOParams.TIFFCompression.Jpeg: return Compression.JPEG;
                case IOParams.TIFFCompression.PackBits: return Compression.PACKBITS;
                case IOParams.TIFFCompression.ZIP: return Compression.ADOBE_DEFLATE;
                case IOParams.TIFFCompression.Deflate: return Compression.DEFLATE;
                default: return Compression.NONE;
            }
        }

        private static IOParams.TIFFCompression FromTiff(Compression c, Tiff t)
        {
            switch (c)
            {
                case Compression.NONE: return IOParams.TIFFCompression.Uncompressed;
                case Compression.CCITTRLE: return IOParams.TIFFCompression.CCITT1D;
                case Compression.CCITTFAX3:
                    FieldValue[] o = t.GetField(TiffTag.GROUP3OPTIONS);
                    return o != null && (o[0].ToInt() & (int)Group3Opt.ENCODING2D) != 0 ? IOParams.TIFFCompression.G3Fax2D : IOParams.TIFFCompression.G3Fax1D;
                case Compression.CCITTFAX4: return IOParams.TIFFCompression.G4Fax;
                case Compression.LZW: return IOParams.TIFFCompression.LZW;
                case Compression.OJPEG: return IOParams.TIFFCompression.OldJpeg;
                case Compression.JPEG: return IOParams.TIFFCompression.Jpeg;
                case Compression.PACKBITS: return IOParams.TIFFCompression.PackBits;
                case Compression.ADOBE_DEFLATE: return IOParams.TIFFCompression.ZIP;
                case Compression.DEFLATE: return IOParams.TIFFCompression.Deflate;
                default: return IOParams.TIFFCompression.Unknown;
            }
        }

        public static void WritePdf(IList<IEPage> pages, Stream s)
        {
            UglyToad.PdfPig.Writer.PdfDocumentBuilder doc = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
            foreach (IEPage p in pages)
            {
                Bitmap b = p.Bitmap;
                double dpiX = p.Int(IEParams.DpiX) > 0 ? p.Int(IEParams.DpiX) : b.HorizontalResolution;
                double dpiY = p.Int(IEParams.DpiY) > 0 ? p.Int(IEParams.DpiY) : b.VerticalResolution;
                double width = b.Width * 72 / dpiX, height = b.Height * 72 / dpiY;
                UglyToad.PdfPig.Writer.PdfPageBuilder page = doc.AddPage(width, height);
                MemoryStream ms = new MemoryStream();
                UglyToad.PdfPig.Core.PdfRectangle where = new UglyToad.PdfPig.Core.PdfRectangle(0, 0, width, height);
                if (p.Int(IEParams.BitsPerSample) == 1)
                {
                    b.Save(ms, ImageFormat.Png);
                    page.AddPng(ms.ToArray(), where);
                }
                else
                {
                    b.Save(ms, ImageFormat.Jpeg);
                    page.AddJpeg(ms.ToArray(), where);
                }
            }
            byte[] pdf = doc.Build();
            s.Write(pdf, 0, pdf.Length);
        }

        /// <summary>
        /// Rotates counter-clockwise by angle degrees; quarter turns keep every pixel, other angles
        /// grow the canvas to hold the whole image, or keep its size when crop is set.
        /// </summary>
        public static Bitmap Rotate(Bitmap b, double angle, bool crop)
        {
            double a = ((angle % 360) + 360) % 360;
            if (a % 90 == 0)
            {
                Bitmap r = (Bitmap)b.Clone();
                r.RotateFlip(a == 90 ? RotateFlipType.Rotate270FlipNone : a == 180 ? RotateFlipType.Rotate180FlipNone : a == 270 ? RotateFlipType.Rotate90FlipNone : RotateFlipType.RotateNoneFlipNone);
                return r;
            }
            double rad = angle * Math.PI / 180, cos = Math.Abs(Math.Cos(rad)), sin = Math.Abs(Math.Sin(rad));
            int w = crop ? b.Width : (int)Math.Ceiling(b.Width * cos + b.Height * sin);
            int h = crop ? b.Height : (int)Math.Ceiling(b.Width * sin + b.Height * cos);
            Bitmap n = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            n.SetResolution(b.HorizontalResolution, b.VerticalResolution);
            using (Graphics g = Graphics.FromImage(n))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform((float)-angle);
                g.DrawImage(b, -b.Width / 2f, -b.Height / 2f, b.Width, b.Height);
            }
            return n;
        }

        private static byte[] Pixels(Bitmap b, out int stride)
        {
            BitmapData d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            stride = d.Stride;
            byte[] px = new byte[stride * b.Height];
            System.Runtime.InteropServices.Marshal.Copy(d.Scan0, px, 0, px.Length);
            b.UnlockBits(d);
            return px;
        }

        private static Bitmap FromPixels(Bitmap like, byte[] px, int stride)
        {
            Bitmap n = new Bitmap(like.Width, like.Height, PixelFormat.Format24bppRgb);
            n.SetResolution(like.HorizontalResolution, like.VerticalResolution);
            BitmapData d = n.LockBits(new Rectangle(0, 0, n.Width, n.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            System.Runtime.InteropServices.Marshal.Copy(px, 0, d.Scan0, Math.Min(px.Length, d.Stride * n.Height));
            n.UnlockBits(d);
            return n;
        }

        /// <summary>
        /// Black where the luminance is below half, white elsewhere (the nearest of the two colours).
        /// </summary>
        public static Bitmap BlackWhite(Bitmap b, out bool[] black)
        {
            int stride;
            byte[] px = Pixels(b, out stride);
            black = new bool[b.Width * b.Height];
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                {
                    int i = y * stride + x * 3;
                    bool k = (px[i + 2] * 299 + px[i + 1] * 587 + px[i] * 114) / 1000 < 128;
                    black[y * b.Width + x] = k;
                    px[i] = px[i + 1] = px[i + 2] = (byte)(k ? 0 : 255);
                }
            return FromPixels(b, px, stride);
        }

        /// <summary>
        /// A pixel whose eight neighbours all have the other colour takes their colour.
        /// </summary>
        public static Bitmap RemoveNoise(Bitmap b)
        {
            bool[] k;
            Bitmap bw = BlackWhite(b, out k);
            int w = b.Width, h = b.Height, stride;
            byte[] px = Pixels(bw, out stride);
            bw.Dispose();
            for (int y = 1; y < h - 1; y++)
                for (int x = 1; x < w - 1; x++)
                {
                    bool c = k[y * w + x], lone = true;
                    for (int dy = -1; dy <= 1 && lone; dy++)
                        for (int dx = -1; dx <= 1 && lone; dx++)
                            if ((dx != 0 || dy != 0) && k[(y + dy) * w + x + dx] == c)
                                lone = false;
                    if (lone)
                    {
                        int i = y * stride + x * 3;
                        px[i] = px[i + 1] = px[i + 2] = (byte)(c ? 255 : 0);
                    }
                }
            return FromPixels(b, px, stride);
        }

        /// <summary>
        /// The angle (degrees, counter-clockwise positive as Rotate takes it) that makes the rows of
        /// dark pixels level: the one, within 15 degrees, whose row profile is the most peaked.
        /// </summary>
        public static double SkewDetection(Bitmap b)
        {
            bool[] k;
            BlackWhite(b, out k).Dispose();
            int w = b.Width, h = b.Height;
            List<int> xs = new List<int>(), ys = new List<int>();
            for (int i = 0; i < k.Length; i++)
                if (k[i])
                {
                    xs.Add(i % w);
                    ys.Add(i / w);
                }
            double best = 0, bestScore = -1;
            int offset = w + 1;
            long[] bins = new long[h + 2 * offset];
            for (double a = -15; a <= 15.001; a += 0.1)
            {
                double t = Math.Tan(a * Math.PI / 180);
                Array.Clear(bins, 0, bins.Length);
                for (int i = 0; i < xs.Count; i++)
                {
                    int bin = (int)Math.Round(ys[i] - xs[i] * t) + offset;
                    if (bin >= 0 && bin < bins.Length)
                        bins[bin]++;
                }
                double score = 0;
                foreach (long n in bins)
                    score += (double)n * n;
                if (score > bestScore + 1e-9 || score == bestScore && Math.Abs(a) < Math.Abs(best))
                {
                    bestScore = score;
                    best = a;
                }
            }
            return Math.Round(best, 1);
        }

        public static bool PrintPreview(IList<Bitmap> pages, string taskName, string caption)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
                return ShowPages(pages, caption);
            using (PrintDocument doc = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                int next = 0;
                doc.DocumentName = taskName;
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) =>
                {
                    Bitmap b = pages[next];
                    Rectangle m = e.MarginBounds;
                    double f = Math.Min((double)m.Width / b.Width, (double)m.Height / b.Height);
                    e.Graphics.DrawImage(b, m.X, m.Y, (float)(b.Width * f), (float)(b.Height * f));
                    e.HasMorePages = ++next < pages.Count;
                };
                dialog.Document = doc;
                dialog.Text = caption;
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }

        // Mono's print preview needs an installed printer; without one the pages are shown in a plain window.
        static bool ShowPages(IList<Bitmap> pages, string caption)
        {
            using (Form form = new Form { Text = caption, Width = 800, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
                foreach (Bitmap b in pages)
                    panel.Controls.Add(new PictureBox { Image = b, SizeMode = PictureBoxSizeMode.Zoom, Width = 340, Height = 440, BackColor = Color.White, Margin = new Padding(10) });
                form.Controls.Add(panel);
                form.ShowDialog();
            }
            return false;
        }
    }
}
