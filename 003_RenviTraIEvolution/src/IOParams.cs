/*
 * Exposes image load and save parameters as typed .NET properties over a native parameter store
 * reached through TImageEnViewContainer, with the integer handle hview identifying the store in
 * every call. Each property maps to a fixed slot number in one of four accessor families (integer,
 * string, RGB and double) and converts on the way: enums and bools to and from integers, strings
 * through a fresh byte buffer decoded by IEUtils.CreateStringFromByte, and GPS structs spread over
 * several consecutive double slots. No value is cached here, so every get and set goes straight to
 * the native store. The internal constructor fixes the handle and builds the IPTC, DICOM and
 * annotation helpers on that same handle.
 */
using System;

namespace RenviTra.IEvolution
{
    /// <summary>
    /// Instances come only from the internal constructor, so code outside this assembly always
    /// receives an IOParams that is already bound to a handle. Beyond that handle and three helper
    /// objects, the class holds no state; all values live behind the native calls.
    /// </summary>
    public class IOParams
    {
        /// <summary>
        /// Handle passed as the first argument of every native call in this class. It is assigned
        /// only in the constructor and never changed afterwards, so a given IOParams reads and
        /// writes through the same handle for its whole life.
        /// </summary>
        private int hview;

        // The following properties are shared by all formats:
        #region FileName ...
        public string FileName
        {
            // Get-only: there is no setter, so the name can be read but not changed through this
            // class. The getter reads string slot 0 into a new 256-byte buffer, and
            // IEUtils.CreateStringFromByte turns that buffer into the returned string.
            get
            {
                // A fresh buffer is allocated on every read, so each access costs one 256-byte
                // allocation. String slot numbers are their own sequence, reached through a
                // different native function than integer slots, so string slot 0 here and integer
                // slot 0 in BitsPerSample are distinct values.
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 0, str);
                return IEUtils.CreateStringFromByte(str);
            }
        }
        /// <summary>
        /// Also get-only, reading string slot 1. Unlike FileFormat below, which is a writable
        /// integer, this text form offers no way to change anything.
        /// </summary>
        public string FileFormatDescription
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 1, str);
                return IEUtils.CreateStringFromByte(str);
            }
        }
        /// <summary>
        /// Stored as an integer in slot 101 and cast to and from IEFileFormats. The cast performs
        /// no check here, so whatever integer the store holds comes back as an IEFileFormats value.
        /// </summary>
        public IEFileFormats FileFormat
        {
            get
            {
                // Slot 101 sits far from the other general slots (0 to 5 and 84 to 86), and
                // integer slots 101 to 105 are spread over properties across the file. A new
                // integer property must pick a number that no property here already uses, or the
                // two would read and write the same value.
                return (IEFileFormats)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 101);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 101, (int)value);
            }
        }
        /// <summary>
        /// Plain pass-through of integer slot 0, with no range check on either side; any int
        /// assigned is written as is.
        /// </summary>
        public int BitsPerSample
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 0);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 0, value);
            }
        }
        public int SamplesPerPixel
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 1);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 1, value);
            }
        }
        /// <summary>
        /// Width and Height use integer slots 2 and 3. Writing them only changes the stored
        /// numbers; nothing else in this class reacts to them.
        /// </summary>
        public int Width
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 2);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 2, value);
            }
        }
        public int Height
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 3);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 3, value);
            }
        }
        /// <summary>
        /// DpiX and DpiY (slots 4 and 5) are independent integers, so setting one leaves the other
        /// untouched. They are also separate from the double-valued EXIF_XResolution and
        /// EXIF_YResolution.
        /// </summary>
        public int DpiX
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 4);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 4, value);
            }
        }
        public int DpiY
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 5);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 5, value);
            }
        }
        /// <summary>
        /// This general index (slot 84) is a separate slot from the per-format indexes:
        /// TIFF_ImageIndex (7), GIF_ImageIndex (17), ICO_ImageIndex (43), CUR_ImageIndex (44) and
        /// DCX_ImageIndex (77). Setting one does not change the others in this class.
        /// </summary>
        public int ImageIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 84);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 84, value);
            }
        }
        /// <summary>
        /// Writable, unlike TIFF_ImageCount, which has only a getter.
        /// </summary>
        public int ImageCount
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 85);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 85, value);
            }
        }
        /// <summary>
        /// Booleans are kept as integers. The getter treats any nonzero value as true, and the
        /// setter writes exactly 1 or 0, so a stored 2 reads as true while assigning true stores 1.
        /// Every bool property in this class except EXIF_HasEXIFData follows this pattern.
        /// </summary>
        public bool GetThumbnail
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 86) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 86, value ? 1 : 0);
            }
        }
        #endregion
        /// <summary>
        /// Hands the whole reset to the native side with only the handle. Because no value is
        /// cached here, the next read of any property returns whatever the store now holds.
        /// </summary>
        public void SetToDefaultValues()
        {
            TImageEnViewContainer.TIOParamsValsSetDefaultParams(hview);
        } 

        #region TIFF specific properties ...
        /// <summary>
        /// Integer slot 6 cast to TIFFCompression, whose members run from 0 to 11 with Unknown at
        /// 11. A stored 12 or higher still casts without error and simply has no member name.
        /// </summary>
        public TIFFCompression TIFF_Compression
        {
            get
            {
                return (TIFFCompression)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 6);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 6, (int)value);
            }
        }
        /// <summary>
        /// Slot 105 holds a TIFFZIPCompression level (Fast 0, Normal 1, Max 2). It is a separate
        /// value from TIFF_Compression, and the setter writes it whatever TIFF_Compression
        /// currently holds.
        /// </summary>
        public TIFFZIPCompression TIFF_ZIPCompression
        {
            get
            {
                return (TIFFZIPCompression)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 105);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 105, (int)value);
            }
        }
        /// <summary>
        /// Slot 104. BigEndian is 0 and LittleEndian is 1, so default(TIFFByteOrder) is BigEndian.
        /// </summary>
        public TIFFByteOrder TIFF_ByteOrder
        {
            get
            {
                return (TIFFByteOrder)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 104);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 104, (int)value);
            }
        }
        public int TIFF_ImageIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 7);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 7, value);
            }
        }
        /// <summary>
        /// TIFF_SubIndex uses slot 103, one of the high integer slots, and is independent of
        /// TIFF_ImageIndex in slot 7.
        /// </summary>
        public int TIFF_SubIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 103);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 103, value);
            }
        }
        /// <summary>
        /// Get-only: the count in slot 8 can be read, but this class offers no way to write it,
        /// unlike ImageCount and GIF_ImageCount.
        /// </summary>
        public int TIFF_ImageCount
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 8);
            }
        }
        public TIFFPhotometInterpret TIFF_PhotometInterpret
        {
            get
            {
                return (TIFFPhotometInterpret)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 9);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 9, (int)value);
            }
        }
        /// <summary>
        /// TIFFPlanarConf numbers start at 1 (Chunky) and 2 (Planar). A stored 0 therefore reads
        /// back as an unnamed TIFFPlanarConf value, which is also what default(TIFFPlanarConf)
        /// gives.
        /// </summary>
        public TIFFPlanarConf TIFF_PlanarConf
        {
            get
            {
                return (TIFFPlanarConf)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 10);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 10, (int)value);
            }
        }
        /// <summary>
        /// TIFF_XPos and TIFF_YPos are plain integers in slots 11 and 12, with no clamping in
        /// either direction.
        /// </summary>
        public int TIFF_XPos
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 11);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 11, value);
            }
        }
        public int TIFF_YPos
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 12);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 12, value);
            }
        }
        /// <summary>
        /// From here on, string properties also have setters, which pass the .NET string straight
        /// to TIOParamsValsSetValString. Reads still go through a fixed-size byte buffer whose size
        /// is chosen per property.
        /// </summary>
        public string TIFF_DocumentName
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 2, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 2, value);
            }
        }
        /// <summary>
        /// Reads through a 4096-byte buffer, sixteen times the 256 bytes most string properties
        /// here use. It is a different string slot (3) from EXIF_ImageDescription (9).
        /// </summary>
        public string TIFF_ImageDescription
        {
            get
            {
                byte[] str = new byte[4096];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 3, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 3, value);
            }
        }
        public string TIFF_PageName
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 4, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 4, value);
            }
        }
        public int TIFF_PageNumber
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 13);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 13, value);
            }
        }
        /// <summary>
        /// TIFF_PageCount is writable, whereas TIFF_ImageCount next to it has no setter.
        /// </summary>
        public int TIFF_PageCount
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 14);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 14, value);
            }
        }
        /// <summary>
        /// Get-only plain int in slot 15. It is not the EXIFOrientation enum used by
        /// EXIF_Orientation, and the two read different slots (15 and 56).
        /// </summary>
        public int TIFF_Orientation
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 15);
            }
        }
        /// <summary>
        /// Slot 16. It is a separate flag from JPEG_EnableAdjustOrientation in slot 81, so setting
        /// one does not set the other.
        /// </summary>
        public bool TIFF_EnableAdjustOrientation
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 16) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 16, value ? 1 : 0);
            }
        }
        #endregion
        #region GIF specific properties ...
        /// <summary>
        /// GIF_Version is text in string slot 5. PCX_Version, by contrast, is an int and
        /// BMP_Version is an enum, so version values cannot be handled alike across formats.
        /// </summary>
        public string GIF_Version
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 5, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 5, value);
            }
        }
        /// <summary>
        /// GIF_ImageIndex and GIF_ImageCount use slots 17 and 18. Both are writable, and nothing
        /// here checks that the index is below the count.
        /// </summary>
        public int GIF_ImageIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 17);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 17, value);
            }
        }
        public int GIF_ImageCount
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 18);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 18, value);
            }
        }
        public int GIF_XPos
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 19);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 19, value);
            }
        }
        public int GIF_YPos
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 20);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 20, value);
            }
        }
        /// <summary>
        /// Slot 21 is returned as a raw int with no unit conversion in this class.
        /// </summary>
        public int GIF_DelayTime
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 21);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 21, value);
            }
        }
        /// <summary>
        /// Slot 22 only records whether a transparent colour is present. The colour itself is
        /// GIF_TransparentColor in RGB slot 0, and setting either one does not set the other.
        /// </summary>
        public bool GIF_HasTransparentColor
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 22) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 22, value ? 1 : 0);
            }
        }
        /// <summary>
        /// Slot 23. PNG_Interlaced (47) is a separate flag with the same meaning of nonzero.
        /// </summary>
        public bool GIF_Interlaced
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 23) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 23, value ? 1 : 0);
            }
        }
        /// <summary>
        /// GIF_WinWidth and GIF_WinHeight (slots 24 and 25) are separate from Width and Height (2
        /// and 3).
        /// </summary>
        public int GIF_WinWidth
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 24);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 24, value);
            }
        }
        public int GIF_WinHeight
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 25);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 25, value);
            }
        }
        /// <summary>
        /// GIF_Ratio is a plain int in slot 26, passed through without conversion.
        /// </summary>
        public int GIF_Ratio
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 26);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 26, value);
            }
        }
        #endregion
        #region JPEG specific properties ...
        /// <summary>
        /// Slot 27 cast to JPEGColorSpace (0 to 4). It is separate from EXIF_ColorSpace, which is a
        /// plain int in slot 63.
        /// </summary>
        public JPEGColorSpace JPEG_ColorSpace
        {
            get
            {
                return (JPEGColorSpace)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 27);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 27, (int)value);
            }
        }
        /// <summary>
        /// Passed through unchecked, so this class enforces no range on the quality number.
        /// TIFF_JPEGQuality (slot 70) is a separate value that must be set on its own.
        /// </summary>
        public int JPEG_Quality
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 28);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 28, value);
            }
        }
        public JPEGDCTMethod JPEG_DCTMethod
        {
            get
            {
                return (JPEGDCTMethod)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 29);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 29, (int)value);
            }
        }
        /// <summary>
        /// Slot 30, stored as 1 or 0 like the other integer-backed flags.
        /// </summary>
        public bool JPEG_OptimalHuffman
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 30) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 30, value ? 1 : 0);
            }
        }
        /// <summary>
        /// JPEG_Smooth is a plain int in slot 31, unlike its neighbours, which are flags or enums.
        /// </summary>
        public int JPEG_Smooth
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 31);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 31, value);
            }
        }
        public bool JPEG_Progressive
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 32) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 32, value ? 1 : 0);
            }
        }
        /// <summary>
        /// Slot 33 cast to JPEGScale, from AutoCalc 0 to Eighth 4. Because AutoCalc is 0,
        /// default(JPEGScale) is AutoCalc.
        /// </summary>
        public JPEGScale JPEG_Scale
        {
            get
            {
                return (JPEGScale)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 33);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 33, (int)value);
            }
        }
        /// <summary>
        /// JPEG_UsedScale is a plain int in its own slot (34). This class does not relate it to
        /// JPEG_Scale, so comparing it with a JPEGScale member needs an explicit cast.
        /// </summary>
        public int JPEG_UsedScale
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 34);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 34, value);
            }
        }
        /// <summary>
        /// JPEG_WarningTot and JPEG_WarningCode (slots 35 and 36) both have setters, so caller code
        /// can overwrite them as well as read them.
        /// </summary>
        public int JPEG_WarningTot
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 35);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 35, value);
            }
        }
        public int JPEG_WarningCode
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 36);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 36, value);
            }
        }
        /// <summary>
        /// JPEG_OriginalWidth and JPEG_OriginalHeight (slots 37 and 38) are kept apart from Width
        /// and Height, so the two pairs can hold different numbers.
        /// </summary>
        public int JPEG_OriginalWidth
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 37);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 37, value);
            }
        }
        public int JPEG_OriginalHeight
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 38);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 38, value);
            }
        }
        #endregion
        #region PCX specific properties ...
        /// <summary>
        /// PCX_Version is a plain int in slot 39. PCX_Compression in slot 40 is the enum.
        /// </summary>
        public int PCX_Version
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 39);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 39, value);
            }
        }
        public PCXCompression PCX_Compression
        {
            get
            {
                return (PCXCompression)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 40);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 40, (int)value);
            }
        }
        #endregion
        #region BMP specific properties ...
        /// <summary>
        /// Slot 41 cast to BMPVersion, which runs from BM 0 to BMOS2V2 3.
        /// </summary>
        public BMPVersion BMP_Version
        {
            get
            {
                return (BMPVersion)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 41);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 41, (int)value);
            }
        }
        /// <summary>
        /// BMPCompression and PCXCompression share names and numbers (Uncompressed 0, RLE 1) but
        /// are distinct types, so moving a value from one property to the other needs a cast.
        /// </summary>
        public BMPCompression BMP_Compression
        {
            get
            {
                return (BMPCompression)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 42);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 42, (int)value);
            }
        }
        #endregion
        #region ICO specific properties ...
        public int ICO_ImageIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 43);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 43, value);
            }
        }
        #endregion
        #region CUR specific properties ...
        /// <summary>
        /// The three cursor values use consecutive integer slots: index 44, X hotspot 45, Y hotspot
        /// 46. Each one is written by its own call.
        /// </summary>
        public int CUR_ImageIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 44);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 44, value);
            }
        }
        public int CUR_XHotSpot
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 45);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 45, value);
            }
        }
        public int CUR_YHotSpot
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 46);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 46, value);
            }
        }
        #endregion
        #region PNG specific properties ...
        /// <summary>
        /// Slot 47, normalised to 1 or 0 when written.
        /// </summary>
        public bool PNG_Interlaced
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 47) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 47, value ? 1 : 0);
            }
        }
        /// <summary>
        /// PNGFilter names only None 0, Sub 1 and Paeth 2. Any other stored number still casts but
        /// has no member name.
        /// </summary>
        public PNGFilter PNG_Filter
        {
            get
            {
                return (PNGFilter)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 48);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 48, (int)value);
            }
        }
        /// <summary>
        /// PNG_Compression is a plain int in slot 49, unlike the TIFF, PCX, BMP, PDF and PS
        /// compression properties, which are enums.
        /// </summary>
        public int PNG_Compression
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 49);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 49, value);
            }
        }
        #endregion
        #region TGA specific properties ...
        /// <summary>
        /// TGA_XPos and TGA_YPos use slots 50 and 51, separate from the TIFF and GIF position
        /// slots.
        /// </summary>
        public int TGA_XPos
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 50);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 50, value);
            }
        }
        public int TGA_YPos
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 51);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 51, value);
            }
        }
        /// <summary>
        /// TGA_Compressed (52) and TGA_GrayLevel (53) are independent integer-backed flags.
        /// </summary>
        public bool TGA_Compressed
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 52) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 52, value ? 1 : 0);
            }
        }
        public bool TGA_GrayLevel
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 53) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 53, value ? 1 : 0);
            }
        }
        /// <summary>
        /// Reads through a 512-byte buffer, twice the 256 bytes used by TGA_Author and
        /// TGA_ImageName.
        /// </summary>
        public string TGA_Descriptor
        {
            get
            {
                byte[] str = new byte[512];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 6, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 6, value);
            }
        }
        public string TGA_Author
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 7, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 7, value);
            }
        }
        public string TGA_ImageName
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 8, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 8, value);
            }
        }
        #endregion
        #region EXIF string properties ...
        /// <summary>
        /// The EXIF text fields occupy string slots 9 to 29, separate from the TIFF, GIF and TGA
        /// text slots. This one reads through a 4096-byte buffer.
        /// </summary>
        public string EXIF_ImageDescription
        {
            get
            {
                byte[] str = new byte[4096];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 9, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 9, value);
            }
        }
        /// <summary>
        /// EXIF_Make reads through 4096 bytes, while EXIF_Model next to it uses only 256.
        /// </summary>
        public string EXIF_Make
        {
            get
            {
                byte[] str = new byte[4096];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 10, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 10, value);
            }
        }
        public string EXIF_Model
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 11, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 11, value);
            }
        }
        public string EXIF_Software
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 12, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 12, value);
            }
        }
        /// <summary>
        /// Returned and accepted as raw text. This class does no date parsing or formatting, so
        /// callers convert to and from DateTime themselves; the same holds for the Original and
        /// Digitized variants and the Subsec fields.
        /// </summary>
        public string EXIF_DateTime
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 13, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 13, value);
            }
        }
        /// <summary>
        /// EXIF_Copyright reads through a 1024-byte buffer, the same size as EXIF_XPComment.
        /// </summary>
        public string EXIF_Copyright
        {
            get
            {
                byte[] str = new byte[1024];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 14, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 14, value);
            }
        }
        /// <summary>
        /// EXIF_ExifVersion is exposed as text in string slot 15, as is EXIF_FlashPixVersion in
        /// slot 21.
        /// </summary>
        public string EXIF_ExifVersion
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 15, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 15, value);
            }
        }
        public string EXIF_DateTimeOriginal
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 16, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 16, value);
            }
        }
        public string EXIF_DateTimeDigitized
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 17, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 17, value);
            }
        }
        /// <summary>
        /// The three Subsec strings use consecutive slots 18, 19 and 20, each read through its own
        /// 256-byte buffer.
        /// </summary>
        public string EXIF_SubsecTime
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 18, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 18, value);
            }
        }
        public string EXIF_SubsecTimeOriginal
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 19, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 19, value);
            }
        }
        public string EXIF_SubsecTimeDigitized
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 20, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 20, value);
            }
        }
        public string EXIF_FlashPixVersion
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 21, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 21, value);
            }
        }
        public string EXIF_RelatedSoundFile
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 22, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 22, value);
            }
        }
        /// <summary>
        /// String slot 24 follows 22 here because slot 23 belongs to PS_Title further down. String
        /// slots, like integer ones, are not numbered in file order.
        /// </summary>
        public string EXIF_Artist
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 24, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 24, value);
            }
        }
        public string EXIF_XPTitle
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 25, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 25, value);
            }
        }
        /// <summary>
        /// EXIF_XPComment uses a 1024-byte buffer and EXIF_XPKeywords below uses 512; the other XP
        /// fields use 256.
        /// </summary>
        public string EXIF_XPComment
        {
            get
            {
                byte[] str = new byte[1024];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 26, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 26, value);
            }
        }
        public string EXIF_XPAuthor
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 27, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 27, value);
            }
        }
        public string EXIF_XPKeywords
        {
            get
            {
                byte[] str = new byte[512];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 28, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 28, value);
            }
        }
        public string EXIF_XPSubject
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 29, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 29, value);
            }
        }
        #endregion
        #region AVI specific properties ...
        /// <summary>
        /// AVI_FrameCount and AVI_FrameDelayTime (slots 54 and 55) are separate from
        /// MEDIAFILE_FrameCount and MEDIAFILE_FrameDelayTime (78 and 79).
        /// </summary>
        public int AVI_FrameCount
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 54);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 54, value);
            }
        }
        public int AVI_FrameDelayTime
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 55);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 55, value);
            }
        }
        #endregion
        #region EXIF specific properties ...
        /// <summary>
        /// Slot 56 cast to EXIFOrientation, whose members run from 1 to 8 with no 0. A stored 0
        /// yields an unnamed value, and a switch over the named members falls to its default branch
        /// for it.
        /// </summary>
        public EXIFOrientation EXIF_Orientation
        {
            get
            {
                return (EXIFOrientation)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 56);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 56, (int)value);
            }
        }
        /// <summary>
        /// EXIFResolutionUnit (slot 57) and EXIFFocalPlaneResolutionUnit (slot 66) have identical
        /// names and numbers but are different types in different slots.
        /// </summary>
        public EXIFResolutionUnit EXIF_ResolutionUnit
        {
            get
            {
                return (EXIFResolutionUnit)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 57);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 57, (int)value);
            }
        }
        public EXIFYCbCrPositioning EXIF_YCbCrPositioning
        {
            get
            {
                return (EXIFYCbCrPositioning)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 58);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 58, (int)value);
            }
        }
        /// <summary>
        /// Slot 59 cast to EXIFExposureProgram, which runs from 1 to 8. As with the other EXIF
        /// enums, 0 has no member.
        /// </summary>
        public EXIFExposureProgram EXIF_ExposureProgram
        {
            get
            {
                return (EXIFExposureProgram)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 59);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 59, (int)value);
            }
        }
        /// <summary>
        /// MeteringMode, LightSource and Flash (slots 60 to 62) are plain ints with no enum, so
        /// their codes pass through unchanged.
        /// </summary>
        public int EXIF_MeteringMode
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 60);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 60, value);
            }
        }
        public int EXIF_LightSource
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 61);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 61, value);
            }
        }
        public int EXIF_Flash
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 62);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 62, value);
            }
        }
        /// <summary>
        /// EXIF_ColorSpace is a plain int in slot 63, unrelated in this class to the JPEGColorSpace
        /// enum of JPEG_ColorSpace.
        /// </summary>
        public int EXIF_ColorSpace
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 63);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 63, value);
            }
        }
        /// <summary>
        /// EXIF_ImageWidth and EXIF_ImageHeight (slots 64 and 65) are a third width and height
        /// pair, separate from Width/Height and JPEG_OriginalWidth/JPEG_OriginalHeight.
        /// </summary>
        public int EXIF_ImageWidth
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 64);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 64, value);
            }
        }
        public int EXIF_ImageHeight
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 65);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 65, value);
            }
        }
        public EXIFFocalPlaneResolutionUnit EXIF_FocalPlaneResolutionUnit
        {
            get
            {
                return (EXIFFocalPlaneResolutionUnit)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 66);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 66, (int)value);
            }
        }
        /// <summary>
        /// SensingMethod, FileSource and SceneType (slots 67 to 69) close the first run of EXIF
        /// integer slots; the second run begins at 92.
        /// </summary>
        public int EXIF_SensingMethod
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 67);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 67, value);
            }
        }
        public int EXIF_FileSource
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 68);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 68, value);
            }
        }
        public int EXIF_SceneType
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 69);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 69, value);
            }
        }
        #endregion
        #region GIF ...
        /// <summary>
        /// Colours use a fourth accessor family. TIOParamsValsGetValRGB returns an IERGB directly,
        /// so no buffer or cast is needed. RGB slots 0 to 5 cover GIF (0 and 1), ICO (2), CUR (3),
        /// PNG (4) and TGA (5).
        /// </summary>
        public IERGB GIF_TransparentColor
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValRGB(hview, 0);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValRGB(hview, 0, value);
            }
        }
        /// <summary>
        /// GIF_Background (RGB slot 1) is independent of GIF_TransparentColor (RGB slot 0); writing
        /// one leaves the other as it was.
        /// </summary>
        public IERGB GIF_Background
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValRGB(hview, 1);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValRGB(hview, 1, value);
            }
        }
        #endregion
        #region ICO ...
        /// <summary>
        /// ICO_Background uses RGB slot 2 and is separate from the CUR, PNG and TGA backgrounds
        /// that follow.
        /// </summary>
        public IERGB ICO_Background
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValRGB(hview, 2);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValRGB(hview, 2, value);
            }
        }
        #endregion
        #region CUR ...
        public IERGB CUR_Background
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValRGB(hview, 3);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValRGB(hview, 3, value);
            }
        }
        #endregion
        #region PNG ...
        public IERGB PNG_Background
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValRGB(hview, 4);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValRGB(hview, 4, value);
            }
        }
        #endregion
        #region TGA ...
        /// <summary>
        /// TGA_Background uses RGB slot 5, the highest RGB slot in this class.
        /// </summary>
        public IERGB TGA_Background
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValRGB(hview, 5);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValRGB(hview, 5, value);
            }
        }
        #endregion
        #region TypesDouble...
        #region TGA
        /// <summary>
        /// Double slots form their own sequence, starting at 0 here. Double slot 0 is distinct from
        /// integer slot 0 (BitsPerSample) and string slot 0 (FileName).
        /// </summary>
        public double TGA_AspectRatio
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 0);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 0, value);
            }
        }
        /// <summary>
        /// TGA_Gamma (double slot 1) is separate from RAW_Gamma (double slot 18).
        /// </summary>
        public double TGA_Gamma
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 1);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 1, value);
            }
        }
        #endregion
        #region EXIF
        /// <summary>
        /// Stored as a double, so fractional resolutions are kept, whereas DpiX holds an int in
        /// integer slot 4. This class does not keep the two in step.
        /// </summary>
        public double EXIF_XResolution
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 2);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 2, value);
            }
        }
        public double EXIF_YResolution
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 3);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 3, value);
            }
        }
        /// <summary>
        /// Returned as the stored double, with no rational form. A value written as 1.0 / 250 reads
        /// back as that double, not as a numerator and denominator.
        /// </summary>
        public double EXIF_ExposureTime
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 4);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 4, value);
            }
        }
        public double EXIF_FNumber
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 5);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 5, value);
            }
        }
        public double EXIF_CompressedBitsPerPixel
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 6);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 6, value);
            }
        }
        /// <summary>
        /// ShutterSpeedValue (7) and ExposureTime (4) are separate slots. Writing one does not
        /// recompute the other here.
        /// </summary>
        public double EXIF_ShutterSpeedValue
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 7);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 7, value);
            }
        }
        /// <summary>
        /// ApertureValue (8), FNumber (5) and MaxApertureValue (11) are three independent doubles,
        /// with no conversion between them in this class.
        /// </summary>
        public double EXIF_ApertureValue
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 8);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 8, value);
            }
        }
        /// <summary>
        /// A double with no range check, so negative values pass through unchanged, as they do for
        /// ExposureBiasValue.
        /// </summary>
        public double EXIF_BrightnessValue
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 9);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 9, value);
            }
        }
        public double EXIF_ExposureBiasValue
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 10);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 10, value);
            }
        }
        public double EXIF_MaxApertureValue
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 11);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 11, value);
            }
        }
        /// <summary>
        /// SubjectDistance is a double in double slot 12. EXIF_SubjectDistanceRange is a separate
        /// int in integer slot 100.
        /// </summary>
        public double EXIF_SubjectDistance
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 12);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 12, value);
            }
        }
        /// <summary>
        /// FocalLength is a double in slot 13. EXIF_FocalLengthIn35mmFilm is a separate int in
        /// integer slot 94 and is not derived from it here.
        /// </summary>
        public double EXIF_FocalLength
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 13);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 13, value);
            }
        }
        /// <summary>
        /// FocalPlaneXResolution and FocalPlaneYResolution (double slots 14 and 15) are numbers
        /// only; their unit lives separately in EXIF_FocalPlaneResolutionUnit.
        /// </summary>
        public double EXIF_FocalPlaneXResolution
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 14);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 14, value);
            }
        }
        public double EXIF_FocalPlaneYResolution
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 15);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 15, value);
            }
        }
        public double EXIF_ExposureIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 16);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 16, value);
            }
        }
        #endregion
        #region JPEG 2000
        /// <summary>
        /// J2000_Rate is the only JPEG 2000 value in this class and uses double slot 17.
        /// </summary>
        public double J2000_Rate
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 17);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 17, value);
            }
        }
        #endregion
        #endregion
        #region IPTC
        /// <summary>
        /// Created once in the constructor with the same handle and never replaced, so the
        /// IPTC_Info getter returns the same instance every time for the life of this IOParams.
        /// </summary>
        private IPTC_Info iptc_info;
        public IPTC_Info IPTC_Info
        {
            get
            {
                return iptc_info;
            }
        }
        #endregion
        #region DICOM
        /// <summary>
        /// Same lifetime as iptc_info: built in the constructor from hview and handed out unchanged
        /// by the DICOM_Info getter.
        /// </summary>
        private DICOM_Info dicom_info;
        public DICOM_Info DICOM_Info
        {
            get
            {
                return dicom_info;
            }
        }
        #endregion
        #region IEL related
        /// <summary>
        /// Also built once from hview in the constructor. The ImagingAnnotations getter always
        /// returns this one object, never a new one.
        /// </summary>
        private IEImagingAnnotations imagingannotations;
        public IEImagingAnnotations ImagingAnnotations
        {
            get
            {
                return imagingannotations;
            }
        }
        /// <summary>
        /// Uses a dedicated pair of native calls instead of a numbered slot, and passes a bool
        /// directly rather than the 1/0 integer used by the other flags.
        /// </summary>
        public bool EXIF_HasEXIFData
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetEXIF_HasEXIFData(hview);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetEXIF_HasEXIFData(hview, value);
            }
        }
        #endregion
        #region TIFF
        /// <summary>
        /// TIFF_JPEGQuality (slot 70) is independent of JPEG_Quality (slot 28), even though both
        /// are plain ints.
        /// </summary>
        public int TIFF_JPEGQuality
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 70);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 70, value);
            }
        }
        #endregion
        #region PDF
        /// <summary>
        /// PDF_PaperWidth and PDF_PaperHeight (slots 71 and 72) are separate from PS_PaperWidth and
        /// PS_PaperHeight (74 and 75).
        /// </summary>
        public int PDF_PaperWidth
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 71);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 71, value);
            }
        }
        public int PDF_PaperHeight
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 72);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 72, value);
            }
        }
        /// <summary>
        /// The PDF text fields use string slots 30 to 35. Title is separate from PS_Title in slot
        /// 23.
        /// </summary>
        public string PDF_Title
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 30, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 30, value);
            }
        }
        public string PDF_Author
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 31, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 31, value);
            }
        }
        public string PDF_Subject
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 32, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 32, value);
            }
        }
        /// <summary>
        /// PDF_Keywords reads through a 512-byte buffer; the other PDF strings use 256.
        /// </summary>
        public string PDF_Keywords
        {
            get
            {
                byte[] str = new byte[512];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 33, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 33, value);
            }
        }
        public string PDF_Creator
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 34, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 34, value);
            }
        }
        public string PDF_Producer
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 35, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 35, value);
            }
        }
        /// <summary>
        /// Slot 73 cast to PDFCompression. The enum's numbering differs from PSCompression, which
        /// matters if values are exchanged between them.
        /// </summary>
        public PDFCompression PDF_Compression
        {
            get
            {
                return (PDFCompression)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 73);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 73, (int)value);
            }
        }
        #endregion
        #region PS
        public int PS_PaperWidth
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 74);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 74, value);
            }
        }
        public int PS_PaperHeight
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 75);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 75, value);
            }
        }
        /// <summary>
        /// PSCompression numbers its shared names differently from PDFCompression, and a cast keeps
        /// the number, not the name. For example, (PSCompression)PDFCompression.JPEG is 4, which
        /// has no name in PSCompression, and PDFCompression.RLE (1) cast to PSCompression becomes
        /// G4FAX.
        /// </summary>
        public PSCompression PS_Compression
        {
            get
            {
                return (PSCompression)TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 76);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 76, (int)value);
            }
        }
        #endregion
        #region DCX
        /// <summary>
        /// DCX_ImageIndex uses its own slot (77) apart from the general ImageIndex.
        /// </summary>
        public int DCX_ImageIndex
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 77);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 77, value);
            }
        }
        #endregion
        #region MEDIAFILE
        /// <summary>
        /// MEDIAFILE_FrameCount and MEDIAFILE_FrameDelayTime use slots 78 and 79, separate from the
        /// AVI pair in 54 and 55.
        /// </summary>
        public int MEDIAFILE_FrameCount
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 78);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 78, value);
            }
        }
        public int MEDIAFILE_FrameDelayTime
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 79);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 79, value);
            }
        }
        #endregion
        #region PSD
        /// <summary>
        /// Although it is placed among the PSD flags, this property reads string slot 23, the gap
        /// between EXIF_RelatedSoundFile (22) and EXIF_Artist (24).
        /// </summary>
        public string PS_Title
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 23, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 23, value);
            }
        }
        /// <summary>
        /// PSD_LoadLayers (83) and PSD_ReplaceLayers (102) are independent flags; this class does
        /// not tie one to the other.
        /// </summary>
        public bool PSD_LoadLayers
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 83) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 83, value ? 1 : 0);
            }
        }
        public bool PSD_ReplaceLayers
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 102) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 102, value ? 1 : 0);
            }
        }
        #endregion
        #region JPEG
        public bool JPEG_EnableAdjustOrientation
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 81) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 81, value ? 1 : 0);
            }
        }
        /// <summary>
        /// JPEG_GetExifThumbnail (slot 82) is a separate flag from the general GetThumbnail (slot
        /// 86).
        /// </summary>
        public bool JPEG_GetExifThumbnail
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 82) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 82, value ? 1 : 0);
            }
        }
        #endregion
        #region RAW
        /// <summary>
        /// RAW_AutoAdjustColors uses slot 80. The other RAW flags use 87 to 89 and 91.
        /// </summary>
        public bool RAW_AutoAdjustColors
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 80) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 80, value ? 1 : 0);
            }
        }
        public bool RAW_HalfSize
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 87) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 87, value ? 1 : 0);
            }
        }
        /// <summary>
        /// RAW_UseAutoWB (88) and RAW_UseCameraWB (89) are independent flags, and this class does
        /// not stop both from being true at once.
        /// </summary>
        public bool RAW_UseAutoWB
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 88) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 88, value ? 1 : 0);
            }
        }
        public bool RAW_UseCameraWB
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 89) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 89, value ? 1 : 0);
            }
        }
        /// <summary>
        /// RAW_Gamma and RAW_Bright use double slots 18 and 19 and are passed through with no range
        /// check.
        /// </summary>
        public double RAW_Gamma
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 18);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 18, value);
            }
        }
        public double RAW_Bright
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 19);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 19, value);
            }
        }
        #endregion
        #region BMP
        /// <summary>
        /// BMP_HandleTransparency is an integer-backed flag in slot 90, read as true for any
        /// nonzero value.
        /// </summary>
        public bool BMP_HandleTransparency
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 90) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 90, value ? 1 : 0);
            }
        }
        #endregion
        #region XMP
        /// <summary>
        /// Uses the largest buffer in this class, 65536 bytes, so each read of this property
        /// allocates 64 KiB.
        /// </summary>
        public string XMP_Info
        {
            get
            {
                byte[] str = new byte[65536];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 36, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 36, value);
            }
        }
        #endregion
        #region RAW
        public bool RAW_QuickInterpolate
        {
            get
            {
                if (TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 91) != 0)
                    return true;
                else
                    return false;
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 91, value ? 1 : 0);
            }
        }
        /// <summary>
        /// RAW_Camera is text in string slot 37, read through a 256-byte buffer.
        /// </summary>
        public string RAW_Camera
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 37, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 37, value);
            }
        }
        #endregion
        #region EXIF 2:2
        /// <summary>
        /// The EXIF integers from ExposureMode to SubjectDistanceRange take the contiguous slots 92
        /// to 100, all as plain ints without enums.
        /// </summary>
        public int EXIF_ExposureMode
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 92);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 92, value);
            }
        }
        public int EXIF_WhiteBalance
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 93);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 93, value);
            }
        }
        public int EXIF_FocalLengthIn35mmFilm
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 94);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 94, value);
            }
        }
        public int EXIF_SceneCaptureType
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 95);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 95, value);
            }
        }
        public int EXIF_GainControl
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 96);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 96, value);
            }
        }
        public int EXIF_Contrast
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 97);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 97, value);
            }
        }
        public int EXIF_Saturation
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 98);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 98, value);
            }
        }
        public int EXIF_Sharpness
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 99);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 99, value);
            }
        }
        /// <summary>
        /// Slot 100 ends the contiguous run. The next integer slots, 101 to 105, belong to
        /// properties defined earlier in the file.
        /// </summary>
        public int EXIF_SubjectDistanceRange
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValInteger(hview, 100);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValInteger(hview, 100, value);
            }
        }
        /// <summary>
        /// EXIF_ImageUniqueID is text in string slot 38, read through 256 bytes.
        /// </summary>
        public string EXIF_ImageUniqueID
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 38, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 38, value);
            }
        }
        /// <summary>
        /// EXIF_DigitalZoomRatio uses double slot 20, the last double slot before the GPS block at
        /// 21 to 45.
        /// </summary>
        public double EXIF_DigitalZoomRatio
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 20);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 20, value);
            }
        }
        #region GPS
        /// <summary>
        /// A mutable value type holding one coordinate as reference, degrees, minutes and seconds.
        /// Because the GPS properties return a struct copy, assigning a field directly on the
        /// property result does not compile. Read the value into a variable, change it, and assign
        /// the variable back, which writes all four slots.
        /// </summary>
        public struct GPSPosition
        {
            public GPSCoordinateReference Reference;
            public double Degrees;
            public double Minutes;
            public double Seconds;
            /// <summary>
            /// Fields are stored exactly as passed, with no normalisation, so 75 minutes or
            /// negative degrees are kept as given.
            /// </summary>
            public GPSPosition(GPSCoordinateReference reference, double degrees, double minutes, double seconds)
            {
                Reference = reference;
                Degrees = degrees;
                Minutes = minutes;
                Seconds = seconds;
            }
        }
        /// <summary>
        /// Occupies four consecutive double slots: 21 for the reference, then 22, 23 and 24 for
        /// degrees, minutes and seconds. Longitude, destination latitude and destination longitude
        /// repeat this layout at 25 to 28, 29 to 32 and 33 to 36.
        /// </summary>
        public GPSPosition EXIF_GPSLatitude
        {
            get
            {
                // The reference is kept as a double, so the getter truncates it with (int) before
                // the enum cast. A stored 3.0 becomes 3, West, and a stored 1.9 would become 1,
                // South.
                return new GPSPosition((GPSCoordinateReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 21),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 22), TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 23),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 24));
            }
            set
            {
                // (int)value.Reference is widened implicitly to double for the double setter, so
                // South is written as 1.0. The four writes are separate calls made in the order
                // reference, degrees, minutes, seconds.
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 21, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 22, value.Degrees);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 23, value.Minutes);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 24, value.Seconds);
            }
        }
        /// <summary>
        /// Same four-slot layout as EXIF_GPSLatitude, shifted to slots 25 to 28.
        /// </summary>
        public GPSPosition EXIF_GPSLongitude
        {
            get
            {
                return new GPSPosition((GPSCoordinateReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 25),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 26), TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 27),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 28));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 25, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 26, value.Degrees);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 27, value.Minutes);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 28, value.Seconds);
            }
        }
        /// <summary>
        /// Destination latitude uses slots 29 to 32, with the reference read through the same
        /// truncating (int) cast.
        /// </summary>
        public GPSPosition EXIF_GPSDestLatitude
        {
            get
            {
                return new GPSPosition((GPSCoordinateReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 29),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 30), TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 31),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 32));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 29, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 30, value.Degrees);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 31, value.Minutes);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 32, value.Seconds);
            }
        }
        /// <summary>
        /// Destination longitude uses slots 33 to 36, the last of the four coordinate blocks.
        /// </summary>
        public GPSPosition EXIF_GPSDestLongitude
        {
            get
            {
                return new GPSPosition((GPSCoordinateReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 33),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 34), TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 35),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 36));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 33, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 34, value.Degrees);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 35, value.Minutes);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 36, value.Seconds);
            }
        }
        /// <summary>
        /// Reference records above or below sea level as a separate field. This code does not fold
        /// it into the sign of Altitude, so the two are read and written independently.
        /// </summary>
        public struct GPSAltitude
        {
            public GPSAltitudeReference Reference;
            public double Altitude;

            public GPSAltitude(GPSAltitudeReference reference, double altitude)
            {
                Reference = reference;
                Altitude = altitude;
            }
        }
        /// <summary>
        /// Uses double slots 37 (reference, truncated to int on read) and 38 (altitude).
        /// </summary>
        public GPSAltitude EXIF_GPSAltitude
        {
            get
            {
                return new GPSAltitude((GPSAltitudeReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 37),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 38));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 37, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 38, value.Altitude);
            }
        }
        /// <summary>
        /// Reference names the unit of Speed. Changing Reference does not rescale Speed, because
        /// this code does no conversion.
        /// </summary>
        public struct GPSSpeed
        {
            public GPSSpeedReference Reference;
            public double Speed;

            public GPSSpeed(GPSSpeedReference reference, double speed)
            {
                Reference = reference;
                Speed = speed;
            }
        }
        /// <summary>
        /// Uses double slots 39 (reference) and 40 (speed).
        /// </summary>
        public GPSSpeed EXIF_GPSSpeed
        {
            get
            {
                return new GPSSpeed((GPSSpeedReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 39),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 40));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 39, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 40, value.Speed);
            }
        }
        public struct GPSDirection
        {
            public GPSDirectionReference Reference;
            public double Direction;

            public GPSDirection(GPSDirectionReference reference, double direction)
            {
                Reference = reference;
                Direction = direction;
            }
        }
        /// <summary>
        /// Uses double slots 41 (true or magnetic reference) and 42 (direction value).
        /// </summary>
        public GPSDirection EXIF_GPSImgDirection
        {
            get
            {
                return new GPSDirection((GPSDirectionReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 41),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 42));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 41, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 42, value.Direction);
            }
        }
        /// <summary>
        /// Like GPSSpeed, this pairs a unit reference with a bare number and does no conversion
        /// between units.
        /// </summary>
        public struct GPSDistance
        {
            public GPSDistanceReference Reference;
            public double Distance;

            public GPSDistance(GPSDistanceReference reference, double distance)
            {
                Reference = reference;
                Distance = distance;
            }
        }
        /// <summary>
        /// Uses double slots 43 (reference) and 44 (distance), the last reference/value pair.
        /// </summary>
        public GPSDistance EXIF_GPSDestDistance
        {
            get
            {
                return new GPSDistance((GPSDistanceReference)(int)TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 43),
                TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 44));
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 43, (int)value.Reference);
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 44, value.Distance);
            }
        }
        /// <summary>
        /// GPSSatellites and GPSMapDatum are plain text in string slots 39 and 40, the highest
        /// string slots used here.
        /// </summary>
        public string EXIF_GPSSatellites
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 39, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 39, value);
            }
        }
        public string EXIF_GPSMapDatum
        {
            get
            {
                byte[] str = new byte[256];
                TImageEnViewContainer.TIOParamsValsGetValString(hview, 40, str);
                return IEUtils.CreateStringFromByte(str);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValString(hview, 40, value);
            }
        }
        /// <summary>
        /// A plain double in slot 45, the highest double slot, with no reference field unlike the
        /// GPS pairs above it.
        /// </summary>
        public double EXIF_GPSDOP
        {
            get
            {
                return TImageEnViewContainer.TIOParamsValsGetValDouble(hview, 45);
            }
            set
            {
                TImageEnViewContainer.TIOParamsValsSetValDouble(hview, 45, value);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Forwards only the handle; since nothing is cached, any change shows up on the next
        /// property read.
        /// </summary>
        public void ResetEXIF()
        {
            TImageEnViewContainer.TIOParamsResetEXIF(hview);
        }
        /// <summary>
        /// Like ResetEXIF, this passes only the handle and returns nothing, so its effect is seen
        /// through later reads.
        /// </summary>
        public void ResetInfo()
        {
            TImageEnViewContainer.TIOParamsResetInfo(hview);
        }
        /// <summary>
        /// Passes only the handle; this class exposes no thumbnail data, so any result is visible
        /// only through the native store.
        /// </summary>
        public void UpdateEXIFThumbnail()
        {
            TImageEnViewContainer.TIOParamsUpdateEXIFThumbnail(hview);
        }

        /// <summary>
        /// Internal, so an IOParams cannot be constructed outside this assembly. hview is assigned
        /// first, and the three helpers are then built from that field, so they receive the same
        /// number passed in.
        /// </summary>
        internal IOParams(int hView)
        {
            hview = hView;
            iptc_info = new IPTC_Info(hview);
            dicom_info = new DICOM_Info(hview);
            imagingannotations = new IEImagingAnnotations(hview);
        }

        /// <summary>
        /// Enum numbers pass straight through the integer slots, so renumbering any member here
        /// changes what is written and how stored values read back. The explicit values keep that
        /// mapping fixed.
        /// </summary>
        public enum TIFFCompression
        {
            Uncompressed = 0,
            CCITT1D = 1,
            G3Fax1D = 2,
            G3Fax2D = 3,
            G4Fax = 4,
            LZW = 5,
            OldJpeg = 6,
            Jpeg = 7,
            PackBits = 8,
            ZIP = 9,
            Deflate = 10,
            Unknown = 11
        }
        public enum TIFFZIPCompression
        {
            Fast = 0,
            Normal = 1,
            Max = 2
        }
        public enum TIFFByteOrder
        {
            BigEndian = 0,
            LittleEndian = 1
        }
        /// <summary>
        /// Members run from 0 to 7. Because WhiteIsZero is 0, default(TIFFPhotometInterpret) is
        /// WhiteIsZero.
        /// </summary>
        public enum TIFFPhotometInterpret
        {
            WhiteIsZero = 0,
            BlackIsZero = 1,
            RGB = 2,
            RGBPalette = 3,
            TranspMask = 4,
            CMYK = 5,
            YCBCR = 6,
            CIELAB = 7
        }
        public enum TIFFPlanarConf
        {
            Chunky = 1,
            Planar = 2
        }
        /// <summary>
        /// RGB is 0, so an unset or zeroed slot reads as RGB through JPEG_ColorSpace.
        /// </summary>
        public enum JPEGColorSpace
        {
            RGB = 0,
            GrayScale = 1,
            YCbCr = 2,
            CMYK = 3,
            YCbCrK = 4
        }
        public enum JPEGDCTMethod
        {
            ISLOW = 0,
            IFAST = 1,
            FLOAT = 2
        }
        public enum JPEGScale
        {
            AutoCalc = 0,
            FullSize = 1,
            Half = 2,
            Quarter = 3,
            Eighth = 4
        }
        public enum PCXCompression
        {
            Uncompressed = 0,
            RLE = 1
        }
        /// <summary>
        /// BM is 0 and BMOS2V2 is 3. Values outside 0 to 3 cast without error but have no name.
        /// </summary>
        public enum BMPVersion
        {
            BM = 0,
            BM3 = 1,
            BMOS2V1 = 2,
            BMOS2V2 = 3
        }
        public enum BMPCompression
        {
            Uncompressed = 0,
            RLE = 1
        }
        public enum PNGFilter
        {
            None = 0,
            Sub = 1,
            Paeth = 2
        }
        /// <summary>
        /// The numbering starts at 1, so default(EXIFOrientation) is 0, which matches no member.
        /// </summary>
        public enum EXIFOrientation
        {
            TopLeftSide = 1,
            TopRightSide = 2,
            BottomRightSide = 3,
            BottomLeftSide = 4,
            LeftSideTop = 5,
            RightSideTop = 6,
            RightSideBottom = 7,
            LeftSideBottom = 8
        }
        public enum EXIFResolutionUnit
        {
            NoUnit = 1,
            Inch = 2,
            Centimeter = 3
        }
        public enum EXIFYCbCrPositioning
        {
            CenterOfPixelArray = 1,
            DatumPoint = 2
        }
        public enum EXIFExposureProgram
        {
            ManualControl = 1,
            ProgramNormal = 2,
            AperturePriority = 3,
            ShutterPriority = 4,
            ProgramCreative = 5,
            ProgramAction = 6,
            PortraitMode = 7,
            LandscapeMode = 8
        }
        /// <summary>
        /// Same numbers as EXIFResolutionUnit; a value moves between the two types only through an
        /// explicit cast.
        /// </summary>
        public enum EXIFFocalPlaneResolutionUnit
        {
            NoUnit = 1,
            Inch = 2,
            Centimeter = 3
        }
        /// <summary>
        /// One enum serves both latitude and longitude, and nothing in this type or the properties
        /// stops East or West from being used for a latitude.
        /// </summary>
        public enum GPSCoordinateReference
        {
            North = 0,
            South = 1,
            East = 2,
            West = 3
        }
        public enum GPSAltitudeReference
        {
            AboveSeaLevel = 0,
            BelowSeaLevel = 1
        }
        /// <summary>
        /// Knots is 2 in both GPSSpeedReference and GPSDistanceReference, but the types are
        /// distinct, so a value moves between them only by cast.
        /// </summary>
        public enum GPSSpeedReference
        {
            KilometersPerHour = 0,
            MilesPerHour = 1,
            Knots = 2
        }
        public enum GPSDirectionReference
        {
            TrueDirection = 0,
            MagneticDirection = 1
        }
        public enum GPSDistanceReference
        {
            Kilometers = 0,
            Miles = 1,
            Knots = 2
        }
        /// <summary>
        /// Members run from 0 to 5, with UNCOMPRESSED at 0 as the default value.
        /// </summary>
        public enum PDFCompression
        {
            UNCOMPRESSED = 0,
            RLE = 1,
            G4FAX = 2,
            G3FAX2D = 3,
            JPEG = 4,
            LZW = 5
        }
        /// <summary>
        /// RLE is 0 here, so default(PSCompression) is RLE, whereas default(PDFCompression) is
        /// UNCOMPRESSED.
        /// </summary>
        public enum PSCompression
        {
            RLE = 0,
            G4FAX = 1,
            G3FAX2D = 2,
            JPEG = 3
        }
    }
}
