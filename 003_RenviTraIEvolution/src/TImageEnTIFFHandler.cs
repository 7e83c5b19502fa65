/*
 * Declares the native iecore.dll functions that load TIFF data from a file or stream into a
 * handler, read and edit its tags and pages, and write the result back out. TIETIFFHandlerCreate
 * returns an int handle, and every other function takes it as tiffhan. That handle is the only
 * state these calls share, so it must be created before any other call and passed to
 * TIETIFFHandlerDestroy when work on it ends.
 */
namespace RenviTra.IEvolution
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds only static externs and no instance state; being internal, it keeps these raw native
    /// calls inside this assembly.
    /// </summary>
    internal class TImageEnTIFFHandler
    {
        /// <summary>
        /// Each extern binds by name to iecore.dll on its first call; if the library or the export
        /// cannot be found, that call throws DllNotFoundException or EntryPointNotFoundException.
        /// </summary>
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerCreate();
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerDestroy(int tiffhan);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerReadFile(int tiffhan, [MarshalAs(UnmanagedType.LPStr)] string filename);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerReadStream(int tiffhan, int stream);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerWriteFile(int tiffhan, [MarshalAs(UnmanagedType.LPStr)] string filename);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerWriteStream(int tiffhan, int stream);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerFreeData(int tiffhan);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetTagsCount(int tiffhan, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetPagesCount(int tiffhan);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetTagCode(int tiffhan, int pageIndex, int tagIndex);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetTagType(int tiffhan, int pageIndex, int tagIndex);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetTagLength(int tiffhan, int pageIndex, int tagIndex);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerFindTag(int tiffhan, int pageIndex, int tagCode);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerDeleteTag(int tiffhan, int pageIndex, int tagIndex);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerGetTagDescription(int tiffhan, int pageIndex, int tagIndex, [MarshalAs(UnmanagedType.LPArray), In, Out] byte[] outstr);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetInteger(int tiffhan, int pageindex, int tagIndex, int arrayIndex);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerGetString(int tiffhan, int pageIndex, int tagIndex, [MarshalAs(UnmanagedType.LPArray), In, Out] byte[] outstr);
        [DllImport("iecore.dll")]
        public static extern double TIETIFFHandlerGetFloat(int tiffhan, int pageIndex, int tagIndex, int arrayIndex);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerSetInteger(int tiffhan, int pageIndex, int tagCode, int tagType, int v);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerSetString(int tiffhan, int pageIndex, int tagCode, int tagType, string v);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerSetFloat(int tiffhan, int pageIndex, int tagCode, int tagType, double v);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerDeletePage(int tiffhan, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerInsertTIFFStream(int tiffhan, int Stream, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerInsertTIFFFile(int tiffhan, [MarshalAs(UnmanagedType.LPStr)] string FileName, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerInsertPageAsFile(int tiffhan, [MarshalAs(UnmanagedType.LPStr)] string FileName, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerInsertPageAsStream(int tiffhan, int Stream, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern bool TIETIFFHandlerInsertPageAsImage(int tiffhan, int hview, int pageIndex);
        [DllImport("iecore.dll")]
        public static extern int TIETIFFHandlerGetTagLengthInBytes(int tiffhan, int pageIndex, int tagIndex);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerChangeTagCode(int tiffhan, int pageIndex, int tagIndex, int newCode);
        [DllImport("iecore.dll")]
        public static extern void TIETIFFHandlerSaveTagToFile(int tiffhan, int pageIndex, int tagIndex, [MarshalAs(UnmanagedType.LPStr)] string fileName);
    }
}
