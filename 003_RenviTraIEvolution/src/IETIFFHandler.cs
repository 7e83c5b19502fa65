namespace RenviTra.IEvolution
{
    using System.IO;

    /// <summary>
    /// Builds a multi-page TIFF file from images, page by page, in an engine image list.
    /// </summary>
    public class IETIFFHandler
    {
        private int hmulti;

        public IETIFFHandler()
        {
            hmulti = TImageEnMultiContainer.TImageEnMultiContainerCreate(0);
        }

        ~IETIFFHandler()
        {
            TImageEnMultiContainer.TImageEnMultiContainerDestroy(hmulti);
        }

        /// <summary>
        /// Inserts a copy of the image, with its IO parameters (bits, compression), as page pageIndex.
        /// </summary>
        public void InsertPage(IEImage image, int pageIndex)
        {
            TImageEnMultiContainer.TImageEnMultiInsertImage(hmulti, pageIndex);
            TImageEnMultiContainer.TImageEnMultiSetImageEx(hmulti, pageIndex, image.hview);
        }

        public void Write(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                TIEXStream xstream = new TIEXStream(stream);
                TImageEnMultiContainer.TImageEnMViewMIOSaveToStreamTIFF(hmulti, xstream.delphistream);
                xstream.Dispose();
            }
        }
    }
}
