namespace RenviTra.IEvolution
{
    using System.Drawing;

    /// <summary>
    /// A colour as the image engine takes it: red, green and blue bytes.
    /// </summary>
    public struct IERGB
    {
        internal byte r;
        internal byte g;
        internal byte b;

        public IERGB(Color color)
        {
            r = color.R;
            g = color.G;
            b = color.B;
        }
    }
}
