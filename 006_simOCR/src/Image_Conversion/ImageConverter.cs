/*
 * Converts an image file into a one-bit, LZW-compressed black-and-white TIFF and reports progress
 * by raising OnPageConverted once per written page. convertFile chooses a path by file extension:
 * multi-page TIFFs are thresholded and deskewed page by page and gathered into a new TIFF, while
 * any other format is thresholded, denoised and saved as a single page. getTotalPages lets a
 * caller learn the page count beforehand, so it can size progress against the page events.
 */
using System;
using RenviTra.IEvolution;
namespace simOCR.Image_Conversion
{
    public class ImageConverter
    {
        private int totalPages = 0;
        public delegate void pageConverted();
        public event pageConverted OnPageConverted;
        /// <summary>
        /// Returns false instead of throwing, whether a helper reports failure or anything inside
        /// throws.
        /// </summary>
        public bool convertFile(string sourceImageFile, string destinationImageFile)
        {
            try
            {
                //1. determin if it is TIFF
                string ext = System.IO.Path.GetExtension(sourceImageFile).ToUpper();
                // The extension is upper-cased first, so ".tif" and ".Tiff" both take the
                // multi-page path.
                if (ext == ".TIF" || ext == ".TIFF")
                {
                    if (!convertTifToBlackWhite(sourceImageFile, destinationImageFile))
                        return false;
                }
                else
                {
                    if (!convertNonTifToBlackWhite(sourceImageFile, destinationImageFile))
                        return false;
                }
                return true;

            }
            catch { 
                return false; 
            }
        }
        private bool convertTifToBlackWhite(string sourceImageFile, string destinationImageFile)
        {
             IEViewer viewer = null;
             try
             {
                IETIFFHandler newTIF = new IETIFFHandler();
                viewer = new IEViewer();
                viewer.Image.AsyncMode = false;
                int pageCount=0;
                //Initialize Component
                viewer.Image.NativePixelFormat = false;
                viewer.Image.Format = IEImage.PixelFormat.BPP_24BGR;
                //Load Image
                viewer.Image.LoadImage(sourceImageFile);
                // The first load only reads the page count; each page is loaded again inside the
                // loop.
                pageCount = viewer.Image.IOParams.ImageCount;

                for (int j = 0; j < pageCount; j++)
                {
                    viewer.Image.AsyncMode = false;
                    // ImageIndex must be set before LoadImage, or every pass would read the same
                    // page.
                    viewer.Image.IOParams.ImageIndex = j;
                    viewer.Image.LoadImage(sourceImageFile);

                    viewer.Image.IOParams.FileFormat = IEFileFormats.TIF;
                    viewer.Image.ConvertToBlackWhite(RenviTra.IEvolution.IEImage.DitherType.Threshold);

                    // The detected skew angle is undone before saving, so tilted scan lines come
                    // out straight.
                    double angleDetected = viewer.Image.SkewDetection();
                    viewer.Image.RotateAndCrop(angleDetected, true, AntialiasMode.Fast);

                    viewer.Image.IOParams.TIFF_Compression = IOParams.TIFFCompression.LZW;
                    viewer.Image.IOParams.SamplesPerPixel = 1;
                    // One sample of one bit per pixel keeps each stored page strictly black and
                    // white.
                    viewer.Image.IOParams.BitsPerSample = 1;

                    // Pages are inserted at their source index j, so the output keeps the source
                    // page order.
                    newTIF.InsertPage(viewer.Image, j);
                    RaisePageConverted();
                }
                // The file is written only after every page succeeds; if any page throws, no
                // destination file is written.
                newTIF.Write(destinationImageFile);

                try
                {
                    // bye
                    newTIF = null;
                    viewer.Dispose();
                    GC.Collect();
                }
                catch { }
                return true;
            }
            catch
            {
                if (viewer != null) viewer.Dispose();
                return false;
            }
        }
        private bool convertNonTifToBlackWhite(string sourceImageFile, string destinationImageFile)
        {
            IEViewer viewer = null;
            try
            {
                viewer = new IEViewer();
                viewer.Image.AsyncMode = false;
                viewer.Image.NativePixelFormat = false;
                viewer.Image.Format = IEImage.PixelFormat.BPP_24BGR;
                //Load Image
                viewer.Image.LoadImage(sourceImageFile);

                // Unlike the TIFF path, there is no deskew here, but noise is removed after
                // thresholding.
                viewer.Image.ConvertToBlackWhite(RenviTra.IEvolution.IEImage.DitherType.Threshold);
                viewer.Image.IOParams.TIFF_Compression = IOParams.TIFFCompression.LZW;
                viewer.Image.IOParams.SamplesPerPixel = 1;
                viewer.Image.IOParams.BitsPerSample = 1;
                viewer.Image.IOParams.FileFormat = IEFileFormats.TIF;                
                viewer.Image.RemoveNoise();
                viewer.Image.SaveImage(destinationImageFile);
                // A non-TIFF source always counts as one page, so the event fires exactly once.
                RaisePageConverted();
                try
                {
                    // bye						
                    viewer.Dispose();
                    GC.Collect();
                }
                catch { }
                return true;
            }
            catch 
            {
                if (viewer != null) viewer.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Returns 0 when the file cannot be loaded, because the catch leaves pageCount at its
        /// initial value.
        /// </summary>
        public static int getTotalPages(string imageFile)
        {
            int pageCount = 0;
            IEViewer viewer = null;
            try
            {
                viewer = new IEViewer();

                viewer.Image.AsyncMode = false;
                viewer.Image.LoadImage(imageFile);
                pageCount = viewer.Image.IOParams.ImageCount;
            }
            catch { }
            // Disposal sits outside the try, so the viewer is released whether or not loading
            // failed.
            if (viewer != null) viewer.Dispose();
            return pageCount;
        }
        private void RaisePageConverted()
        {
            // Exceptions thrown by subscribers are swallowed, so a faulty handler cannot abort a
            // conversion partway.
            try
            {
                if (OnPageConverted != null)
                {
                    OnPageConverted();
                }
            }
            catch { }
        }

    }
}
