/*
 * Exercises the control's events end to end: handlers are hooked through the provider in
 * ScannerControl.Events, the control raises each event by calling it on every advised sink, and
 * the tests check what the handlers received. They cover argument passing, the one-to-one match of
 * all sixteen events with their sink methods, removal of single handlers, and unadvising on
 * release or on finalization. The last two tests check ScannerClass metadata: matching DispIds and
 * runtime-supplied method bodies.
 */
namespace SCANNERLib.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class ScannerEventsTests
    {
        [Fact]
        public void HandlersReceiveWhatTheControlRaised()
        {
            using ScannerControl control = new ScannerControl();
            List<string> received = new List<string>();
            control.Events.DirectScanedPage += name => received.Add("page " + name);
            control.Events.OCRRecognized += success => received.Add("ocr " + success);
            control.Events.EndScan += () => received.Add("end");
            control.Events.OnMouseWheel += (ctrl, left, middle, right, shift, delta, x, y) =>
                received.Add($"wheel {ctrl} {left} {middle} {right} {shift} {delta} {x} {y}");

            control.Raise(sink => sink.DirectScanedPage("page1.tif"));
            control.Raise(sink => sink.OCRRecognized(true));
            control.Raise(sink => sink.EndScan());
            control.Raise(sink => sink.OnMouseWheel(true, false, true, false, true, -120, 15, 30));
            // No handler is hooked for ScanningError, so raising it must add nothing and must not
            // throw; the expected list has four entries, not five.
            control.Raise(sink => sink.ScanningError());

            // Booleans format as True and False and the wheel delta keeps its sign, so the entries
            // show each argument reached its handler in the order raised.
            Assert.Equal(new[] { "page page1.tif", "ocr True", "end", "wheel True False True False True -120 15 30" }, received);
        }

        [Fact]
        public void EachOfTheSixteenEventsReachesItsOwnHandler()
        {
            using ScannerControl control = new ScannerControl();
            List<string> received = new List<string>();
            foreach (EventInfo e in typeof(_DScannerEvents_Event).GetEvents())
            {
                // Builds one parameter for each argument of the handler delegate's Invoke, so the
                // compiled lambda matches any of the sixteen signatures while ignoring the values.
                ParameterExpression[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType)).ToArray();
                // The body only adds the event's name to the list, so each entry records which
                // handler ran.
                Expression body = Expression.Call(Expression.Constant(received), "Add", null, Expression.Constant(e.Name));
                e.AddEventHandler(control.Events, Expression.Lambda(e.EventHandlerType, body, parameters).Compile());
            }

            MethodInfo[] members = typeof(_DScannerEvents).GetMethods();
            // Sixteen sink methods against sixteen events: a method with no matching event would
            // fail the name check below.
            Assert.Equal(16, members.Length);
            foreach (MethodInfo member in members)
            {
                received.Clear();
                // Strings get an empty string because Activator.CreateInstance cannot build a
                // string without arguments; every other parameter type gets its default value,
                // such as 0 or false.
                object[] arguments = member.GetParameters().Select(p => p.ParameterType == typeof(string) ? "" : System.Activator.CreateInstance(p.ParameterType)).ToArray();
                control.Raise(sink => member.Invoke(sink, arguments));
                // Exactly one entry, equal to the method's name, shows that the sink method
                // reached the handler of the event with the same name and no other.
                Assert.Equal(new[] { member.Name }, received);
            }
        }

        [Fact]
        public void RemovingOneOfTwoHandlersLeavesTheOtherHooked()
        {
            using ScannerControl control = new ScannerControl();
            List<string> received = new List<string>();
            _DScannerEvents_EndScanEventHandler first = () => received.Add("first");
            _DScannerEvents_EndScanEventHandler second = () => received.Add("second");
            // Removing a handler that was never added must neither throw nor disturb the hooks
            // added next.
            control.Events.EndScan -= first;
            control.Events.EndScan += first;
            control.Events.EndScan += second;

            control.Events.EndScan -= first;
            // A second removal of the same handler finds nothing to remove and must leave the
            // second handler hooked.
            control.Events.EndScan -= first;
            control.Raise(sink => sink.EndScan());

            Assert.Equal(new[] { "second" }, received);
            // Only one sink is still advised after first is gone.
            Assert.Equal(1, control.AdvisedSinkCount);
        }

        [Fact]
        public void ReleasingTheControlUnadvisesEverySink()
        {
            // No using block here, since the control is disposed partway through and then used
            // again.
            ScannerControl control = new ScannerControl();
            List<string> received = new List<string>();
            control.Events.EndScan += () => received.Add("end");
            control.Events.MouseDown += (button, shift, x, y) => received.Add("down");

            // Releasing the control disposes its provider, which unadvises every sink; the raises
            // that follow must reach no handler.
            control.Dispose();
            control.Raise(sink => sink.EndScan());
            control.Raise(sink => sink.MouseDown(1, 0, 5, 5));

            Assert.Equal(0, control.AdvisedSinkCount);
            Assert.Empty(received);

            // The second provider is created inside a separate method so no reference to it
            // survives here, letting the collection below finalize it.
            HookThroughAProviderThatIsNeverDisposed(control);
            System.GC.Collect();
            // Waiting for pending finalizers lets the provider's finalizer run Cleanup before the
            // count is checked again.
            System.GC.WaitForPendingFinalizers();
            Assert.Equal(0, control.AdvisedSinkCount);
        }

        /// <summary>
        /// NoInlining keeps the method in its own frame, so the JIT cannot fold the provider's
        /// local reference into the test and keep it alive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void HookThroughAProviderThatIsNeverDisposed(ScannerControl control)
        {
            // Built the same way the control builds Events, with the control passed to the
            // provider's constructor.
            _DScannerEvents_Event events = (_DScannerEvents_Event)System.Activator.CreateInstance(typeof(_DScannerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, control);
            events.EndScan += () => { };
            // Exactly one sink: the released first provider contributes none, so this count is
            // this provider's alone.
            Assert.Equal(1, control.AdvisedSinkCount);
        }

        [Fact]
        public void EveryScannerClassMethodCarriesTheDispIdOfTheMemberItImplements()
        {
            // The interface map pairs each _DScanner method with the ScannerClass method that
            // implements it, at the same index in both arrays.
            InterfaceMapping map = typeof(ScannerClass).GetInterfaceMap(typeof(_DScanner));
            for (int i = 0; i < map.InterfaceMethods.Length; i++)
                Assert.True(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value == map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>().Value, map.TargetMethods[i].Name);
        }

        [Fact]
        public void EveryScannerClassMemberIsImplementedByTheRuntime()
        {
            // Both bits must be set: the method has no IL body and the runtime supplies its
            // implementation, which it does for interop class members.
            MethodImplAttributes runtime = MethodImplAttributes.InternalCall | MethodImplAttributes.Runtime;
            foreach (MethodInfo method in typeof(ScannerClass).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                Assert.True((method.MethodImplementationFlags & runtime) == runtime, method.Name);
        }
    }
}
