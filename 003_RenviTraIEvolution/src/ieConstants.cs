/*
 * Defines the enums shared across the library for drawing, text, measurement, file formats,
 * paging, rendering, undo and TIFF tag types. Most members have implicit values that start at 0
 * and rise by one in declaration order. IEFontStyle, IEObjectStyles and IOPages use powers of two
 * so their members can be combined with bitwise OR. IEFileFormats gives every member an explicit
 * code, including one shared code.
 */
namespace RenviTra.IEvolution
{
    using System;

    /// <summary>
    /// Implicit numbering gives Fast=0, Bilinear=1 and Bicubic=2; adding or reordering members in
    /// this or any other enum without explicit values shifts the numbers of the members that
    /// follow.
    /// </summary>
    public enum AntialiasMode
    {
        Fast,
        Bilinear,
        Bicubic
    }

    public enum DeinterlaceMode
    {
        Discard,
        IntelliMerge
    }

    public enum HorizAlign
    {
        Left,
        Center,
        Right
    }

    public enum IEBorderStyle
    {
        None,
        Simple,
        Ctl3D
    }

    public enum IEBrushStyles
    {
        Solid,
        Clear,
        Horizontal,
        Vertical,
        FDiagonal,
        BDiagonal,
        Cross,
        DiagCross
    }

    /// <summary>
    /// Values mirror the native format codes, so members must not be renumbered; they run
    /// contiguously from 0 to 28.
    /// </summary>
    public enum IEFileFormats
    {
        /// <summary>
        /// At -1, Internal lies outside the 0-28 run, so code that walks that range never reaches
        /// it.
        /// </summary>
        Internal = -1,
        Unknown = 0,
        TIFF = 1,
        /// <summary>
        /// TIF and TIFF are the same value, so Enum.Parse("TIF") yields 1, and ToString on 1 may
        /// return either name; compare values rather than names.
        /// </summary>
        TIF = 1,
        GIF = 2,
        JPEG = 3,
        PCX = 4,
        BMP = 5,
        ICO = 6,
        CUR = 7,
        PNG = 8,
        WMF = 9,
        EMF = 10,
        TGA = 11,
        PXM = 12,
        JP2 = 13,
        J2K = 14,
        AVI = 15,
        WBMP = 16,
        PS = 17,
        PDF = 18,
        DCX = 19,
        RAW = 20,
        BMPRAW = 21,
        WMV = 22,
        MPEG = 23,
        PSD = 24,
        IEV = 25,
        LYR = 26,
        ALL = 27,
        DICOM = 28
    }

    /// <summary>
    /// Powers of two let styles combine: Bold | Italic = 3 and Bold | Underline | StrikeOut = 13.
    /// Without [Flags], ToString on a combination prints the number, such as "3".
    /// </summary>
    public enum IEFontStyle
    {
        Bold = 1,
        Italic = 2,
        Underline = 4,
        StrikeOut = 8
    }

    public enum IELabelPos
    {
        Begin,
        End
    }

    /// <summary>
    /// System is 0 and User is last at 19, so a language added before User changes User's number.
    /// </summary>
    public enum IELanguage
    {
        System,
        English,
        Italian,
        German,
        Spanish,
        French,
        Portuguese,
        Greek,
        Russian,
        Dutch,
        Swedish,
        Polish,
        Japanese,
        Czech,
        Finnish,
        Farsi,
        msChinese,
        msChineseTraditional,
        msDanish,
        User
    }

    public enum IEMagnifySource
    {
        BackgroundLayer,
        iemCanvas
    }

    public enum IEMagnifyStyle
    {
        Rectangle,
        Ellipse
    }

    public enum IEMeasureUnits
    {
        Pixels,
        Inches,
        Km,
        Meters,
        Centimeters,
        Millimeters,
        Microns,
        Nanometers
    }

    public enum IEObjectShape
    {
        None,
        InArrow,
        OutArrow
    }

    /// <summary>
    /// None=0 is the value of an uninitialized field. Combinations are built with OR, such as
    /// Selectable | Moveable | Visible = 11, and tested with &amp;.
    /// </summary>
    public enum IEObjectStyles
    {
        None = 0,
        Selectable = 1,
        Moveable = 2,
        Sizeable = 4,
        Visible = 8
    }

    public enum IEObjectType
    {
        None,
        Line,
        Box,
        Ellipse,
        Arc,
        Bitmap,
        Text,
        Ruler,
        Polyline,
        Angle,
        Memo,
        LineLabel
    }

    public enum IEPenStyles
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Clear,
        InsideFrame
    }

    public enum IERCenter
    {
        Object,
        Image
    }

    public enum IERulerType
    {
        Ruler,
        QuoteBegin,
        QuoteCenter,
        QuoteEnd
    }

    public enum IEScrollBars
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    /// <summary>
    /// The positions match the TIFF field type codes: Byte=1, Ascii=2, Short=3, Long=4, Rational=5
    /// and so on up to Double=12. Unknown=0 is not a TIFF type.
    /// </summary>
    public enum IETagType
    {
        Unknown,
        Byte,
        Ascii,
        Short,
        Long,
        Rational,
        SByte,
        Undefined,
        SShort,
        SLong,
        SRational,
        Float,
        Double
    }

    public enum IETextAlign
    {
        LeftJustify,
        RightJustify,
        Center,
        Justify
    }

    public enum IETextCurveShape
    {
        None,
        Ellipse,
        Cosine,
        Vertical,
        Horizontal,
        Arc
    }

    public enum IETextFileFormat
    {
        Pascal,
        HEX,
        Base64,
        ASCIIArt
    }

    public enum IEWallPaperStyle
    {
        Normal,
        Stretch,
        Tile
    }

    /// <summary>
    /// Values start at 1 with no zero member, so default(IOPages) is not a named value. Formats
    /// combine by OR, for example TIFF | GIF = 0x18 = 24.
    /// </summary>
    public enum IOPages
    {
        All = 1,
        Auto = 2,
        JPEG = 4,
        TIFF = 8,
        GIF = 0x10,
        BMP = 0x20,
        PCX = 0x40,
        PNG = 0x80,
        TGA = 0x100,
        J2000 = 0x200
    }

    /// <summary>
    /// Implicit values run from None=0 to ProjectWB=13, so a filter's number is its position in
    /// this list.
    /// </summary>
    public enum IEResampleFilter
    {
        None,
        Triangle,
        Hermite,
        Bell,
        BSpline,
        Lanczos3,
        Mitchell,
        Nearest,
        Linear,
        FastLinear,
        Bilinear,
        Bicubic,
        ProjectBW,
        ProjectWB
    }

    /// <summary>
    /// Values run from Normal=0 to Luminosity=37 in declaration order; inserting a mode renumbers
    /// every mode after it.
    /// </summary>
    public enum RenderOperation
    {
        Normal,
        Add,
        Sub,
        Div,
        Mul,
        OR,
        AND,
        XOR,
        MAX,
        MIN,
        Average,
        Screen,
        Negation,
        Exclusion,
        Overlay,
        HardLight,
        SoftLight,
        XFader,
        ColorEdge,
        ColorBurn,
        InverseColorDodge,
        InverseColorBurn,
        SoftDodge,
        SoftBurn,
        Reflect,
        Glow,
        Freeze,
        Eat,
        Subtractive,
        Interpolation,
        Stamp,
        Red,
        Green,
        Blue,
        Hue,
        Saturation,
        Color,
        Luminosity
    }

    public enum UndoModeType
    {
        Separated,
        Shared
    }

    /// <summary>
    /// Unknown is 0 and so is the value an unset UndoSource holds.
    /// </summary>
    public enum UndoSource
    {
        Unknown,
        Image,
        Selection,
        Object,
        Layer
    }

    public enum VertAlign
    {
        Top,
        Center,
        Bottom
    }
}
