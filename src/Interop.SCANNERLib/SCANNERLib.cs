/*
 * Declares the managed view of a COM scanner control's outgoing event interface: a delegate for
 * each event and the dispatch-only interface whose methods the control calls. Each delegate
 * repeats the parameter list of the interface method with the matching name, so an event sink that
 * receives a dispatch call can hand the same arguments to a managed handler.
 */
namespace SCANNERLib
{
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// ComVisible(false) keeps these handler delegates from being exposed to COM, so only managed
  /// code subscribes through them; each signature must stay in step with its counterpart in
  /// _DScannerEvents.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DScannerEvents_EndScanEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_OCRRecognizedEventHandler(bool bSuccess);
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_OCRPDFAEventHandler(short iProgress);
  
  /// <summary>
  /// The file name comes in as a COM BSTR and is marshaled into a managed string.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DScannerEvents_DirectScanedPageEventHandler([MarshalAs(UnmanagedType.BStr)] string strFileName);
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_DirectScanedAllPageEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_EndAllScanEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_ScanningErrorEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_MMouseButtonDblClkEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_MMouseButtonDownEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_MMouseButtonUpEventHandler();
  
  /// <summary>
  /// Arguments must keep this order and these types, matching OnMouseWheel at DispId 11, because a
  /// dispatch call passes them by position.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DScannerEvents_OnMouseWheelEventHandler(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY);
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_ClickEventHandler();
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_DblClickEventHandler();
  
  /// <summary>
  /// ComAliasName only records that x and y are stdole pixel coordinates; they still marshal as
  /// plain int.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DScannerEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
  
  [ComVisible(false)]
  public delegate void _DScannerEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
  
  /// <summary>
  /// The control raises events through IDispatch, so each method is matched by its DispId rather
  /// than its name or position; changing a DispId means that event no longer reaches the method.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [Guid("D1913FC4-615F-448D-A78D-1921405C63AC")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DScannerEvents
  {
    [DispId(1)]
    void EndScan();
    
    [DispId(2)]
    void OCRRecognized(bool bSuccess);
    
    [DispId(3)]
    void OCRPDFA(short iProgress);
    
    [DispId(4)]
    void DirectScanedPage([MarshalAs(UnmanagedType.BStr)] string strFileName);
    
    [DispId(5)]
    void DirectScanedAllPage();
    
    [DispId(6)]
    void EndAllScan();
    
    [DispId(7)]
    void ScanningError();
    
    [DispId(8)]
    void MMouseButtonDblClk();
    
    [DispId(9)]
    void MMouseButtonDown();
    
    [DispId(10)]
    void MMouseButtonUp();
    
    [DispId(11)]
    void OnMouseWheel(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY);
    
    /// <summary>
    /// The negative DispIds here and below are the standard OLE stock-event identifiers for click,
    /// double-click and mouse down, move and up.
    /// </summary>
    [DispId(-600)]
    void Click();
    
    [DispId(-601)]
    void DblClick();
    
    [DispId(-605)]
    void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [DispId(-606)]
    void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [DispId(-607)]
    void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
  }
}
