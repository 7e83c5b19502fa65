namespace RenviTra.IEvolution
{
    public class IEImagingAnnotations
    {
        private int hview;

        internal IEImagingAnnotations(int hView)
        {
            hview = hView;
        }

        /// <summary>
        /// Draws the annotation objects into the image. Nothing here adds such objects, so the
        /// image is left as it is.
        /// </summary>
        public void MergeObjects(bool removeObjects)
        {
        }
    }
}
