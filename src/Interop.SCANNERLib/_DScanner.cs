/*
 * Declares the managed view of a COM automation interface, so .NET code can drive a COM object
 * without any managed implementation behind it. Calls are late-bound: each goes through
 * IDispatch::Invoke with the member's dispatch ID. The interop runtime converts arguments and
 * results between .NET types and automation types (BSTR strings, VARIANT_BOOL booleans, 16-bit
 * shorts, OLE_COLOR values and interface pointers). The interface keeps no managed state, so all
 * state and any required call order belong to the COM object behind it.
 */
namespace SCANNERLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime expects a COM object to supply every member, and the Guid is the
    /// interface ID used when casting a COM object to this type. InterfaceIsIDispatch routes every
    /// call through IDispatch by dispatch ID rather than by vtable slot, so reordering members here
    /// has no effect, but a wrong DispId calls a different member. FHidden only hides the interface
    /// from type browsers.
    /// </summary>
    [ComImport()]
    [Guid("280E4435-54EE-402D-B86C-ED3AC662AD0D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DScanner {

        /// <summary>
        /// Dispatch IDs run from 90 to 188 in order, plus one standard negative ID at the end. Each
        /// must equal the ID the COM object reports for that member, or Invoke fails or reaches
        /// another member.
        /// </summary>
        [DispId(90)]
        void Rotate90();

        /// <summary>
        /// Over IDispatch a bool result arrives as VARIANT_BOOL, where -1 is true and 0 is false;
        /// the marshaler turns it into a .NET bool.
        /// </summary>
        [DispId(91)]
        bool Copy2Clipboard();

        /// <summary>
        /// BStr marshaling copies each .NET string into a length-prefixed BSTR for the call. The
        /// short result is a 16-bit signed value, so it ranges from -32768 to 32767.
        /// </summary>
        [DispId(92)]
        short Save([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);

        [DispId(93)]
        void Rotate180();

        [DispId(94)]
        void Rotate270();

        [DispId(95)]
        short PrintImage(bool bShow);

        [DispId(96)]
        int Copy2HBITMAP();

        /// <summary>
        /// The result comes back as an interface pointer wrapped in the stdole StdPicture type, so
        /// the caller needs the stdole interop assembly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(97)]
        stdole.StdPicture Copy2PictureBox();

        /// <summary>
        /// Width and height are shorts, so no size above 32767 can be passed; a larger int must be
        /// range-checked by the caller before the cast.
        /// </summary>
        [DispId(98)]
        short SaveBySize([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);

        [DispId(99)]
        void Redraw();

        [DispId(100)]
        short PrintImage2Printer([MarshalAs(UnmanagedType.BStr)] string strPrintName);

        /// <summary>
        /// OLE_COLOR is carried as a uint. In the standard COLORREF layout 0x00BBGGRR, pure red is
        /// 0x000000FF and pure blue is 0x00FF0000. The same alias is used by the other color
        /// parameters below.
        /// </summary>
        [DispId(101)]
        void SetBackgroundColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint bgColor);

        [DispId(102)]
        bool SetImageSource(short iIndex);

        [DispId(103)]
        short GetNumImageSources();

        [DispId(104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetImageSourceName(short iIndex);

        [DispId(105)]
        int GetHorzScrollBarPos();

        [DispId(106)]
        int GetVertScrollBarPos();

        [DispId(107)]
        void SetScrollBarPos(int x, int y);

        /// <summary>
        /// The object argument is handed to COM as an IUnknown pointer, so any COM-visible object
        /// or COM wrapper can be passed.
        /// </summary>
        [DispId(108)]
        bool WriteBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);

        [DispId(109)]
        short Scan();

        [DispId(110)]
        bool ApplyChange();

        /// <summary>
        /// Text coordinates are shorts, limited like the sizes above to -32768 through 32767.
        /// </summary>
        [DispId(111)]
        void DrawText(short iXPos, 
                      short iYPos, 
                      [MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(112)]
        short GetActivePageNo();

        [DispId(113)]
        bool SaveAllPage2PDF([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);

        [DispId(114)]
        bool SaveAllPage2TIF([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);

        [DispId(115)]
        bool SelectImageSourceByIndex(short iIndex);

        [DispId(116)]
        void SetActivePageNo(short iPageNo);

        [DispId(117)]
        void SetHashBrushValue(short iBrushStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);

        [DispId(118)]
        void SetOutlineTextBackColor([ComAliasName("stdole.OLE_COLOR")] uint clrBack);

        [DispId(119)]
        void SetOutlineTextBorderColor([ComAliasName("stdole.OLE_COLOR")] uint clrBorder);

        [DispId(120)]
        void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr)] string strImage);

        [DispId(121)]
        void Rotate(short iValue);

        [DispId(122)]
        bool DeletePage(short iPageNo);

        [DispId(123)]
        void SetCaptureArea(double iLeft, double iTop, double iWidth, double iHeight);

        /// <summary>
        /// The four ref doubles are passed by reference. Values the COM object writes into them
        /// land in the caller's variables, so callers must pass assignable variables rather than
        /// constants.
        /// </summary>
        [DispId(124)]
        void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);

        [DispId(125)]
        void RotateAt(double iAngle);

        [DispId(126)]
        int OCRGetRecognizedCharBottom(int iCharIndex);

        [DispId(127)]
        int OCRGetRecognizedCharCode(int iCharIndex);

        [DispId(128)]
        int OCRGetRecognizedCharConfidence(int iCharIndex);

        [DispId(129)]
        int OCRGetRecognizedCharCount();

        [DispId(130)]
        int OCRGetRecognizedCharLeft(int iCharIndex);

        [DispId(131)]
        int OCRGetRecognizedCharLine(int iCharIndex);

        [DispId(132)]
        int OCRGetRecognizedCharRight(int iCharIndex);

        [DispId(133)]
        int OCRGetRecognizedCharSpaces(int iCharIndex);

        [DispId(134)]
        int OCRGetRecognizedCharTop(int iCharIndex);

        [DispId(135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OCRGetRecognizedText();

        [DispId(136)]
        bool OCRIsRecognizing();

        [DispId(137)]
        bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr)] string strTextFile);

        /// <summary>
        /// Unlike most image coordinates, which use shorts, these rectangle values are 32-bit ints.
        /// </summary>
        [DispId(138)]
        void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);

        /// <summary>
        /// Returns a short; the string argument is marshaled as a BSTR like the others.
        /// </summary>
        [DispId(139)]
        short OCRStartScan(short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);

        [DispId(140)]
        void OCRStopScan();

        [DispId(141)]
        short OCR2SearchableMultipagePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, 
                                         short iDictionaryType, 
                                         [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);

        [DispId(142)]
        void PDFSetPassword([MarshalAs(UnmanagedType.BStr)] string strOwnerPassword, 
                            [MarshalAs(UnmanagedType.BStr)] string strUserPassword);

        [DispId(143)]
        void PDFSetEncryption40bit(bool bEnablePrinting, 
                                   bool bEnableEditing, 
                                   bool bEnableExtraction, 
                                   bool bEnableModifyAnnotations);

        [DispId(144)]
        void PDFSetEncryption128bit(bool bEnablePrinting, 
                                    bool bEnableHiQualityPrinting, 
                                    bool bEnableEditing, 
                                    bool bEnableExtraction, 
                                    bool bEnableModifyAnnotations, 
                                    bool bEnableFillForms, 
                                    bool bEnableExtractionText, 
                                    bool bEnableAssemblyDocument);

        [DispId(145)]
        void ConvertTo8bpp();

        [DispId(146)]
        void ConvertTo1bpp();

        [DispId(147)]
        void ConvertTo4bpp();

        [DispId(148)]
        void ConvertTo8bppGrayScale();

        [DispId(149)]
        void ConvertTo16bppRGB555();

        [DispId(150)]
        void ConvertTo16bppRGB565();

        [DispId(151)]
        void ConvertTo24bpp();

        [DispId(152)]
        void ConvertTo32bpp();

        [DispId(153)]
        void ConvertTo32bppARGB();

        [DispId(154)]
        short BarCodeGetScore(short iIndex);

        [DispId(155)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetType(short iIndex);

        [DispId(156)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetValue(short iIndex);

        [DispId(157)]
        short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight);

        [DispId(158)]
        short BarCodeReadFullPage();

        [DispId(159)]
        int PDFAddFont([MarshalAs(UnmanagedType.BStr)] string strFontName, bool bBold, bool bItalic);

        [DispId(160)]
        int PDFAddImageFromFile([MarshalAs(UnmanagedType.BStr)] string strImageFile);

        /// <summary>
        /// Colors here are three separate short components instead of one packed OLE_COLOR uint.
        /// Pure red is therefore 255, 0, 0, not 0x000000FF.
        /// </summary>
        [DispId(161)]
        bool PDFDrawFillRectangle(int iPageNo, int iLeft, int iTop, int iWidth, int iHeight, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);

        [DispId(162)]
        bool PDFDrawLine(int iPageNo, int iDestX1, int iDestY1, int iDestX2, int iDestY2, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);

        [DispId(163)]
        bool PDFDrawRectangle(int iPageNo, int iLeft, int iTop, int iWidth, int iHeight, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);

        /// <summary>
        /// The font ID argument is an int, matching the int results of PDFAddFont at dispatch ID
        /// 159 and PDFAddImageFromFile at dispatch ID 160 above.
        /// </summary>
        [DispId(164)]
        bool PDFDrawText(int iPageNo, int iX, int iY, [MarshalAs(UnmanagedType.BStr)] string strText, int iFontID, short iFontSize, short iRotation);

        [DispId(165)]
        bool PDFDrawTextAlign(int iPageNo, int iX, int iY, [MarshalAs(UnmanagedType.BStr)] string strText, int iFontID, short iFontSize, short iAlign);

        [DispId(166)]
        bool PDFEmbedFont(int iFontID);

        [DispId(167)]
        void PDFInitAnnotation();

        [DispId(168)]
        bool PDFSetTextColor(short iRed, short iGreen, short iBlue);

        [DispId(169)]
        bool SelectImageSource();

        [DispId(170)]
        bool DeleteAllPages();

        [DispId(171)]
        double BlankPageGetConfidence();

        [DispId(172)]
        bool BlankPageIsBlank(double iConfidence);

        [DispId(173)]
        void OCRScanTextAsync(bool bAsync);

        [DispId(174)]
        void OCR2SearchablePDFStop();

        [DispId(175)]
        bool SaveAllPage2Docx([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);

        /// <summary>
        /// Fifteen positional arguments are sent in this order through IDispatch. Swapping two of
        /// the same type, such as the background and foreground color shorts, compiles but passes
        /// the wrong values.
        /// </summary>
        [DispId(176)]
        bool DocxAddChar(short iPageNo, 
                         [MarshalAs(UnmanagedType.BStr)] string strChar, 
                         int iCol, 
                         int iRow, 
                         [MarshalAs(UnmanagedType.BStr)] string strFontName, 
                         short iFontSize, 
                         short iBgColorR, 
                         short iBgColorG, 
                         short iBgColorB, 
                         short iFgColorR, 
                         short iFgColorG, 
                         short iFgColorB, 
                         bool bBold, 
                         bool bItalic, 
                         bool bUnderline);

        [DispId(177)]
        void DirectMergePDF([MarshalAs(UnmanagedType.BStr)] string strOutputFile);

        [DispId(178)]
        void DirectMergeTIF([MarshalAs(UnmanagedType.BStr)] string strOutputFile);

        [DispId(179)]
        void DirectScanClearAllPages([MarshalAs(UnmanagedType.BStr)] string strOutputFolder);

        /// <summary>
        /// Takes one bool and two strings, each string marshaled as a BSTR.
        /// </summary>
        [DispId(180)]
        void DirectScanInit(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string strOutputFolder, [MarshalAs(UnmanagedType.BStr)] string strOutputType);

        [DispId(181)]
        void LoadImage([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispId(182)]
        short BarCodeReadPDFOpen([MarshalAs(UnmanagedType.BStr)] string strPDFFile);

        [DispId(183)]
        void BarCodeReadPDFClose();

        /// <summary>
        /// Both page and image index are shorts, so values above 32767 cannot be expressed.
        /// </summary>
        [DispId(184)]
        short BarCodeReadPDFScan(short iPage, short iImageIndex);

        [DispId(185)]
        short BarCodeReadPDFImageCount(short iPage);

        /// <summary>
        /// Position values are ints while the two scale factors are doubles, so fractional scaling
        /// can be passed.
        /// </summary>
        [DispId(186)]
        bool PDFDrawImage(int iPageNo, int iImageID, int iLeft, int iTop, double iWidthScale, double iHeightScale);

        /// <summary>
        /// The overlay rectangle uses shorts, while the transparent color is an OLE_COLOR uint in
        /// the same layout as SetBackgroundColor.
        /// </summary>
        [DispId(187)]
        void DrawOverlayImage(short iLeft, short iTop, short iWidth, short iHeight, [MarshalAs(UnmanagedType.BStr)] string strOverlayImageFile, [ComAliasName("stdole.OLE_COLOR")] uint clrTran);

        [DispId(188)]
        void SetControlFocus();

        /// <summary>
        /// -552 is the standard automation dispatch ID for an About box, which is why it lies
        /// outside the 90–188 block.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
