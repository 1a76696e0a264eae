// Hooks handlers to the Scanner control's events, has the stand-in control raise them, removes one handler and releases the control.
using System;
using SCANNERLib;

ScannerControl control = new ScannerControl();
_DScannerEvents_Event events = control.Events;

_DScannerEvents_DirectScanedPageEventHandler listPage = name => Console.WriteLine("page scanned: " + name);
_DScannerEvents_DirectScanedPageEventHandler countPage = name => Console.WriteLine("page counted: " + name);
events.DirectScanedPage += listPage;
events.DirectScanedPage += countPage;
events.DirectScanedAllPage += () => Console.WriteLine("all pages scanned");
events.EndScan += () => Console.WriteLine("scan ended");
events.MouseDown += (button, shift, x, y) => Console.WriteLine($"mouse down: button {button}, shift {shift}, at {x},{y}");

// Raises DirectScanedPage once for each command-line argument; with no arguments, no page event is
// raised before the all-pages event.
foreach (string page in args)
    control.Raise(sink => sink.DirectScanedPage(page));
control.Raise(sink => sink.DirectScanedAllPage());
control.Raise(sink => sink.EndScan());
control.Raise(sink => sink.MouseDown(1, 0, 120, 45));

// Removal needs the same delegate instance that was added, which is why both page handlers are
// kept in variables rather than written inline.
events.DirectScanedPage -= listPage;
Console.WriteLine("removed the first page handler");
control.Raise(sink => sink.DirectScanedPage("page3.tif"));

// Disposing the control disposes the event provider that Events returned.
control.Dispose();
