/*
 * Declares P/Invoke signatures for User32 calls that read window geometry and paint a window. Rect
 * and PaintStruct use the default sequential layout so that they match the native RECT and
 * PAINTSTRUCT. BeginPaint fills a PaintStruct and returns its device context, and EndPaint must
 * then be called with the same struct.
 */
namespace WindowInterop
{
    internal class WindowNativeMethods
    {
        #region Used
        /// <summary>
        /// The fields follow the native RECT order of edges; width is Right minus Left and height
        /// is Bottom minus Top.
        /// </summary>
        public struct Rect
        {
            public int Left;

            public int Top;

            public int Right;

            public int Bottom;
        }

        public struct PaintStruct
        {
            public nint Hdc;

            public int Erase;

            public WindowNativeMethods.Rect PaintArea;

            public int Restore;

            public int IncludeUpdate;

            /// <summary>
            /// The eight Reserved ints fill the native struct's 32 reserved bytes, which keeps the
            /// struct the size BeginPaint writes.
            /// </summary>
            public int Reserved1;

            public int Reserved2;

            public int Reserved3;

            public int Reserved4;

            public int Reserved5;

            public int Reserved6;

            public int Reserved7;

            public int Reserved8;
        }

        /// <summary>
        /// Returns nonzero when the window has an update region; passing erase as true makes
        /// Windows erase the background first.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetUpdateRect")]
        public static extern int GetUpdateRect(nint hWnd, ref WindowNativeMethods.Rect rect, bool erase);

        /// <summary>
        /// SetLastError lets a failure's code be read afterwards with Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetWindowRect", SetLastError = true)]
        public static extern bool GetWindowRect(nint hWnd, ref WindowNativeMethods.Rect rect);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "BeginPaint")]
        public static extern nint BeginPaint(nint hWnd, ref WindowNativeMethods.PaintStruct paint);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "EndPaint")]
        public static extern bool EndPaint(nint hWnd, ref WindowNativeMethods.PaintStruct paint);
        #endregion
    }
}
