/*
 * Receives scanner and mouse event calls through the _DScannerEvents interface and hands each one
 * to a matching public delegate field. Each event method checks its own field and, when it is set,
 * invokes it with the same arguments in the same order; when the field is null the call does
 * nothing. The constructor leaves every delegate null and m_dwCookie zero, so outside code must
 * assign the fields before any event reaches a handler.
 */
using System.Runtime.InteropServices;

namespace SCANNERLib
{
	#region _DScannerEvents_SinkHelper

	/// <summary>
	/// ClassInterfaceType.None stops a class interface from being generated, so COM sees this
	/// object only through the interfaces it implements; FHidden marks the type as hidden in the
	/// type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DScannerEvents_SinkHelper : _DScannerEvents
	{

		/// <summary>
		/// Each delegate field holds at most one handler value, and plain assignment replaces it;
		/// null means the matching event method returns without doing anything.
		/// </summary>
		public _DScannerEvents_ClickEventHandler m_ClickDelegate; 

		public _DScannerEvents_DblClickEventHandler m_DblClickDelegate; 

		public _DScannerEvents_MouseDownEventHandler m_MouseDownDelegate; 

		public _DScannerEvents_MouseMoveEventHandler m_MouseMoveDelegate; 

		public _DScannerEvents_MouseUpEventHandler m_MouseUpDelegate; 

		public _DScannerEvents_EndScanEventHandler m_EndScanDelegate; 

		public _DScannerEvents_OCRRecognizedEventHandler m_OCRRecognizedDelegate; 

		public _DScannerEvents_OCRPDFAEventHandler m_OCRPDFADelegate; 

		public _DScannerEvents_DirectScanedPageEventHandler m_DirectScanedPageDelegate; 

		public _DScannerEvents_DirectScanedAllPageEventHandler m_DirectScanedAllPageDelegate; 

		public _DScannerEvents_EndAllScanEventHandler m_EndAllScanDelegate; 

		public _DScannerEvents_ScanningErrorEventHandler m_ScanningErrorDelegate; 

		public _DScannerEvents_MMouseButtonDblClkEventHandler m_MMouseButtonDblClkDelegate; 

		public _DScannerEvents_MMouseButtonDownEventHandler m_MMouseButtonDownDelegate; 

		public _DScannerEvents_MMouseButtonUpEventHandler m_MMouseButtonUpDelegate; 

		public _DScannerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate; 

		/// <summary>
		/// An int kept alongside the handlers; the constructor sets it to zero and nothing in this
		/// class reads it.
		/// </summary>
		public int m_dwCookie;

		public void Click()
		{
			// Events that arrive before a handler is assigned are dropped, not queued.
			if (m_ClickDelegate != null)
				m_ClickDelegate();
		}

		public void DblClick()
		{
			if (m_DblClickDelegate != null)
				m_DblClickDelegate();
		}

		/// <summary>
		/// Button, Shift, x and y are passed through unchanged, with no conversion or range check.
		/// </summary>
		public void MouseDown(short Button, short Shift, int x, int y)
		{
			if (m_MouseDownDelegate != null)
				m_MouseDownDelegate(Button, Shift, x, y);
		}

		public void MouseMove(short Button, short Shift, int x, int y)
		{
			if (m_MouseMoveDelegate != null)
				m_MouseMoveDelegate(Button, Shift, x, y);
		}

		public void MouseUp(short Button, short Shift, int x, int y)
		{
			if (m_MouseUpDelegate != null)
				m_MouseUpDelegate(Button, Shift, x, y);
		}

		public void EndScan()
		{
			if (m_EndScanDelegate != null)
				m_EndScanDelegate();
		}

		public void OCRRecognized(bool bSuccess)
		{
			if (m_OCRRecognizedDelegate != null)
				m_OCRRecognizedDelegate(bSuccess);
		}

		public void OCRPDFA(short iProgress)
		{
			if (m_OCRPDFADelegate != null)
				m_OCRPDFADelegate(iProgress);
		}

		/// <summary>
		/// strFileName is forwarded exactly as received, including a null value.
		/// </summary>
		public void DirectScanedPage(string strFileName)
		{
			if (m_DirectScanedPageDelegate != null)
				m_DirectScanedPageDelegate(strFileName);
		}

		public void DirectScanedAllPage()
		{
			if (m_DirectScanedAllPageDelegate != null)
				m_DirectScanedAllPageDelegate();
		}

		public void EndAllScan()
		{
			if (m_EndAllScanDelegate != null)
				m_EndAllScanDelegate();
		}

		public void ScanningError()
		{
			if (m_ScanningErrorDelegate != null)
				m_ScanningErrorDelegate();
		}

		public void MMouseButtonDblClk()
		{
			if (m_MMouseButtonDblClkDelegate != null)
				m_MMouseButtonDblClkDelegate();
		}

		public void MMouseButtonDown()
		{
			if (m_MMouseButtonDownDelegate != null)
				m_MMouseButtonDownDelegate();
		}

		public void MMouseButtonUp()
		{
			if (m_MMouseButtonUpDelegate != null)
				m_MMouseButtonUpDelegate();
		}

		/// <summary>
		/// All eight arguments are forwarded in the declared order, and the bShitfDown spelling is
		/// kept as declared.
		/// </summary>
		public void OnMouseWheel(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY)
		{
			if (m_OnMouseWheelDelegate != null)
				m_OnMouseWheelDelegate(bControlDown, bLButtonDown, bMButtonDown, bRButtonDown, bShitfDown, iDelta, iX, iY);
		}
		/// <summary>
		/// Being internal, only code in the same assembly can create the helper, and a new instance
		/// starts with no handlers.
		/// </summary>
		internal _DScannerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null; 
			m_DblClickDelegate = null; 
			m_MouseDownDelegate = null; 
			m_MouseMoveDelegate = null; 
			m_MouseUpDelegate = null; 
			m_EndScanDelegate = null; 
			m_OCRRecognizedDelegate = null; 
			m_OCRPDFADelegate = null; 
			m_DirectScanedPageDelegate = null; 
			m_DirectScanedAllPageDelegate = null; 
			m_EndAllScanDelegate = null; 
			m_ScanningErrorDelegate = null; 
			m_MMouseButtonDblClkDelegate = null; 
			m_MMouseButtonDownDelegate = null; 
			m_MMouseButtonUpDelegate = null; 
			m_OnMouseWheelDelegate = null; 
		}
	}
	#endregion
}
