/*
 * Wraps one engine view handle, hview, and forwards each image operation to the native
 * TImageEnViewContainer calls with it. The IOParams and annotations objects are built on the same
 * handle, so they act on this image. Enum arguments reach the engine as their int values. Dispose
 * destroys the view and sets hview to 0, so any call made afterwards passes that 0.
 */
namespace RenviTra.IEvolution
{
    using System;

    /// <summary>
    /// One image held by the engine's view behind hview, with its IO parameters.
    /// </summary>
    public class IEImage
    {
        /// <summary>
        /// Internal so that IEViewer and IETIFFHandler can pass this handle to their own engine
        /// calls.
        /// </summary>
        internal int hview;
        private IOParams ioparams;
        private IEImagingAnnotations annotations;

        /// <summary>
        /// Creates the view with 0 where IEViewer passes its window handle.
        /// </summary>
        public IEImage() : this(TImageEnViewContainer.TImageEnViewCreate(0))
        {
        }

        internal IEImage(int hView)
        {
            hview = hView;
            ioparams = new IOParams(hview);
            annotations = new IEImagingAnnotations(hview);
        }

        public void Dispose()
        {
            // The guard together with the reset below makes a second Dispose do nothing instead of
            // destroying again.
            if (hview != 0)
                TImageEnViewContainer.TImageEnViewDestroy(hview);
            hview = 0;
        }

        public IOParams IOParams
        {
            get { return ioparams; }
        }

        public IEImagingAnnotations Annotations
        {
            get { return annotations; }
        }

        public bool AsyncMode { get; set; }

        public bool NativePixelFormat { get; set; }

        public PixelFormat Format { get; set; }

        public void Clear()
        {
            TImageEnViewContainer.TImageEnViewClear(hview);
        }

        /// <summary>
        /// Loads the image IOParams.ImageIndex of the file.
        /// </summary>
        public void LoadImage(string fileName)
        {
            TImageEnViewContainer.TImageEnViewLoadImage(hview, fileName);
        }

        /// <summary>
        /// Saves in the format the file name's extension gives, as IOParams describes it.
        /// </summary>
        public void SaveImage(string fileName)
        {
            TImageEnViewContainer.TImageEnViewSaveImage(hview, fileName);
        }

        /// <summary>
        /// Rotates counter-clockwise by angle degrees.
        /// </summary>
        public void Rotate(double angle, bool antialias)
        {
            TImageEnViewContainer.TImageEnViewRotate(hview, angle, antialias);
        }

        public void RotateAndCrop(double angle, bool antialias, AntialiasMode mode)
        {
            TImageEnViewContainer.TImageEnViewRotateAndCrop(hview, angle, antialias, (int)mode);
        }

        public void ConvertToBlackWhite(DitherType dither)
        {
            TImageEnViewContainer.TImageEnViewConvertToBlackWhite(hview, (int)dither);
        }

        /// <summary>
        /// The angle that Rotate takes to straighten the image.
        /// </summary>
        public double SkewDetection()
        {
            return TImageEnViewContainer.TImageEnViewSkewDetection(hview);
        }

        public void RemoveNoise()
        {
            TImageEnViewContainer.TImageEnViewRemoveNoise(hview);
        }

        public bool PrintPreviewDialog(PrintDialogs dialogs, string taskName, bool printAnnotations, string caption)
        {
            return TImageEnViewContainer.TImageEnViewPrintPreviewDialog(hview, (int)dialogs, taskName, printAnnotations, caption);
        }

        public enum PrintDialogs
        {
            /// <summary>
            /// Both has the value 0, which is the int that PrintPreviewDialog sends.
            /// </summary>
            Both
        }

        public enum PixelFormat
        {
            BPP_24BGR
        }

        public enum DitherType
        {
            /// <summary>
            /// Threshold is 0 and NearestNeighbour is 1; these are the ints that
            /// ConvertToBlackWhite sends.
            /// </summary>
            Threshold,
            NearestNeighbour
        }

        public enum PrintVerticalPos
        {
        }

        public enum PrintHorizontalPos
        {
        }

        public enum PrintSize
        {
        }
    }
}
