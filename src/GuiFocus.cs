/*
 * Reports where keyboard and UI focus land so that other code can follow it. The constructor
 * starts a dedicated MTA thread. That thread registers UI Automation handlers, blocks on the
 * _shutdown event, and then unregisters them. Separately, a global KeyPress hook reads the
 * foreground GUI thread's caret and raises TextChanged. Text selection changes anywhere under the
 * desktop root raise FocusChanged with the union of the selection's rectangles. Dispose removes
 * the hook, signals _shutdown and joins the thread, so handler removal finishes before Dispose
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Automation;

using Gma.UserActivityMonitor;

using Glassbrick.Annotations;

namespace Glassbrick
{
    [UsedImplicitly]
    public class GuiFocus : IGuiFocus, IDisposable
    {
        private bool _disposed;
        private Thread _registrationThread;

        #region GuiFocus Events

        /// <summary>
        /// Raised when the text caret moves
        /// </summary>
        public event EventHandler<Rect> TextChanged;

        /// <summary>
        /// Raised when the focus changes but the cursor doesn't move (with tabbing etc)
        /// </summary>
        public event EventHandler<FocusChangedEventArgs> FocusChanged;
        #endregion

        /// <summary>
        /// A manual-reset event stays set once it is set, so calling Shutdown, Dispose or both in
        /// any order releases the thread exactly once.
        /// </summary>
        private readonly ManualResetEvent _shutdown = new ManualResetEvent(false);

        public GuiFocus(IReadOnlySettingsManager settingsManager)
        {
            if (settingsManager == null)
            {
                throw new ArgumentNullException("settingsManager");
            }
            _registrationThread = new Thread(RegistrationThread);
            // The thread is started here and the constructor does not wait for registration to
            // finish, so events may begin arriving after construction returns.
            _registrationThread.SetApartmentState(ApartmentState.MTA);
            _registrationThread.Start();
            if (!Configuration.NoHook)
            {
                HookManager.KeyPress += HookManager_KeyPress;
            }
        }

        public void Shutdown()
        {
            _shutdown.Set();
        }

        // this is not an ideal way of detecting text caret changes because we're assuming the main GUI thread is an editor.
        private void HookManager_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The helper passes IntPtr.Zero as the thread id, which asks for the foreground GUI
            // thread, and it ignores the success result.
            var guiInfo = NativeMethods.GetGuiThreadInfo();
            var r = guiInfo.rcCaret;
            // Only the caret position is used, with a fixed 32 by 32 size. For example, a caret at
            // (100, 200) gives Rect(100, 200, 32, 32).
            var textCaret = new Rect(r.X, r.Y, 32, 32);

            // it flashes the caret when not in the window
            if (guiInfo.flags == (int)NativeMethods.GuiFlags.CaretBlinking)
            {
                TextChanged?.Invoke(this, textCaret);
            }
        }

        private void RegistrationThread()
        {
            // Returning here ends the thread without waiting on _shutdown, so Dispose's Join
            // returns straight away.
            if (Configuration.NoFocusEvents)
            {
                return;
            }
            using (new GlassbrickEventSource.ScopeTrace("Registering focus handlers", GlassbrickEventSource.ScopeTrace.Category.Info, 0))
            {
                Automation.AddAutomationFocusChangedEventHandler(OnFocusChange);
                Automation.AddAutomationEventHandler(
                    TextPattern.TextSelectionChangedEvent,
                    AutomationElement.RootElement, TreeScope.Subtree, OnSelectionChanged);
            }

            // Blocks until Shutdown or Dispose sets the event.
            _shutdown.WaitOne();
            using (new GlassbrickEventSource.ScopeTrace("Shutting down focus", GlassbrickEventSource.ScopeTrace.Category.Info, 0))
            {
                // Any exception from removal is swallowed, so the thread always ends and Dispose's
                // Join cannot hang on a throw here.
                try
                {
                    Automation.RemoveAutomationFocusChangedEventHandler(OnFocusChange);
                    Automation.RemoveAutomationEventHandler(TextPattern.TextSelectionChangedEvent, AutomationElement.RootElement, OnSelectionChanged);
                }
                catch
                {
                }
            }
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first.
            if (!_disposed)
            {
                if (disposing)
                {
                    HookManager.KeyPress -= HookManager_KeyPress;
                    if (_registrationThread != null)
                    {
                        // The event must be set before Join, or Join would wait forever. It is
                        // disposed only after the thread has exited, so the thread never waits on
                        // a closed handle.
                        _shutdown.Set();
                        _registrationThread.Join();
                        _registrationThread = null;
                        _shutdown.Dispose();
                    }
                }
                _disposed = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the bounding box of all the rectangles. Min and Max throw on an empty list, so
        /// callers must pass at least one. For example, (0,0,10,10) and (20,5,5,5) give minX 0,
        /// minY 0, maxX 25, maxY 10, which is Rect(0,0,25,10).
        /// </summary>
        private static Rect UnionRects(IList<Rect> rects)
        {
            var minX = rects.Min(x => x.X);
            var minY = rects.Min(x => x.Y);
            var maxX = rects.Max(x => x.X + x.Width);
            var maxY = rects.Max(x => x.Y + x.Height);
            return new Rect(new Point(minX, minY), new Point(maxX, maxY));
        }

        #region UIAutomation

        private void OnSelectionChanged(object sender, AutomationEventArgs e)
        {
            var source = sender as AutomationElement;
            if (source == null)
            {
                return;
            }
            // An empty bounding rectangle ends handling before the text pattern is queried.
            var rect = (Rect)source.GetCurrentPropertyValue(AutomationElement.BoundingRectangleProperty);
            if (rect.IsEmpty)
            {
                return;
            }

            var textPattern = source.GetCurrentPattern(TextPattern.Pattern) as TextPattern;
            if (textPattern == null)
            {
                return;
            }

            // Only the first selection range is used. A null selection array also yields null
            // here.
            var selection = textPattern.GetSelection()?.FirstOrDefault();
            if (selection != null)
            {
                try
                {
                    var rectangles = selection.GetBoundingRectangles();
                    if (rectangles != null && rectangles.Any())
                    {
                        // The automation element, not this object, is passed as the event sender.
                        FocusChanged?.Invoke(source, new FocusChangedEventArgs(GuiFocusChangeType.TextChanged, UnionRects(rectangles)));
                    }
                }
                catch (InvalidOperationException)
                {
                    // this occurs when the selection string is empty for some reason          
                }
            }
        }

        private void OnFocusChange(object sender, AutomationFocusChangedEventArgs e)
        {
        }
        #endregion
    }
}
