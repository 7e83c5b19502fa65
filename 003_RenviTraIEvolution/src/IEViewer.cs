/*
 * Hosts an engine view on the control's own window and exposes it as an IEImage. Zoom, Fit and
 * FitToWidth act through that image's handle. Disposing the control disposes the image, which
 * destroys the view.
 */
namespace RenviTra.IEvolution
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shows one image (Image) in a control; the engine's view paints it at the zoom set here.
    /// </summary>
    public class IEViewer : Control
    {
        private IEImage image;

        public IEViewer()
        {
            // Reading Handle forces the window to be created here, so the engine view gets a real
            // window from the start.
            image = new IEImage(TImageEnViewContainer.TImageEnViewCreate((int)this.Handle));
            // The control does all of its own painting, double-buffered, and repaints entirely
            // whenever it is resized.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                image.Dispose();
            base.Dispose(disposing);
        }

        public IEImage Image
        {
            get { return image; }
        }

        public bool AutoCursors { get; set; }

        public bool CenterNewObjects { get; set; }

        public bool EnableAlphaChannel { get; set; }

        public bool EnableObjectSelect { get; set; }

        public bool EnableSelectRectangle { get; set; }

        public bool ObjectsSelectOnMouseDown { get; set; }

        public bool ObjectsUseCentralGrip { get; set; }

        public bool ZoomSelectionAspectRatio { get; set; }

        public double SelectionAspectRatio { get; set; }

        public IETransitionTiming TransitionTiming { get; set; }

        /// <summary>
        /// Percent; 100 shows the image pixel for pixel.
        /// </summary>
        public int Zoom
        {
            // The engine returns a fractional zoom, and Math.Round rounds .5 to the nearest even
            // number, so 99.6 gives 100 and 50.5 gives 50.
            get { return (int)Math.Round(TImageEnViewContainer.TImageEnViewGetZoom(image.hview)); }
            set { TImageEnViewContainer.TImageEnViewSetZoom(image.hview, value); }
        }

        public void Fit()
        {
            TImageEnViewContainer.TImageEnViewFit(image.hview);
        }

        public void FitToWidth()
        {
            TImageEnViewContainer.TImageEnViewFitToWidth(image.hview);
        }

        public enum IETransitionTiming
        {
            Linear
        }
    }
}
