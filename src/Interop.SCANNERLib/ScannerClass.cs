/*
 * Wraps a native scanner control created through COM so that managed code can call it as a class.
 * Every method and event is declared extern with no managed body, so the CLR's COM interop layer
 * forwards each call to the native object, which picks the member by its DispId. Strings cross as
 * BSTRs and colors as OLE_COLOR values. The class has no managed fields, so any state that later
 * getters read (active page, recognized characters, barcode results, scroll position) can only be
 * kept by the native object between calls on the same instance. Events come from the native source
 * interface named in ComSourceInterfaces.
 */
namespace SCANNERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ComImport marks this as a wrapper for the native coclass with the given Guid, so
    /// constructing it with new asks COM to create that object instead of running managed code.
    /// Changing the Guid points the wrapper at a different registered class.
    /// ClassInterfaceType.None generates no extra class interface, so members are reached through
    /// the implemented interfaces. The TypeLibType flags record type-library facts: FCanCreate says
    /// it is creatable, FLicensed says creation is licensed, and FControl says it is an ActiveX
    /// control.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(_DScannerEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("831A607C-77CA-4F8E-B37F-980574AC63FA")]
    public class ScannerClass : _DScanner, Scanner, _DScannerEvents_Event
    {
        /// <summary>
        /// Every method below repeats this attribute set. InternalCall with MethodCodeType.Runtime
        /// means the CLR supplies the body. PreserveSig keeps the declared return type as the
        /// native result, instead of an HRESULT that the runtime turns into an exception. DispId
        /// ties the member to the native dispatch identifier: that number, not the name or position
        /// in the class, selects the native member. Editing a DispId therefore rebinds the call
        /// without any compile error. Negative DispIds, like this one, lie in the range COM
        /// reserves for standard members.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// In COM interop, bool returns and parameters default to VARIANT_BOOL marshaling, which is
        /// why the bool members here need no MarshalAs.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ApplyChange();
        /// <summary>
        /// BarCodeGetScore, BarCodeGetType and BarCodeGetValue all take a short iIndex and use the
        /// consecutive DispIds 0x9a, 0x9b and 0x9c (154 to 156). The index selects among barcode
        /// results that the native object keeps, because this wrapper stores none.
        /// </summary>
        [DispId(0x9a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short BarCodeGetScore([In] short iIndex);
        /// <summary>
        /// The marshaler converts the BSTR return into a new managed string and frees the native
        /// BSTR, so the caller gets an ordinary string with nothing to release.
        /// </summary>
        [DispId(0x9b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetType([In] short iIndex);
        [DispId(0x9c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetValue([In] short iIndex);
        /// <summary>
        /// The zone is given as left, top, width and height in 32-bit ints. DrawOverlayImage and
        /// DrawText take 16-bit shorts instead, so a coordinate such as 40000 fits here but cannot
        /// be passed there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9d)]
        public virtual extern short BarCodeReadByZone([In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9e)]
        public virtual extern short BarCodeReadFullPage();
        /// <summary>
        /// The BarCodeReadPDF members use DispIds 0xb6 to 0xb9 (182 to 185), declared out of order.
        /// Open takes the file path as a BSTR, ImageCount takes a short page, Scan takes a short
        /// page and a short image index, and Close takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb7)]
        public virtual extern void BarCodeReadPDFClose();
        [DispId(0xb9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short BarCodeReadPDFImageCount([In] short iPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb6)]
        public virtual extern short BarCodeReadPDFOpen([In, MarshalAs(UnmanagedType.BStr)] string strPDFFile);
        [DispId(0xb8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short BarCodeReadPDFScan([In] short iPage, [In] short iImageIndex);
        /// <summary>
        /// BlankPageGetConfidence returns a double, and BlankPageIsBlank takes a double named
        /// iConfidence. In this wrapper the i prefix appears on shorts, ints and doubles alike, so
        /// it does not indicate the parameter's type.
        /// </summary>
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double BlankPageGetConfidence();
        [DispId(0xac), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool BlankPageIsBlank([In] double iConfidence);
        /// <summary>
        /// The three Copy2 targets differ only in marshaling: a bool result for the clipboard, a
        /// plain int for the HBITMAP handle, and a COM interface for the picture.
        /// </summary>
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Copy2Clipboard();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)]
        public virtual extern int Copy2HBITMAP();
        /// <summary>
        /// MarshalAs(UnmanagedType.Interface) returns the native picture as a COM interface typed
        /// as stdole.StdPicture. The caller receives a runtime-callable wrapper for it.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture Copy2PictureBox();
        /// <summary>
        /// The ConvertTo methods take no arguments and return void, so nothing in these
        /// declarations reports success. Their DispIds run from 0x91 to 0x99 (145 to 153), written
        /// partly in decimal: ConvertTo16bppRGB565 is DispId(150), which is 0x96 and falls between
        /// its neighbors 0x95 and 0x97.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertTo1bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        public virtual extern void ConvertTo16bppRGB555();
        [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertTo16bppRGB565();
        [DispId(0x97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertTo24bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98)]
        public virtual extern void ConvertTo32bpp();
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertTo32bppARGB();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)]
        public virtual extern void ConvertTo4bpp();
        [DispId(0x91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertTo8bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        public virtual extern void ConvertTo8bppGrayScale();
        /// <summary>
        /// DispId(170) is 0xaa, next to DeleteAllPages' neighbors in the 0xa7 to 0xb0 range.
        /// </summary>
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DeleteAllPages();
        /// <summary>
        /// Page numbers are shorts here, in SetActivePageNo and in GetActivePageNo, but ints in the
        /// PDFDraw calls. A page number passed to this group must therefore fit in -32768 to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        public virtual extern bool DeletePage([In] short iPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb1)]
        public virtual extern void DirectMergePDF([MarshalAs(UnmanagedType.BStr), In] string strOutputFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb2)]
        public virtual extern void DirectMergeTIF([MarshalAs(UnmanagedType.BStr), In] string strOutputFile);
        /// <summary>
        /// The DirectScan and DirectMerge members return void, so the declarations themselves
        /// report no outcome. The class also declares DirectScanedPage and DirectScanedAllPage
        /// events below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb3)]
        public virtual extern void DirectScanClearAllPages([In, MarshalAs(UnmanagedType.BStr)] string strOutputFolder);
        /// <summary>
        /// The enable flag and the two BSTRs (output folder and output type) are all passed in a
        /// single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(180)]
        public virtual extern void DirectScanInit([In] bool bEnable, [In, MarshalAs(UnmanagedType.BStr)] string strOutputFolder, [In, MarshalAs(UnmanagedType.BStr)] string strOutputType);
        /// <summary>
        /// Colors here are six separate shorts, red, green and blue for the background and then for
        /// the foreground, unlike the uint OLE_COLOR parameters elsewhere. With fifteen arguments,
        /// swapping two adjacent shorts or bools still compiles, so arguments must follow the
        /// declared order exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb0)]
        public virtual extern bool DocxAddChar([In] short iPageNo, [In, MarshalAs(UnmanagedType.BStr)] string strChar, [In] int iCol, [In] int iRow, [In, MarshalAs(UnmanagedType.BStr)] string strFontName, [In] short iFontSize, [In] short iBgColorR, [In] short iBgColorG, [In] short iBgColorB, [In] short iFgColorR, [In] short iFgColorG, [In] short iFgColorB, [In] bool bBold, [In] bool bItalic, [In] bool bUnderline);
        /// <summary>
        /// clrTran is a uint tagged stdole.OLE_COLOR by ComAliasName. The alias only records the
        /// COM type name, and the value is marshaled as a plain 32-bit unsigned integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xbb)]
        public virtual extern void DrawOverlayImage([In] short iLeft, [In] short iTop, [In] short iWidth, [In] short iHeight, [In, MarshalAs(UnmanagedType.BStr)] string strOverlayImageFile, [In, ComAliasName("stdole.OLE_COLOR")] uint clrTran);
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawText([In] short iXPos, [In] short iYPos, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// The four doubles are passed by ref so the native code can write the capture rectangle
        /// back into the caller's variables. C# requires them to be definitely assigned before the
        /// call even though they carry output. SetCaptureArea takes the same four values by value.
        /// </summary>
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetActivePageNo();
        /// <summary>
        /// The horizontal and vertical positions are read as separate int calls, while
        /// SetScrollBarPos writes both at once as x and y.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHorzScrollBarPos();
        /// <summary>
        /// Image source indices are shorts. GetNumImageSources returns a short count, and
        /// GetImageSourceName, SelectImageSourceByIndex and SetImageSource each take one short
        /// index.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetImageSourceName([In] short iIndex);
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetNumImageSources();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        public virtual extern int GetVertScrollBarPos();
        [DispId(0xb5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadImage([MarshalAs(UnmanagedType.BStr), In] string strFileName);
        /// <summary>
        /// The dictionary type (short) and dictionary path (BSTR) pair matches the first two
        /// parameters of OCRStartScan.
        /// </summary>
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short OCR2SearchableMultipagePDF([In, MarshalAs(UnmanagedType.BStr)] string strPDFFile, [In] short iDictionaryType, [In, MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(0xae), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OCR2SearchablePDFStop();
        /// <summary>
        /// Each OCRGetRecognizedChar getter takes an int iCharIndex and returns an int.
        /// OCRGetRecognizedCharCount returns an int with no argument. The box comes back as Left,
        /// Top, Right and Bottom, whereas OCRSetRect takes width and height. For example, Left 10
        /// and Right 25 mean a width of 15 when that box is fed back into OCRSetRect.
        /// </summary>
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharBottom([In] int iCharIndex);
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharCode([In] int iCharIndex);
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharConfidence([In] int iCharIndex);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharCount();
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharLeft([In] int iCharIndex);
        [DispId(0x83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharLine([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)]
        public virtual extern int OCRGetRecognizedCharRight([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x85)]
        public virtual extern int OCRGetRecognizedCharSpaces([In] int iCharIndex);
        [DispId(0x86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OCRGetRecognizedCharTop([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OCRGetRecognizedText();
        /// <summary>
        /// OCRScanTextAsync takes only a bool, and OCRIsRecognizing returns a bool. The class also
        /// declares an OCRRecognized event below.
        /// </summary>
        [DispId(0xad), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OCRScanTextAsync([In] bool bAsync);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        public virtual extern bool OCRIsRecognizing();
        [DispId(0x89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr), In] string strTextFile);
        [DispId(0x8a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OCRSetRect([In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight);
        /// <summary>
        /// Returns a short, unlike OCRStopScan, which returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)]
        public virtual extern short OCRStartScan([In] short iDictionaryType, [In, MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OCRStopScan();
        [DispId(0xa7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PDFInitAnnotation();
        /// <summary>
        /// The PDFDraw shape calls take an int page and int coordinates, then a short border width
        /// and three short color channels. Each returns bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa1)]
        public virtual extern bool PDFDrawFillRectangle([In] int iPageNo, [In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight, [In] short iBorderWidth, [In] short iRedColor, [In] short iGreenColor, [In] short iBlueColor);
        [DispId(0xba), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PDFDrawImage([In] int iPageNo, [In] int iImageID, [In] int iLeft, [In] int iTop, [In] double iWidthScale, [In] double iHeightScale);
        [DispId(0xa2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PDFDrawLine([In] int iPageNo, [In] int iDestX1, [In] int iDestY1, [In] int iDestX2, [In] int iDestY2, [In] short iBorderWidth, [In] short iRedColor, [In] short iGreenColor, [In] short iBlueColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa3)]
        public virtual extern bool PDFDrawRectangle([In] int iPageNo, [In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight, [In] short iBorderWidth, [In] short iRedColor, [In] short iGreenColor, [In] short iBlueColor);
        /// <summary>
        /// The int iFontID matches the int that PDFAddFont returns. Likewise, PDFDrawImage's int
        /// iImageID matches PDFAddImageFromFile's int result. PDFDrawText ends with a short
        /// rotation, while PDFDrawTextAlign ends with a short alignment.
        /// </summary>
        [DispId(0xa4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PDFDrawText([In] int iPageNo, [In] int iX, [In] int iY, [MarshalAs(UnmanagedType.BStr), In] string strText, [In] int iFontID, [In] short iFontSize, [In] short iRotation);
        [DispId(0xa5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PDFDrawTextAlign([In] int iPageNo, [In] int iX, [In] int iY, [In, MarshalAs(UnmanagedType.BStr)] string strText, [In] int iFontID, [In] short iFontSize, [In] short iAlign);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa6)]
        public virtual extern bool PDFEmbedFont([In] int iFontID);
        [DispId(0x9f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PDFAddFont([In, MarshalAs(UnmanagedType.BStr)] string strFontName, [In] bool bBold, [In] bool bItalic);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(160)]
        public virtual extern int PDFAddImageFromFile([In, MarshalAs(UnmanagedType.BStr)] string strImageFile);
        /// <summary>
        /// The owner password comes first and the user password second. Both are BSTR strings, so
        /// swapping them still compiles.
        /// </summary>
        [DispId(0x8e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PDFSetPassword([MarshalAs(UnmanagedType.BStr), In] string strOwnerPassword, [MarshalAs(UnmanagedType.BStr), In] string strUserPassword);
        /// <summary>
        /// The 128-bit variant takes eight permission flags and the 40-bit variant takes four. The
        /// four shared flags keep the same relative order, but the 128-bit list inserts
        /// bEnableHiQualityPrinting second. Arguments copied positionally from the 40-bit call
        /// therefore shift by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x90)]
        public virtual extern void PDFSetEncryption128bit([In] bool bEnablePrinting, [In] bool bEnableHiQualityPrinting, [In] bool bEnableEditing, [In] bool bEnableExtraction, [In] bool bEnableModifyAnnotations, [In] bool bEnableFillForms, [In] bool bEnableExtractionText, [In] bool bEnableAssemblyDocument);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)]
        public virtual extern void PDFSetEncryption40bit([In] bool bEnablePrinting, [In] bool bEnableEditing, [In] bool bEnableExtraction, [In] bool bEnableModifyAnnotations);
        [DispId(0xa8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PDFSetTextColor([In] short iRed, [In] short iGreen, [In] short iBlue);
        /// <summary>
        /// PrintImage takes a bool and PrintImage2Printer takes a printer name as a BSTR. Both
        /// return a short, and DispId(100) is 0x64.
        /// </summary>
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short PrintImage([In] bool bShow);
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short PrintImage2Printer([MarshalAs(UnmanagedType.BStr), In] string strPrintName);
        [DispId(0x63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Redraw();
        /// <summary>
        /// Rotate takes a short value and RotateAt takes a double angle. The fixed rotations
        /// Rotate90, Rotate180 and Rotate270 use DispIds 90, 0x5d and 0x5e.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In] short iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)]
        public virtual extern void RotateAt([In] double iAngle);
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate180();
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate270();
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate90();
        /// <summary>
        /// File name and file type are both BSTRs. Swapping them still compiles, so the declared
        /// order matters.
        /// </summary>
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Save([MarshalAs(UnmanagedType.BStr), In] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strFileType);
        /// <summary>
        /// SaveAllPage2Docx, SaveAllPage2PDF and SaveAllPage2TIF share one signature: a file name,
        /// a bool for writing all pages into one file, and a short starting serial number. Their
        /// DispIds are 0xaf, 0x71 and 0x72.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xaf)]
        public virtual extern bool SaveAllPage2Docx([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In] bool bSaveMultiPage2OneFile, [In] short iStartSerialno);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)]
        public virtual extern bool SaveAllPage2PDF([MarshalAs(UnmanagedType.BStr), In] string strFileName, [In] bool bSaveMultiPage2OneFile, [In] short iStartSerialno);
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SaveAllPage2TIF([MarshalAs(UnmanagedType.BStr), In] string strFileName, [In] bool bSaveMultiPage2OneFile, [In] short iStartSerialno);
        /// <summary>
        /// Width and height are shorts, so each dimension is limited to 32767.
        /// </summary>
        [DispId(0x62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short SaveBySize([MarshalAs(UnmanagedType.BStr), In] string strFileName, [MarshalAs(UnmanagedType.BStr), In] string strFileType, [In] short iUserWidth, [In] short iUserHeight);
        [DispId(0xa9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SelectImageSource();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)]
        public virtual extern bool SelectImageSourceByIndex([In] short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)]
        public virtual extern void SetActivePageNo([In] short iPageNo);
        /// <summary>
        /// The OLE_COLOR background is a uint, so a color needs no cast from an int when the value
        /// is above int.MaxValue.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR"), In] uint bgColor);
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCaptureArea([In] double iLeft, [In] double iTop, [In] double iWidth, [In] double iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xbc)]
        public virtual extern void SetControlFocus();
        /// <summary>
        /// Takes a short brush style followed by two OLE_COLOR uints, foreground first and
        /// background second.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetHashBrushValue([In] short iBrushStyle, [ComAliasName("stdole.OLE_COLOR"), In] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR"), In] uint clrBackColor);
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetImageSource([In] short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        public virtual extern void SetOutlineTextBackColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        public virtual extern void SetOutlineTextBorderColor([ComAliasName("stdole.OLE_COLOR"), In] uint clrBorder);
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScrollBarPos([In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
        public virtual extern void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr), In] string strImage);
        [DispId(0x6d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Scan();
        /// <summary>
        /// MarshalAs(UnmanagedType.IUnknown) passes pField as an IUnknown pointer. Any object that
        /// COM interop can expose that way is accepted at compile time.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WriteBinary([MarshalAs(UnmanagedType.IUnknown), In] object pField);
        /// <summary>
        /// Each event's add and remove accessors are implemented by the runtime. Subscribing with
        /// += connects a handler to the native object's _DScannerEvents source interface named in
        /// ComSourceInterfaces, and -= disconnects it. Each event has its own delegate type, so a
        /// handler must match that type's signature.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_EndScanEventHandler EndScan;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_OCRPDFAEventHandler OCRPDFA;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_DirectScanedPageEventHandler DirectScanedPage;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_DirectScanedAllPageEventHandler DirectScanedAllPage;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_EndAllScanEventHandler EndAllScan;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_ScanningErrorEventHandler ScanningError;
        /// <summary>
        /// MMouseButtonDblClk, MMouseButtonDown and MMouseButtonUp are separate events with their
        /// own handler types, distinct from MouseDown and MouseUp below. Subscribing to one does
        /// not deliver the others.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_MMouseButtonDblClkEventHandler MMouseButtonDblClk;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_MMouseButtonDownEventHandler MMouseButtonDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_MMouseButtonUpEventHandler MMouseButtonUp;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_OnMouseWheelEventHandler OnMouseWheel;
        /// <summary>
        /// Click, DblClick, MouseDown, MouseMove and MouseUp each have their own delegate type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_ClickEventHandler Click;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_DblClickEventHandler DblClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_MouseDownEventHandler MouseDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_MouseMoveEventHandler MouseMove;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DScannerEvents_MouseUpEventHandler MouseUp;
    }
}
