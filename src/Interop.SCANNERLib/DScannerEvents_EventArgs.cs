/*
 * Holds the short status value for a scanner status notification in an EventArgs object. The
 * constructor sets the value, and the property reads or replaces it.
 */
namespace SCANNERLib
{
    using System;

    public class DScannerEvents_ScannedEventArgs : EventArgs
    {
        private short _iStatus;

        public DScannerEvents_ScannedEventArgs(short iStatus)
        {
            this._iStatus = iStatus;
        }

        public short iStatus
        {
            get
            {
                return this._iStatus;
            }
            set
            {
                this._iStatus = value;
            }
        }
    }
}
