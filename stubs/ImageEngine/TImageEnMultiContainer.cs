// Stands in for the native image engine's image-list entry points (the "TImageEnMulti*" and "TImageEnMView*" calls
// of IEMulti and IEImageList), with the signatures 003 calls. Settings that only change the native engine's looks or
// devices (slideshow, shadows, scanners, AVI/media, snapshots) are kept as values.
namespace RenviTra.IEvolution
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Keeps each image list as an IEList found by handle through IEHandles: page edits run under
    /// IEHandles.Sync and then repaint, file work goes through IECodec, and most settings are only
    /// stored by name and read back with a default.
    /// </summary>
    internal static class TImageEnMultiContainer
    {
        public delegate void OnProgressCallBack(int percentage);
        public delegate void OnImageSelectCallBack(int index);
        public delegate void OnClickCallBack();
        public delegate void OnDblClickCallBack();
        public delegate int OnImageIDRequestCallBack(int id);
        public delegate void OnViewChangeCallBack(int change);
        public delegate void OnAcquireBitmapCallBack();
        public delegate void OnMouseCallBack(int button, int shift, int x, int y);
        public delegate void OnImageDrawCallBack(int idx, int left, int top, int x1, int y1, int x2, int y2, int hdc);
        public delegate void OnAfterAcquireBitmapCallBack(int index);

        private static IEList ListOf(int h)
        {
            return IEHandles.Get<IEList>(h);
        }

        private static T Get<T>(int h, string name, T defaultValue)
        {
            return ListOf(h).Get(name, defaultValue);
        }

        private static void Set(int h, string name, object value)
        {
            IEList l = ListOf(h);
            l.Set(name, value);
            l.Repaint();
        }

        private static NotSupportedException Unsupported(string what)
        {
            return new NotSupportedException(what + " is not done by the image engine stand-in");
        }

        public static int TImageEnMultiContainerCreate(int hwnd)
        {
            return IEHandles.Add(new IEList(), hwnd);
        }

        public static void TImageEnMultiContainerDestroy(int h)
        {
            IEObject o = IEHandles.Remove(h);
            if (o != null)
                lock (IEHandles.Sync)
                    foreach (IEPage p in ((IEList)o).Pages)
                        p.Dispose();
        }

        /// <summary>
        /// Also reached with handle 0, from the resize that creating IEMulti's window causes before the
        /// container exists.
        /// </summary>
        public static void TImageEnMultiSetBounds(int h, int x, int y, int width, int height)
        {
            if (h == 0)
                return;
            ListOf(h).Bounds = new Rectangle(x, y, width, height);
            ListOf(h).Repaint();
        }

        // Pages
        public static int TImageEnMultiGetImageCount(int h) { return ListOf(h).Pages.Count; }
        public static void TImageEnMultiInsertImage(int h, int index) { TImageEnMultiInsertImageEx(h, index); }
        public static int TImageEnMultiAppendImage(int h) { TImageEnMultiInsertImageEx(h, ListOf(h).Pages.Count); return ListOf(h).Pages.Count - 1; }

        public static void TImageEnMultiInsertImageEx(int h, int index)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
            {
                l.Pages.Insert(index, new IEPage(null));
                for (int i = 0; i < l.Selected.Count; i++)
                    if (l.Selected[i] >= index)
                        l.Selected[i]++;
            }
            l.Repaint();
        }

        public static void TImageEnMultiDeleteImage(int h, int index)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
                l.Remove(index);
            l.Repaint();
        }

        public static void TImageEnMultiDeleteSelectedImages(int h)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
                foreach (int i in l.Selected.OrderByDescending(i => i).ToList())
                    l.Remove(i);
            l.Repaint();
        }

        public static void TImageEnMultiMoveImage(int h, int index, int destination)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
            {
                IEPage p = l.Pages[index];
                l.Pages.RemoveAt(index);
                l.Pages.Insert(Math.Min(destination, l.Pages.Count), p);
            }
            l.Repaint();
        }

        public static void TImageEnMultiClear(int h)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
            {
                foreach (IEPage p in l.Pages)
                    p.Dispose();
                l.Pages.Clear();
                l.Selected.Clear();
                l.Set("ViewY", 0);
            }
            l.Repaint();
        }

        private static void Put(int h, int index, IEPage page, bool update)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
            {
                l.Pages[index].Dispose();
                l.Pages[index] = page;
            }
            if (update)
                l.Repaint();
        }

        private static IEPage ViewPage(int hview)
        {
            lock (IEHandles.Sync)
                return IEHandles.Get<IEView>(hview).Page.Clone();
        }

        public static void TImageEnMultiSetImage(int h, int index, int hview) { Put(h, index, ViewPage(hview), true); }
        public static void TImageEnMultiSetImageEx(int h, int index, int hview) { Put(h, index, ViewPage(hview), false); }
        public static void TImageEnMultiSetImageFromFile(int h, int index, string fileName) { Put(h, index, IECodec.Read(fileName, 0, null)[0], true); }
        public static void TImageEnMViewSetImageFromStream(int h, int index, Stream stream) { Put(h, index, IECodec.Read(stream, "", 0, null)[0], true); }

        public static void TImageEnMultiSetImageRect(int h, int index, int hview, int x1, int y1, int x2, int y2)
        {
            IEPage p = ViewPage(hview);
            Bitmap b = p.Bitmap.Clone(Rectangle.FromLTRB(x1, y1, x2, y2), PixelFormat.Format24bppRgb);
            p.Dispose();
            p.Bitmap = b;
            p.Ints[IEParams.Width] = b.Width;
            p.Ints[IEParams.Height] = b.Height;
            Put(h, index, p, true);
        }

        public static void TImageEnMultiCopyImageToView(int h, int index, int hview)
        {
            IEPage p;
            lock (IEHandles.Sync)
                p = ListOf(h).Pages[index].Clone();
            IEHandles.Get<IEView>(hview).SetPage(p);
        }

        public static void TImageEnMViewGetImageToFile(int h, int index, string fileName)
        {
            lock (IEHandles.Sync)
                IECodec.Write(ListOf(h).Pages, index, fileName);
        }

        public static void TImageEnMultiReloadImage(int h, int index)
        {
            IEPage p = ListOf(h).Pages[index];
            string fileName;
            if (p.Strings.TryGetValue(IEParams.FileName, out fileName) && fileName != "")
                Put(h, index, IECodec.Read(fileName, p.Int(IEParams.ImageIndex), null)[0], true);
        }

        // Loading and saving
        private static void Load(int h, IList<IEPage> pages)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
            {
                foreach (IEPage p in l.Pages)
                    p.Dispose();
                l.Pages.Clear();
                l.Selected.Clear();
                l.Pages.AddRange(pages);
            }
            l.Repaint();
        }

        private static Action<int> Progress(int h)
        {
            IEList l = ListOf(h);
            return p => { if (l.OnProgress != null) l.OnProgress(p); };
        }

        /// <summary>
        /// Every page of the file, in place of the list's images.
        /// </summary>
        public static void TImageEnMultiLoadFromFile(int h, string fileName) { Load(h, IECodec.Read(fileName, -1, Progress(h))); }
        public static void TImageEnMViewMIOLoadFromFileAuto(int h, string fileName) { TImageEnMultiLoadFromFile(h, fileName); }
        /// <summary>
        /// In this stub the format argument is ignored and the format comes from reading the file
        /// itself, unlike the native call, which loads with the format it is given.
        /// </summary>
        public static void TImageEnMViewMIOLoadFromFileFormat(int h, string fileName, int format) { TImageEnMultiLoadFromFile(h, fileName); }
        /// <summary>
        /// This stub reads every page at once instead of loading pages only as they are viewed.
        /// </summary>
        public static void TImageEnMViewLoadFromFileOnDemand(int h, string fileName) { TImageEnMultiLoadFromFile(h, fileName); }
        /// <summary>
        /// This stub ignores autoDetect and loadWhenViewed and always loads the whole file at once.
        /// </summary>
        public static void TImageEnMIOLoadFromFiles(int h, string fileName, bool autoDetect, bool loadWhenViewed) { TImageEnMultiLoadFromFile(h, fileName); }
        public static void TImageEnMViewMIOLoadFromStreamTIFF(int h, Stream stream) { Load(h, IECodec.Read(stream, "", -1, Progress(h))); }
        public static void TImageEnMViewMIOLoadFromStreamGif(int h, Stream stream) { Load(h, IECodec.Read(stream, "", -1, Progress(h))); }

        /// <summary>
        /// The first image of every image file of the directory, in file name order.
        /// </summary>
        public static void TImageEnMViewFillFromDirectory(int h, string directory)
        {
            List<IEPage> pages = new List<IEPage>();
            foreach (string f in Directory.GetFiles(directory).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                try
                {
                    pages.AddRange(IECodec.Read(f, 0, null));
                }
                catch (ArgumentException)
                {
                }
            Load(h, pages);
        }

        /// <summary>
        /// By the file name's extension: every page to TIFF or PDF, the selected image to the others.
        /// </summary>
        public static void TImageEnMultiSaveToFile(int h, string fileName)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
                IECodec.Write(l.Pages, Math.Max(l.Current, 0), fileName);
        }

        public static void TImageEnMViewMIOSaveToStreamTIFF(int h, Stream stream)
        {
            lock (IEHandles.Sync)
                IECodec.WriteTiff(ListOf(h).Pages, stream);
        }

        public static void TImageEnMViewMIOSaveToStreamGif(int h, Stream stream)
        {
            IEList l = ListOf(h);
            lock (IEHandles.Sync)
                IECodec.WriteSingle(l.Pages[Math.Max(l.Current, 0)], ImageFormat.Gif, stream);
        }

        /// <summary>
        /// This stub throws NotSupportedException and writes nothing, where the native engine
        /// writes an AVI file with the named codec.
        /// </summary>
        public static void TImageEnMultiSaveToFileAVI(int h, string fileName, string codec) { throw Unsupported("AVI saving"); }
        public static void TImageEnMViewMIOLoadFromMediaFile(int h, string fileName) { throw Unsupported("Media file loading"); }
        public static void TImageEnMViewMIOLoadFromURL(int h, string url) { throw Unsupported("Loading from a URL"); }
        public static void TImageEnMViewSaveSnapshot(int h, string fileName, bool saveCache, bool compressed) { throw Unsupported("Snapshot saving"); }
        /// <summary>
        /// This stub always returns false and never reads the file, so no snapshot is ever restored
        /// and callers fall back to their not-loaded path.
        /// </summary>
        public static bool TImageEnMViewLoadSnapshot(int h, string fileName) { return false; }
        /// <summary>
        /// This stub throws instead of showing an open dialog, so the ret buffer is never filled.
        /// </summary>
        public static void TImageEnMultiExecuteOpenDialog(int h, string initialDir, string initialFileName, bool alwaysAnimate, int filterIndex, byte[] ret, bool multiSelect) { throw Unsupported("The open dialog"); }
        public static void TImageEnMultiExecuteSaveDialog(int h, string initialDir, string initialFileName, bool alwaysAnimate, int filterIndex, byte[] ret) { throw Unsupported("The save dialog"); }
        public static void TImageEnMViewMIODuplicateCompressionInfo(int h)
        {
            IEList l = ListOf(h);
            IEPage c = l.Pages[Math.Max(l.Current, 0)];
            foreach (IEPage p in l.Pages)
                foreach (int slot in new[] { IEParams.BitsPerSample, IEParams.SamplesPerPixel, IEParams.TIFFCompression, IEParams.JPEGQuality })
                    p.Ints[slot] = c.Int(slot);
        }

        // Printing and devices
        public static bool TImageEnMViewMIODoPrintPreviewDialog(int h, string taskName, bool printAnnotations, string caption)
        {
            // In this stub printAnnotations is ignored, and only each page's bitmap goes to the
            // preview.
            return IECodec.PrintPreview(ListOf(h).Pages.Select(p => p.Bitmap).ToList(), taskName, caption);
        }

        /// <summary>
        /// This stub throws for both print calls instead of printing the image directly.
        /// </summary>
        public static void TImageEnMIOPrintImage(int h, int index, double marginLeft, double marginTop, double marginRight, double marginBottom, int verticalPos, int horizontalPos, int size, double specWidth, double specHeight, double gammaCorrection) { throw Unsupported("Printing without a dialog"); }
        public static void TImageEnMIOPrintImagePos(int h, int index, double x, double y, double width, double height, double gammaCorrection) { throw Unsupported("Printing without a dialog"); }
        /// <summary>
        /// This stub does no printer setup and always returns false, as if the dialog had been
        /// cancelled.
        /// </summary>
        public static bool TImageEnMViewMIOPrinterSetup(int h) { return false; }
        /// <summary>
        /// This stub always returns false from every scanner and WIA call, from here through
        /// AcquireOpen, and never opens a device, so no acquire callback is ever raised.
        /// </summary>
        public static bool TImageEnMultiSelectAcquireSource(int h) { return false; }
        public static bool TImageEnMultiAcquire(int h) { return false; }
        public static bool TImageEnMViewMIOAcquireFromWIA(int h) { return false; }
        public static bool TImageEnMViewMIOSelectWIASource(int h) { return false; }
        public static bool TImageEnMViewMIOAcquireOpen(int h) { return false; }
        public static void TImageEnMViewMIOAcquireClose(int h) { }
        /// <summary>
        /// This stub builds no previews and always returns false, and PrepareSpaceFor leaves the
        /// list unchanged.
        /// </summary>
        public static bool TImageEnMultiDoPreviews(int h, int index, int pages) { return false; }
        public static void TImageEnMultiPrepareSpaceFor(int h, int width, int height, int bitCount, int imageCount) { }
        public static void TImageEnMultiSelectIOParams(int h, int index) { ListOf(h).IOIndex = index; }

        // Selection and view
        public static int TImageEnMultiGetSelectedImage(int h) { return ListOf(h).Current; }
        public static void TImageEnMultiSetSelectedImage(int h, int index) { ListOf(h).Select(index, false); }
        public static void TImageEnMultiDeselect(int h) { ListOf(h).Select(-1, false); }
        public static bool TImageEnMViewIsSelected(int h, int index) { return ListOf(h).Selected.Contains(index); }
        public static int TImageEnMultiGetMultiSelectedImagesCount(int h) { return ListOf(h).Selected.Count; }
        public static int TImageEnMultiGetMultiSelectedImages(int h, int index) { return ListOf(h).Selected[index]; }
        public static void TImageEnMViewMultiSelectSortList(int h) { ListOf(h).Selected.Sort(); }
        public static void TImageEnMultiUnSelectImage(int h, int index) { ListOf(h).Selected.Remove(index); ListOf(h).Repaint(); }
        public static int TImageEnMultiImageAtPos(int h, int x, int y) { return ListOf(h).ImageAtPos(x, y); }

        public static void TImageEnMultiSelectAll(int h)
        {
            IEList l = ListOf(h);
            l.Selected.Clear();
            l.Selected.AddRange(Enumerable.Range(0, l.Pages.Count));
            l.Repaint();
        }

        /// <summary>
        /// Moves the selection by SelectSeekType (Left, Right, Up, Down, First, Last, PagDown, PagUp).
        /// </summary>
        public static void TImageEnMultiSelectSeek(int h, int position)
        {
            IEList l = ListOf(h);
            int c = l.Current, cols = l.Columns, page = cols * Math.Max(1, (l.Control != null ? l.Control.ClientSize.Height : l.Bounds.Height) / (l.ThumbHeight + l.VertBorder));
            int[] moves = { c - 1, c + 1, c - cols, c + cols, 0, l.Pages.Count - 1, c + page, c - page };
            l.Select(Math.Max(0, Math.Min(moves[position], l.Pages.Count - 1)), true);
        }

        public static int TImageEnMultiImageAtGridPos(int h, int row, int col)
        {
            int i = row * ListOf(h).Columns + col;
            return col < ListOf(h).Columns && i < ListOf(h).Pages.Count ? i : -1;
        }

        public static int TImageEnMultiInsertingPoint(int h, int x, int y)
        {
            IEList l = ListOf(h);
            for (int i = 0; i < l.Pages.Count; i++)
            {
                Rectangle r = l.Cell(i);
                if (y < r.Bottom && (x < r.X + r.Width / 2 || y < r.Y))
                    return i;
            }
            return l.Pages.Count;
        }

        /// <summary>
        /// 0 when the thumbnail is out of sight, 1 when partly and 2 when wholly shown.
        /// </summary>
        public static int TImageEnMultiGetImageVisibility(int h, int index)
        {
            IEList l = ListOf(h);
            Rectangle r = l.Cell(index), client = l.Control != null ? l.Control.ClientRectangle : new Rectangle(Point.Empty, l.Bounds.Size);
            return client.Contains(r) ? 2 : client.IntersectsWith(r) ? 1 : 0;
        }

        public static void TImageEnMultiCenterSelected(int h)
        {
            IEList l = ListOf(h);
            if (l.Current >= 0)
            {
                Rectangle r = l.Cell(l.Current);
                int height = l.Control != null ? l.Control.ClientSize.Height : l.Bounds.Height;
                l.Scroll(r.Y + r.Height / 2 - height / 2);
            }
        }

        public static void TImageEnMultiCenterFrame(int h) { TImageEnMultiCenterSelected(h); }
        public static void TImageEnMultiUpdate(int h) { ListOf(h).Repaint(); }
        /// <summary>
        /// This stub ignores index and repaints the whole list.
        /// </summary>
        public static void TImageEnMultiUpdateImage(int h, int index) { ListOf(h).Repaint(); }
        public static void TImageEnMultiSetFocus(int h) { if (ListOf(h).Control != null) ListOf(h).Control.Focus(); }
        public static int TImageEnMultiGetViewX(int h) { return ListOf(h).ViewX; }
        public static void TImageEnMultiSetViewX(int h, int value) { Set(h, "ViewX", value); }
        public static int TImageEnMultiGetViewY(int h) { return ListOf(h).ViewY; }
        public static void TImageEnMultiSetViewY(int h, int value) { Set(h, "ViewY", value); }

        // Callbacks
        public static void TImageEnMultiSetOnImageSelect(int h, OnImageSelectCallBack cb) { ListOf(h).OnImageSelect = cb; }
        public static void TImageEnMultiSetOnProgress(int h, OnProgressCallBack cb) { ListOf(h).OnProgress = cb; }
        public static void TImageEnMViewSetOnClick(int h, OnClickCallBack cb) { ListOf(h).OnClick = cb; }
        public static void TImageEnMViewSetOnDblClick(int h, OnDblClickCallBack cb) { ListOf(h).OnDblClick = cb; }
        public static void TImageEnMViewSetOnMouseDown(int h, OnMouseCallBack cb) { ListOf(h).OnMouseDown = cb; }
        public static void TImageEnMViewSetOnMouseUp(int h, OnMouseCallBack cb) { ListOf(h).OnMouseUp = cb; }
        public static void TImageEnMultiSetOnViewChange(int h, OnViewChangeCallBack cb) { ListOf(h).OnViewChange = cb; }
        public static void TImageEnMultiSetOnImageIDRequest(int h, OnImageIDRequestCallBack cb) { ListOf(h).Set("OnImageIDRequest", cb); }
        public static void TImageEnMViewMIOSetOnAcquireBitmap(int h, OnAcquireBitmapCallBack cb) { ListOf(h).Set("OnAcquireBitmap", cb); }
        public static void TImageEnMViewMIOSetOnAfterAcquireBitmap(int h, OnAfterAcquireBitmapCallBack cb) { ListOf(h).Set("OnAfterAcquireBitmap", cb); }
        public static void TImageEnMultiSetOnImageDraw(int h, OnImageDrawCallBack cb) { ListOf(h).Set("OnImageDraw", cb); }

        // Colours
        public static void TImageEnMultiSetBackground(int h, IERGB color) { ListOf(h).Repaint(); }
        public static void TImageEnMultiSetSelectionColor(int h, IERGB color) { Set(h, "SelectionColor", color); }
        public static void TImageEnMultiSetThumbnailsBackground(int h, IERGB color) { Set(h, "ThumbnailsBackground", color); }
        public static void TImageEnMultiSetThumbnailsBorderColor(int h, IERGB color) { Set(h, "ThumbnailsBorderColor", color); }
        /// <summary>
        /// This stub ignores presetIndex and unSelectedColor and only stores the selected colour as
        /// SelectionColor.
        /// </summary>
        public static void TImageEnMViewSetPresetThumbnailFrame(int h, int presetIndex, IERGB unSelectedColor, IERGB selectedColor) { Set(h, "SelectionColor", selectedColor); }
        public static void TImageEnMultiSetWallPaper(int h, int hview) { Set(h, "WallPaper", hview); }

        // Per-image values: ImageInfoClass (0 width, 1 height, 2 x, 3 y, 4 row, 5 column, 6 ID, 7 delay) and ImageTextClass
        public static int TImageEnMultiGetImageParamsInt(int h, int index, int which)
        {
            IEList l = ListOf(h);
            Rectangle r = l.Cell(index);
            Bitmap b = l.Pages[index].Bitmap;
            switch (which)
            {
                case 0: return b == null ? 0 : b.Width;
                case 1: return b == null ? 0 : b.Height;
                case 2: return r.X;
                case 3: return r.Y;
                case 4: return index / l.Columns;
                case 5: return index % l.Columns;
                // In this stub the ID, the delay and any other slot are plain stored values, with
                // 500 as the delay's default and 0 otherwise, rather than values the engine keeps
                // per image.
                default: return l.Get("ImageParamsInt" + index + "," + which, which == 7 ? 500 : 0);
            }
        }

        public static void TImageEnMultiSetImageParamsInt(int h, int index, int which, int value) { ListOf(h).Set("ImageParamsInt" + index + "," + which, value); }

        /// <summary>
        /// In this stub which is ignored: the only text is the page's file name, and a page without
        /// one gives null to Fill.
        /// </summary>
        public static void TImageEnMultiGetImageParamsStr(int h, int index, int which, byte[] value)
        {
            string s;
            ListOf(h).Pages[index].Strings.TryGetValue(IEParams.FileName, out s);
            TImageEnViewContainer.Fill(value, s);
        }

        /// <summary>
        /// This stub ignores which, so every text slot writes over the page's file name.
        /// </summary>
        public static void TImageEnMultiSetImageParamsStr(int h, int index, int which, string value) { ListOf(h).Pages[index].Strings[IEParams.FileName] = value; }
        /// <summary>
        /// This stub ignores which, so every colour slot of an image shares one stored value, white
        /// until set.
        /// </summary>
        public static IERGB TImageEnMultiGetImageParamsRGB(int h, int index, int which) { return Get(h, "ImageParamsRGB" + index, new IERGB(Color.White)); }
        public static void TImageEnMultiSetImageParamsRGB(int h, int index, int which, IERGB value) { Set(h, "ImageParamsRGB" + index, value); }
        public static int TImageEnMViewImageOriginalWidthHeight(int h, int index, int which) { return TImageEnMultiGetImageParamsInt(h, index, which); }
        public static void TImageEnMultiGetImageTextCaption(int h, int index, int pos, byte[] value) { TImageEnViewContainer.Fill(value, Get(h, "Caption" + index + "," + pos, "")); }
        public static void TImageEnMultiSetImageTextCaption(int h, int index, int pos, string value) { Set(h, "Caption" + index + "," + pos, value); }
        public static void TImageEnMultiGetImageTextFontName(int h, int index, int pos, byte[] value) { TImageEnViewContainer.Fill(value, Get(h, "FontName" + index + "," + pos, "Arial")); }
        public static void TImageEnMultiSetImageTextFontName(int h, int index, int pos, string value) { Set(h, "FontName" + index + "," + pos, value); }
        public static IERGB TImageEnMultiGetImageTextFontColor(int h, int index, int pos) { return Get(h, "FontColor" + index + "," + pos, new IERGB(Color.Black)); }
        public static void TImageEnMultiSetImageTextFontColor(int h, int index, int pos, IERGB value) { Set(h, "FontColor" + index + "," + pos, value); }
        public static IERGB TImageEnMultiGetImageTextBackground(int h, int index, int pos) { return Get(h, "TextBackground" + index + "," + pos, new IERGB(Color.White)); }
        public static void TImageEnMultiSetImageTextBackground(int h, int index, int pos, IERGB value) { Set(h, "TextBackground" + index + "," + pos, value); }
        public static int TImageEnMultiGetImageTextFontHeight(int h, int index, int pos) { return Get(h, "FontHeight" + index + "," + pos, 10); }
        public static void TImageEnMultiSetImageTextFontHeight(int h, int index, int pos, int value) { Set(h, "FontHeight" + index + "," + pos, value); }
        public static int TImageEnMultiGetImageTextFontStyle(int h, int index, int pos) { return Get(h, "FontStyle" + index + "," + pos, 0); }
        public static void TImageEnMultiSetImageTextFontStyle(int h, int index, int pos, int value) { Set(h, "FontStyle" + index + "," + pos, value); }

        // Settings kept as values (read back by the getters; the thumbnail painting uses the layout and selection ones)
        public static int TImageEnMultiGetScrollBars(int h) { return Get(h, "ScrollBars", (int)IEScrollBars.Both); }
        public static void TImageEnMultiSetScrollBars(int h, int value) { Set(h, "ScrollBars", value); }
        public static bool TImageEnMultiGetScrollBarsAlwaysVisible(int h) { return Get(h, "ScrollBarsAlwaysVisible", false); }
        public static void TImageEnMultiSetScrollBarsAlwaysVisible(int h, bool value) { Set(h, "ScrollBarsAlwaysVisible", value); }
        public static int TImageEnMultiGetBorderStyle(int h) { return Get(h, "BorderStyle", (int)IEBorderStyle.Ctl3D); }
        public static void TImageEnMultiSetBorderStyle(int h, int value) { Set(h, "BorderStyle", value); }
        public static int TImageEnMultiGetGridWidth(int h) { return Get(h, "GridWidth", -1); }
        public static void TImageEnMultiSetGridWidth(int h, int value) { Set(h, "GridWidth", value); }
        public static int TImageEnMultiGetStoreType(int h) { return Get(h, "StoreType", 0); }
        public static void TImageEnMultiSetStoreType(int h, int value) { Set(h, "StoreType", value); }
        public static int TImageEnMultiGetThumbWidth(int h) { return ListOf(h).ThumbWidth; }
        public static void TImageEnMultiSetThumbWidth(int h, int value) { Set(h, "ThumbWidth", value); }
        public static int TImageEnMultiGetThumbHeight(int h) { return ListOf(h).ThumbHeight; }
        public static void TImageEnMultiSetThumbHeight(int h, int value) { Set(h, "ThumbHeight", value); }
        public static int TImageEnMultiGetDisplayMode(int h) { return Get(h, "DisplayMode", 0); }
        public static void TImageEnMultiSetDisplayMode(int h, int value) { Set(h, "DisplayMode", value); }
        public static int TImageEnMultiGetStyle(int h) { return Get(h, "Style", (int)IEMulti.StyleType.ACD); }
        public static void TImageEnMultiSetStyle(int h, int value) { Set(h, "Style", value); }
        public static int TImageEnMultiGetSelectionStyle(int h) { return Get(h, "SelectionStyle", (int)IEMulti.SelectionStyleType.ACD); }
        public static void TImageEnMultiSetSelectionStyle(int h, int value) { Set(h, "SelectionStyle", value); }
        public static bool TImageEnMultiGetEnableResamplingOnMinor(int h) { return Get(h, "EnableResamplingOnMinor", true); }
        public static void TImageEnMultiSetEnableResamplingOnMinor(int h, bool value) { Set(h, "EnableResamplingOnMinor", value); }
        public static bool TImageEnMultiGetMultiSelecting(int h) { return Get(h, "MultiSelecting", false); }
        public static void TImageEnMultiSetMultiSelecting(int h, bool value) { Set(h, "MultiSelecting", value); }
        public static bool TImageEnMultiGetPlaying(int h) { return Get(h, "Playing", false); }
        public static void TImageEnMultiSetPlaying(int h, bool value) { Set(h, "Playing", value); }
        public static bool TImageEnMultiGetPlayLoop(int h) { return Get(h, "PlayLoop", false); }
        public static void TImageEnMultiSetPlayLoop(int h, bool value) { Set(h, "PlayLoop", value); }
        public static int TImageEnMultiGetVisibleFrame(int h) { return Get(h, "VisibleFrame", 0); }
        public static void TImageEnMultiSetVisibleFrame(int h, int value) { Set(h, "VisibleFrame", value); }
        /// <summary>
        /// This stub runs no transitions, so this always returns false.
        /// </summary>
        public static bool TImageEnMultiGetTransitionRunning(int h) { return false; }
        public static int TImageEnMultiGetHorizBorder(int h) { return ListOf(h).HorizBorder; }
        public static void TImageEnMultiSetHorizBorder(int h, int value) { Set(h, "HorizBorder", value); }
        public static int TImageEnMultiGetVertBorder(int h) { return ListOf(h).VertBorder; }
        public static void TImageEnMultiSetVertBorder(int h, int value) { Set(h, "VertBorder", value); }
        public static int TImageEnMultiGetBottomGap(int h) { return Get(h, "BottomGap", 0); }
        public static void TImageEnMultiSetBottomGap(int h, int value) { Set(h, "BottomGap", value); }
        public static int TImageEnMultiGetUpperGap(int h) { return Get(h, "UpperGap", 0); }
        public static void TImageEnMultiSetUpperGap(int h, int value) { Set(h, "UpperGap", value); }
        public static bool TImageEnMultiGetVisibleSelection(int h) { return Get(h, "VisibleSelection", true); }
        public static void TImageEnMultiSetVisibleSelection(int h, bool value) { Set(h, "VisibleSelection", value); }

        /// <summary>
        /// Mouse and key interactions are bit masks; the setter turns the bit on or off.
        /// </summary>
        public static int TImageEnMultiGetMouseInteract(int h) { return Get(h, "MouseInteract", 2); }
        public static void TImageEnMultiSetMouseInteract(int h, int bit, bool on) { Set(h, "MouseInteract", on ? TImageEnMultiGetMouseInteract(h) | bit : TImageEnMultiGetMouseInteract(h) & ~bit); }
        public static int TImageEnMultiGetKeyInteract(int h) { return Get(h, "KeyInteract", 1); }
        public static void TImageEnMultiSetKeyInteract(int h, int bit, bool on) { Set(h, "KeyInteract", on ? TImageEnMultiGetKeyInteract(h) | bit : TImageEnMultiGetKeyInteract(h) & ~bit); }
        public static int TImageEnMultiGetSelectionWidth(int h) { return Get(h, "SelectionWidth", 2); }
        public static void TImageEnMultiSetSelectionWidth(int h, int value) { Set(h, "SelectionWidth", value); }
        public static bool TImageEnMultiGetDrawImageBackground(int h) { return Get(h, "DrawImageBackground", false); }
        public static void TImageEnMultiSetDrawImageBackground(int h, bool value) { Set(h, "DrawImageBackground", value); }
        public static int TImageEnMultiGetTransitionEffect(int h) { return Get(h, "TransitionEffect", 0); }
        public static void TImageEnMultiSetTransitionEffect(int h, int value) { Set(h, "TransitionEffect", value); }
        public static int TImageEnMultiTransitionDuration(int h) { return Get(h, "TransitionDuration", 1000); }
        public static void TImageEnMultiSetTransitionDuration(int h, int value) { Set(h, "TransitionDuration", value); }
        public static bool TImageEnMultiGetEnableMultiSelect(int h) { return Get(h, "EnableMultiSelect", false); }
        public static void TImageEnMultiSetEnableMultiSelect(int h, bool value) { Set(h, "EnableMultiSelect", value); }
        public static bool TImageEnMultiGetMultiSelectionOptions(int h) { return Get(h, "MultiSelectRegion", false); }
        public static void TImageEnMultiSetMultiSelectRegion(int h, bool value) { Set(h, "MultiSelectRegion", value); }
        public static int TImageEnMultiGetThumbnailsBorderWidth(int h) { return Get(h, "ThumbnailsBorderWidth", 0); }
        public static void TImageEnMultiSetThumbnailsBorderWidth(int h, int value) { Set(h, "ThumbnailsBorderWidth", value); }
        public static int TImageEnMultiGetWallPaperStyle(int h) { return Get(h, "WallPaperStyle", 0); }
        public static void TImageEnMultiSetWallPaperStyle(int h, int value) { Set(h, "WallPaperStyle", value); }
        public static bool TImageEnMultiGetEnableAlphaChannel(int h) { return Get(h, "EnableAlphaChannel", false); }
        public static void TImageEnMultiSetEnableAlphaChannel(int h, bool value) { Set(h, "EnableAlphaChannel", value); }
        public static bool TImageEnMultiGetFillThumbnail(int h) { return Get(h, "FillThumbnail", true); }
        public static void TImageEnMultiSetFillThumbnail(int h, bool value) { Set(h, "FillThumbnail", value); }
        public static int TImageEnMViewGetLookAhead(int h) { return Get(h, "LookAhead", 0); }
        public static void TImageEnMViewSetLookAhead(int h, int value) { Set(h, "LookAhead", value); }
        public static int TImageEnMultiGetThumbnailDisplayFilter(int h) { return Get(h, "ThumbnailDisplayFilter", 0); }
        public static void TImageEnMultiSetThumbnailDisplayFilter(int h, int value) { Set(h, "ThumbnailDisplayFilter", value); }
        public static bool TImageEnMultiGetSoftShadowEnabled(int h) { return Get(h, "SoftShadowEnabled", false); }
        public static void TImageEnMultiSetSoftShadowEnabled(int h, bool value) { Set(h, "SoftShadowEnabled", value); }
        public static double TImageEnMultiGetSoftShadowRadius(int h) { return Get(h, "SoftShadowRadius", 3.0); }
        public static void TImageEnMultiSetSoftShadowRadius(int h, double value) { Set(h, "SoftShadowRadius", value); }
        public static int TImageEnMultiGetSoftShadowOffsetX(int h) { return Get(h, "SoftShadowOffsetX", 2); }
        public static void TImageEnMultiSetSoftShadowOffsetX(int h, int value) { Set(h, "SoftShadowOffsetX", value); }
        public static int TImageEnMultiGetSoftShadowOffsetY(int h) { return Get(h, "SoftShadowOffsetY", 2); }
        public static void TImageEnMultiSetSoftShadowOffsetY(int h, int value) { Set(h, "SoftShadowOffsetY", value); }
        public static int TImageEnMultiGetLanguage(int h) { return Get(h, "Language", 0); }
        public static void TImageEnMultiSetLanguage(int h, int value) { Set(h, "Language", value); }
        public static bool TImageEnMultiGetAborting(int h) { return Get(h, "Aborting", false); }
        public static void TImageEnMultiSetAborting(int h, bool value) { Set(h, "Aborting", value); }
        public static int TImageEnMultiGetPreviewParams(int h) { return Get(h, "PreviewParams", 0); }
        public static void TImageEnMultiSetPreviewParams(int h, int value) { Set(h, "PreviewParams", value); }
        public static int TImageEnMultiGetThumbnailResampleFilter(int h) { return Get(h, "ThumbnailResampleFilter", 0); }
        public static void TImageEnMultiSetThumbnailResampleFilter(int h, int value) { Set(h, "ThumbnailResampleFilter", value); }
        public static bool TImageEnMultiGetRemoveCorrupted(int h) { return Get(h, "RemoveCorrupted", false); }
        public static void TImageEnMultiSetRemoveCorrupted(int h, bool value) { Set(h, "RemoveCorrupted", value); }
        public static int TImageEnMultiGetImageCacheSize(int h) { return Get(h, "ImageCacheSize", 10); }
        public static void TImageEnMultiSetImageCacheSize(int h, int value) { Set(h, "ImageCacheSize", value); }
        public static int TImageEnMViewGetThreadPoolSize(int h) { return Get(h, "ThreadPoolSize", 0); }
        public static void TImageEnMViewSetThreadPoolSize(int h, int value) { Set(h, "ThreadPoolSize", value); }
        public static bool TImageEnMViewGetEnableLoadEXIFThumbnails(int h) { return Get(h, "EnableLoadEXIFThumbnails", false); }
        public static void TImageEnMViewSetEnableLoadEXIFThumbnails(int h, bool value) { Set(h, "EnableLoadEXIFThumbnails", value); }
        public static bool TImageEnMViewGetEnableAdjustOrientation(int h) { return Get(h, "EnableAdjustOrientation", false); }
        public static void TImageEnMViewSetEnableAdjustOrientation(int h, bool value) { Set(h, "EnableAdjustOrientation", value); }
        public static bool TImageEnMViewMIOGetAutoAdjustDPI(int h) { return Get(h, "AutoAdjustDPI", false); }
        public static void TImageEnMViewMIOSetAutoAdjustDPI(int h, bool value) { Set(h, "AutoAdjustDPI", value); }
        public static bool TImageEnMViewMIOGetSimplifiedParamsDialogs(int h) { return Get(h, "SimplifiedParamsDialogs", true); }
        public static void TImageEnMViewMIOSetSimplifiedParamsDialogs(int h, bool value) { Set(h, "SimplifiedParamsDialogs", value); }
        public static bool TImageEnMViewMIOGetResetPrinter(int h) { return Get(h, "ResetPrinter", true); }
        public static void TImageEnMViewMIOSetResetPrinter(int h, bool value) { Set(h, "ResetPrinter", value); }
        public static int TImageEnMViewMIOGetPrintingFilterOnSubsampling(int h) { return Get(h, "PrintingFilterOnSubsampling", 0); }
        public static void TImageEnMViewMIOSetPrintingFilterOnSubsampling(int h, int value) { Set(h, "PrintingFilterOnSubsampling", value); }
    }
}
