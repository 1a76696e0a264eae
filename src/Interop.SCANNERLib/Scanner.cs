/*
 * Joins the control's methods and events in one COM interface; CoClass lets new Scanner() create a
 * ScannerClass.
 */
namespace SCANNERLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("280E4435-54EE-402D-B86C-ED3AC662AD0D"), CoClass(typeof(ScannerClass))]
    public interface Scanner : _DScanner, _DScannerEvents_Event
    {
    }
}
