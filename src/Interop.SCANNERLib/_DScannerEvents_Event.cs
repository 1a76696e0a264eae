/*
 * Lists the sixteen events a program can hook on the control, one for each method of the
 * _DScannerEvents source interface, which is the pairing the tests check by name.
 */
namespace SCANNERLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface makes the runtime send each += and -= on these events to the matching add_
    /// or remove_ method of _DScannerEvents_EventProvider; ComVisible(false) keeps this
    /// managed-only interface out of COM, and FHidden hides it in the type library.
    /// </summary>
    [ComEventInterface(typeof(_DScannerEvents), typeof(_DScannerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DScannerEvents_Event
    {
        event _DScannerEvents_EndScanEventHandler EndScan;
        event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized;
        event _DScannerEvents_OCRPDFAEventHandler OCRPDFA;
        event _DScannerEvents_DirectScanedPageEventHandler DirectScanedPage;
        event _DScannerEvents_DirectScanedAllPageEventHandler DirectScanedAllPage;
        event _DScannerEvents_EndAllScanEventHandler EndAllScan;
        event _DScannerEvents_ScanningErrorEventHandler ScanningError;
        event _DScannerEvents_MMouseButtonDblClkEventHandler MMouseButtonDblClk;
        event _DScannerEvents_MMouseButtonDownEventHandler MMouseButtonDown;
        event _DScannerEvents_MMouseButtonUpEventHandler MMouseButtonUp;
        event _DScannerEvents_OnMouseWheelEventHandler OnMouseWheel;
        event _DScannerEvents_ClickEventHandler Click;
        event _DScannerEvents_DblClickEventHandler DblClick;
        event _DScannerEvents_MouseDownEventHandler MouseDown;
        event _DScannerEvents_MouseMoveEventHandler MouseMove;
        event _DScannerEvents_MouseUpEventHandler MouseUp;
    }
}
