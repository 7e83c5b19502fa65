namespace RenviTra.IEvolution
{
    using System.IO;

    /// <summary>
    /// Hands a managed stream to the engine's stream calls.
    /// </summary>
    internal class TIEXStream
    {
        private Stream stream;

        public TIEXStream(Stream s)
        {
            stream = s;
        }

        public Stream delphistream
        {
            get { return stream; }
        }

        public void Dispose()
        {
            stream.Flush();
        }
    }
}
