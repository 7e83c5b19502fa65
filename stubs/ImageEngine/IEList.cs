// Stands in for the native image engine's image list (multi-image container): its pages, the selection, and the
// thumbnails it paints in a grid into the control it was created on, selecting a thumbnail on a mouse click.
namespace RenviTra.IEvolution
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    internal class IEList : IEObject
    {
        public List<IEPage> Pages = new List<IEPage>();
        public List<int> Selected = new List<int>();
        public int IOIndex;
        public Rectangle Bounds;
        public TImageEnMultiContainer.OnImageSelectCallBack OnImageSelect;
        public TImageEnMultiContainer.OnProgressCallBack OnProgress;
        public TImageEnMultiContainer.OnClickCallBack OnClick;
        public TImageEnMultiContainer.OnDblClickCallBack OnDblClick;
        public TImageEnMultiContainer.OnMouseCallBack OnMouseDown;
        public TImageEnMultiContainer.OnMouseCallBack OnMouseUp;
        public TImageEnMultiContainer.OnViewChangeCallBack OnViewChange;
        private IEPage empty = new IEPage(null);

        /// <summary>
        /// The parameters IOParams on the list's handle works on: those of the page last chosen
        /// with SelectIOParams.
        /// </summary>
        public override IEPage Params
        {
            get { return IOIndex >= 0 && IOIndex < Pages.Count ? Pages[IOIndex] : empty; }
        }

        public int Current
        {
            get { return Selected.Count > 0 ? Selected[Selected.Count - 1] : -1; }
        }

        public override void Bind(Control c)
        {
            base.Bind(c);
            c.Paint += Paint;
            c.MouseDown += MouseDown;
            c.MouseUp += (s, e) => Mouse(OnMouseUp, e);
            c.Click += (s, e) => { if (OnClick != null) OnClick(); };
            c.DoubleClick += (s, e) => { if (OnDblClick != null) OnDblClick(); };
            c.MouseWheel += (s, e) => Scroll(-e.Delta / 120 * CellHeight);
        }

        public int ThumbWidth { get { return Get("ThumbWidth", 100); } }
        public int ThumbHeight { get { return Get("ThumbHeight", 100); } }
        public int HorizBorder { get { return Get("HorizBorder", 4); } }
        public int VertBorder { get { return Get("VertBorder", 4); } }
        public int ViewX { get { return Get("ViewX", 0); } }
        public int ViewY { get { return Get("ViewY", 0); } }
        private int CellWidth { get { return ThumbWidth + HorizBorder; } }
        private int CellHeight { get { return ThumbHeight + VertBorder; } }

        public int Columns
        {
            get
            {
                int g = Get("GridWidth", -1);
                if (g > 0)
                    return g;
                int width = Control != null ? Control.ClientSize.Width : Bounds.Width;
                return Math.Max(1, (width - HorizBorder) / CellWidth);
            }
        }

        /// <summary>
        /// Where thumbnail index sits in the control's client area.
        /// </summary>
        public Rectangle Cell(int index)
        {
            int cols = Columns;
            return new Rectangle(HorizBorder + index % cols * CellWidth - ViewX, VertBorder + index / cols * CellHeight - ViewY, ThumbWidth, ThumbHeight);
        }

        public int ImageAtPos(int x, int y)
        {
            for (int i = 0; i < Pages.Count; i++)
                if (Cell(i).Contains(x, y))
                    return i;
            return -1;
        }

        public void Select(int index, bool notify)
        {
            Selected.Clear();
            if (index >= 0 && index < Pages.Count)
                Selected.Add(index);
            Repaint();
            if (notify && index >= 0 && OnImageSelect != null)
                OnImageSelect(index);
        }

        public void Scroll(int dy)
        {
            int rows = (Pages.Count + Columns - 1) / Columns;
            int height = Control != null ? Control.ClientSize.Height : Bounds.Height;
            Set("ViewY", Math.Max(0, Math.Min(ViewY + dy, rows * CellHeight + VertBorder - height)));
            Repaint();
            if (OnViewChange != null)
                OnViewChange((int)IEViewChangeEventArgs.ViewChanged.Scroll);
        }

        public void Remove(int index)
        {
            Pages[index].Dispose();
            Pages.RemoveAt(index);
            for (int i = Selected.Count - 1; i >= 0; i--)
                if (Selected[i] == index)
                    Selected.RemoveAt(i);
                else if (Selected[i] > index)
                    Selected[i]--;
        }

        private void Mouse(TImageEnMultiContainer.OnMouseCallBack callback, MouseEventArgs e)
        {
            if (callback != null)
                callback(e.Button == MouseButtons.Left ? 0 : e.Button == MouseButtons.Right ? 1 : e.Button == MouseButtons.Middle ? 2 : 3, (int)Control.ModifierKeys, e.X, e.Y);
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            Mouse(OnMouseDown, e);
            int index = ImageAtPos(e.X, e.Y);
            if (index < 0 || (Get("MouseInteract", 2) & 2) == 0)
                return;
            if (Get("EnableMultiSelect", false) && (Control.ModifierKeys & Keys.Control) != 0)
            {
                if (!Selected.Remove(index))
                    Selected.Add(index);
                Repaint();
                if (OnImageSelect != null)
                    OnImageSelect(index);
            }
            else
                Select(index, true);
        }

        /// <summary>
        /// Only the cell fill, the image and the selection frame are drawn here; captions, the
        /// border colour, shadows and the wallpaper kept by the container are never painted, unlike
        /// the native engine.
        /// </summary>
        private void Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Control.BackColor);
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            Color selection = ColorOf(Get("SelectionColor", new IERGB(Color.Blue)));
            Color cell = ColorOf(Get("ThumbnailsBackground", new IERGB(Color.White)));
            lock (IEHandles.Sync)
            {
                for (int i = 0; i < Pages.Count; i++)
                {
                    Rectangle r = Cell(i);
                    if (!r.IntersectsWith(e.ClipRectangle))
                        continue;
                    bool selected = Selected.Contains(i) && Get("VisibleSelection", true);
                    using (Brush brush = new SolidBrush(selected && Get("SelectionStyle", (int)IEMulti.SelectionStyleType.ACD) == (int)IEMulti.SelectionStyleType.ACD ? selection : cell))
                        g.FillRectangle(brush, r);
                    Bitmap b = Pages[i].Bitmap;
                    if (b != null)
                    {
                        double f = Math.Min((double)(r.Width - 4) / b.Width, (double)(r.Height - 4) / b.Height);
                        if (f > 1 && !Get("EnableResamplingOnMinor", true))
                            f = 1;
                        int w = (int)(b.Width * f), h = (int)(b.Height * f);
                        g.DrawImage(b, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                    }
                    if (selected)
                        using (Pen pen = new Pen(selection, Math.Max(1, Get("SelectionWidth", 2))))
                            g.DrawRectangle(pen, r);
                }
            }
        }

        public static Color ColorOf(IERGB c)
        {
            return Color.FromArgb(c.r, c.g, c.b);
        }
    }
}
