// Stands in for the native image engine (the library behind TImageEnMultiContainer and TImageEnViewContainer):
// its handle table of image lists and views, the pages they hold with their IO parameters, and the drawing of
// thumbnails and pages into the window whose handle a list or view was created on.
namespace RenviTra.IEvolution
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// One image and its IO parameters (the slots IOParams reads and writes).
    /// </summary>
    internal class IEPage
    {
        public Bitmap Bitmap;
        public Dictionary<int, int> Ints = new Dictionary<int, int>();
        public Dictionary<int, string> Strings = new Dictionary<int, string>();
        public Dictionary<int, double> Doubles = new Dictionary<int, double>();
        public Dictionary<int, IERGB> RGBs = new Dictionary<int, IERGB>();
        public bool HasEXIF;

        public IEPage(Bitmap bitmap)
        {
            Bitmap = bitmap;
            if (bitmap != null)
            {
                // Every page gets 8 bits per sample and 3 samples per pixel whatever the bitmap's
                // pixel format, where the native engine reports the loaded image's own values.
                Ints[IEParams.BitsPerSample] = 8;
                Ints[IEParams.SamplesPerPixel] = 3;
                Ints[IEParams.Width] = bitmap.Width;
                Ints[IEParams.Height] = bitmap.Height;
            }
        }

        public int Int(int slot)
        {
            int v;
            return Ints.TryGetValue(slot, out v) ? v : 0;
        }

        public IEPage Clone()
        {
            IEPage p = new IEPage(null);
            p.Bitmap = Bitmap == null ? null : (Bitmap)Bitmap.Clone();
            p.Ints = new Dictionary<int, int>(Ints);
            p.Strings = new Dictionary<int, string>(Strings);
            p.Doubles = new Dictionary<int, double>(Doubles);
            p.RGBs = new Dictionary<int, IERGB>(RGBs);
            p.HasEXIF = HasEXIF;
            return p;
        }

        public void Dispose()
        {
            if (Bitmap != null)
                Bitmap.Dispose();
            Bitmap = null;
        }
    }

    /// <summary>
    /// Integer and string slot numbers of IOParams that the engine itself fills or reads.
    /// </summary>
    internal static class IEParams
    {
        public const int BitsPerSample = 0, SamplesPerPixel = 1, Width = 2, Height = 3, DpiX = 4, DpiY = 5;
        public const int TIFFCompression = 6, TIFFImageIndex = 7, TIFFImageCount = 8, JPEGQuality = 28;
        public const int TIFFJPEGQuality = 70, ImageIndex = 84, ImageCount = 85, FileFormat = 101;
        public const int FileName = 0;
    }

    /// <summary>
    /// What a list or view handle refers to; a window handle given at creation binds it to its control.
    /// </summary>
    internal abstract class IEObject
    {
        public Control Control;
        public Dictionary<string, object> Props = new Dictionary<string, object>();

        public T Get<T>(string name, T defaultValue)
        {
            object v;
            return Props.TryGetValue(name, out v) ? (T)v : defaultValue;
        }

        public void Set(string name, object value)
        {
            Props[name] = value;
        }

        public void Repaint()
        {
            Control c = Control;
            if (c == null || c.IsDisposed || !c.IsHandleCreated)
                return;
            if (c.InvokeRequired)
                c.BeginInvoke(new MethodInvoker(c.Invalidate));
            else
                c.Invalidate();
        }

        public abstract IEPage Params { get; }

        public virtual void Bind(Control c)
        {
            Control = c;
        }
    }

    internal static class IEHandles
    {
        public static readonly object Sync = new object();
        private static Dictionary<int, IEObject> table = new Dictionary<int, IEObject>();
        private static int next = 1;

        public static int Add(IEObject o, int hwnd)
        {
            if (hwnd != 0)
                o.Bind(Control.FromHandle((IntPtr)hwnd));
            lock (Sync)
            {
                table[next] = o;
                return next++;
            }
        }

        public static T Get<T>(int handle) where T : IEObject
        {
            lock (Sync)
            {
                IEObject o;
                if (!table.TryGetValue(handle, out o) || !(o is T))
                    throw new InvalidOperationException("Invalid image engine handle " + handle);
                return (T)o;
            }
        }

        public static IEObject Get(int handle)
        {
            return Get<IEObject>(handle);
        }

        public static IEObject Remove(int handle)
        {
            lock (Sync)
            {
                IEObject o;
                if (table.TryGetValue(handle, out o))
                    table.Remove(handle);
                return o;
            }
        }
    }

    /// <summary>
    /// A single image with its zoom and scroll position (the engine's view); shown by the control it is bound to.
    /// </summary>
    internal class IEView : IEObject
    {
        public IEPage Page = new IEPage(null);
        public double Zoom = 100;
        public int ViewY;

        public override IEPage Params
        {
            get { return Page; }
        }

        public override void Bind(Control c)
        {
            base.Bind(c);
            c.Paint += Paint;
            c.MouseWheel += Wheel;
        }

        public void SetPage(IEPage page)
        {
            lock (IEHandles.Sync)
            {
                Page.Dispose();
                Page = page;
            }
            Repaint();
        }

        public void SetBitmap(Bitmap bitmap)
        {
            lock (IEHandles.Sync)
            {
                Page.Dispose();
                Page.Bitmap = bitmap;
                Page.Ints[IEParams.Width] = bitmap.Width;
                Page.Ints[IEParams.Height] = bitmap.Height;
            }
            Repaint();
        }

        private void Wheel(object sender, MouseEventArgs e)
        {
            ViewY = Math.Max(0, ViewY - e.Delta / 2);
            Repaint();
        }

        private void Paint(object sender, PaintEventArgs e)
        {
            Control c = (Control)sender;
            e.Graphics.Clear(c.BackColor);
            lock (IEHandles.Sync)
            {
                Bitmap b = Page.Bitmap;
                if (b == null)
                    return;
                int w = (int)(b.Width * Zoom / 100), h = (int)(b.Height * Zoom / 100);
                int x = Math.Max(0, (c.ClientSize.Width - w) / 2);
                int y = Math.Max(0, (c.ClientSize.Height - h) / 2);
                ViewY = Math.Max(0, Math.Min(ViewY, h - c.ClientSize.Height));
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                e.Graphics.DrawImage(b, new Rectangle(x, y - ViewY, w, h));
            }
        }
    }
}
