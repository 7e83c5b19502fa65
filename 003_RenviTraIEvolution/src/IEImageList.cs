using System;
using System.Linq;

namespace RenviTra.IEvolution
{
#region IEimageList

  public class IEImageList
  {
    internal int hmulti;
    private bool standalone;
    private IOParams ioparams;
    private TWainParams twainparams;

    private void SetDefaultValues()
    {
    } // SetDefaultValues

    public IEImageList()
    {
      hmulti = TImageEnMultiContainer.TImageEnMultiContainerCreate(0);
      standalone = true;
      ioparams = new IOParams(hmulti);
      twainparams = new TWainParams(hmulti);
      SetDefaultValues();
    } // IEImageList

    internal IEImageList( int hMulti)
    {
      hmulti = hMulti;
      standalone = false;
      ioparams = new IOParams(hmulti);
      twainparams = new TWainParams(hmulti);
      SetDefaultValues();
    } //IEImageList

    private void CleanUp()
    {
      // Free unmanaged resources
      if (standalone)
        if (hmulti != 0)
          TImageEnMultiContainer.TImageEnMultiContainerDestroy(hmulti);
      hmulti = 0;
    } // CleanUp

    public void Dispose()
    {
     // Free unmanaged resources
     CleanUp();

     // Free managed code resource
     GC.SuppressFinalize(this);
    } // Dispose

    ~IEImageList()
    {
     // Free unmanaged resources
     CleanUp();
    } //Destructor

    // Start the select source source dialog
    public bool SelectTWainSource()
    {
      return TImageEnMultiContainer.TImageEnMultiSelectAcquireSource(hmulti);
    } // SelectTWainSource

    // Start the acquire process
    public bool AcquireFromTWain()
    {
      return TImageEnMultiContainer.TImageEnMultiAcquire(hmulti);
    } // AcquireFromTWain

    // Updates IE7MIL and repaints it. Use this procedure to maintain the interface synchronized with thumbnail changes.
    public void UpdateImages()
    {
      TImageEnMultiContainer.TImageEnMultiUpdate(hmulti);
    } // UpdateImages

    public IELanguage Language
   {
     get {return (IELanguage) TImageEnMultiContainer.TImageEnMultiGetLanguage(hmulti);}
     set {TImageEnMultiContainer.TImageEnMultiSetLanguage(hmulti, (int) value);}
   } // Language

    [System.ComponentModel.Browsable(false)]
    public bool Aborting
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetAborting(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetAborting(hmulti, value);}
    } // Aborting

    [System.ComponentModel.Browsable(false)]
    public TWainParams TWainParams
    {
      get {return twainparams;}
    } // TWainParams

    public IOParams GetIOParams(int index)
    {
      TImageEnMultiContainer.TImageEnMultiSelectIOParams(hmulti, index);
      return ioparams;
    } // GetIOParams

    /// <summary>
    /// Shows the preview dialog for the given file format.
    /// </summary>
    /// <param name="index">The file format index.</param>
    /// <param name="pages">Example: IOPage.All</param>
    public bool DoFileFormatsPreviews(int index, IOPages pages)
    {
      return TImageEnMultiContainer.TImageEnMultiDoPreviews(hmulti, index, (int)pages);
    } // DoFileFormatsPreviews

    public enum PreviewParamsType
    {
      DefaultLockPreview=1,
      ShowApplyButton=2
    };

    [System.ComponentModel.Browsable(false)]
    public PreviewParamsType PreviewParams
    {
      get {
          return (PreviewParamsType) TImageEnMultiContainer.TImageEnMultiGetPreviewParams(hmulti);
      }
      set { TImageEnMultiContainer.TImageEnMultiSetPreviewParams(hmulti, (int) value); }
    } // PreviewParams

    /// <summary>
    /// Returns the object with the parameters of an image in the IE7MIL collection.
    /// </summary>
    /// <param name="Index">Index of picture whose parameters are returned.</param>
    public ImageInfoClass GetImageInfo(int Index)
    {
      return new ImageInfoClass(hmulti, Index);
    } // GetImageInfo

    public void InsertImage(int Index)
    {
      TImageEnMultiContainer.TImageEnMultiInsertImage(hmulti, Index);
    } // InserImage

    /// <summary>
    /// Changes the order of thumbnails in the control, sets a thumbnail to a new position and swaps it with another thumbnail as necessary.
    /// </summary>
    public void MoveImage(int Index, int Destination)
    {
      TImageEnMultiContainer.TImageEnMultiMoveImage(hmulti, Index, Destination);
    } // MoveImage

    /// <summary>
    /// Appends a new picture at the bottom of the picture list. Returns the index of the newly added picture.
    /// </summary>
    public int AppendImage()
    {
      return TImageEnMultiContainer.TImageEnMultiAppendImage(hmulti);
    } // AppendImage

    /// <summary>
    /// Deletes a picture by specifying its index.
    /// </summary>
    public void DeleteImage(int Index)
    {
      TImageEnMultiContainer.TImageEnMultiDeleteImage(hmulti, Index);
    } // DeleteImage

    [System.ComponentModel.Browsable(false)]
    public int ImageCount
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetImageCount(hmulti);}
    } // ImageCount

    /// <summary>
    /// Copies an IE7View instance (i.e. a picture) to a thumbnail of the image list. This procedure is very fast because
    /// it does not perform any copy operation; it just exchanges
    /// a lenght-32 byte structure containing the references to the TIEView source and destination.
    /// </summary>
    public void SetImage(int index, IEImage image, bool update)
    {
      if (update)
        TImageEnMultiContainer.TImageEnMultiSetImage(hmulti, index, image.hview);
      else
        TImageEnMultiContainer.TImageEnMultiSetImageEx(hmulti, index, image.hview);
    } // SetImage

    /// <summary>
    /// Copies an IE7View instance (i.e. a picture) to a thumbnail of the image list. This procedure is very fast because
    /// it does not perform any copy operation; it just exchanges
    /// a lenght-32 byte structure containing the references to the TIEView source and destination.
    /// </summary>
    public void SetImage(int index, IEImage image)
    {
      SetImage(index, image, true);
    } // SetImage

    /// <summary>
    /// Allows to set a thumbnail to a file content.
    /// </summary>
    public void SetImage(int index, string fileName)
    {
      TImageEnMultiContainer.TImageEnMultiSetImageFromFile(hmulti, index, fileName);
    } // SetImage

    /// <summary>
    /// Copies the rectangle (x1,y1,x2,y2) of an IE7View instance (i.e. a picture) to a thumbnail of the image
    /// list. This means the thumbnail is created with the rectangle content. 
    /// </summary>
    public void SetImage(int index, IEImage image, int x1, int y1, int x2, int y2)
    {
      TImageEnMultiContainer.TImageEnMultiSetImageRect(hmulti, index, image.hview, x1, y1, x2, y2);
    } // SetImage 

    /// <summary>
    /// Allows to set a thumbnail to a content of a stream.
    /// </summary>
    public void SetImage(int index, System.IO.Stream stream)
    {
      TIEXStream xstream = new TIEXStream(stream);
      TImageEnMultiContainer.TImageEnMViewSetImageFromStream(hmulti, index, xstream.delphistream);
      xstream.Dispose();
    } // SetImage

    // Removes all images
    public void Clear()
    {
      TImageEnMultiContainer.TImageEnMultiClear(hmulti);
    } // Clear

    /// <summary>
    /// Specifies or retrieves the current resample strategy for resample operations for thumbnail resizing.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public IEResampleFilter ResampleFilter
    {
      get { return (IEResampleFilter) TImageEnMultiContainer.TImageEnMultiGetThumbnailResampleFilter(hmulti); }
      set { TImageEnMultiContainer.TImageEnMultiSetThumbnailResampleFilter(hmulti, (int)value);}
    } // ResampleFilter

    /// <summary>
    /// Prepares the memory for the fast loading of many images whith the same features. Useful for scanning applications.
    /// </summary>
    public void PrepareSpaceFor (int width, int height, int bitCount, int imageCount )
    {
      TImageEnMultiContainer.TImageEnMultiPrepareSpaceFor(hmulti, width, height, bitCount, imageCount);
    } // PrepareSpaceFor

    /// <summary>
    /// Determines whether corrupted TIFF pages are removed during loading.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public bool RemoveCorrupted
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetRemoveCorrupted(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetRemoveCorrupted(hmulti, value);}
    } //RemoveCorrupted

    /// <summary>
    /// This property specifies or retrieves the max number of Mb to allocate for cache. Used only when
    /// not thumbnail mode (TIEView).
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public int ImageCacheSize
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetImageCacheSize(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetImageCacheSize(hmulti, value);}
    } // ImageCacheSize

    public string ExecuteOpenDialog(string initialDir, string initialFileName, bool alwaysAnimate, int filterIndex)
    {
      return ExecuteOpenDialog(initialDir, initialFileName, alwaysAnimate, filterIndex, false);
    } // ExecuteOpenDialog

    public string ExecuteOpenDialog(string initialDir, string initialFileName, bool alwaysAnimate, int filterIndex, bool multiSelect)
    {
      var ret = new Byte[256];
      TImageEnMultiContainer.TImageEnMultiExecuteOpenDialog(hmulti, initialDir, initialFileName, alwaysAnimate, filterIndex, ret, multiSelect);
      return IEUtils.CreateStringFromByte(ret);
    } // ExecuteOpenDialog

    public string ExecuteSaveDialog(string initialDir, string initialFileName, bool alwaysAnimate, int filterIndex)
    {
      var ret = new Byte[256];
      TImageEnMultiContainer.TImageEnMultiExecuteSaveDialog(hmulti, initialDir, initialFileName, alwaysAnimate, filterIndex, ret);
      return IEUtils.CreateStringFromByte(ret);
    } // ExecuteSaveDialog

    /// <summary>
    /// Copies the content of the specified thumbnail to the target TIEView. Instead, SetImage does not copy but refers to the
    /// same object. This procedure is very fast because it just exchanges a small data structure.
    /// </summary>
    public void CopyTo(int imageIndex, IEImage target)
    {
      TImageEnMultiContainer.TImageEnMultiCopyImageToView(hmulti, imageIndex, target.hview);
    } // CopyTo

    /// <summary>
    /// Loads the whole collection of images from the specified IELib file.
    /// </summary>
    public void LoadImages(string fileName)
    {
      TImageEnMultiContainer.TImageEnMultiLoadFromFile(hmulti, fileName);
    } // LoadImages

    /// <summary>
    /// Saves the whole collection of images into the specified IELib file.
    /// </summary>
    public void SaveImages(string fileName)
    {
      TImageEnMultiContainer.TImageEnMultiSaveToFile(hmulti, fileName);
    } // SaveImages

    /// <summary>
    /// Saves the whole collection of images into the specified AVI file using the given codec.
    /// </summary>
    public void SaveImages(string fileName, string AVIcodec)
    {
      TImageEnMultiContainer.TImageEnMultiSaveToFileAVI(hmulti, fileName, AVIcodec);
    } // SaveImages

    /// <summary>
    /// Loads the whole collection of images from a TStream instance (stream) in the specified file format (format).
    /// </summary>
    public void LoadImages(System.IO.Stream stream, IEFileFormats format)
    {
      TIEXStream xstream = new TIEXStream(stream);
      switch (format)
      {
        case IEFileFormats.GIF:
          TImageEnMultiContainer.TImageEnMViewMIOLoadFromStreamGif(hmulti, xstream.delphistream);
          break;
        case IEFileFormats.TIFF:
          TImageEnMultiContainer.TImageEnMViewMIOLoadFromStreamTIFF(hmulti, xstream.delphistream);
          break;
      }
      xstream.Dispose();
    } // LoadImages

    /// <summary>
    /// Loads the whole collection of images from the specified file in the specified file format (format).
    /// </summary>
    public void LoadImages(string fileName, IEFileFormats format)
    {
      TImageEnMultiContainer.TImageEnMViewMIOLoadFromFileFormat(hmulti, fileName, (int)format);
    } // LoadImages

    /// <summary>
    /// Loads the whole collection of images from the specified file.
    /// </summary>
    public void LoadImages(string fileName, bool detectFormat)
    {
      if (detectFormat)
        TImageEnMultiContainer.TImageEnMViewMIOLoadFromFileAuto(hmulti, fileName);
      else
        LoadImages(fileName);
    } // LoadImages

    /// <summary>
    /// Saves the whole collection of images to a TStream instance (stream) in the specified file format (format).
    /// </summary>
    public void SaveImages(System.IO.Stream stream, IEFileFormats format)
    {
      TIEXStream xstream = new TIEXStream(stream);
      switch (format)
      {
        case IEFileFormats.GIF:
          TImageEnMultiContainer.TImageEnMViewMIOSaveToStreamGif(hmulti, xstream.delphistream);
          break;
        case IEFileFormats.TIFF:
          TImageEnMultiContainer.TImageEnMViewMIOSaveToStreamTIFF(hmulti, xstream.delphistream);
          break;
      }
      xstream.Dispose();
    } // SaveImages

    /// <summary>
    /// Starts a scanning session based on WIA (Windows Image Acquisition)
    /// </summary>
    public bool AcquireFromWIA()
    {
      return TImageEnMultiContainer.TImageEnMViewMIOAcquireFromWIA(hmulti);
    } // AcquireFromWIA

    /// <summary>
    /// Allows the user to select the WIA source from interactively.
    /// </summary>
    public bool SelectWIASource()
    {
      return TImageEnMultiContainer.TImageEnMViewMIOSelectWIASource(hmulti);
    } // SelectWIASource

    /// <summary>
    /// Sets ThreadPoolSize, a parameter used in multi threading data processing.
    /// </summary>
    public int ThreadPoolSize
    {
      get { return TImageEnMultiContainer.TImageEnMViewGetThreadPoolSize(hmulti);}
      set { TImageEnMultiContainer.TImageEnMViewSetThreadPoolSize(hmulti, value); }
    } // ThreadPoolSize

    /// <summary>
    /// Enable the TWain acquisition procedure.
    /// </summary>
    public bool TWainAcquireOpen()
    {
      return TImageEnMultiContainer.TImageEnMViewMIOAcquireOpen(hmulti);
    } // TWainAcquireOpen

    public void TWainAcquireClose()
    {
      TImageEnMultiContainer.TImageEnMViewMIOAcquireClose(hmulti);
    } // TWainAcquireClose

    /// <summary>
    /// See property AutoAdjustDPI on TIEBitmap: when TRUE this property allow IE to use computer DPI instead of DPI of
    /// last IE DPI change. Could be sometimes useful (see section "Effects of DPI").
    /// </summary>
    public bool AutoAdjustDPI
    {
      get {return TImageEnMultiContainer.TImageEnMViewMIOGetAutoAdjustDPI(hmulti);}
      set {TImageEnMultiContainer.TImageEnMViewMIOSetAutoAdjustDPI(hmulti, value);}
    } // AutoAdjustDPI

    /// <summary>
    /// Sets the compression mode, quality factor and so on to
    /// all images according to the compression mode, quality factor and so on of the current image.
    /// </summary>
    public void DuplicateCompressionInfo()
    {
      TImageEnMultiContainer.TImageEnMViewMIODuplicateCompressionInfo(hmulti);
    } // DuplicateCompressionInfo

    /// <summary>
    /// Allows to use the simplified preview dialogs of IE's standard dialogs:\n
    /// If disabled, controls like TImageEnView TImageEnIO TImageEnVio use extended standard dialogs that are bigger but with a preview of the current operation.
    /// </summary>
    public bool SimplifiedParamsDialogs
    {
      get {return TImageEnMultiContainer.TImageEnMViewMIOGetSimplifiedParamsDialogs(hmulti);}
      set {TImageEnMultiContainer.TImageEnMViewMIOSetSimplifiedParamsDialogs(hmulti, value);}
    } // SimplifiedParamsDialogs

    public void FillFromDirectory(string directory)
    {
      TImageEnMultiContainer.TImageEnMViewFillFromDirectory(hmulti, directory);
    } // FillFromDirectory

    /// <summary>
    /// Prints a list of images showing also a preview. Annotations can be printed if used with a TIEView with control.IO.
    /// </summary>
    public bool PrintPreviewDialog(string taskName, bool printAnnotations)
    {
      return PrintPreviewDialog(taskName, printAnnotations, "");
    } // PrintPreviewDialog

    /// <summary>
    /// Prints a list of images showing also a preview. Annotations can be printed if used with a TIEView with control.IO.
    /// </summary>
    public bool PrintPreviewDialog(string taskName, bool printAnnotations, string caption)
    {
      return TImageEnMultiContainer.TImageEnMViewMIODoPrintPreviewDialog(hmulti, taskName, printAnnotations, caption);
    } // PrintPreviewDialog

    /// <summary>
    /// Prints a list of images showing also a preview. Annotations can be printed if used with a TIEView with control.IO.
    /// </summary>
    public bool PrintPreviewDialog()
    {
      return PrintPreviewDialog("", false, "");
    } // PrintPreviewDialog

    public bool ResetPrinter
    {
      get {return TImageEnMultiContainer.TImageEnMViewMIOGetResetPrinter(hmulti);}
      set { TImageEnMultiContainer.TImageEnMViewMIOSetResetPrinter(hmulti, value); }
    } // ResetPrinter

    public void LoadImagesFromMediaFile(string fileName)
    {
      TImageEnMultiContainer.TImageEnMViewMIOLoadFromMediaFile(hmulti, fileName);
    } // LoadImages

    /// <summary>
    /// With loading on demand, only thumbnails will be loaded: the original images will be loaded when viewed in the TIEView control. This is useful when you need just the bitmap/mask/alpha-channel/ROI/annotations: the original bitmap will be loaLD only if these miniatures are displayed, which is the default disabled setting.
    /// </summary>
    public void GetImagesOnDemand(string fileName)
    {
      TImageEnMultiContainer.TImageEnMViewLoadFromFileOnDemand(hmulti, fileName);
    } // GetImagesOnDemand

    /// <summary>
    /// It disables/enables the thumbnail creation from EXIF thumbnail in images. Many digital cameras save a small image (the
    /// thumbnail), used by cameras and some image browsers. By default this property is false i.e. the miniature is not
    /// created by these embedded bitmap. 
    /// </summary>
    public bool EnableLoadEXIFThumbnails
    {
      get {return TImageEnMultiContainer.TImageEnMViewGetEnableLoadEXIFThumbnails(hmulti);}
      set {TImageEnMultiContainer.TImageEnMViewSetEnableLoadEXIFThumbnails(hmulti, value);}
    } // EnableLoadEXIFThumbnails

    /// <summary>
    /// EnableAdjustOrientation - It applies a "virtual" ortongonal transformation (rotate or flip) considering the images's EXIF "Orientation" field.
    /// This ortogonal transformation is applied only on showing and after the image will be considered as already "adjusted". This property influence also proprietes like OriginalWith and OriginalHeight.
    /// </summary>
    public bool EnableAdjustOrientation
    {
      get { return TImageEnMultiContainer.TImageEnMViewGetEnableAdjustOrientation(hmulti); }
      set { TImageEnMultiContainer.TImageEnMViewSetEnableAdjustOrientation(hmulti, value); }
    } // EnableAdjustOrientation

    /// <summary>
    /// Specifies or retrieves the current resample strategy for resample operations for printing (only when IE is under
    /// subsampling conditions).
    /// </summary>
    public IEResampleFilter PrintingFilterOnSubsampling
    {
      get { return (IEResampleFilter)TImageEnMultiContainer.TImageEnMViewMIOGetPrintingFilterOnSubsampling(hmulti); }
      set { TImageEnMultiContainer.TImageEnMViewMIOSetPrintingFilterOnSubsampling(hmulti, (int)value); }
    } // PrintingFilterOnSubsampling

    /// <summary>
    /// Loads an image (or a sequence of images as a multi-page image) from the specified URL (Unified Resource Identifier) address.
    /// This is usually an Internet address to some image file.
    /// </summary>
    public void LoadFromURL(string URL)
    {
      TImageEnMultiContainer.TImageEnMViewMIOLoadFromURL(hmulti, URL);
    } // LoadFromURL

    /// <summary>
    /// Allows to reload image from the original source. This function is useful when image is a multi page TIFF or
    /// an animated GIF.
    /// </summary>
    public void ReloadImage(int imageIndex)
    {
      TImageEnMultiContainer.TImageEnMultiReloadImage(hmulti, imageIndex);
    } // ReloadImage

    // Allows to save current images to a *.ICL file, a image collection image format.
    public void SaveSnapshot(string fileName, bool saveCache, bool compressed)
    {
      TImageEnMultiContainer.TImageEnMViewSaveSnapshot(hmulti, fileName, saveCache, compressed);
    } // SaveSnapshot

    // Allows to save current images to a *.ICL file, a image collection image format.
    public void SaveSnapshot(string fileName)
    {
      TImageEnMultiContainer.TImageEnMViewSaveSnapshot(hmulti, fileName, true, false);
    } // SaveSnapshot

    // Loads images from a ICL file
    public bool LoadSnapshot(string fileName)
    {
      return TImageEnMultiContainer.TImageEnMViewLoadSnapshot(hmulti, fileName);
    } // LoadSnapshot

   // get the given image to a file
    public void GetImageToFile(int index, string fileName)
    {
      TImageEnMultiContainer.TImageEnMViewGetImageToFile(hmulti, index, fileName);
    } // GetImageToFile

    // loads a collection of images, prepared with IETool.exe
    public void LoadFromFiles(string fileName, bool autoDetect, bool loadWhenViewed)
    {
      TImageEnMultiContainer.TImageEnMIOLoadFromFiles(hmulti, fileName, autoDetect, loadWhenViewed);
    } // LoadFromFiles

    // loads a collection of images, prepared with IETool.exe
    public void LoadFromFiles(string fileName)
    {
      TImageEnMultiContainer.TImageEnMIOLoadFromFiles(hmulti, fileName, false, false);
    } // LoadFromFiles

    /// <summary>
    /// Prints the specified image using the given margins, position, size and gamma correction.
    /// </summary>
    public void PrintImage(int imageIndex, double marginLeft, double marginTop, double marginRight, double marginBottom, IEImage.PrintVerticalPos verticalPos, IEImage.PrintHorizontalPos horizontalPos, IEImage.PrintSize size, double specWidth, double specHeight, double gammaCorrection)
    {
      TImageEnMultiContainer.TImageEnMIOPrintImage(hmulti, imageIndex, marginLeft, marginTop, marginRight, marginBottom, (int)verticalPos, (int)horizontalPos, (int)size, specWidth, specHeight, gammaCorrection);
    } // PrintImage

    /// <summary>
    /// Allows to print an image in a specific position. Unlike PrintImage, this function allows to specify the
    /// target area of print in cm, inch or pixel format.
    /// </summary>
    public void PrintImageAt(int imageIndex, double x, double y, double width, double height, double gammaCorrection)
    {
      TImageEnMultiContainer.TImageEnMIOPrintImagePos(hmulti, imageIndex, x, y, width, height, gammaCorrection);
    } // PrintImageAt

    /// <summary>
    /// Executes the control.io.PrinterSetup method of the specified image.
    /// Shows the Printer Setup dialog.
    /// </summary>
    public bool PrinterSetup()
    {
      return TImageEnMultiContainer.TImageEnMViewMIOPrinterSetup(hmulti);
    } // PrinterSetup

  } // IEImageList class

#endregion IEimageList

#region TIEViewInfo

public class ImageTextClass
{
  private int hmulti;
  private int idx;
  private int pos;

  internal ImageTextClass(int Hmulti, int Idx, int Pos)
  {
    hmulti = Hmulti;
    idx = Idx;
    pos = Pos;
  } // ImageTextClass

  /// <summary>
  /// Specifies a caption of the image in the list.
  /// </summary>
  public string Caption
  {
    get
    {
      Byte[] s=new Byte[256];
      TImageEnMultiContainer.TImageEnMultiGetImageTextCaption(hmulti, idx, pos, s);
      return IEUtils.CreateStringFromByte(s);
    }
    set {TImageEnMultiContainer.TImageEnMultiSetImageTextCaption(hmulti, idx, pos, value);}
  } // Caption

  /// <summary>
  /// Specifies the color used for the caption text.
  /// </summary>
  public IERGB FontColor
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageTextFontColor(hmulti, idx, pos);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageTextFontColor(hmulti, idx, pos, value);}
  } // FontColor

  /// <summary>
  /// Specifies the font name used for the caption text.
  /// </summary>
  public string FontName
  {
    get {
      Byte[] s=new Byte[256];
      TImageEnMultiContainer.TImageEnMultiGetImageTextFontName(hmulti, idx, pos, s);
      return IEUtils.CreateStringFromByte(s);
    }
    set {TImageEnMultiContainer.TImageEnMultiSetImageTextFontName(hmulti, idx, pos, value);}
  } // FontName

  /// <summary>
  /// Specifies the font height used for the caption text.
  /// </summary>
  public int FontHeight
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageTextFontHeight(hmulti, idx, pos);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageTextFontHeight(hmulti, idx, pos, value);}
  } // FontHeight

  /// <summary>
  /// Specifies the font style used for the caption text.
  /// </summary>
  public IEFontStyle FontStyle
  {
    get {return (IEFontStyle) TImageEnMultiContainer.TImageEnMultiGetImageTextFontStyle(hmulti, idx, pos);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageTextFontStyle(hmulti, idx, pos, (int) value);}
  } // FontStyle

  /// <summary>
  /// Specifies the background color used for the caption text.
  /// </summary>
  public IERGB Background
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageTextBackground(hmulti, idx, pos);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageTextBackground(hmulti, idx, pos, value);}
  } // Background

} // ImageTextClass


public class ImageInfoClass
{
  private int hmulti;
  private int idx;

  internal ImageInfoClass(int hMulti, int Idx)
  {
    hmulti = hMulti;
    idx = Idx;
  } // ImageInfoClass

  /// <summary>
  /// Returns the width of the thumbnail.
  /// </summary>
  public int Width
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 0);}
  } // Width

  /// <summary>
  /// Returns the heigth of the thumbnail.
  /// </summary>
  public int Height
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 1);}
  } // Height

  public int XPosition
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 2);}
  } // XPosition

  public int YPosition
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 3);}
  } // YPosition

  /// <summary>
  /// Returns the line position of the thumbnails. Useful if you have turned off control.MIL.AutoArrange. This feature is
  /// useful to place
  /// the thumbnails manually, but keeping them synchronized when a thumbnail is inserted, moved or deleted.
  /// </summary>
  public int Row
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 4);}
  } // Row

  /// <summary>
  /// Returns the column position of the thumbnails. Useful if you have turned off control.MIL.AutoArrange. This feature is
  /// useful to place
  /// the thumbnails manually, but keeping them synchronized when a thumbnail is inserted, moved or deleted.
  /// </summary>
  public int Col
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 5);}
  } // Col

  /// <summary>
  /// Specifies a custom ID number associated to the thumbnail.
  /// </summary>
  public int ID
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 6);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageParamsInt(hmulti, idx, 6, value);}
  } // ID

  /// <summary>
  /// Allows to define for each image the animation delay between the current image and the next one. Default value is 500
  /// milliseconds. Delay time is used by IEImageList control
  /// but can be still useful for other purposes and other applications.
  /// </summary>
  public int DelayTime
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsInt(hmulti, idx, 7);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageParamsInt(hmulti, idx, 7, value);}
  } // DelayTime

  /// <summary>
  /// Returns the source file name of the image.
  /// </summary>
  public string FileName
  {
    get
    {
      Byte[] s=new Byte[256];
      TImageEnMultiContainer.TImageEnMultiGetImageParamsStr(hmulti, idx, 0, s);
      return IEUtils.CreateStringFromByte(s);
    }
    set {TImageEnMultiContainer.TImageEnMultiSetImageParamsStr(hmulti, idx, 0, value);}
  } // FileName

  /// <summary>
  /// Specifies a custom background color associated with the TIEImage object.
  /// </summary>
  public IERGB Background
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetImageParamsRGB(hmulti, idx, 0);}
    set {TImageEnMultiContainer.TImageEnMultiSetImageParamsRGB(hmulti, idx, 0, value);}
  } // Background

  /// <summary>
  /// Returns an object containing the toptext parameters of an image, creating an object of type TIEImageText of the
  /// thumbnail specified by Index. Each thumbnail in the image list is supposed to have three image text objects.
  /// </summary>
  public ImageTextClass GetToptext()
  {
    return new ImageTextClass(hmulti, idx, 0);
  } // GetToptext

  /// <summary>
  /// Returns an object containing the bottomtext parameters of an image, creating an object of type TIEImageText of the
  /// thumbnail specified by Index. Each thumbnail in the image list is supposed to have three image text objects.
  /// </summary>
  public ImageTextClass GetBottomText()
  {
    return new ImageTextClass(hmulti, idx, 1);
  } // GetBottomText

  /// <summary>
  /// Returns an object containing the infotext parameters of an image, creating an object of type TIEImageText of the
  /// thumbnail specified by Index. Each thumbnail in the image list is supposed to have three image text objects.
  /// </summary>
  public ImageTextClass GetInfoText()
  {
    return new ImageTextClass(hmulti, idx, 2);
  } // GetInfoText

  /// <summary>
  /// Return the current image width without the EXIF orientation transformation. It returns the image width also when
  /// the EXIF orientation transformation is enabled.
  /// </summary>
  public int OriginalWidth
  {
    get { return TImageEnMultiContainer.TImageEnMViewImageOriginalWidthHeight(hmulti, idx, 0); }
  } // OriginalWidth

  /// <summary>
  /// Return the current image height without the EXIF orientation transformation. It returns the image height also when
  /// the EXIF orientation transformation is enabled.
  /// </summary>
  public int OriginalHeight
  {
    get { return TImageEnMultiContainer.TImageEnMViewImageOriginalWidthHeight(hmulti, idx, 1); }
  } // OriginalHeight

} //ImageInfoClass

#endregion TIEViewInfo

#region Other Classes

  public class IESelectImageEventArgs : EventArgs
  {
    public int Index;

    public IESelectImageEventArgs(int index)
    {
      Index = index;
    } // SelectImageEventArgs
  } // EventArgs class

  public class IEDrawImageEventArgs : EventArgs
  {
    public int Index;
    public int Left;
    public int Top;
    public int X1;
    public int Y1;
    public int X2;
    public int Y2;
    public System.Drawing.Graphics G;

    public IEDrawImageEventArgs(int index, int left, int top, int x1, int y1, int x2, int y2, System.Drawing.Graphics g)
    {
      Index = index;
      Left = left;
      Top = top;
      X1 = x1;
      Y1 = y1;
      X2 = x2;
      Y2 = y2;
      G = g;
    } // DrawImageEventArgs

  } // EventArgs class

  public class IEImageIDRequestEventArgs : EventArgs
  {
    public int ID;
    public IEImage Image;

    public IEImageIDRequestEventArgs(int id, IEImage image)
    {
      ID = id;
      Image = image;
    } // IEImageIDRequestEventArgs
  } // EvenrArgs Class

  public class IEViewChangeEventArgs : EventArgs
  {
    public ViewChanged Changed;

    public enum ViewChanged
    { Scroll, Zoom };

    public IEViewChangeEventArgs(ViewChanged changed)
    {
      Changed = changed;
    }
  } // IEViewChangeEventArgs

  public class IEAfterAcquireBitmapEventArgs : EventArgs
  {
    public int Index;

    public IEAfterAcquireBitmapEventArgs(int index)
    {
      Index = index;
    } // IEAfterAcquireBitmapEventArgs
  } // EventArgs class

#endregion Other Classes

} // Namespace
