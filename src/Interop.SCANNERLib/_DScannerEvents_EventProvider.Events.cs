/*
 * Connects .NET event syntax to the control's COM connection point. Each of the sixteen explicit
 * events of _DScannerEvents_Event passes its handler, unchanged, to the class's own add_ or
 * remove_ method for that event, so hooking and unhooking differ only in which method is called.
 * Cleanup undoes the connection: it walks the sink helpers, unadvises each by its cookie, then
 * releases the connection point and clears both fields. Because the finalizer also calls Cleanup,
 * a provider that is only garbage collected still detaches its sinks.
 */
using System;
using System.Runtime.InteropServices;
namespace SCANNERLib
{
	/// <summary>
	/// The events of the interface _DScannerEvents_Event, each joined to its add_ and remove_ method,
	/// and the cleanup that unadvises every sink when the control is released.
	/// </summary>

	internal sealed partial class _DScannerEvents_EventProvider
    {

        #region _DScannerEvents_Event Members

        /// <summary>
        /// Explicit implementation keeps these events off the provider's public surface; they are
        /// reached only through _DScannerEvents_Event, the type the runtime hands out for the
        /// control's events.
        /// </summary>
        event SCANNERLib._DScannerEvents_EndScanEventHandler SCANNERLib._DScannerEvents_Event.EndScan
        {
            add { add_EndScan(value); }
            remove { remove_EndScan(value); }
        }

        event SCANNERLib._DScannerEvents_OCRRecognizedEventHandler SCANNERLib._DScannerEvents_Event.OCRRecognized
        {
            add { add_OCRRecognized(value); }
            remove { remove_OCRRecognized(value); }
        }

        event SCANNERLib._DScannerEvents_OCRPDFAEventHandler SCANNERLib._DScannerEvents_Event.OCRPDFA
        {
            add { add_OCRPDFA(value); }
            remove { remove_OCRPDFA(value); }
        }

        event SCANNERLib._DScannerEvents_DirectScanedPageEventHandler SCANNERLib._DScannerEvents_Event.DirectScanedPage
        {
            add { add_DirectScanedPage(value); }
            remove { remove_DirectScanedPage(value); }
        }

        event SCANNERLib._DScannerEvents_DirectScanedAllPageEventHandler SCANNERLib._DScannerEvents_Event.DirectScanedAllPage
        {
            add { add_DirectScanedAllPage(value); }
            remove { remove_DirectScanedAllPage(value); }
        }

        event SCANNERLib._DScannerEvents_EndAllScanEventHandler SCANNERLib._DScannerEvents_Event.EndAllScan
        {
            add { add_EndAllScan(value); }
            remove { remove_EndAllScan(value); }
        }

        event SCANNERLib._DScannerEvents_ScanningErrorEventHandler SCANNERLib._DScannerEvents_Event.ScanningError
        {
            add { add_ScanningError(value); }
            remove { remove_ScanningError(value); }
        }

        event SCANNERLib._DScannerEvents_MMouseButtonDblClkEventHandler SCANNERLib._DScannerEvents_Event.MMouseButtonDblClk
        {
            add { add_MMouseButtonDblClk(value); }
            remove { remove_MMouseButtonDblClk(value); }
        }

        event SCANNERLib._DScannerEvents_MMouseButtonDownEventHandler SCANNERLib._DScannerEvents_Event.MMouseButtonDown
        {
            add { add_MMouseButtonDown(value); }
            remove { remove_MMouseButtonDown(value); }
        }

        event SCANNERLib._DScannerEvents_MMouseButtonUpEventHandler SCANNERLib._DScannerEvents_Event.MMouseButtonUp
        {
            add { add_MMouseButtonUp(value); }
            remove { remove_MMouseButtonUp(value); }
        }

        event SCANNERLib._DScannerEvents_OnMouseWheelEventHandler SCANNERLib._DScannerEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        event SCANNERLib._DScannerEvents_ClickEventHandler SCANNERLib._DScannerEvents_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event SCANNERLib._DScannerEvents_DblClickEventHandler SCANNERLib._DScannerEvents_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event SCANNERLib._DScannerEvents_MouseDownEventHandler SCANNERLib._DScannerEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event SCANNERLib._DScannerEvents_MouseMoveEventHandler SCANNERLib._DScannerEvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event SCANNERLib._DScannerEvents_MouseUpEventHandler SCANNERLib._DScannerEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Runs when the garbage collector finalizes the provider, so its sinks are unadvised even
        /// when nothing releases the control; the tests check this by dropping a provider and
        /// forcing a collection.
        /// </summary>
        ~_DScannerEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            // Locking on the provider keeps two Cleanup calls, such as an explicit release racing
            // the finalizer, from walking and unadvising the same cookies at once.
            lock (this)
            {
                // Every exception is swallowed because Cleanup runs on the finalizer thread, where
                // an exception that escapes would end the process.
                try
                {
                    // A null connection point leaves nothing to unadvise, which also makes a
                    // repeat call do nothing once the fields below have been cleared.
                    if (m_ConnectionPoint != null)
                    {
                        // The count is read once before the loop; each element is a sink helper
                        // holding in m_dwCookie the cookie that identifies its advise on the
                        // connection point.
                        int tmpCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tmpCount; i++)
                        {
                            _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // After Unadvise the control stops calling this helper, so the
                            // handlers behind it receive no further events.
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        }
                        // Drops this provider's reference to the connection point; setting the
                        // field to null afterwards is what the check above relies on.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion
    }
}
