using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace simOCR 
{ 
	/// <summary>
	/// Static P/Invoke surface over the native ocrdll.dll. Every image, image set and window handle
	/// crosses as a 32-bit integer, so these signatures assume a 32-bit process; in a 64-bit
	/// process pointer-sized handles would be truncated.
	/// </summary>
	public sealed class OCRDLL
	{
		#region Constants	

		///<summary>No language is selected</summary>
		public const int NONE    = 0;
		///<summary>English language is selected</summary>
		public const int ENGLISH = 1;
		///<summary>French language is selected</summary>
		public const int FRENCH  = 2;
		///<summary>Dutch language is selected</summary>
		public const int DUTCH   = 3;
		///<summary>English (UK) language is selected</summary>
		public const int ENGUK   = 4;
		///<summary>Custom language is selected</summary>
		public const int Custom	  = 5;
		
		//--------------
		// output types
		//--------------
		///<summary>Output is a string of recognized characters (param is a Char)</summary>
		public const int OT_TEXT = 0x00;
		///<summary>Output is a paragraph with a string of recognized characters. (param = 0/1, 1=proportionally spaced, 0=fixed pitch)</summary>
		public const int OT_PROP = 0x01;
		///<summary>Italics mode (param = 0/1, 1=italics on, 0=italics off)</summary>
		public const int OT_ITAL = 0x02;
		///<summary>Bold mode (param = 0/1, 1=bold on, 0=bold off)</summary>
		public const int OT_BOLD = 0x03;
		///<summary>Underlined mode (param = 0/1, 1=underlining on, 0=undeline off)</summary>
		public const int OT_UNDS = 0x04;
		///<summary>Font size mode (param = point size)</summary>
		public const int OT_SIZE = 0x05;
		///<summary>Hi-lighted mode (param = 0/1, 1=hi-lighting on, 0=hi-l;ighting off)</summary>
		public const int OT_HILT = 0x06;
		///<summary>End of line (param not used)</summary>
		public const int OT_ENDL = 0x07;
		///<summary>End of Zone (param not used)</summary>
		public const int OT_ENDZ = 0x08;
		///<summary>PostScript output is a picture (param not used)</summary>
		public const int OT_BITM = 0x09;
		//---------------
		// output modes
		//---------------
		///<summary>preproduce "text" in a Yellow pad buffer</summary>
		public const int OM_TEXT = 0x00;
		///<summary>preproduce "text" in a RichEdit control buffer (with font styles changes)</summary>
		public const int OM_RICHTEXT = 0x01;
		///<summary>write directly to the OCR output window (disables normal Windows SendMessage callback function) This mode works only with the OCRDLL...</summary>
		public const int OM_WINDOW = 0x02;
		#endregion

		/// <summary>
		/// Appends a DIB handle to an image set created by CreateMultipleImg or LoadMultipleImg.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 AddDIB(Int32 imgSet,Int32 hDib);
		[DllImport("ocrdll.dll")]
		public static extern Int32 CreateMultipleImg();
		[DllImport("ocrdll.dll")]
		public static extern void DelImage(Int32 imgSet,Int32 index);
		[DllImport("ocrdll.dll")]
		public static extern Int32 DeskewImg(Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern Int32 CountPixelsImg(Int32 Img);
		/// <summary>
		/// Wraps a DIB handle as a library image handle; release the result with FreeImg.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 DIBToIMG(Int32 hDib);
		[DllImport("ocrdll.dll")]
		public static extern Int32 EraseBlackBordersImg(Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern Int32 ExtractImgArea(Int32 Img,Int32 x,Int32 y,Int32 w,Int32 h);
		/// <summary>
		/// Single images from LoadImg, DIBToIMG or ExtractImgArea are released here; image sets go
		/// through FreeMultipleImg instead.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern void FreeImg(Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern void FreeMultipleImg(Int32 imgSet);
		/// <summary>
		/// Index is zero-based and must be below GetNbImages for the same set.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 GetImage(Int32 imgSet,Int32 index);
		[DllImport("ocrdll.dll")]
		public static extern Int32 GetImgBitmap(Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern Int32 GetImgBitmapInfo(Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern Int32 GetImgBitmapSize(Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern void GetImgRes(Int32 Img,ref Int32 pw, ref Int32 ph);
		[DllImport("ocrdll.dll")]
		public static extern void GetImgSize(Int32 Img,ref Int32 pw, ref Int32 ph);
		[DllImport("ocrdll.dll")]
		public static extern Int32 GetNbImages(Int32 imgSet);
		[DllImport("ocrdll.dll")]
		public static extern Int32 HalfSizeImg (Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern Int32 InsertImage(Int32 imgSet,Int32 index,Int32 image);
		[DllImport("ocrdll.dll")]
		public static extern Int32 InvertImg(Int32 Img);

		/// <summary>
		/// Returns an image handle; zero is treated as failure by the library convention of these
		/// calls.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 LoadImg(string FileName);
		/// <summary>
		/// Loads every page of a multi-page file into one image set.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 LoadMultipleImg(string FileName);
		/// <summary>
		/// Recognised text is not returned here but pushed through the handler set by
		/// OCRSetOutputHandler, so a handler must be bound before calling.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCR(Int32 Img,Int32 noisy);
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCROnArea(Int32 Img,Int32 noisy);
		/// <summary>
		/// Variant that reports progress scaled between startprogress and endprogress, letting
		/// several calls share one progress bar.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCROnArea2(Int32 Img,ref Int32 noisy,Int32 startprogress,Int32 endprogress);
		
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCRClipboard(Int32 noisy);

		///<summary>Bind your callback routine to OCR</summary>
		///<remarks>
		///	outputHandlerDelegate myHandler = new outputHandlerDelegate(myoutputhandler);
		///	OCRSetOutputHandler(myHandler);
		///</remarks>
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCRSetOutputHandler(outputHandlerDelegate handler);
		/// <summary>
		/// Per-character callback carrying confidence and bounding box, an alternative to the plain
		/// text handler.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCRSetOutputCharHandler(outputCharHandlerDelegate handler);
		/// <summary>
		/// The handler's return value controls whether recognition continues; see
		/// progressHandlerDelegate.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 OCRSetProgressHandler(progressHandlerDelegate handler);

		[DllImport("ocrdll.dll")]
		public static extern void OCRSetTemplate(string theTemplate);
		[DllImport("ocrdll.dll")]
		public static extern void OCRLimitCharsTo(string theChars);
		
		[DllImport("ocrdll.dll")]
		public static extern Int32 ReplaceImage(Int32 imgSet,Int32 index,Int32 image);
		/// <summary>
		/// Takes the image by reference because the resized image may replace the handle passed in.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 ResizeImg(ref Int32 Img,Int32 nw,Int32 nh);
		[DllImport("ocrdll.dll")]
		public static extern Int32 RotateImg(Int32 Img,Int32 angle);
		[DllImport("ocrdll.dll")]
		public static extern Int32 DespeckleImg(Int32 Img,Int32 noisy);
		[DllImport("ocrdll.dll")]
		public static extern Int32 FixOrientationImg(Int32 Img);

		[DllImport("ocrdll.dll")]
		public static extern Int32 SaveImg(string FileName,Int32 Img);
		[DllImport("ocrdll.dll")]
		public static extern void SaveMultipleImg(string FileName,Int32 imgSet);
		[DllImport("ocrdll.dll")]
		public static extern Int32 ScanAndAddImage(Int32 imgSet);
		[DllImport("ocrdll.dll")]
		public static extern void ScanAutoBright(Int32 automode);
		[DllImport("ocrdll.dll")]
		public static extern Int32 ScanAvailable();
		[DllImport("ocrdll.dll")]
		public static extern void ScanBrightness(Int32 brightness);
		[DllImport("ocrdll.dll")]
		public static extern void ScanEnd();
		[DllImport("ocrdll.dll")]
		public static extern Int32 ScanImg();
		/// <summary>
		/// Scanner calls need a window handle for the acquisition dialog.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 ScanInit(Int32 hWnd);
		[DllImport("ocrdll.dll")]
		public static extern void ScanResolution(Int32 resolution);
		[DllImport("ocrdll.dll")]
		public static extern void ScanSelect(Int32 hWnd);
		[DllImport("ocrdll.dll")]
		public static extern void ScanShowUI(Int32 mode);

		/// <summary>
		/// The language value is one of the NONE..Custom constants; dictDir is the folder holding
		/// the dictionary files.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern Int32 SetLanguage(int language,string dictDir);
		/// <summary>
		/// Takes one of the OM_ constants.
		/// </summary>
		[DllImport("ocrdll.dll")]
		public static extern void SetOutputMode(Int32 mode);
		[DllImport("ocrdll.dll")]
		public static extern void SetOutputWindow(Int32 hWnd);

		[DllImport("ocrdll.dll")]
		public static extern Int32 ShrinkImg(Int32 Img,Int32 nw,Int32 nh);

		
		#region callback delegates
		/// <summary>
		/// The native side keeps this delegate; the caller must keep a managed reference alive for
		/// as long as callbacks can arrive, or the garbage collector may free it.
		/// </summary>
		public delegate void outputHandlerDelegate(int infotype, int param);
		public delegate void outputCharHandlerDelegate(int character, int confidence, int left, int top, int width, int height);
		/// <summary>
		/// Returning 0 stops recognition, any other value lets it continue.
		/// </summary>
		public delegate int progressHandlerDelegate(int percent);	// delegate return value is a flag: if 0 stops recognition
		#endregion
	} 
}
