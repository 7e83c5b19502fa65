// Stands in for the native image engine's view entry points (IOParams' parameter slots, and the single-image view
// that IEImage and IEViewer wrap), with the signatures 003 calls.
namespace RenviTra.IEvolution
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;

    internal static class TImageEnViewContainer
    {
        private static IEPage ParamsOf(int h)
        {
            return IEHandles.Get(h).Params;
        }

        private static IEView ViewOf(int h)
        {
            return IEHandles.Get<IEView>(h);
        }

        internal static void Fill(byte[] buffer, string s)
        {
            byte[] b = Encoding.Default.GetBytes(s ?? "");
            Array.Clear(buffer, 0, buffer.Length);
            Array.Copy(b, buffer, Math.Min(b.Length, buffer.Length - 1));
        }

        public static int TIOParamsValsGetValInteger(int h, int slot)
        {
            return ParamsOf(h).Int(slot);
        }

        public static void TIOParamsValsSetValInteger(int h, int slot, int value)
        {
            ParamsOf(h).Ints[slot] = value;
        }

        public static void TIOParamsValsGetValString(int h, int slot, byte[] value)
        {
            string s;
            ParamsOf(h).Strings.TryGetValue(slot, out s);
            Fill(value, s);
        }

        public static void TIOParamsValsSetValString(int h, int slot, string value)
        {
            ParamsOf(h).Strings[slot] = value;
        }

        public static double TIOParamsValsGetValDouble(int h, int slot)
        {
            double v;
            return ParamsOf(h).Doubles.TryGetValue(slot, out v) ? v : 0;
        }

        public static void TIOParamsValsSetValDouble(int h, int slot, double value)
        {
            ParamsOf(h).Doubles[slot] = value;
        }

        public static IERGB TIOParamsValsGetValRGB(int h, int slot)
        {
            IERGB v;
            ParamsOf(h).RGBs.TryGetValue(slot, out v);
            return v;
        }

        public static void TIOParamsValsSetValRGB(int h, int slot, IERGB value)
        {
            ParamsOf(h).RGBs[slot] = value;
        }

        public static bool TIOParamsValsGetEXIF_HasEXIFData(int h)
        {
            return ParamsOf(h).HasEXIF;
        }

        public static void TIOParamsValsSetEXIF_HasEXIFData(int h, bool value)
        {
            ParamsOf(h).HasEXIF = value;
        }

        /// <summary>
        /// Back to the parameters of a new image of the current bitmap.
        /// </summary>
        public static void TIOParamsValsSetDefaultParams(int h)
        {
            IEPage p = ParamsOf(h), d = new IEPage(p.Bitmap);
            p.Ints = d.Ints;
            p.Strings = d.Strings;
            p.Doubles = d.Doubles;
            p.RGBs = d.RGBs;
            p.HasEXIF = false;
        }

        public static void TIOParamsResetEXIF(int h)
        {
            ParamsOf(h).HasEXIF = false;
        }

        public static void TIOParamsResetInfo(int h)
        {
            ParamsOf(h).Strings.Clear();
        }

        /// <summary>
        /// Does nothing in this stub, whereas ImageEn's UpdateEXIFThumbnail rebuilds the EXIF
        /// thumbnail from the current image.
        /// </summary>
        public static void TIOParamsUpdateEXIFThumbnail(int h)
        {
        }

        // The view (one image), created on a window handle to be shown in that control, or on 0.
        public static int TImageEnViewCreate(int hwnd)
        {
            return IEHandles.Add(new IEView(), hwnd);
        }

        public static void TImageEnViewDestroy(int h)
        {
            IEObject o = IEHandles.Remove(h);
            if (o != null)
                ((IEView)o).Page.Dispose();
        }

        public static void TImageEnViewClear(int h)
        {
            ViewOf(h).SetPage(new IEPage(null));
        }

        /// <summary>
        /// Loads the image IOParams.ImageIndex of the file and fills IOParams from it.
        /// </summary>
        public static void TImageEnViewLoadImage(int h, string fileName)
        {
            IEView v = ViewOf(h);
            v.SetPage(IECodec.Read(fileName, v.Page.Int(IEParams.ImageIndex), null)[0]);
        }

        public static void TImageEnViewSaveImage(int h, string fileName)
        {
            IEView v = ViewOf(h);
            lock (IEHandles.Sync)
                IECodec.Write(new List<IEPage> { v.Page }, 0, fileName);
        }

        /// <summary>
        /// The antialias argument is ignored here, as are both antialias arguments of RotateAndCrop
        /// below; ImageEn uses them to choose how the rotated pixels are smoothed.
        /// </summary>
        public static void TImageEnViewRotate(int h, double angle, bool antialias)
        {
            IEView v = ViewOf(h);
            v.SetBitmap(IECodec.Rotate(v.Page.Bitmap, angle, false));
        }

        public static void TImageEnViewRotateAndCrop(int h, double angle, bool antialias, int antialiasMode)
        {
            IEView v = ViewOf(h);
            v.SetBitmap(IECodec.Rotate(v.Page.Bitmap, angle, true));
        }

        public static void TImageEnViewConvertToBlackWhite(int h, int dither)
        {
            IEView v = ViewOf(h);
            bool[] black;
            v.SetBitmap(IECodec.BlackWhite(v.Page.Bitmap, out black));
            v.Page.Ints[IEParams.BitsPerSample] = 1;
            v.Page.Ints[IEParams.SamplesPerPixel] = 1;
        }

        public static double TImageEnViewSkewDetection(int h)
        {
            return IECodec.SkewDetection(ViewOf(h).Page.Bitmap);
        }

        public static void TImageEnViewRemoveNoise(int h)
        {
            IEView v = ViewOf(h);
            v.SetBitmap(IECodec.RemoveNoise(v.Page.Bitmap));
        }

        public static bool TImageEnViewPrintPreviewDialog(int h, int dialogs, string taskName, bool printAnnotations, string caption)
        {
            return IECodec.PrintPreview(new List<Bitmap> { ViewOf(h).Page.Bitmap }, taskName, caption);
        }

        public static double TImageEnViewGetZoom(int h)
        {
            return ViewOf(h).Zoom;
        }

        public static void TImageEnViewSetZoom(int h, double zoom)
        {
            IEView v = ViewOf(h);
            v.Zoom = Math.Max(1, zoom);
            v.Repaint();
        }

        public static void TImageEnViewFit(int h)
        {
            IEView v = ViewOf(h);
            Bitmap b = v.Page.Bitmap;
            if (b != null && v.Control != null)
                TImageEnViewSetZoom(h, Math.Min((double)v.Control.ClientSize.Width / b.Width, (double)v.Control.ClientSize.Height / b.Height) * 100);
        }

        public static void TImageEnViewFitToWidth(int h)
        {
            IEView v = ViewOf(h);
            Bitmap b = v.Page.Bitmap;
            if (b != null && v.Control != null)
                TImageEnViewSetZoom(h, (double)v.Control.ClientSize.Width / b.Width * 100);
        }
    }
}
