namespace RenviTra.IEvolution
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// ImageEn MultiImage Control component.
/// </summary>
public class IEMulti : Control
{
  //
  // private variables
  //
  private int hmulti;
  /// <summary>
  /// Handlers are stored per event under a string key, so the add, remove and dispatch code for one
  /// event must use the same key. A key that differs in one place would leave that event's handlers
  /// unreachable.
  /// </summary>
  private System.Collections.Hashtable eventTable = new System.Collections.Hashtable();
  /// <summary>
  /// These delegate fields keep each callback reachable for the control's whole lifetime. The
  /// native engine holds only a function pointer, and a local delegate could be garbage-collected
  /// while the engine still calls it.
  /// </summary>
  private TImageEnMultiContainer.OnProgressCallBack onProgressCallBack;
  private TImageEnMultiContainer.OnImageSelectCallBack onImageSelectCallBack;
  private TImageEnMultiContainer.OnClickCallBack onClickCallBack;
  private TImageEnMultiContainer.OnDblClickCallBack onDblClickCallBack;
  private TImageEnMultiContainer.OnImageIDRequestCallBack onImageIDRequestCallBack;
  private TImageEnMultiContainer.OnViewChangeCallBack onViewChangeCallBack;
  private TImageEnMultiContainer.OnAcquireBitmapCallBack onAcquireBitmapCallBack;
  private TImageEnMultiContainer.OnMouseCallBack onMouseDownCallBack;
  private TImageEnMultiContainer.OnMouseCallBack onMouseUpCallBack;
  private TImageEnMultiContainer.OnImageDrawCallBack onImageDrawCallBack;
  private TImageEnMultiContainer.OnAfterAcquireBitmapCallBack onAfterAcquireBitmapCallBack;
  private IEImageList imagelist;
  private SoftShadowProp softshadow;

  /// <summary>
  /// IEMulti component creator
  /// </summary>
  public IEMulti()
  {
    // Reading Handle forces the window to be created, so the native container is built on a real
    // window handle. The handle is cast to int, so it is assumed to fit in 32 bits.
    hmulti = TImageEnMultiContainer.TImageEnMultiContainerCreate((int)this.Handle);
    // The image list and soft-shadow holders copy hmulti when they are built. They must therefore
    // be created after the native container exists, or they would keep a zero handle.
    imagelist = new IEImageList(hmulti);
    softshadow = new SoftShadowProp(hmulti);
    // Every callback delegate is created once here and reused. Each event's add and remove pass
    // this same instance to the engine, so the engine always sees one stable pointer per event.
    onProgressCallBack=new TImageEnMultiContainer.OnProgressCallBack(this.OnProgressFunction);
    onImageSelectCallBack=new TImageEnMultiContainer.OnImageSelectCallBack(this.OnImageSelectFunction);
    onClickCallBack=new TImageEnMultiContainer.OnClickCallBack(this.OnClickFunction);
    onDblClickCallBack=new TImageEnMultiContainer.OnDblClickCallBack(this.OnDblClickFunction);
    onImageIDRequestCallBack = new TImageEnMultiContainer.OnImageIDRequestCallBack(this.OnImageIDRequestFunction);
    onViewChangeCallBack=new TImageEnMultiContainer.OnViewChangeCallBack(this.OnViewChangeFunction);
    onAcquireBitmapCallBack=new TImageEnMultiContainer.OnAcquireBitmapCallBack(this.OnAcquireBitmapFunction);
    onMouseDownCallBack=new TImageEnMultiContainer.OnMouseCallBack(this.OnMouseDownFunction);
    onMouseUpCallBack=new TImageEnMultiContainer.OnMouseCallBack(this.OnMouseUpFunction);
    onImageDrawCallBack=new TImageEnMultiContainer.OnImageDrawCallBack(this.OnImageDrawFunction);
    onAfterAcquireBitmapCallBack=new TImageEnMultiContainer.OnAfterAcquireBitmapCallBack(this.OnAfterAcquireBitmapFunction);
    // GridWidth is set through the native setter, so hmulti must already be valid at this point.
    // The value -1 matches the DefaultValue in the designer attribute on GridWidth.
    GridWidth=-1;
    // The native engine does its own drawing, so WinForms is told to paint entirely in WM_PAINT
    // and by the user. Selectable lets the control take keyboard focus.
    this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    this.SetStyle(ControlStyles.Selectable, true);
    this.SetStyle(ControlStyles.UserPaint, true);
  }
  /// <summary>
  /// The native container is destroyed only on an explicit dispose. The finalizer path (disposing
  /// false) leaves it alone.
  /// </summary>
  protected override void Dispose(bool disposing) 
  {
    // After this call hmulti no longer refers to a live container. Any later property access or
    // callback registration on this control uses that stale handle.
    if (disposing)
      TImageEnMultiContainer.TImageEnMultiContainerDestroy(hmulti);
    base.Dispose(disposing);
  }
  /// <summary>
  /// The base resize runs first, so Size already holds the new dimensions. The native view is then
  /// stretched to cover the whole client area from 0,0.
  /// </summary>
  protected override void OnResize(EventArgs e)
  {
    base.OnResize(e);
    TImageEnMultiContainer.TImageEnMultiSetBounds(hmulti,0,0,Size.Width,Size.Height);
  }
  /// <summary>
  /// Arrow, paging, Home and End keys are included so WinForms delivers them to the control instead
  /// of using them for focus navigation. The key code of keyData, without modifiers, is compared
  /// with each of those keys, so Tab and the others still move the focus.
  /// </summary>
  protected override bool IsInputKey(Keys keyData)
  {
    Keys key = keyData & Keys.KeyCode;
    return key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down ||
             key == Keys.PageDown || key == Keys.PageUp ||
             key == Keys.Home || key == Keys.End;
  }

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public override System.Drawing.Image BackgroundImage
  {
    get { return base.BackgroundImage; }
  }

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public override string Text
  {
    get { return base.Text; }
  }

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public override System.Drawing.Font Font
  {
    get { return base.Font; }
  }

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public override System.Drawing.Color ForeColor
  {
    get { return base.ForeColor; }
  }

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public override System.Windows.Forms.RightToLeft RightToLeft
  {
    get { return base.RightToLeft; }
  }

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public event System.EventHandler MouseEnter {add{} remove{}}
  
  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public event System.EventHandler MouseHover {add{} remove{}}
  
  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public event System.EventHandler MouseLeave {add{} remove{}}

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public event System.EventHandler Enter {add{} remove{}}
  
  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public event System.EventHandler Leave {add{} remove{}}

  /// <summary>
  /// Not relevant
  /// </summary>
  [Browsable(false)]
  public event System.EventHandler DoubleClick {add{} remove{}}


  /// <summary>
  /// Access image list for the component
  /// </summary>
  [Browsable(false)]
  public IEImageList ImageList
  {
    // This returns the wrapper built in the constructor. It shares hmulti with the control and is
    // valid only while the control is undisposed.
    get { return imagelist;}
  }

  /// <summary>
  /// Gets or sets the background color for the control.
  /// </summary>
  public override Color BackColor
  {
    get {
      return base.BackColor;
    }
    // The colour is stored on the base control and also pushed to the engine. Without the native
    // call, the engine would keep painting its old background.
    set {
      base.BackColor=value;
      TImageEnMultiContainer.TImageEnMultiSetBackground(hmulti, new IERGB(value));
    }
  }

  /// <summary>
  /// Specifies whether the component includes horizontal and vertical scroll bars.
  /// </summary>
  [Category("Display"), Description("Specifies whether the component includes horizontal and vertical scroll bars"), DefaultValue(IEScrollBars.Both), Browsable(true)]
  public IEScrollBars ScrollBars
  {
    // These casts rely on the IEScrollBars enum values matching the engine's integer codes.
    // Reordering that enum would change which scroll bars are shown.
    get {return (IEScrollBars)TImageEnMultiContainer.TImageEnMultiGetScrollBars(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetScrollBars(hmulti,(int)value);}
  }

  /// <summary>
  /// When this property is True the scroll bars specified in ScrollBars property will be always visible, even if this is not necessary.
  /// </summary>
  [Category("Display"), Browsable(true), DefaultValue(false), Description("When this property is True the scroll bars specified in ScrollBars property will be always visible, even if this is not necessary."), RefreshProperties(RefreshProperties.All)]
  public bool ScrollBarsAlwaysVisible
  {
    get {
      return TImageEnMultiContainer.TImageEnMultiGetScrollBarsAlwaysVisible(hmulti);
    }
    set {
      TImageEnMultiContainer.TImageEnMultiSetScrollBarsAlwaysVisible(hmulti,value);
    }
  }

  /// <summary>
  /// Specifies the border style.
  /// </summary>
  [DefaultValue(IEBorderStyle.Ctl3D), Category("Display"), Description("Specifies the border style"), Browsable(true)]
  public IEBorderStyle BorderStyle
  {
    get {return (IEBorderStyle)TImageEnMultiContainer.TImageEnMultiGetBorderStyle(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetBorderStyle(hmulti,(int)value);}
  }

  /// <summary>
  /// The number of images per row.
  /// </summary>
  [Browsable(true), DefaultValue(-1), Category("Display"), Description("The number of images per row")]
  public int GridWidth
  {
    // The getter reads back from the engine and not from a cached field. After an assignment, the
    // value returned is whatever the engine kept.
    get {return TImageEnMultiContainer.TImageEnMultiGetGridWidth(hmulti);}
    set { TImageEnMultiContainer.TImageEnMultiSetGridWidth(hmulti,value);}
  }

  /// <summary>
  /// Specify how the image is stored in memory.
  /// </summary>
  [Browsable(true), DefaultValue(ImageModeType.Full), Category("Thumbnails"), Description("Specify how the image is stored in memory")]
  public ImageModeType ImageMode
  {
    // ImageModeType is cast to and from the engine's store-type integer. Full is 0 and Thumbnail
    // is 1.
    get {return (ImageModeType)(TImageEnMultiContainer.TImageEnMultiGetStoreType(hmulti));}
    set {TImageEnMultiContainer.TImageEnMultiSetStoreType(hmulti,(int)value);}
  }

  /// <summary>
  /// The width of the thumbnail.
  /// </summary>
  [DefaultValue(100), Browsable(true), Category("Thumbnails"), Description("The width of the thumbnail")]
  public int ThumbWidth
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetThumbWidth(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetThumbWidth(hmulti,value);}
  }

  /// <summary>
  /// The height of the thumbnail.
  /// </summary>
  [Category("Thumbnails"), Description("The height of the thumbnail"), Browsable(true), DefaultValue(100)]
  public int ThumbHeight
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetThumbHeight(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetThumbHeight(hmulti,value);}
  }

  /// <summary>
  /// Specifies how the images are showed.
  /// </summary>
  [Browsable(true),DefaultValue(DisplayModeType.Grid),Category("Thumbnails"), Description("Specifies how the images are showed")]
  public DisplayModeType DisplayMode
  {
    // The getter reads the display mode from the engine as an integer. DisplayModeType values are
    // Grid 0 and Single 1.
    get {return (DisplayModeType)TImageEnMultiContainer.TImageEnMultiGetDisplayMode(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetDisplayMode(hmulti,(int)value);}
  }

  /// <summary>
  /// Style specifies the thumbnails style. It can be flat or 3D.
  /// </summary>
  [Browsable(true), Category("Thumbnails"), Description("Style specifies the thumbnails style. It can be flat or 3D."), DefaultValue(StyleType.ACD)]
  public StyleType Style
  {
    get {return (StyleType)TImageEnMultiContainer.TImageEnMultiGetStyle(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetStyle(hmulti,(int)value);}
  }

  /// <summary>
  /// SelectionStyle specifies how a selected thumbnail will be showed.
  /// </summary>
  [Browsable(true), DefaultValue(SelectionStyleType.ACD), Category("Thumbnails"), Description("SelectionStyle specifies how a selected thumbnail will be showed.")]
  public SelectionStyleType SelectionStyle
  {
    get {return (SelectionStyleType)TImageEnMultiContainer.TImageEnMultiGetSelectionStyle(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetSelectionStyle(hmulti,(int)value);}
  }

  /// <summary>
  /// Gets or sets current X scrolling position
  /// </summary>
  [Browsable(false)]
  public int ViewX
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetViewX(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetViewX(hmulti,value);}
  }

  /// <summary>
  /// Gets or sets current Y scrolling position
  /// </summary>
  [Browsable(false)]
  public int ViewY
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetViewY(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetViewY(hmulti,value);}
  }

  /// <summary>
  /// Scrolls the component to the current selected image
  /// </summary>
  public void CenterSelected()
  {
    TImageEnMultiContainer.TImageEnMultiCenterSelected(hmulti);
  }
  
  /// <summary>
  /// Scrolls the component to represent the center of the visible images.
  /// </summary>
  public void CenterVisibleFrame()
  {
    TImageEnMultiContainer.TImageEnMultiCenterFrame(hmulti);
  }

  /// <summary>
  /// Inserts a new image in the specified position.
  /// </summary>
  public void InsertImage(int Index)
  {
    // Index is passed to the engine unchecked. Range handling for out-of-bounds positions is left
    // to the engine.
    TImageEnMultiContainer.TImageEnMultiInsertImageEx(hmulti, Index);
  }
  
  /// <summary>
  /// Reloads bitmap and updates the corresponding thumbnail.
  /// </summary>
  public void UpdateImage(int Index)
  {
    TImageEnMultiContainer.TImageEnMultiUpdateImage(hmulti, Index);
  }

  /// <summary>
  /// Deletes all selected images
  /// </summary>
  public void DeleteSelectedImages()
  {
    TImageEnMultiContainer.TImageEnMultiDeleteSelectedImages(hmulti);
  }

  /// <summary>
  /// Gets the showing status of an image identified by index.
  /// </summary>
  public int GetImageVisibility(int Index)
  {
    // The visibility status comes back as a raw integer from the engine, with no mapping in this
    // wrapper.
    return TImageEnMultiContainer.TImageEnMultiGetImageVisibility(hmulti, Index);
  }

  /// <summary>
  /// Gets the image index from the current logical mouse position.
  /// </summary>
  public int ImageAtPos(int x, int y)
  {
    // x and y are passed unchanged, so they must be in the same coordinate space the engine uses
    // for hit testing.
    return TImageEnMultiContainer.TImageEnMultiImageAtPos(hmulti, x, y);
  }

  /// <summary>
  /// Gets the index of an image in grid ordering.
  /// </summary>
  public int ImageAtGridPos(int row, int col)
  {
    return TImageEnMultiContainer.TImageEnMultiImageAtGridPos(hmulti, row, col);
  }

  /// <summary>
  /// Gets the image index in a position.
  /// </summary>
  public int InsertingPoint(int x, int y)
  {
    // The result is an index position computed by the engine from the point, suitable for passing
    // to InsertImage.
    return TImageEnMultiContainer.TImageEnMultiInsertingPoint(hmulti, x, y);
  }

  /// <summary>
  /// If True the images are resampled to fit thumbnail size, otherwise the image is resampled only if it is greater than thumbnail size.
  /// </summary>
  [Category("Thumbnails"), Browsable(true), Description("If True the images are resampled to fit thumbnail size, otherwise the image is resampled only if it is greater than thumbnail size."), DefaultValue(true)]
  public bool EnableResamplingOnMinor
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetEnableResamplingOnMinor(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetEnableResamplingOnMinor(hmulti,value);}
  }

  /// <summary>
  /// Gets or sets the current selected image.
  /// </summary>
  [Browsable(false)]
  public int SelectedImage
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetSelectedImage(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetSelectedImage(hmulti,value);}
  }

  /// <summary>
  /// Deselects the last selected image.
  /// </summary>
  public void Deselect()
  {
    TImageEnMultiContainer.TImageEnMultiDeselect(hmulti);
  }

  /// <summary>
  /// Seek a logical image position from current logical image position
  /// </summary>
  public void SelectSeek(SelectSeekType position)
  {
    TImageEnMultiContainer.TImageEnMultiSelectSeek(hmulti, (int)position);
  }

  /// <summary>
  /// Selects/deselects all images
  /// </summary>
  [Browsable(false)]
  public bool MultiSelecting
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetMultiSelecting(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetMultiSelecting(hmulti,value);}
  }    
  
  /// <summary>
  /// Gets the multiple selected images.
  /// </summary>
  public int MultiSelectedImages(int index)
  {
    // index selects an entry in the engine's multi-selection list. It runs from 0 up to
    // MultiSelectedImagesCount minus 1.
    return TImageEnMultiContainer.TImageEnMultiGetMultiSelectedImages(hmulti,index);
  }    
  
  /// <summary>
  /// Gets the number of multiple selected images.
  /// </summary>
  [Browsable(false)]
  public int MultiSelectedImagesCount
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetMultiSelectedImagesCount(hmulti);}
  }

  /// <summary>
  /// Unselects an image identified by logical index.
  /// </summary>
  public void UnSelectImage(int index)
  {
    TImageEnMultiContainer.TImageEnMultiUnSelectImage( hmulti, index );
  }

  /// <summary>
  /// Selects all images
  /// </summary>
  public void SelectAll()
  {
    TImageEnMultiContainer.TImageEnMultiSelectAll(hmulti);
  }

  /// <summary>
  /// Checks if slideshow is running
  /// </summary>
  [Browsable(false)]
  public bool Playing
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetPlaying(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetPlaying(hmulti, value);}
  }

  /// <summary>
  /// Specifies slide show mode. It true loops
  /// </summary>
  [Browsable(false)]
  public bool PlayLoop
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetPlayLoop(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetPlayLoop(hmulti, value);}
  }
  
  /// <summary>
  /// Sets or gets which frame (logical image index) is visible.
  /// </summary>
  [Browsable(false)]
  public int VisibleFrame
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetVisibleFrame(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetVisibleFrame(hmulti, value);}
  }

  /// <summary>
  /// Specifies if a slideshow transition is running.
  /// </summary>
  [Browsable(false)]
  public bool TransitionRunning
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetTransitionRunning(hmulti);}
  }


  /// <summary>
  /// HorizBorder is the horizontal distance of two images
  /// </summary>
  [Browsable(true), Category("Thumbnails"), DefaultValue(4), Description("HorizBorder is the horizontal distance of two images.")]
  public int HorizBorder
  {
    get { return TImageEnMultiContainer.TImageEnMultiGetHorizBorder(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetHorizBorder(hmulti,value);}
  }

  /// <summary>
  /// VertBorder is the vertical distance of two images
  /// </summary>
  [Browsable(true), DefaultValue(4), Category("Thumbnails"), Description("VertBorder is the vertical distance of two images.")]
  public int VertBorder
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetVertBorder(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetVertBorder(hmulti,value);}
  }

  /// <summary>
  /// BottomGap is the distance from image and its border.
  /// </summary>
  [Category("Thumbnails"), Description("BottomGap is the distance from image and its border."), Browsable(true), DefaultValue(0)]
  public int BottomGap
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetBottomGap(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetBottomGap(hmulti,value);}
  }

  /// <summary>
  /// UpperGap is the distance from image and its border.
  /// </summary>
  [Browsable(true), Category("Thumbnails"), DefaultValue(0), Description("UpperGap is the distance from image and its border.")]
  public int UpperGap
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetUpperGap(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetUpperGap(hmulti,value);}
  }

  /// <summary>
  /// Sets or gets whether current selected image is visible (using "SelectionStyle" and "SelectionWidth" options)
  /// </summary>
  [Browsable(false)]
  public bool VisibleSelection
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetVisibleSelection(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetVisibleSelection(hmulti,value);}
  }

  /// <summary>
  /// Enable mouse hand scroll
  /// </summary>
  [Category("Mouse Interactions"), Browsable(true), RefreshProperties(RefreshProperties.All), Description("Enable mouse hand scroll"), DefaultValue(false)]
  public bool EnableMouseScroll
  {
    // Mouse interaction options share one engine bit mask. Bit 1 is hand-scrolling and bit 2 is
    // image selection. The setter passes the bit and the flag, so the other bits are left as they
    // are.
    get {return (TImageEnMultiContainer.TImageEnMultiGetMouseInteract(hmulti) & 1)!=0;}
    set {TImageEnMultiContainer.TImageEnMultiSetMouseInteract(hmulti,1,value);}
  }
  
  /// <summary>
  /// Enable mouse image select
  /// </summary>
  [Description("Enable mouse image select"), Browsable(true), DefaultValue(true), RefreshProperties(RefreshProperties.All), Category("Mouse Interactions")]
  public bool EnableMouseSelect
  {
    // Bit 2 of the same mask controls mouse selection. For example, a mask of 3 means both
    // scrolling and selection are enabled.
    get {return (TImageEnMultiContainer.TImageEnMultiGetMouseInteract(hmulti)&2)!=0;}
    set {TImageEnMultiContainer.TImageEnMultiSetMouseInteract(hmulti,2,value);}
  }  

  /// <summary>
  /// If true handle left-right-up-down arrows, Home, PgUp, PgDn, End keys to move current selected image.
  /// </summary>
  [Description("If true handle left-right-up-down arrows, Home, PgUp, PgDn, End keys to move current selected image."), DefaultValue(true), Browsable(true), RefreshProperties(RefreshProperties.All), Category("Keyboard Interactions")]
  public bool EnableKeyScroll
  {
    // Keyboard interaction uses its own mask, where bit 1 enables moving the selection with keys.
    // IsInputKey must still claim these keys, or they never reach the engine.
    get {return (TImageEnMultiContainer.TImageEnMultiGetKeyInteract(hmulti)&1)!=0;}
    set {TImageEnMultiContainer.TImageEnMultiSetKeyInteract(hmulti,1,value);}
  }

  /// <summary>
  /// Gets or sets the thickness of the current selection frame.
  /// </summary>
  [Browsable(false)]
  public int SelectionWidth
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetSelectionWidth(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetSelectionWidth(hmulti,value);}
  }

  /// <summary>
  /// Changes the current selection frame color.
  /// </summary>
  public void SetSelectionColor(Color color)
  {
    // Colour arguments are converted to IERGB before crossing to the native side.
    TImageEnMultiContainer.TImageEnMultiSetSelectionColor(hmulti,new IERGB(color));
  }

  /// <summary>
  /// Clear or not the image background
  /// </summary>
  [Browsable(false)]
  public bool DrawImageBackground
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetDrawImageBackground(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetDrawImageBackground(hmulti,value);}
  }

  /// <summary>
  /// Specifies the transition effect for slideshows
  /// </summary>
  [Browsable(false)]
  public Transition TransitionEffect
  {
    // Transition is cast straight to the engine's effect number. Its members must keep their
    // declared order, as explained at the enum.
    get {return (Transition)TImageEnMultiContainer.TImageEnMultiGetTransitionEffect(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetTransitionEffect(hmulti, (int)value);}
  }

  /// <summary>
  /// Specifies the duration (in milliseconds) of slideshows transition
  /// </summary>
  [Browsable(false)]
  public int TransitionDuration
  {
    // The value is in milliseconds, as noted in the summary.
    get {return TImageEnMultiContainer.TImageEnMultiTransitionDuration(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetTransitionDuration(hmulti,value);}
  }

  /// <summary>
  /// Specifies thumbnails background color
  /// </summary>
  public void SetThumbnailsBackground(Color color)
  {
    TImageEnMultiContainer.TImageEnMultiSetThumbnailsBackground(hmulti,new IERGB(color));
  }

  /// <summary>
  /// Enable multi selections
  /// </summary>
  [Browsable(true), DefaultValue(false), Category("Selection"), Description("Enable multi selections")]
  public bool EnableMultiSelect
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetEnableMultiSelect(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetEnableMultiSelect(hmulti,value);}
  }

  /// <summary>
  /// EnableMultiSelectRegion specifies how user select more rows. Specifing false the entire row is selected. Specifing true only specified columns are selected.
  /// </summary>
  [Browsable(true), Category("Selection"), DefaultValue(false), Description("EnableMultiSelectRegion specifies how user select more rows. Specifing false the entire row is selected. Specifing true only specified columns are selected.")]
  public bool EnableMultiSelectRegion
  {
    // The getter reads the engine's multi-selection options as a bool, while the setter uses a
    // separate region call.
    get {return TImageEnMultiContainer.TImageEnMultiGetMultiSelectionOptions(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetMultiSelectRegion(hmulti,value);}
  }

  /// <summary>
  /// Specifies border width of thumbnails background
  /// </summary>
  [Browsable(false)]
  public int ThumbnailsBorderWidth
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetThumbnailsBorderWidth(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetThumbnailsBorderWidth(hmulti,value);}
  }

  /// <summary>
  /// specifies the border color of thumbnails background
  /// </summary>
  public void SetThumbnailsBorderColor(Color color)
  {
    TImageEnMultiContainer.TImageEnMultiSetThumbnailsBorderColor(hmulti,new IERGB(color));
  }

  /// <summary>
  /// Specifies a background image for the manager
  /// </summary>
  public void SetWallPaper(IEImage image)
  {
    // Only the image's native hview handle is passed, so image must not be null. The engine does
    // not get a managed reference that keeps the IEImage alive.
    TImageEnMultiContainer.TImageEnMultiSetWallPaper(hmulti,image.hview);
  }

  /// <summary>
  /// Specifies how the background image is showed
  /// </summary>
  [Browsable(false)]
  public WallPaperStyleType WallPaperStyle
  {
    get {return (WallPaperStyleType)TImageEnMultiContainer.TImageEnMultiGetWallPaperStyle(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetWallPaperStyle(hmulti,(int)value);}
  }

  /// <summary>
  /// Represents the method that will handle the Progress event of an IEMulti.
  /// </summary>
  public delegate void ProgressEventHandler(object sender, IEProgressEventArgs e);
  
  /// <summary>
  /// Progress event is called on image processing or input/output operations
  /// </summary>
  [Category("Interactions"), Description("Progress event is called on image processing or input/output operations"), Browsable(true)]
  public event ProgressEventHandler Progress
  {
    // The handler is combined into the table first. The native callback is then registered while
    // at least one handler remains, and cleared (null) once the last one is removed. This keeps
    // the engine from calling back into an event that nobody listens to.
    add {
      eventTable["Progress"]=(ProgressEventHandler)eventTable["Progress"]+value;
      TImageEnMultiContainer.TImageEnMultiSetOnProgress(hmulti,(eventTable["Progress"]!=null)?onProgressCallBack:null);
    }
    remove {
      // Removing a handler that was never added leaves the delegate unchanged. If the table entry
      // is already null, subtraction yields null and the callback stays unregistered.
      eventTable["Progress"]=(ProgressEventHandler)eventTable["Progress"]-value;
      TImageEnMultiContainer.TImageEnMultiSetOnProgress(hmulti,(eventTable["Progress"]!=null)?onProgressCallBack:null);
    }
  }
  /// <summary>
  /// The table is checked again on dispatch, because the engine may call back around the moment the
  /// last handler is removed.
  /// </summary>
  private void OnProgressFunction(int percentage) {
    if (eventTable["Progress"]!=null) ((ProgressEventHandler)eventTable["Progress"])(this,new IEProgressEventArgs(percentage));
  }

  /// <summary>
  /// Represents the method that will handle the ViewChange event of an IEMulti.
  /// </summary>
  public delegate void ViewChangeEventHandler(object sender, IEViewChangeEventArgs e);
  
  /// <summary>
  /// View changed event is called whenever zoom or scroll occurs
  /// </summary>
  [Category("Display"), Description("View changed event is called whenever zoom or scroll occurs"), Browsable(true)]
  public event ViewChangeEventHandler ViewChange
  {
    add {
      eventTable["ViewChange"]=(ViewChangeEventHandler)eventTable["ViewChange"]+value;
      TImageEnMultiContainer.TImageEnMultiSetOnViewChange(hmulti,(eventTable["ViewChange"]!=null)?onViewChangeCallBack:null);
    }
    remove {
      eventTable["ViewChange"]=(ViewChangeEventHandler)eventTable["ViewChange"]-value;
      TImageEnMultiContainer.TImageEnMultiSetOnViewChange(hmulti,(eventTable["ViewChange"]!=null)?onViewChangeCallBack:null);
    }
  }
  private void OnViewChangeFunction(int Change) {
    // The engine's integer change code is cast straight to IEViewChangeEventArgs.ViewChanged, so
    // both sides must use the same numbering.
    if (eventTable["ViewChange"]!=null) ((ViewChangeEventHandler)eventTable["ViewChange"])(this,new IEViewChangeEventArgs((IEViewChangeEventArgs.ViewChanged)Change));
  }

  /// <summary>
  /// Represents the method that will handle the ImageIDRequest event of an IEMulti.
  /// </summary>
  public delegate void ImageIDRequestEventHandler(object sender, IEImageIDRequestEventArgs e);
  
  /// <summary>
  /// ImageIDRequest event is called when an image is with specified ID needs to be printed
  /// </summary>
  [Category("Display"), Description("ImageIDRequest event is called when an image is with specified ID needs to be printed"), Browsable(true)]
  public event ImageIDRequestEventHandler ImageIDRequest
  {
    add {
      eventTable["ImageIDRequest"]=(ImageIDRequestEventHandler)eventTable["ImageIDRequest"]+value;
      TImageEnMultiContainer.TImageEnMultiSetOnImageIDRequest(hmulti,(eventTable["ImageIDRequest"]!=null)?onImageIDRequestCallBack:null);
    }
    remove {
      eventTable["ImageIDRequest"]=(ImageIDRequestEventHandler)eventTable["ImageIDRequest"]-value;
      TImageEnMultiContainer.TImageEnMultiSetOnImageIDRequest(hmulti,(eventTable["ImageIDRequest"]!=null)?onImageIDRequestCallBack:null);
    }
  }
  /// <summary>
  /// The engine gets 0 when there is no handler, or when the handler leaves Image null. Otherwise
  /// it gets the hview of the image the handler supplied.
  /// </summary>
  private int OnImageIDRequestFunction(int ID) {
    int hview=0;
    if (eventTable["ImageIDRequest"]!=null) {
      // Image starts as null, so a handler must assign it for any image to be returned.
      IEImageIDRequestEventArgs e=new IEImageIDRequestEventArgs(ID, null);
      ((ImageIDRequestEventHandler)eventTable["ImageIDRequest"])(this,e);
      if (e.Image!=null) {
        hview=e.Image.hview;
      }
    }
    return hview;
  }

  /// <summary>
  /// Represents the method that will handle the AfterAcquireBitmap event of an IEMulti.
  /// </summary>
  public delegate void AfterAcquireBitmapEventHandler(object sender, IEAfterAcquireBitmapEventArgs e);

  public event EventHandler AcquireBitmap
  {
    add {
      eventTable["AcquireBitmap"]=(EventHandler)eventTable["AcquireBitmap"]+value;
      // The bitmap-acquire callbacks go through the MIO-prefixed setters on the same hmulti, but
      // follow the same register-while-handled rule as the other events.
      TImageEnMultiContainer.TImageEnMViewMIOSetOnAcquireBitmap(hmulti,(eventTable["AcquireBitmap"]!=null)?onAcquireBitmapCallBack:null);
    }
    remove {
      eventTable["AcquireBitmap"]=(EventHandler)eventTable["AcquireBitmap"]-value;
      TImageEnMultiContainer.TImageEnMViewMIOSetOnAcquireBitmap(hmulti,(eventTable["AcquireBitmap"]!=null)?onAcquireBitmapCallBack:null);
    }
  }

  /// <summary>
  /// AfterAcquireBitmap event is called after the user loads an image from a file or stream
  /// </summary>
  public event AfterAcquireBitmapEventHandler AfterAcquireBitmap
  {
    add {
      eventTable["AfterAcquireBitmap"]=(AfterAcquireBitmapEventHandler)eventTable["AfterAcquireBitmap"]+value;
      TImageEnMultiContainer.TImageEnMViewMIOSetOnAfterAcquireBitmap(hmulti,(eventTable["AfterAcquireBitmap"]!=null)?onAfterAcquireBitmapCallBack:null);
    }
    remove {
      eventTable["AfterAcquireBitmap"]=(AfterAcquireBitmapEventHandler)eventTable["AfterAcquireBitmap"]-value;
      TImageEnMultiContainer.TImageEnMViewMIOSetOnAfterAcquireBitmap(hmulti,(eventTable["AfterAcquireBitmap"]!=null)?onAfterAcquireBitmapCallBack:null);
    }
  }
  /// <summary>
  /// Index is the engine's position of the image that was just loaded, passed on unchanged.
  /// </summary>
  private void OnAfterAcquireBitmapFunction(int Index) {
    if (eventTable["AfterAcquireBitmap"]!=null) ((AfterAcquireBitmapEventHandler)eventTable["AfterAcquireBitmap"])(this,new IEAfterAcquireBitmapEventArgs(Index));
  }

  /// <summary>
  /// Represents the method that will handle the SelectImage event of an IEMulti.
  /// </summary>
  public delegate void SelectImageEventHandler(object sender, IESelectImageEventArgs e);
  
  /// <summary>
  /// This event occurs when an image is selected.
  /// </summary>
  [Category("Interactions"), Description("This event occurs when an image is selected."), Browsable(true)]
  public event SelectImageEventHandler SelectImage
  {
    add {
      eventTable["SelectImage"]=(SelectImageEventHandler)eventTable["SelectImage"]+value;
      TImageEnMultiContainer.TImageEnMultiSetOnImageSelect(hmulti,(eventTable["SelectImage"]!=null)?onImageSelectCallBack:null);
    }
    remove {
      eventTable["SelectImage"]=(SelectImageEventHandler)eventTable["SelectImage"]-value;
      TImageEnMultiContainer.TImageEnMultiSetOnImageSelect(hmulti,(eventTable["SelectImage"]!=null)?onImageSelectCallBack:null);
    }
  }
  /// <summary>
  /// index is passed on as the engine reported it, with no bounds check.
  /// </summary>
  private void OnImageSelectFunction(int index) {
    if (eventTable["SelectImage"]!=null) ((SelectImageEventHandler)eventTable["SelectImage"])(this,new IESelectImageEventArgs(index));
  }

  /// <summary>
  /// Represents the method that will handle the DrawImage event of an IEMulti.
  /// </summary>
  public delegate void DrawImageEventHandler(object sender, IEDrawImageEventArgs e);
  
  /// <summary>
  /// This event occurs when an image (thumbnail) is painted.
  /// </summary>
  [Browsable(true), Category("Interactions"), Description("This event occurs when an image (thumbnail) is painted.")]
  public event DrawImageEventHandler DrawImage
  {
    add {
      eventTable["DrawImage"]=(DrawImageEventHandler)eventTable["DrawImage"]+value;
      TImageEnMultiContainer.TImageEnMultiSetOnImageDraw(hmulti,(eventTable["DrawImage"]!=null)?onImageDrawCallBack:null);
    }
    remove {
      eventTable["DrawImage"]=(DrawImageEventHandler)eventTable["DrawImage"]-value;
      TImageEnMultiContainer.TImageEnMultiSetOnImageDraw(hmulti,(eventTable["DrawImage"]!=null)?onImageDrawCallBack:null);
    }
  }
  /// <summary>
  /// The engine passes its device context as an int. A Graphics is wrapped around it for each call
  /// so handlers can draw directly on the thumbnail, and disposed when they return. The coordinates
  /// are passed through without change.
  /// </summary>
  private void OnImageDrawFunction(int idx,int Left,int Top,int x1,int y1,int x2,int y2,int hdc) {
    if (eventTable["DrawImage"]!=null) using (System.Drawing.Graphics g=System.Drawing.Graphics.FromHdc((IntPtr)hdc)) ((DrawImageEventHandler)eventTable["DrawImage"])(this,new IEDrawImageEventArgs(idx,Left,Top,x1,y1,x2,y2,g));
  }

  /// <summary>
  /// Sets focus to component
  /// </summary>
  public new void Focus()
  {
    // This hides Control.Focus, so focus is requested through the engine. Calling it through a
    // Control reference runs the base method instead.
    TImageEnMultiContainer.TImageEnMultiSetFocus(hmulti);
  }

  /// <summary>
  /// Represents the method that will handle the Click event of an IEMulti.
  /// </summary>
  new public event EventHandler Click
  {
    // This hides Control.Click. Handlers added here are raised only by the engine's click callback
    // and not by WinForms' own click processing.
    add {
      eventTable["Click"]=(EventHandler)eventTable["Click"]+value;
      TImageEnMultiContainer.TImageEnMViewSetOnClick(hmulti,(eventTable["Click"]!=null)?onClickCallBack:null);
    }
    remove {
      eventTable["Click"]=(EventHandler)eventTable["Click"]-value;
      TImageEnMultiContainer.TImageEnMViewSetOnClick(hmulti,(eventTable["Click"]!=null)?onClickCallBack:null);
    }
  }
  
  /// <summary>
  /// Represents the method that will handle the DblClick event of an IEMulti.
  /// </summary>
  public event EventHandler DblClick
  {
    // DblClick is separate from the hidden DoubleClick event, which ignores subscriptions. Double
    // clicks reach subscribers only through this event.
    add {
      eventTable["DblClick"]=(EventHandler)eventTable["DblClick"]+value;
      TImageEnMultiContainer.TImageEnMViewSetOnDblClick(hmulti,(eventTable["DblClick"]!=null)?onDblClickCallBack:null);
    }
    remove {
      eventTable["DblClick"]=(EventHandler)eventTable["DblClick"]-value;
      TImageEnMultiContainer.TImageEnMViewSetOnDblClick(hmulti,(eventTable["DblClick"]!=null)?onDblClickCallBack:null);
    }
  }
  /// <summary>
  /// Click-type callbacks carry no data from the engine, so an empty EventArgs is raised.
  /// </summary>
  private void OnClickFunction() {
    if (eventTable["Click"]!=null) ((EventHandler)eventTable["Click"])(this,new System.EventArgs());
  }
  private void OnDblClickFunction() {
    if (eventTable["DblClick"]!=null) ((EventHandler)eventTable["DblClick"])(this,new System.EventArgs());
  }
  private void OnAcquireBitmapFunction() {
    if (eventTable["AcquireBitmap"]!=null) ((EventHandler)eventTable["AcquireBitmap"])(this,new System.EventArgs());
  }

  /// <summary>
  /// The SoftShadow property provides the softshadow look
  /// </summary>
  public SoftShadowProp SoftShadow
  {
    // This returns the holder created in the constructor. It shares hmulti with this control and
    // owns nothing.
    get {return softshadow;}
  }

  /// <summary>
  /// This property specifies whether we must use the alpha channel to fill non-rectangular images.
  /// </summary>
  public bool EnableAlphaChannel
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetEnableAlphaChannel(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetEnableAlphaChannel(hmulti,value);}
  }

  /// <summary>
  /// If True thumbnails ar filled with cell color at their bounds.
  /// </summary>
  public bool FillThumbnail
  {
    get {return TImageEnMultiContainer.TImageEnMultiGetFillThumbnail(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetFillThumbnail(hmulti,value);}
  }

  /// <summary>
  /// Checks if a thumbnail has multiple selection (logical index)
  /// </summary>
  public bool IsSelected(int index)
  {
    // The index is logical. The result reflects membership in the multi-selection list kept by the
    // engine.
    return TImageEnMultiContainer.TImageEnMViewIsSelected(hmulti,index);
  }

  /// <summary>
  /// After multiple selections sort current list of multiple selections
  /// </summary>
  public void MultiSelectSortList()
  {
    TImageEnMultiContainer.TImageEnMViewMultiSelectSortList(hmulti);
  }

  /// <summary>
  /// Changes the look of the preset thumbnail frame
  /// </summary>
  public void SetPresetThumbnailFrame(int presetIndex, IERGB unSelectedColor, IERGB selectedColor)
  {
    // The preset index and both colours are passed unchanged. Valid preset numbers are defined by
    // the engine.
    TImageEnMultiContainer.TImageEnMViewSetPresetThumbnailFrame(hmulti, presetIndex, unSelectedColor, selectedColor);
  }

  /// <summary>
  /// Number of images to precache/preload around selected image (or outside the visible area)
  /// </summary>
  public int LookAhead
  {
    get {return TImageEnMultiContainer.TImageEnMViewGetLookAhead(hmulti);}
    set {TImageEnMultiContainer.TImageEnMViewSetLookAhead(hmulti,value);}
  }

  /// <summary>
  /// Represents the method that will handle the MouseDown event of an IEMulti.
  /// </summary>
  new public event MouseEventHandler MouseDown
  {
    add {
      eventTable["MouseDown"]=(MouseEventHandler)eventTable["MouseDown"]+value;
      TImageEnMultiContainer.TImageEnMViewSetOnMouseDown(hmulti,(eventTable["MouseDown"]!=null)?onMouseDownCallBack:null);
    }
    remove {
      eventTable["MouseDown"]=(MouseEventHandler)eventTable["MouseDown"]-value;
      TImageEnMultiContainer.TImageEnMViewSetOnMouseDown(hmulti,(eventTable["MouseDown"]!=null)?onMouseDownCallBack:null);
    }
  }

  /// <summary>
  ///  Represents the method that will handle the MouseUp event of an IEMulti.
  /// </summary>
  new public event MouseEventHandler MouseUp
  {
    add {
      eventTable["MouseUp"]=(MouseEventHandler)eventTable["MouseUp"]+value;
      TImageEnMultiContainer.TImageEnMViewSetOnMouseUp(hmulti,(eventTable["MouseUp"]!=null)?onMouseUpCallBack:null);
    }
    remove {
      eventTable["MouseUp"]=(MouseEventHandler)eventTable["MouseUp"]-value;
      TImageEnMultiContainer.TImageEnMViewSetOnMouseUp(hmulti,(eventTable["MouseUp"]!=null)?onMouseUpCallBack:null);
    }
  }
  /// <summary>
  /// Engine button codes are mapped 0 to Left, 1 to Right and 2 to Middle, and any other code
  /// becomes None. The shift state is dropped. Clicks is always 1 and the wheel delta is 0, so
  /// handlers cannot tell a double press from these args.
  /// </summary>
  private void OnMouseDownFunction(int button,int shift,int x,int y) {
    if (eventTable["MouseDown"]!=null) {
	MouseButtons b;
	switch (button) {
	  case 0:b=MouseButtons.Left;break;
	  case 1:b=MouseButtons.Right;break;
	  case 2:b=MouseButtons.Middle;break;
	  default:b=MouseButtons.None;break;
	}
	((MouseEventHandler)eventTable["MouseDown"])(this,new MouseEventArgs(b,1,x,y,0));
    }
  }
  /// <summary>
  /// This uses the same button mapping as MouseDown. The two must stay in step, or a press and its
  /// release could report different buttons.
  /// </summary>
  private void OnMouseUpFunction(int button,int shift,int x,int y) {
    if (eventTable["MouseUp"]!=null) {
      MouseButtons b;
      switch (button) {
        case 0:b=MouseButtons.Left;break;
        case 1:b=MouseButtons.Right;break;
        case 2:b=MouseButtons.Middle;break;
        default:b=MouseButtons.None;break;
      }
      ((MouseEventHandler)eventTable["MouseUp"])(this,new MouseEventArgs(b,1,x,y,0));
    }
  }

  /// <summary>
  /// Resample filter for image bitmaps that are much greater than the current thumbnail size
  /// </summary>
  public IEResampleFilter ThumbnailDisplayFilter
  {
    // The filter enum is cast to and from the engine's integer code.
    get {return (IEResampleFilter) TImageEnMultiContainer.TImageEnMultiGetThumbnailDisplayFilter(hmulti);}
    set {TImageEnMultiContainer.TImageEnMultiSetThumbnailDisplayFilter(hmulti,(int)value);}
  }

  /// <summary>
  /// Property holder class for "SoftShadow" property of IEMulti.
  /// Provides properties to specify the look of a "soft shadow"
  /// </summary>
  public class SoftShadowProp
  {
    /// <summary>
    /// This is a copy of the owner's handle, not ownership. It is never destroyed here, and it
    /// becomes stale once the owning IEMulti is disposed.
    /// </summary>
    private int hmulti;
    internal SoftShadowProp(int in_hmulti) {hmulti=in_hmulti;}
    /// <summary>
    /// If true shows soft shadow around thumbnails
    /// </summary>
    public bool Enabled
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetSoftShadowEnabled(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetSoftShadowEnabled(hmulti,value);}
    }
    /// <summary>
    /// Softness of shadows
    /// </summary>
    public double Radius
    {
      // The radius is a double and is passed to the engine unchanged.
      get {return TImageEnMultiContainer.TImageEnMultiGetSoftShadowRadius(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetSoftShadowRadius(hmulti,value);}
    }
    /// <summary>
    /// Horizontal offset of shadow
    /// </summary>
    public int OffsetX
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetSoftShadowOffsetX(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetSoftShadowOffsetX(hmulti,value);}
    }
    /// <summary>
    /// Vertical offset of shadow
    /// </summary>
    public int OffsetY
    {
      get {return TImageEnMultiContainer.TImageEnMultiGetSoftShadowOffsetY(hmulti);}
      set {TImageEnMultiContainer.TImageEnMultiSetSoftShadowOffsetY(hmulti,value);}
    }
  }


  /// <summary>
  /// Specifies the type mode used to store images in memory.
  /// </summary>
  public enum ImageModeType
  {
    /// <summary>
    /// Members are sent to the engine as integers, so their numeric values (Full 0, Thumbnail 1)
    /// must not change.
    /// </summary>
    Full=0,
    Thumbnail
  }


  /// <summary>
  /// Specifies how a thumbnail of a selected image is showed.
  /// </summary>
  public enum SelectionStyleType
  {
    /// <summary>
    /// Around is 0 and ACD is 1. These are the values the engine receives.
    /// </summary>
    Around=0,
    ACD,
    Normal
  }


  /// <summary>
  /// Specifies the thumbnails style
  /// </summary>
  public enum StyleType
  {
    /// <summary>
    /// Flat is 0 and ACD is 1. These integers reach the engine through the Style property.
    /// </summary>
    Flat,
    ACD
  }

  /// <summary>
  /// Specifies the display mode
  /// </summary>
  public enum DisplayModeType
  {
    Grid,
    Single
  }

  /// <summary>
  /// Specifies the selection mode
  /// </summary>
  public enum SelectSeekType
  {
    /// <summary>
    /// The position is cast to int for the engine, so this order sets the codes: Left 0 through
    /// PagUp 7.
    /// </summary>
    Left,
    Right,
    Up,
    Down,
    First,
    Last,
    PagDown,
    PagUp
  }

  /// <summary>
  /// Specifies the wallpaper style
  /// </summary>
  public enum WallPaperStyleType
  {
    /// <summary>
    /// Normal is 0, Stretch 1 and Tile 2, as passed to the engine.
    /// </summary>
    Normal,
    Stretch,
    Tile,
    Centered
  }


  /// <summary>
  /// Specifies slideshow transition type
  /// </summary>
  public enum Transition
  {
    /// <summary>
    /// Each member's position is the effect number sent to the engine. None is 0 and CrossDissolve
    /// is 1. Inserting, removing or reordering members shifts every later code and selects a
    /// different effect.
    /// </summary>
    None,

    CrossDissolve,
    FadeOut,
    FadeIn,
    FadeOutIn,
    LeftRight1,
    LeftRight2,
    RightLeft1,
    RightLeft2,
    UpDown1,
    UpDown2,
    DownUp1,
    DownUp2,
    FromUpLeft,
    FromUpRight,
    FromBottomLeft,
    FromBottomRight,
    MoveLeftRight1,
    MoveLeftRight2,
    MoveRightLeft1,
    MoveRightLeft2,
    MoveUpDown1,
    MoveUpDown2,
    MoveDownUp1,
    MoveDownUp2,
    RandomPoints,
    RandomBoxes,
    Center1,
    Center2,
    CenterZoom1,
    CenterZoom2,

    ExpandFromLeft,
    ExpandFromRight,
    ExpandFromTop,
    ExpandFromBottom,
    ExpandFromTopLeft,
    ExpandFromTopRight,
    ExpandFromBottomLeft,
    ExpandFromBottomRight,
    ExpandInFromLeft,
    ExpandInFromRight,
    ExpandInFromTop,
    ExpandInFromBottom,
    ExpandInToVerticalCenter,
    ExpandInToHorizon,
    ExpandInFromSides,
    ExpandInFromTopAndBottom,
    /// <summary>
    /// Members marked as interrupt effects carry that note from the list. Their values still follow
    /// the same sequential numbering.
    /// </summary>
    ExpandOutFromHorizon,    //interrupt effect
    ExpandOutFromVerticalCenter,   //interrupt effect

    WipeFromTopLeft,
    WipeFromTopRight,
    WipeFromBottomLeft,
    WipeFromBottomRight,
    WipeFromHorizon,
    WipeInFromSides,
    WipeOutFromVerticalCenter,    //interrupt effect

    BuildUpFromLeft,
    BuildUpFromRight,
    BuildUpFromTop,
    BuildUpFromBottom,

    UnrollFromLeft,
    UnrollFromRight,
    UnrollFromTop,
    UnrollFromBottom,

    SlideInFromLeft,
    SlideInFromRight,
    SlideInFromTop,
    SlideInFromBottom,
    SlideInFromTopAndBottom,

    ShrinkToTopLeft,
    ShrinkToTopRight,
    ShrinkToBottomLeft,
    ShrinkToBottomRight,
    ShrinkToCenter,


    QuartersWipeInToCenter,
    QuartersExpandToCenter,    //interrupt effect
    QuartersSlideInToCenter,   //interrupt effect


    CurvedWipeFromLeft,
    CurvedWipeFromRight,
    CurvedWipeFromTop,
    CurvedWipeFromBottom,


    BarsInFromLeft,
    BarsInFromRight,
    BarsFromTop,
    BarsFromBottom,
    BarsLeftThenRight,
    BarsRightThenLeft,
    BarsTopThenBottom,
    BarsBottomThenTop,
    BarsFrombothSides,
    BarsFromTopAndBottom,


    ShreddedFromLeft,
    ShreddedFromRight,
    ShreddedFromTop,
    ShreddedFromBottom,
    ShreddedFromTopAndLeft,
    ShreddedFromTopAndRight,
    ShreddedFromBottomAndLeft,
    ShreddedFromBottomAndRight,
    ShreddedFromHorizonAndLeft,
    ShreddedFromHorizonAndRight,
    ShreddedFromTopAndVerticalCenter,
    ShreddedFromBottomAndVerticalCenter,
    ShreddedToCenter,
    ShreddedFromCenter,
    ShreddedInToHorizon,
    ShreddedInToVerticalCenter,
    ShreddedOutFromHorizon,         //interrupt effect
    ShreddedOutFromVerticalCenter,  //interrupt effect


    RectangularShred,


    TriangularShredToTopLeft,


    CurvedWipeFromTopLeft,
    CurvedWipeFromTopRight,
    CurvedWipeFromBottomLeft,
    CurvedWipeFromBottomRight,


    CircularWipeFromCenter,
    CircularWipeToCenter,


    CrisscrossWipeFromTopLeft,
    CrisscrossWipeFromTopRight,
    CrisscrossWipeFromBottomLeft,
    CrisscrossWipeFromBottomRight,
    CrisscrossWipeBounceFromTopLeft,
    CrisscrossWipeBounceFromTopRight,
    CrisscrossWipeBounceFromBottomLeft,
    CrisscrossWipeBounceFromBottomRight,
    CrisscrossWipeFromLeftRightAndTop,
    CrisscrossWipeFromLeftRightAndBottom,
    CrisscrossWipeFromLeftTopAndBottom,
    CrisscrossWipeFromTopLeftRightAndBottom,
    CrisscrossWipeFromRightTopAndBottom,
    CrisscrossWipeFromBottomLeftTopRight,


    WipeDiagonalFromTopLeft,
    WipeDiagonalFromTopRight,
    WipeDiagonalFromBottomLeft,
    WipeDiagonalFromBottomRight,


    DiagonalSweepClockwise,
    DiagonalSweepCounterClockwise,


    SweepClockwise,
    SweepCounterClockwise,


    StarburstClockwiseFromCenter,


    RotationalRectangle,


    RotationalStar,


    SpeckledWipeFromLeft,
    SpeckledWipeFromRight,
    SpeckledWipeFromTop,
    SpeckledWipeFromBottom,


    PushLeftAndSlideOut,
    PushRightAndSlideOut,
    PushUpAndSlideOut,
    PushDownAndSlideOut,
    PushAndSqueezeLeft,
    PushAndSqueezeRight,
    PushAndSqueezeUp,
    PushAndSqueezeDown,


    HorizontalBlinds,
    VerticalBlinds,
    UnevenBlindsFromLeft,
    UnevenBlindsFromRight,
    UnevenBlindsFromTop,
    UnevenBlindsFromBottom,


    RectanglesFromTheLeft,
    RectanglesFromTheRight,
    RectanglesFromTheTop,
    /// <summary>
    /// This is the last member. New effects can only be appended after it without changing existing
    /// codes.
    /// </summary>
    RectanglesFromTheBottom
  }
}
}
