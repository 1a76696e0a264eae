/*
 * Connects managed handlers to the scanner's COM events: adding a handler becomes a
 * connection-point Advise, and removing one becomes an Unadvise. The constructor only keeps the
 * source as a connection-point container. The first add looks up the connection point for the
 * _DScannerEvents interface and creates the list of sink helpers. Each add builds a new sink
 * helper, advises it, and records its cookie and the single delegate it carries. Each remove finds
 * the first helper holding an equal delegate of the same event kind and unadvises it; if that was
 * the last helper, the connection point is released and the list dropped, so the next add starts
 * over. All adds and removes lock on the provider instance, which guards the connection point and
 * list they share.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace SCANNERLib
{
	/// <summary>
	/// C# class that implements the interface _DScannerEvents_Event
	/// This class creates IConnectionPoints to your source and manages the 
	/// event handler hooking and unhooking for you.
	/// </summary>

	internal sealed partial class _DScannerEvents_EventProvider : SCANNERLib._DScannerEvents_Event, IDisposable
    {

        #region Private Data Members

        // Connection point container
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Container for Connection to Source
        private ArrayList m_aEventSinkHelpers;
        // The connection point exposed by the event source that this class uses to manage event sinks.
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// The explicit cast throws InvalidCastException if pSource does not implement
        /// IConnectionPointContainer. Nothing else happens here: the connection point is looked up
        /// by Init on the first handler add, so a provider with no subscribers never asks for one.
        /// </summary>
        public _DScannerEvents_EventProvider(Object pSource)
        {
            // Cast the source to a connection point container and save the pointer.
            m_ConnectionPointContainer = (IConnectionPointContainer)pSource;
        }

        /// <summary>
        /// Called only from the add_ methods, inside the lock, while m_ConnectionPoint is null.
        /// That is either the first subscription or the first one after the last remove released
        /// the point. It sets the point and a fresh list together, and the remove methods rely on
        /// the list being null whenever the point has been released.
        /// </summary>
        private void Init()
        {
            // Ask the connection point container for our connection point.
            Guid tmpBaseGuid = typeof(_DScannerEvents).GUID;
            // typeof(...).GUID gives the interface's IID, which is what the container is asked
            // for. It is passed by ref because the COM method takes a pointer to the IID, and the
            // found point comes back through the out parameter.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpBaseGuid, out m_ConnectionPoint);
            // A new empty list is made rather than reused, because the last remove sets the old
            // list to null when it releases the point.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Each call gets its own helper and its own advise cookie, even for a delegate that was
        /// added before. Adding one handler twice therefore gives two connections, and it takes two
        /// remove_Click calls to drop both.
        /// </summary>
        public void add_Click(SCANNERLib._DScannerEvents_ClickEventHandler NewSink)
        {
            // Locking on the instance makes the null check, Init, Advise and list update one unit
            // across all add_ and remove_ methods, so the ArrayList and the connection point are
            // never changed by two threads at once.
            lock (this)
            {
                // Null means either nothing has subscribed yet or the last helper was removed and
                // the point released; in both cases Init restores the point and the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // The helper is the sink object passed to Advise, so each subscription gets its
                // own, and its cookie identifies that one connection.
                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                // Advise runs before the cookie and delegate are stored and before the helper
                // joins the list. If Advise throws, nothing is added and the list is left as it
                // was.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                // The cookie is the only handle Unadvise accepts later, so it is kept on the
                // helper that owns the connection.
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the Click field is assigned on this helper. remove_Click matches on that
                // field alone, so it never takes a helper added for another event.
                tmpSinkHelper.m_ClickDelegate = NewSink;
                // The list is what the remove methods search; a helper that is advised but not
                // listed could never be unadvised through this provider.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Does nothing if no list exists or no helper matches. Matching uses Delegate.Equals,
        /// which compares target and method (and the invocation list for multicast delegates), so
        /// an equal but separately created delegate still matches.
        /// </summary>
        public void remove_Click(SCANNERLib._DScannerEvents_ClickEventHandler NewSink)
        {
            lock (this)
            {
                // A null list means nothing has subscribed since construction, or the last helper
                // was removed and the point released.
                if (m_aEventSinkHelpers != null)
                {
                    // tmpCount is the size before removal. The loop breaks right after RemoveAt,
                    // so it never indexes into the shortened list.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created by other add_ methods carry null here and are skipped,
                        // as is any helper whose Click field is null.
                        if (tmpSinkHelper.m_ClickDelegate != null && tmpSinkHelper.m_ClickDelegate.Equals(NewSink))
                        {
                            // The helper leaves the list before Unadvise is called, so if Unadvise
                            // throws, the helper is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount <= 1 means this helper was the only one, so the list is now
                            // empty. Example: with Click and EndScan handlers added, removing
                            // Click sees tmpCount 2 and keeps the point; removing EndScan then
                            // sees tmpCount 1 and releases it.
                            if (tmpCount <= 1)
                            {
                                // Releases the wrapper's reference on the connection point.
                                // Nulling both fields afterwards makes the next add_ call run Init
                                // again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed per call, so each remove
                            // undoes exactly one add.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, but the helper carries a DblClick delegate; a second add of the
        /// same delegate makes a second connection.
        /// </summary>
        public void add_DblClick(SCANNERLib._DScannerEvents_DblClickEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only m_DblClickDelegate is set, and only remove_DblClick looks at that field.
                tmpSinkHelper.m_DblClickDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose DblClick delegate equals NewSink; a handler that is not
        /// found, or a missing list, leaves everything unchanged.
        /// </summary>
        public void remove_DblClick(SCANNERLib._DScannerEvents_DblClickEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_DblClickDelegate != null && tmpSinkHelper.m_DblClickDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count was taken before RemoveAt, so 1 means the list is now
                            // empty; the point is released and both fields are nulled.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler with its own helper and cookie, initialising the
        /// connection point first if it is null.
        /// </summary>
        public void add_MouseDown(SCANNERLib._DScannerEvents_MouseDownEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // The MouseDown field is the one remove_MouseDown later compares against.
                tmpSinkHelper.m_MouseDownDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_MouseDown for an equal delegate; helpers for other events are never
        /// matched because their MouseDown field is null.
        /// </summary>
        public void remove_MouseDown(SCANNERLib._DScannerEvents_MouseDownEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MouseDownDelegate != null && tmpSinkHelper.m_MouseDownDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Releasing happens only when this was the last helper of any event
                            // kind, since the list holds helpers for every event.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler; every call advises a separate helper, so one connection
        /// is made per add.
        /// </summary>
        public void add_MouseMove(SCANNERLib._DScannerEvents_MouseMoveEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the MouseMove field is filled on this helper.
                tmpSinkHelper.m_MouseMoveDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Searches in insertion order and removes only the first helper with an equal MouseMove
        /// delegate.
        /// </summary>
        public void remove_MouseMove(SCANNERLib._DScannerEvents_MouseMoveEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MouseMoveDelegate != null && tmpSinkHelper.m_MouseMoveDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Same last-helper check as the other removes; other events' handlers
                            // keep the point alive.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler. Advise runs before the helper is listed, so a failed
        /// Advise leaves the list unchanged.
        /// </summary>
        public void add_MouseUp(SCANNERLib._DScannerEvents_MouseUpEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // remove_MouseUp matches on this field alone.
                tmpSinkHelper.m_MouseUpDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseUp handler; calling it when nothing is subscribed returns at the
        /// null-list check.
        /// </summary>
        public void remove_MouseUp(SCANNERLib._DScannerEvents_MouseUpEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MouseUpDelegate != null && tmpSinkHelper.m_MouseUpDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: a single MouseUp handler gives tmpCount 1, so removing it
                            // releases the point and a later add starts again with Init.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an EndScan handler through a new helper and cookie, under the same lock as
        /// every other add and remove.
        /// </summary>
        public void add_EndScan(SCANNERLib._DScannerEvents_EndScanEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the EndScan delegate is stored; the other delegate fields on this helper
                // are left untouched.
                tmpSinkHelper.m_EndScanDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose EndScan delegate equals NewSink, then unadvises its
        /// cookie.
        /// </summary>
        public void remove_EndScan(SCANNERLib._DScannerEvents_EndScanEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_EndScanDelegate != null && tmpSinkHelper.m_EndScanDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // When tmpCount exceeds 1, the point stays open for the helpers still
                            // in the list.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OCRRecognized handler, running Init first if the point is currently null.
        /// </summary>
        public void add_OCRRecognized(SCANNERLib._DScannerEvents_OCRRecognizedEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // This field is the only thing that ties the helper to remove_OCRRecognized.
                tmpSinkHelper.m_OCRRecognizedDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_OCRRecognized; adding a delegate twice needs two calls here.
        /// </summary>
        public void remove_OCRRecognized(SCANNERLib._DScannerEvents_OCRRecognizedEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OCRRecognizedDelegate != null && tmpSinkHelper.m_OCRRecognizedDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The last remaining helper triggers release of the point and nulling
                            // of the list.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OCRPDFA handler with its own advise cookie.
        /// </summary>
        public void add_OCRPDFA(SCANNERLib._DScannerEvents_OCRPDFAEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only m_OCRPDFADelegate is set, so only remove_OCRPDFA can match this helper.
                tmpSinkHelper.m_OCRPDFADelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching OCRPDFA helper; no match leaves the list and connections as
        /// they were.
        /// </summary>
        public void remove_OCRPDFA(SCANNERLib._DScannerEvents_OCRPDFAEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OCRPDFADelegate != null && tmpSinkHelper.m_OCRPDFADelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount counts helpers of every event kind, so release waits until
                            // none at all remain.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a DirectScanedPage handler; the lock keeps Init and Advise from running twice
        /// on another thread.
        /// </summary>
        public void add_DirectScanedPage(SCANNERLib._DScannerEvents_DirectScanedPageEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // The DirectScanedPage field set here is what remove_DirectScanedPage compares.
                tmpSinkHelper.m_DirectScanedPageDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one DirectScanedPage subscription and unadvises its stored cookie.
        /// </summary>
        public void remove_DirectScanedPage(SCANNERLib._DScannerEvents_DirectScanedPageEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_DirectScanedPageDelegate != null && tmpSinkHelper.m_DirectScanedPageDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The point is released only if this helper was alone in the list.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a DirectScanedAllPage handler, one helper and one cookie per call.
        /// </summary>
        public void add_DirectScanedAllPage(SCANNERLib._DScannerEvents_DirectScanedAllPageEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the DirectScanedAllPage field is assigned on this helper.
                tmpSinkHelper.m_DirectScanedAllPageDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose DirectScanedAllPage delegate equals NewSink; if none
        /// matches, nothing changes.
        /// </summary>
        public void remove_DirectScanedAllPage(SCANNERLib._DScannerEvents_DirectScanedAllPageEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_DirectScanedAllPageDelegate != null && tmpSinkHelper.m_DirectScanedAllPageDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Same last-helper release as in the other removes, after which the
                            // next add runs Init again.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an EndAllScan handler, initialising the connection point on demand.
        /// </summary>
        public void add_EndAllScan(SCANNERLib._DScannerEvents_EndAllScanEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // remove_EndAllScan matches on this field only.
                tmpSinkHelper.m_EndAllScanDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_EndAllScan; the loop stops at the first match.
        /// </summary>
        public void remove_EndAllScan(SCANNERLib._DScannerEvents_EndAllScanEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_EndAllScanDelegate != null && tmpSinkHelper.m_EndAllScanDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Only when no helpers of any kind remain is the connection point
                            // released.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ScanningError handler. If Advise throws, the helper is not listed.
        /// </summary>
        public void add_ScanningError(SCANNERLib._DScannerEvents_ScanningErrorEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the ScanningError field is filled, so other remove methods skip this
                // helper.
                tmpSinkHelper.m_ScanningErrorDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one ScanningError subscription by delegate equality and unadvises it.
        /// </summary>
        public void remove_ScanningError(SCANNERLib._DScannerEvents_ScanningErrorEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_ScanningErrorDelegate != null && tmpSinkHelper.m_ScanningErrorDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount was read before removal, so 1 here means the list is now
                            // empty.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an MMouseButtonDblClk handler through a new helper and cookie.
        /// </summary>
        public void add_MMouseButtonDblClk(SCANNERLib._DScannerEvents_MMouseButtonDblClkEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // This field is the key remove_MMouseButtonDblClk searches for.
                tmpSinkHelper.m_MMouseButtonDblClkDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose MMouseButtonDblClk delegate equals NewSink.
        /// </summary>
        public void remove_MMouseButtonDblClk(SCANNERLib._DScannerEvents_MMouseButtonDblClkEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MMouseButtonDblClkDelegate != null && tmpSinkHelper.m_MMouseButtonDblClkDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Releases the point and nulls both fields once the last helper is
                            // gone.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an MMouseButtonDown handler, one connection per call.
        /// </summary>
        public void add_MMouseButtonDown(SCANNERLib._DScannerEvents_MMouseButtonDownEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the MMouseButtonDown field is set here.
                tmpSinkHelper.m_MMouseButtonDownDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_MMouseButtonDown; a handler not found leaves state unchanged.
        /// </summary>
        public void remove_MMouseButtonDown(SCANNERLib._DScannerEvents_MMouseButtonDownEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MMouseButtonDownDelegate != null && tmpSinkHelper.m_MMouseButtonDownDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Other events' helpers still in the list keep the point open.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an MMouseButtonUp handler, running Init first when the point is null.
        /// </summary>
        public void add_MMouseButtonUp(SCANNERLib._DScannerEvents_MMouseButtonUpEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // remove_MMouseButtonUp compares against this field.
                tmpSinkHelper.m_MMouseButtonUpDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching MMouseButtonUp helper and unadvises its cookie.
        /// </summary>
        public void remove_MMouseButtonUp(SCANNERLib._DScannerEvents_MMouseButtonUpEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MMouseButtonUpDelegate != null && tmpSinkHelper.m_MMouseButtonUpDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Same last-helper release as the other removes.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnMouseWheel handler with its own helper and cookie under the instance
        /// lock.
        /// </summary>
        public void add_OnMouseWheel(SCANNERLib._DScannerEvents_OnMouseWheelEventHandler NewSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DScannerEvents_SinkHelper tmpSinkHelper = new _DScannerEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only the OnMouseWheel field is assigned, so only remove_OnMouseWheel can match
                // this helper.
                tmpSinkHelper.m_OnMouseWheelDelegate = NewSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnMouseWheel subscription; a missing list or no match returns without
        /// effect.
        /// </summary>
        public void remove_OnMouseWheel(SCANNERLib._DScannerEvents_OnMouseWheelEventHandler NewSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DScannerEvents_SinkHelper tmpSinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnMouseWheelDelegate != null && tmpSinkHelper.m_OnMouseWheelDelegate.Equals(NewSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // If this was the last helper of any kind, the point is released and
                            // the next add starts with Init.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region IDisposable Members
        /// <summary>
        /// Calls Cleanup, then tells the runtime not to run this object's finalizer.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            // Runs only if Cleanup returns without throwing, so a failed Cleanup leaves
            // finalization in place.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
