namespace RenviTra.IEvolution
{
    /// <summary>
    /// Scanner parameters of an image list; the list's handle is kept for the engine calls.
    /// </summary>
    public class TWainParams
    {
        private int hmulti;

        internal TWainParams(int hMulti)
        {
            hmulti = hMulti;
        }
    }
}
