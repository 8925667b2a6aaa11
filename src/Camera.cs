/*
 * Runs a screen magnifier. Event handlers collect what the user is doing: UI Automation focus and
 * text-selection changes, global mouse and keyboard hooks, and actions from an Input source. Each
 * handler only raises flags and stores rectangles in nested static classes (Zoom, Move, Track,
 * Focus, Frame, Flags, Timers, Region) and the static _view, so all Camera instances share this
 * state. UpdateLoop runs once per frame. When Flags.NeedsUpdate is set, it runs a fixed chain of
 * steps that turns that state into a zoom factor and a view rectangle, then hands them to
 * IMagnifier.Update. At the end of the chain the flags are reset, and NeedsUpdate is raised again
 * while zoom, tracking or the screen region are still moving. The same key hooks also let the
 * keyboard move the mouse cursor and send synthetic left and right clicks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Drawing;
using System.Text;
using System.Windows.Automation;
using System.Windows.Forms;

using Gma.UserActivityMonitor;
using Glassbrick.Annotations;
using Microsoft.Win32;
using Point = System.Drawing.Point;

namespace Glassbrick
{
    /// <summary>
    /// The annotation tells code analysis to treat the type as used even where no direct
    /// construction of it appears.
    /// </summary>
    [UsedImplicitly]
    public class Camera
    {
        /// <summary>
        /// Settings are read live at every event and every frame, so a changed toggle such as
        /// TrackFocus, ClampEdge or the render mode takes effect on the next event or step.
        /// </summary>
        readonly IReadOnlySettingsManager _s;
        /// <summary>
        /// Receives the final factor and offset in UpdateStep, and screen switches in ChangedScreen
        /// when the render mode is Windowed.
        /// </summary>
        readonly IMagnifier _magnifier;

        #region Tracking
        /// <summary>
        /// The delegate is kept in a field because removing a UI Automation handler requires the
        /// same delegate instance that was added; UnsubscribeFocusChange passes this stored
        /// reference back.
        /// </summary>
        public void SubscribeToFocusChange()
        {
            focusHandler = OnFocusChange;
            Automation.AddAutomationFocusChangedEventHandler(focusHandler);
        }

        /// <summary>
        /// Incremented once for each focus event that gets past the TrackFocus check.
        /// </summary>
        private int _focusEventCounter;

        private AutomationFocusChangedEventHandler focusHandler;

        /// <summary>
        /// Records the bounding box of the newly focused element in Focus.GuiRectangle and raises
        /// GuiChanged and NeedsUpdate. FocusStep then consumes GuiChanged and, in keyboard mode,
        /// moves the focus point onto that element.
        /// </summary>
        private void OnFocusChange(object sender, AutomationFocusChangedEventArgs e)
        {
            // Returns before any automation call when focus tracking is off, so no property is
            // read from the element.
            if (!_s.Settings.TrackFocus) return;

            _focusEventCounter++;

            AutomationElement element;
            try
            {
                element = sender as AutomationElement;
            }
            catch (ElementNotAvailableException)
            {
                return;
            }

            // Starts as Rect.Empty so that if the property read below throws, the IsEmpty check
            // still ends the handler.
            Rect rect = Rect.Empty;
            try
            {
                // The element may vanish between the event and this read; that raises
                // ElementNotAvailableException, which is caught and logged, leaving rect empty.
                rect = (Rect)element.GetCurrentPropertyValue(AutomationElement.BoundingRectangleProperty);
            }
            catch (ElementNotAvailableException)
            {
                Console.WriteLine(@"Exception caught: {0}", e);
            }
            finally
            {
                Console.WriteLine(@"Result: {0}", rect);
            }
            // Elements with no on-screen box are dropped; Rect.Empty has infinite position, and
            // using it would send the target off-screen.
            if (rect.IsEmpty) return;
            // The new rectangle is compared with the current one, which then becomes the previous,
            // so the same element refocused is not tracked twice.
            if (Focus.GuiRectangle != rect)
            {
                Focus.GuiRectanglePre = Focus.GuiRectangle;
                Focus.GuiRectangle = rect;
                if (_s.Settings.TrackFocus)
                {
                    // GuiChanged is read and cleared by FocusStep, which then sets Focus.Type to
                    // Gui for that frame.
                    Focus.GuiChanged = true;
                    Flags.NeedsUpdate = true;
                }
            }
        }

        /// <summary>
        /// The null check covers the case where SubscribeToFocusChange was never called, so there
        /// is no delegate to remove.
        /// </summary>
        public void UnsubscribeFocusChange()
        {
            if (focusHandler != null) Automation.RemoveAutomationFocusChangedEventHandler(focusHandler);
        }

        /// <summary>
        /// The assignments inside the argument list store both the element and the handler, so
        /// ShutdownTextChange can later remove exactly this registration. TreeScope.Subtree reports
        /// selection changes in every descendant of the element.
        /// </summary>
        public void SubscribeToTextEvent(AutomationElement element)
        {
            Automation.AddAutomationEventHandler(
                TextPattern.TextSelectionChangedEvent,
                ElementSubscribedText = element,
                TreeScope.Subtree,
                TextEventHandler = OnTextChangeEvent);
        }

        /// <summary>
        /// Counts text events that pass the TrackTyping check.
        /// </summary>
        private int _textEventCounter;

        private AutomationElement ElementSubscribedText;

        private AutomationEventHandler TextEventHandler;

        /// <summary>
        /// Keeps only the last bounding box of the first selection range, which is where the
        /// selection ends. It stores that box in Focus.TextRectangle and raises TextChanged, but
        /// not NeedsUpdate, so the new box is used on the next frame that something else schedules.
        /// </summary>
        private void OnTextChangeEvent(object sender, AutomationEventArgs e)
        {
            if (!_s.Settings.TrackTyping) return;

            _textEventCounter++;

            AutomationElement element;
            try
            {
                element = sender as AutomationElement;
            }
            catch (ElementNotAvailableException)
            {
                return;
            }

            // Each check from here on stops at the first missing piece: no text pattern, no
            // selection array, no first range, or no bounding boxes.
            var pattern = element.GetCurrentPattern(TextPattern.Pattern) as TextPattern;
            if (pattern == null) return;

            var selections = pattern?.GetSelection();
            if (selections == null) return;

            // Only the first range of a multi-range selection is considered; an empty selection
            // array gives null and ends the handler.
            var ranges = selections?.FirstOrDefault();
            if (ranges == null) return;

            var bounding = ranges?.GetBoundingRectangles();
            // GetBoundingRectangles returns one box per visible line of the range, so an
            // off-screen range yields none and is ignored.
            if (!bounding.Any()) return;

            // Example: a selection over three lines gives three boxes, and the one on the third
            // line is kept. Because of the Any check above, the length is at least 1 here.
            var lastBounding = bounding[Math.Max(0, bounding.Length - 1)];

            double x = lastBounding.X;
            double y = lastBounding.Y;
            // Negative sizes become zero, so a zero-width range still yields a positioned
            // rectangle that FocusStep can centre on.
            double w = Math.Max(0.0, lastBounding.Width);
            double h = Math.Max(0.0, lastBounding.Height);

            var rect = new Rect(x, y, w, h);

            // Only a real move is recorded. The old box is kept in TextRectanglePre before being
            // replaced, so a repeated event with the same box changes nothing.
            if (Focus.TextRectangle != rect)
            {
                Focus.TextRectanglePre = Focus.TextRectangle;
                Focus.TextRectangle = rect;
                Focus.TextChanged = true;
            }
        }

        /// <summary>
        /// Undoes SubscribeToTextEvent using the stored element and handler; it does nothing if
        /// that subscription was never made.
        /// </summary>
        private void ShutdownTextChange()
        {
            if (TextEventHandler != null) Automation.RemoveAutomationEventHandler(
                TextPattern.TextSelectionChangedEvent,
                ElementSubscribedText,
                TextEventHandler);
        }

        /// <summary>
        /// The constructor calls this with AutomationElement.RootElement, so selection changes in
        /// any window on the desktop reach OnTextSelectChangeEvent.
        /// </summary>
        public void SubscribeToTextSelectEvent(AutomationElement element)
        {
            Automation.AddAutomationEventHandler(
                TextPattern.TextSelectionChangedEvent,
                ElementSubscribedTextSelect = element,
                TreeScope.Subtree,
                TextSelectEventHandler = OnTextSelectChangeEvent);
        }

        /// <summary>
        /// Counts selection events that pass the TrackTyping check.
        /// </summary>
        private int _textSelectEventCounter;

        private AutomationElement ElementSubscribedTextSelect;

        private AutomationEventHandler TextSelectEventHandler;

        /// <summary>
        /// Same guards as OnTextChangeEvent, but it merges every line box of the first range into
        /// one rectangle. A multi-line selection is therefore framed as a whole. It also raises
        /// TextKeyPressed and NeedsUpdate, so the next frame runs the full update.
        /// </summary>
        private void OnTextSelectChangeEvent(object sender, AutomationEventArgs e)
        {
            if (!_s.Settings.TrackTyping) return;

            _textSelectEventCounter++;

            AutomationElement element;
            try
            {
                element = sender as AutomationElement;
            }
            catch (ElementNotAvailableException)
            {
                return;
            }

            var pattern = element.GetCurrentPattern(TextPattern.Pattern) as TextPattern;
            if (pattern == null) return;

            var selections = pattern.GetSelection();
            if (selections == null) return;

            var ranges = selections?.FirstOrDefault();
            if (ranges == null) return;

            var bounding = ranges?.GetBoundingRectangles();
            if (!bounding.Any()) return;

            // Example: boxes (10,20,50,10) and (0,30,80,10) give corners (0,20) and (80,40), which
            // is the rectangle (0,20,80,20).
            var rect = UnionRects(ranges.GetBoundingRectangles());

            if (Focus.TextRectangle != rect)
            {
                Focus.TextRectanglePre = Focus.TextRectangle;
                Focus.TextRectangle = rect;
                if (_s.Settings.TrackTyping)
                {
                    Focus.TextChanged = true;
                    Focus.TextKeyPressed = true;
                    Flags.NeedsUpdate = true;
                }
            }
        }

        /// <summary>
        /// Counterpart of SubscribeToTextSelectEvent; it removes the registration with the element
        /// and handler stored when it was made.
        /// </summary>
        private void ShutdownTextSelectChange()
        {
            if (TextSelectEventHandler != null) Automation.RemoveAutomationEventHandler(
                TextPattern.TextSelectionChangedEvent,
                ElementSubscribedTextSelect,
                TextSelectEventHandler);
        }
        #endregion

        #region Camera
        /// <summary>
        /// Read-only views of the shared zoom and move state for code outside the class. ZoomLevel
        /// is the exponent, and ZoomFactor is the magnification derived from it.
        /// </summary>
        public double ZoomTarget => Zoom.Target;
        public double ZoomLevel => Zoom.Level;
        public double ZoomFactor => Zoom.Factor;
        public bool MoveActive => Move.Active;

        /// <summary>
        /// The visible part of the desktop in zoomed coordinates. Its width and height are the
        /// region size divided by Zoom.Factor, and its X and Y are the offset given to the
        /// magnifier. Because it is static, every instance shares it. It starts as the full primary
        /// screen.
        /// </summary>
        private static Rect _view;
        /// <summary>
        /// This flag gates the expensive path of UpdateLoop. Setting it forces focus, zoom,
        /// tracking and clamping to be recomputed on the next frame.
        /// </summary>
        public bool NeedsUpdate
        {
            get => Flags.NeedsUpdate;
            set => Flags.NeedsUpdate = value;
        }

        public bool CursorMoved
        {
            get => Flags.HasCursorMoved;
            set => Flags.HasCursorMoved = value;
        }

        /// <summary>
        /// A horizontal shift added to the view after clamping. The setter narrows it to float and
        /// schedules an update. ReadingOffsetStep writes the clamped value back through this
        /// setter, and Flags.Reset clears the NeedsUpdate raised by that write later in the same
        /// frame.
        /// </summary>
        public double ReadingOffset
        {
            get => Track.ReadingOffset;
            set
            {
                Track.ReadingOffset = (float)value;
                Flags.NeedsUpdate = true;
            }
        }

        /// <summary>
        /// The track mode used by the previous TrackStep. Comparing against it lets ScreenLocation
        /// apply its preset zoom only on the frame the mode is entered.
        /// </summary>
        TrackMode _trackModePre = TrackMode.Border;

        /// <summary>
        /// The cursor's movement since the last frame, written by CursorMovedStep and added to
        /// Track.LookOffset while the track keys are held in ScreenLocation mode.
        /// </summary>
        private Point _cursorMovedAmount;
        private Point _cursorPositionPre;

        /// <summary>
        /// Reads at most 256 characters of the foreground window's title. Returns null when
        /// GetWindowText reports zero characters, which covers both an untitled window and a failed
        /// call.
        /// </summary>
        string GetActiveWindowTitle()
        {
            const int nChars = 256;
            var buff = new StringBuilder(nChars);
            var handle = NativeMethods.GetForegroundWindow();

            return NativeMethods.GetWindowText(handle, buff, nChars) > 0 ? buff.ToString() : null;
        }

        /// <summary>
        /// Checks min before max, so if min is greater than max the result is max. Example:
        /// Clamp(5, 10, 0) becomes 10 and then 0.
        /// </summary>
        static double Clamp(double value, double min, double max)
        {
            if (value < min)
                value = min;

            if (value > max)
                value = max;

            return value;
        }

        /// <summary>
        /// Builds the smallest axis-aligned box that contains every rectangle. Min and Max throw on
        /// an empty list, which is why the caller checks Any first.
        /// </summary>
        static Rect UnionRects(IList<Rect> rects)
        {
            System.Windows.Point min = new System.Windows.Point(rects.Min(x => x.X), rects.Min(x => x.Y));
            System.Windows.Point max = new System.Windows.Point(rects.Max(x => x.X + x.Width), rects.Max(x => x.Y + x.Height));

            return new Rect(min, max);
        }

        /// <summary>
        /// Level is the base-2 exponent of the magnification, and ZoomFactorStep computes Factor =
        /// 2^Level. Level 1 gives 2x, level 3 gives 8x, and the cap of 5 on Target gives 32x.
        /// Target is the level being approached, Saved holds the target while zoom is toggled off,
        /// and Snap is the small bias and settle threshold used by ZoomLevelStep.
        /// </summary>
        static class Zoom
        {
            public const double Snap = 0.01;

            /// <summary>
            /// While On is false, ZoomLevelStep drives Level toward 0 whatever Target holds.
            /// </summary>
            public static bool On = false;
            public static double Level = 0;
            public static double Saved = 0;
            public static double Target = 0;
            public static double Factor = 1;
            public static double FactorPre = 0;
            public static double Velocity = 0;
            /// <summary>
            /// HasChanged is rewritten by every ZoomLevelStep. While it is true, AutoOffStep's idle
            /// timer stays refreshed and UpdateLoop keeps running full updates.
            /// </summary>
            public static bool HasChanged = true;
            /// <summary>
            /// When false, the next UpdateStep skips sending to the magnifier and then sets it back
            /// to true, so the suppression lasts a single frame.
            /// </summary>
            public static bool Update = true;
        }

        /// <summary>
        /// State for moving the cursor with the keyboard. The modifier, direction and click flags
        /// are set by MoveCursorKeyDown and MoveCursorKeyUp and read by MoveStep. Speed is the
        /// cursor velocity in pixels per frame. Axis is the position of a Win-key jump, as a
        /// fraction between -1 and 1 of the screen's half-size.
        /// </summary>
        static class Move
        {
            public static bool Active;
            public static bool Alt;
            public static bool Win;
            public static bool Ctrl;
            public static bool Shift;
            public static bool ClickL;
            public static bool ClickR;
            public static bool ClickD;
            public static bool Right;
            public static bool Left;
            public static bool Down;
            public static bool Up;
            public static PointF Speed;
            public static PointF Axis;
        }

        /// <summary>
        /// Position is the smoothed camera centre and moves toward Target; Velocity is reused to
        /// hold the direction of that move. Border is the dead-zone rectangle in Border and
        /// KeyCombo modes. Snap is the distance below which Position jumps straight to Target.
        /// AreKeysPressed is true only until the first frame of a track-key hold has been handled,
        /// while AreKeysHeld lasts until release.
        /// </summary>
        static class Track
        {
            public static Vector Position;
            public static Point Target;
            public static Point LookOffset;
            public static float ReadingOffset;
            public static Vector Velocity;
            public static Rect Border;
            /// <summary>
            /// The damping factor for the region spring in RegionStep; each frame keeps 39 percent
            /// of the velocity.
            /// </summary>
            public const float Friction = 0.39f;
            public static float Snap = 0.5f;
            public static bool HasChanged = false;
            public static bool AreKeysHeld = false;
            public static bool AreKeysPressed = false;
        }

        /// <summary>
        /// Mode says whether the mouse or the keyboard currently drives the focus point. Type says
        /// which rectangle Position is taken from. Event handlers raise the *Changed flags and
        /// FocusStep consumes them. The *Pre rectangles keep the last value so a repeated event
        /// with the same box can be ignored.
        /// </summary>
        static class Focus
        {
            public enum Modes { None, Mouse, Keyboard, Narrator }
            public enum Types { None, Cursor, Gui, Caret, Text }
            public static Types Type = Types.Cursor;
            public static Modes Mode = Modes.Mouse;

            public static Point Position;
            public static Point Cursor;
            public static Rect GuiRectangle;
            public static Rect GuiRectanglePre;
            public static Rect CaretRectangle;
            public static Rect CaretRectanglePre;
            public static Rect TextRectangle;
            public static Rect TextRectanglePre;
            public static bool GuiChanged = false;
            public static bool GuiKeyPressed = false;
            public static bool CaretChanged = false;
            public static bool CaretKeyPressed = false;
            public static bool TextChanged = false;
            public static bool TextKeyPressed = false;

            /// <summary>
            /// Polls the focused element directly instead of waiting for an event. An empty box is
            /// ignored, and GuiChanged is raised only when the box differs from the last one
            /// stored.
            /// </summary>
            public static void SetGuiRect()
            {
                AutomationElement.AutomationElementInformation info = AutomationElement.FocusedElement.Current;
                Rect element = info.BoundingRectangle;
                if (element.IsEmpty) return;
                GuiRectangle = element;
                if (element != GuiRectanglePre) GuiChanged = true;
                GuiRectanglePre = element;
            }
        };

        /// <summary>
        /// X and Y record that the previous ClampStep pushed the view against an edge on that axis,
        /// while TrackScreen is on. RegionStep reads them to jump to the new screen's edge instead
        /// of easing there. Lerp, from 0 up to 2, widens how far past the screen edges the view may
        /// go. LerpW and LerpH are half the region size times Lerp. FrameSize is an extra margin in
        /// pixels used when AddFrame is set.
        /// </summary>
        static class Frame
        {
            public static bool X;
            public static bool Y;
            public const int FrameSize = 2;
            public static float Lerp;
            public static float LerpW;
            public static float LerpH;
        }

        /// <summary>
        /// One-frame event flags. Handlers raise them and Flags.Reset clears them at the end of
        /// each full update.
        /// </summary>
        static class Flags
        {
            /// <summary>
            /// KeyCodePrevious is left untouched, so HasKeyPressed is raised only when a key
            /// different from the last one recorded goes down. Key repeat from a held key therefore
            /// does not re-trigger keyboard mode.
            /// </summary>
            public static void Reset()
            {
                isKeyDown =
                isAltDown =
                HasKeyPressed =
                HasCursorChanged =
                HasCursorClicked =
                HasCursorMoved =
                NeedsUpdate = false;
            }
            /// <summary>
            /// NeedsUpdate starts true so the first frame runs the full chain. HasCursorChanged
            /// starts true so the first FocusStep treats the cursor as having moved.
            /// </summary>
            public static bool NeedsUpdate = true;
            public static bool HasCursorMoved = false;
            public static bool HasCursorClicked = false;
            public static bool HasCursorChanged = true;
            public static bool HasKeyPressed = false;
            public static bool isAltDown = false;
            public static bool isKeyDown = false;
            public static Keys KeyCodePrevious = Keys.None;
        }

        /// <summary>
        /// Frame countdowns whose setters never let a value fall below -1, so -1 means idle.
        /// Example: a timer set to 3 reads 2, 1, 0 and then stays at -1 on later CountDown calls.
        /// </summary>
        static class Timers
        {
            private static int _keyPressed = -1;
            private static int _cursorPressed = -1;
            private static int _cursorMoved = -1;

            public static int KeyPressed
            {
                get => _keyPressed;
                set => _keyPressed = Math.Max(-1, value);
            }

            public static int CursorPressed
            {
                get => _cursorPressed;
                set => _cursorPressed = Math.Max(-1, value);
            }

            public static int CursorMoved
            {
                get => _cursorMoved;
                set => _cursorMoved = Math.Max(-1, value);
            }

            public static void CountDown()
            {
                KeyPressed--;
                CursorPressed--;
                CursorMoved--;
            }
        }

        /// <summary>
        /// Current is the screen being magnified; it is the focused screen when TrackScreen is on,
        /// otherwise the primary screen. Focused is the last screen found to contain
        /// Focus.Position. Rectangle eases from the old screen's bounds to Current's bounds, and
        /// the two velocities drive that easing.
        /// </summary>
        static class Region
        {
            public static bool HasChanged;
            public static Screen Current;
            public static Screen Focused;
            public static Rect Rectangle;
            public static Vector PositionVelocity;
            public static Vector SizeVelocity;
        }

        /// <summary>
        /// All four dependencies are null-checked before anything is subscribed. The constructor
        /// then wires the Input actions, the automation focus and root text-selection events, and,
        /// unless Configuration.NoHook is set, the global hooks. Finally it resets zoom and fits
        /// the region and view to the primary screen.
        /// </summary>
        public Camera(IReadOnlySettingsManager settings, Input input, IMagnifier magnifier, IGuiFocus guiFocus)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            if (input == null) throw new ArgumentNullException(nameof(input));
            if (magnifier == null) throw new ArgumentNullException(nameof(magnifier));
            if (guiFocus == null) throw new ArgumentNullException(nameof(guiFocus));

            _s = settings;
            _magnifier = magnifier;

            // Zoom keys and the track modifiers arrive through this event as InputAction values,
            // handled in Input_InputReceived.
            input.InputReceived += Input_InputReceived;

            SubscribeToFocusChange();
            // Subscribing at the root with a subtree scope means selections in any application
            // raise OnTextSelectChangeEvent.
            SubscribeToTextSelectEvent(AutomationElement.RootElement);

            // With NoHook set, no mouse or keyboard hooks are installed. Cursor motion is still
            // picked up each frame by CursorMovedStep, but keyboard cursor movement and typing
            // detection through KeyPress are not available.
            if (!Configuration.NoHook)
            {
                HookManager.MouseDown += HookManager_MouseDown;
                HookManager.KeyDown += HookManager_KeyDown;
                HookManager.KeyPress += HookManager_KeyPress;
                HookManager.KeyUp += HookManager_KeyUp;
                HookManager.MouseMove += HookManager_MouseMove;

                // Hooks to the display settings of the desktop, such as resolution and color.
                SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
            }

            Zoom.Factor = 1;
            Zoom.Level = 0;
            Zoom.On = false;
            // Saved starts at 1, so the first ZoomOnToggle that turns zoom on goes to level 1,
            // which is 2x.
            Zoom.Saved = 1;
            Zoom.Target = 0;

            // Both the focused and the current screen start as the primary screen, so RegionStep
            // has nothing to animate until focus leaves it.
            Region.Focused = Region.Current = Screen.PrimaryScreen;
            Region.Rectangle = Region.Current.Bounds.ToRect();
            // The view starts at the origin with the full screen size, which is what a factor of 1
            // shows.
            _view = new Rect(0d, 0d, Region.Rectangle.Width, Region.Rectangle.Height);

            // Win8Fullscreen uses a smaller snap distance of 0.4 instead of 0.5, so Position has
            // to get closer to Target before TrackStep jumps the rest of the way.
            if (_s.Settings.CurrentRenderMode == RenderMode.Win8Fullscreen)
            {
                Track.Snap = 0.4f;
            }
        }

        /// <summary>
        /// When zoom was off, Target restarts from 0 rather than the saved level, then ZoomAmount
        /// times delta is added and the total is capped at 5. Example: ZoomAmount 0.5 and delta 1
        /// from off give Target 0.5, about 1.41x. SetLastZoomTime restarts the auto-off idle timer.
        /// </summary>
        void ZoomIn(float delta)
        {
            if (!Zoom.On)
            {
                Zoom.On = true;
                Zoom.Target = 0;
            }
            Zoom.Target += _s.Settings.ZoomAmount.Value * delta;
            if (Zoom.Target > 5) Zoom.Target = 5;
            Flags.NeedsUpdate = true;
            _s.SetLastZoomTime();
        }

        /// <summary>
        /// Target is floored at 0. Zoom.On is not changed here; ZoomLevelStep turns it off once
        /// Target is 0.
        /// </summary>
        void ZoomOut(float delta)
        {
            Zoom.Target -= _s.Settings.ZoomAmount.Value * delta;
            if (Zoom.Target < 0) Zoom.Target = 0;
            Flags.NeedsUpdate = true;
            _s.SetLastZoomTime();
        }

        /// <summary>
        /// Turning off keeps the current target in Saved and lets ZoomLevelStep ease Level down to
        /// 0. Turning on restores Saved as the target. AutoOffStep also calls this to switch zoom
        /// off after the idle time.
        /// </summary>
        void ZoomOnToggle()
        {
            if (Zoom.On)
            {
                Zoom.Saved = Zoom.Target;
                Zoom.On = false;
            }
            else
            {
                Zoom.Target = Zoom.Saved;
                Zoom.On = true;
            }
            Flags.NeedsUpdate = true;
            _s.SetLastZoomTime();
        }

        /// <summary>
        /// AreKeysPressed rises only on the change from not held to held. Repeated key-down events
        /// during a hold keep AreKeysHeld true without re-raising it, and TrackStep uses it once to
        /// re-anchor.
        /// </summary>
        void TrackModifiersHeld()
        {
            if (!Track.AreKeysHeld)
                Track.AreKeysPressed = true;
            Track.AreKeysHeld = true;
            Flags.NeedsUpdate = true;
        }

        /// <summary>
        /// Called both for the TrackModifiersUp input action and for every key release seen by the
        /// hook, so any key up ends a hold.
        /// </summary>
        void TrackModifiersReleased()
        {
            Track.AreKeysPressed = false;
            Track.AreKeysHeld = false;
        }

        /// <summary>
        /// Re-evaluates which screen holds the focus point and which screen is magnified. Windowed
        /// mode hands the new screen to the magnifier. Otherwise, with ClampEdge on, the next
        /// magnifier update is skipped. Region.HasChanged then makes RegionStep animate
        /// Region.Rectangle toward the new bounds.
        /// </summary>
        private void ChangedScreen()
        {
            // When the focus point lies on no screen, for example in a gap between monitors, the
            // ?? keeps the previously focused screen.
            Region.Focused = Screen.AllScreens.SingleOrDefault(
                    s => s.Bounds.Contains(Focus.Position.X, Focus.Position.Y)) ?? Region.Focused;

            Region.Current = _s.Settings.TrackScreen
                ? Region.Focused
                : Screen.PrimaryScreen;

            if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
            {
                _magnifier.ChangeScreen(Region.Current, _s.Settings.TrackScreen);
            }
            else if (_s.Settings.ClampEdge)
            {
                Zoom.Update = false;
            }

            Region.HasChanged = true;
            Flags.NeedsUpdate = true;
        }

        /// <summary>
        /// A resolution or monitor-layout change re-runs screen selection as if focus had moved.
        /// </summary>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            ChangedScreen();
        }

        /// <summary>
        /// Only the five listed actions are handled; any other InputAction value is ignored.
        /// </summary>
        private void Input_InputReceived(object sender, Input.InputReceivedEventArgs e)
        {
            switch (e.Action)
            {
                case InputAction.ZoomIn:
                    ZoomIn(e.Amount);
                    break;
                case InputAction.ZoomOut:
                    ZoomOut(e.Amount);
                    break;
                case InputAction.ZoomOnToggle:
                    ZoomOnToggle();
                    break;
                case InputAction.TrackModifiersDown:
                    TrackModifiersHeld();
                    break;
                case InputAction.TrackModifiersUp:
                    TrackModifiersReleased();
                    break;
            }
        }

        /// <summary>
        /// Any button press counts as a cursor change in FocusStep, which switches focus to mouse
        /// mode even if the cursor did not move.
        /// </summary>
        private void HookManager_MouseDown(object sender, MouseEventArgs e)
        {
            Flags.HasCursorClicked = true;
            Flags.NeedsUpdate = true;
        }

        private void HookManager_MouseMove(object sender, MouseEventExtArgs e)
        {
            Flags.HasCursorMoved = true;
            Flags.NeedsUpdate = true;
        }

        /// <summary>
        /// Forwards the key to the cursor-move handler first, so movement keys can be marked as
        /// handled before the flags below are set.
        /// </summary>
        private void HookManager_KeyDown(object sender, KeyEventArgs e)
        {
            MoveCursorKeyDown(e);
            Flags.isKeyDown = true;
            // FocusStep reads isAltDown when handing over from keyboard to mouse.
            if (e.KeyCode == Keys.LMenu || e.KeyCode == Keys.Alt) Flags.isAltDown = true;
            // Only a key different from the last one recorded raises HasKeyPressed, which is what
            // moves FocusStep into keyboard mode.
            if (e.KeyCode != Flags.KeyCodePrevious)
            {
                Flags.HasKeyPressed = true;
                Flags.KeyCodePrevious = e.KeyCode;
            }
        }

        /// <summary>
        /// Each typed character raises CaretChanged, so the next FocusStep in keyboard mode reads
        /// the caret position from the foreground thread.
        /// </summary>
        private void HookManager_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_s.Settings.TrackTyping) return;
            if ((int)e.KeyChar < 0) return;

            Focus.CaretChanged = true;
            Flags.NeedsUpdate = true;
        }

        /// <summary>
        /// Every key release also ends the track-key hold and puts the key timer back to idle (-1).
        /// </summary>
        private void HookManager_KeyUp(object sender, KeyEventArgs e)
        {
            MoveCursorKeyUp(e);
            TrackModifiersReleased();
            Timers.KeyPressed = -1;
        }

        /// <summary>
        /// Works in two states. While moving is active, left Alt and left Win are swallowed,
        /// direction keys of the enabled schemes set their flags, and right Ctrl and right Alt
        /// press the left and right mouse buttons. While not active, movement starts only when left
        /// Alt is held with no Ctrl, Shift or Win and a direction key is pressed. Example: Alt then
        /// D sets Move.Right and Move.Active, and MoveStep then pushes the cursor right each frame.
        /// </summary>
        private void MoveCursorKeyDown(KeyEventArgs e)
        {
            if (Move.Active)
            {
                switch (e.KeyCode)
                {
                    case Keys.LMenu: // Left alt?
                        Move.Alt = true;
                        e.Handled = true;
                        break;
                    case Keys.LWin:
                        Move.Win = true;
                        e.Handled = true;
                        break;
                    case Keys.LShiftKey:
                        Move.Shift = true;
                        break;
                    case Keys.LControlKey:
                        Move.Ctrl = true;
                        break;
                    case Keys.D:
                        if (_s.Settings.CursorKeysWasd)
                        {
                            Move.Right = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.A:
                        if (_s.Settings.CursorKeysWasd)
                        {
                            Move.Left = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.S:
                        if (_s.Settings.CursorKeysWasd)
                        {
                            Move.Down = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.W:
                        if (_s.Settings.CursorKeysWasd)
                        {
                            Move.Up = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.Right:
                        if (_s.Settings.CursorKeysArrows)
                        {
                            Move.Right = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.Left:
                        if (_s.Settings.CursorKeysArrows)
                        {
                            Move.Left = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.Down:
                        if (_s.Settings.CursorKeysArrows)
                        {
                            Move.Down = true;
                            e.Handled = true;
                        }
                        break;
                    case Keys.Up:
                        if (_s.Settings.CursorKeysArrows)
                        {
                            Move.Up = true;
                            e.Handled = true;
                        }
                        break;
                    // ClickL is set before the call, so a button-down is sent now and the
                    // button-up on key release. Holding right Ctrl therefore drags.
                    case Keys.RControlKey:
                        Move.ClickL = true;
                        MoveCursorClickLeft();
                        e.Handled = true;
                        break;
                    case Keys.RMenu: // right alt
                        Move.ClickR = true;
                        MoveCursorClickRight();
                        e.Handled = true;
                        break;
                    // Right Win only records ClickD; no click is sent for it.
                    case Keys.RWin:
                        Move.ClickD = true;
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.LMenu: // Left alt?
                        Move.Alt = true;
                        break;
                    case Keys.LWin:
                        Move.Win = true;
                        break;
                    case Keys.LShiftKey:
                        Move.Shift = true;
                        break;
                    case Keys.LControlKey:
                        Move.Ctrl = true;
                        break;
                    case Keys.RShiftKey:
                    case Keys.RControlKey:
                        break;
                }

                // Any other held modifier blocks movement from starting, so combinations such as
                // Alt+Ctrl+arrow reach the application unchanged.
                if (Move.Ctrl || Move.Shift || Move.Win) return;

                if (Move.Alt)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.D:
                            if (_s.Settings.CursorKeysWasd)
                            {
                                Move.Right = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.A:
                            if (_s.Settings.CursorKeysWasd)
                            {
                                Move.Left = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.S:
                            if (_s.Settings.CursorKeysWasd)
                            {
                                Move.Down = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.W:
                            if (_s.Settings.CursorKeysWasd)
                            {
                                Move.Up = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.Right:
                            if (_s.Settings.CursorKeysArrows)
                            {
                                Move.Right = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.Left:
                            if (_s.Settings.CursorKeysArrows)
                            {
                                Move.Left = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.Down:
                            if (_s.Settings.CursorKeysArrows)
                            {
                                Move.Down = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                        case Keys.Up:
                            if (_s.Settings.CursorKeysArrows)
                            {
                                Move.Up = true;
                                Move.Active = true;
                                e.Handled = true;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Flags are cleared whatever the move state. Both key schemes clear the same direction
        /// flag, whichever scheme is enabled. Right Ctrl and right Alt send a button-up only if
        /// their button-down was sent, which the ClickL and ClickR checks ensure.
        /// </summary>
        private void MoveCursorKeyUp(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.LMenu:
                    Move.Alt = false;
                    break;
                case Keys.LWin:
                    Move.Win = false;
                    break;
                case Keys.LShiftKey:
                    Move.Shift = false;
                    break;
                case Keys.LControlKey:
                    Move.Ctrl = false;
                    break;
                case Keys.RControlKey:
                    if (!Move.ClickL) break;
                    Move.ClickL = false;
                    MoveCursorClickLeft();
                    break;
                case Keys.RMenu:
                    if (!Move.ClickR) break;
                    Move.ClickR = false;
                    MoveCursorClickRight();
                    break;
                case Keys.RWin:
                    Move.ClickD = false;
                    break;
                case Keys.Right:
                case Keys.D:
                    Move.Right = false;
                    break;
                case Keys.Left:
                case Keys.A:
                    Move.Left = false;
                    break;
                case Keys.Down:
                case Keys.S:
                    Move.Down = false;
                    break;
                case Keys.Up:
                case Keys.W:
                    Move.Up = false;
                    break;
                case Keys.RShiftKey:
                    break;
            }
        }

        /// <summary>
        /// Sends a left button down or up at the current cursor position, depending on ClickL.
        /// Speed is zeroed first so the cursor stops drifting at the moment of the click.
        /// </summary>
        private void MoveCursorClickLeft()
        {
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;

            Move.Speed.X = 0;
            Move.Speed.Y = 0;

            if (Move.ClickL)
            {
                NativeMethods.mouse_event(NativeMethods.MOUSEEVENTF_LEFTDOWN, x, y, 0, UIntPtr.Zero);
            }
            else
            {
                NativeMethods.mouse_event(NativeMethods.MOUSEEVENTF_LEFTUP, x, y, 0, UIntPtr.Zero);
            }
        }

        /// <summary>
        /// Same as MoveCursorClickLeft for the right button, except that the movement speed is left
        /// unchanged.
        /// </summary>
        private void MoveCursorClickRight()
        {
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;

            if (Move.ClickR)
            {
                NativeMethods.mouse_event(NativeMethods.MOUSEEVENTF_RIGHTDOWN, x, y, 0, UIntPtr.Zero);
            }
            else
            {
                NativeMethods.mouse_event(NativeMethods.MOUSEEVENTF_RIGHTUP, x, y, 0, UIntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs every frame, even without NeedsUpdate. Any zoom or track change from the last full
        /// update refreshes the idle time. Once the idle time exceeds ZoomOffTimeSeconds, zoom is
        /// toggled off and the target is kept in Saved. Example: with a limit of 30, 31 seconds
        /// without change switches zoom off.
        /// </summary>
        void AutoOffStep()
        {
            if (_s.Settings.ZoomOffAuto && Zoom.On)
            {
                if (Zoom.HasChanged || Track.HasChanged)
                    _s.SetLastZoomTime();
                var durationSeconds = (DateTime.UtcNow - _s.LastZoomTime).TotalSeconds;
                if (durationSeconds > _s.Settings.ZoomOffTimeSeconds)
                    ZoomOnToggle();
            }
        }

        /// <summary>
        /// A polling fallback that catches cursor motion without hooks. The delta is stored every
        /// frame, including zero. Example: previous position (100,200) and current (110,195) give
        /// an amount of (10,-5).
        /// </summary>
        void CursorMovedStep()
        {
            if (Cursor.Position != _cursorPositionPre)
            {
                Flags.HasCursorMoved = true;
                Flags.NeedsUpdate = true;
            }
            _cursorMovedAmount.X = Cursor.Position.X - _cursorPositionPre.X;
            _cursorMovedAmount.Y = Cursor.Position.Y - _cursorPositionPre.Y;
            _cursorPositionPre = Cursor.Position;
        }

        /// <summary>
        /// Turns the direction flags into an angle in degrees. X uses sin and Y uses cos, so 0 is
        /// down, 90 right, 180 up and 270 left. Speed is accumulated and damped by 0.9 per frame.
        /// Example at multiplier 1 and dt 1: the speed goes 0.9, then 1.71, and settles near 9
        /// pixels per frame, or 36 with Shift's 4x. Movement ends once nothing is held and the
        /// summed speed drops below 1.
        /// </summary>
        void MoveStep(double dt)
        {
            if (!Move.Active) return;

            double? angle = null;
            double speed = 1;
            // Held modifiers and click keys count as activity, so keeping Alt down keeps moving
            // active even with no direction key.
            bool activity = Move.Ctrl || Move.Alt || Move.Win || Move.ClickL || Move.ClickR;

            if (Move.Left && Move.Right)
            {
                // Left and right together cancel out, so only a vertical key sets the angle; 360
                // points down like 0.
                if (!Move.Up || !Move.Down)
                    if (Move.Up) angle = 180;
                    else if (Move.Down) angle = 360;
                activity = true;
            }
            else if (Move.Up && Move.Down)
            {
                if (!Move.Left || !Move.Right)
                    if (Move.Left) angle = 270;
                    else if (Move.Right) angle = 90;
                activity = true;
            }
            else if (Move.Down)
            {
                // Diagonals sit halfway between their axes: 45 is down-right, 315 down-left, 135
                // up-right and 225 up-left.
                if (Move.Right) angle = 45;
                else if (Move.Left) angle = 315;
                else angle = 0;
                activity = true;
            }
            else if (Move.Up)
            {
                if (Move.Right) angle = 135;
                else if (Move.Left) angle = 225;
                else angle = 180;
                activity = true;
            }
            else if (Move.Right)
            {
                angle = 90;
                activity = true;
            }
            else if (Move.Left)
            {
                angle = 270;
                activity = true;
            }
            // With Win held, each direction press moves Axis by half a step, limited to between -1
            // and 1, and consumes the direction flag so one press is one step. The cursor is then
            // placed at the screen centre plus half-size times Axis. Example: on a 1920x1080
            // screen at 0,0, an Axis of (0.5,0) puts the cursor at (1440,540).
            if (Move.Win)
            {
                if (angle.HasValue)
                {
                    if (Move.Right)
                    {
                        Move.Right = false;
                        Move.Speed.X = 0;
                        Move.Axis.X += 0.5f;
                        Move.Axis.X = Math.Min(1, Move.Axis.X);
                    }
                    if (Move.Left)
                    {
                        Move.Left = false;
                        Move.Speed.X = -0;
                        Move.Axis.X -= 0.5f;
                        Move.Axis.X = Math.Max(-1, Move.Axis.X);
                    }
                    if (Move.Down)
                    {
                        Move.Down = false;
                        Move.Speed.Y = 0;
                        Move.Axis.Y += 0.5f;
                        Move.Axis.Y = Math.Min(1, Move.Axis.Y);
                    }
                    if (Move.Up)
                    {
                        Move.Up = false;
                        Move.Speed.Y = -0;
                        Move.Axis.Y -= 0.5f;
                        Move.Axis.Y = Math.Max(-1, Move.Axis.Y);
                    }
                }

                var screen = Screen.FromPoint(Cursor.Position);

                var centre = new Point(
                    screen.Bounds.X + screen.Bounds.Width / 2,
                    screen.Bounds.Y + screen.Bounds.Height / 2);

                var halfSize = new System.Drawing.Size(
                        screen.Bounds.Width / 2,
                        screen.Bounds.Height / 2);

                Cursor.Position = new Point(
                    (int)(centre.X + halfSize.Width * Move.Axis.X),
                    (int)(centre.Y + halfSize.Height * Move.Axis.Y));

                activity = true;
            }
            else if (Move.Ctrl)
            {
                // Ctrl alone halves the speed, Ctrl with Shift doubles it, and Shift alone makes
                // it four times faster.
                if (Move.Shift) speed = 2;
                else speed = 0.5;
                activity = true;
            }
            else if (Move.Shift)
            {
                speed = 4;
                activity = true;
            }
            else
            {
                // Moving without Win, Ctrl or Shift resets Axis, so the next Win jump starts again
                // from the screen centre.
                Move.Axis.X = 0;
                Move.Axis.Y = 0;
            }

            // The speed added each frame is the multiplier times the unit direction times dt, so a
            // diagonal adds the same total speed as a straight move.
            if (angle.HasValue)
            {
                const double torad = Math.PI / 180;
                angle *= torad;
                double calX = Math.Sin(angle.Value);
                double calY = Math.Cos(angle.Value);
                Move.Speed.X += (float)(speed * calX * dt);
                Move.Speed.Y += (float)(speed * calY * dt);
                activity = true;
            }

            Move.Speed.X = Move.Speed.X * 0.9f;
            Move.Speed.Y = Move.Speed.Y * 0.9f;
            // The cast truncates toward zero, so speeds below 1 pixel do not move the cursor yet
            // but still build up from frame to frame.
            Cursor.Position = new Point(Cursor.Position.X + (int)Move.Speed.X,
                Cursor.Position.Y + (int)Move.Speed.Y);

            // While there is still activity, a summed speed below 0.25 is zeroed so that the
            // cursor does not creep.
            float speedAbs = Math.Abs(Move.Speed.X) + Math.Abs(Move.Speed.Y);
            if (!activity)
            {
                if (speedAbs < 1)
                {
                    Move.Speed.X = 0;
                    Move.Speed.Y = 0;
                    Move.Active = false;
                    Flags.HasCursorMoved = false;
                }
                return;
            }

            if (speedAbs < 0.25)
            {
                Move.Speed.X = 0;
                Move.Speed.Y = 0;
            }
            Flags.NeedsUpdate = true;
            Flags.HasCursorMoved = true;
        }

        /// <summary>
        /// Works in three stages: pick the input mode, pick which rectangle gives the focus point,
        /// then compute Focus.Position. Mouse mode wins whenever the cursor changed. Keyboard mode
        /// takes over only while the cursor is still, a new key was pressed, and focus or typing
        /// tracking is on. Narrator mode has no transitions here.
        /// </summary>
        void FocusStep()
        {
            // HasCursorChanged is only ever set here, never cleared; Flags.Reset clears it at the
            // end of the full update.
            if (Cursor.Position != Focus.Cursor || Flags.HasCursorMoved || Flags.HasCursorClicked)
                Flags.HasCursorChanged = true;

            Focus.Cursor = Cursor.Position;

            #region Mode
            switch (Focus.Mode)
            {
                case Focus.Modes.None:
                    if (Flags.HasCursorChanged)
                        Focus.Mode = Focus.Modes.Mouse;
                    else if (_s.Settings.TrackFocus || _s.Settings.TrackTyping)
                        if (Flags.HasKeyPressed)
                        {
                            Focus.Mode = Focus.Modes.Keyboard;
                        }
                    break;
                case Focus.Modes.Mouse:
                    if (!Flags.HasCursorChanged)
                        if ((_s.Settings.TrackFocus || _s.Settings.TrackTyping) && Flags.HasKeyPressed)
                            Focus.Mode = Focus.Modes.Keyboard;
                    break;
                case Focus.Modes.Keyboard:
                    if (Flags.HasCursorChanged)
                    {
                        Focus.Mode = Focus.Modes.Mouse;
                        // When Alt is held while handing back to the mouse, the cursor is moved to
                        // the keyboard focus point. The view therefore does not jump back to where
                        // the mouse was left.
                        if (Flags.isAltDown)
                        {
                            Cursor.Position = Focus.Position;
                            Focus.Cursor = Focus.Position;
                        }
                    }
                    break;
                case Focus.Modes.Narrator:
                    break;
            }
            #endregion
            #region Type
            switch (Focus.Mode)
            {
                case Focus.Modes.None:
                    Focus.Type = Focus.Types.None;
                    break;
                case Focus.Modes.Mouse:
                    Focus.Type = Focus.Types.Cursor;
                    break;
                case Focus.Modes.Keyboard:
                case Focus.Modes.Narrator:
                    // The priority is Gui, then Text, then Caret, and only one of them is consumed
                    // per frame. A flag that is not consumed stays raised for a later full update.
                    if (Focus.GuiChanged)
                    {
                        Focus.GuiChanged = false;
                        Focus.Type = Focus.Types.Gui;
                    }
                    else if (Focus.TextChanged)
                    {
                        Focus.TextChanged = false;
                        Focus.Type = Focus.Types.Text;
                    }
                    else if (Focus.CaretChanged)
                    {
                        Focus.CaretChanged = false;
                        // Reads the caret of the foreground GUI thread. The caret rectangle is
                        // offset by the caret window's rectangle to get screen coordinates.
                        var info = NativeMethods.GetGuiThreadInfo();
                        var window = NativeMethods.GetWindowRect(info.hwndCaret);
                        // On an empty window, a negative caret X, or flags other than 1, the step
                        // gives up and Focus.Type keeps its previous value.
                        if (window.IsEmpty) break;

                        var caret = info.rcCaret;
                        if (caret.X < 0) break;
                        if (info.flags != 1) break;

                        double x = window.X + caret.X;
                        double y = window.Y + caret.Y;
                        double w = Math.Max(0, caret.Width);
                        double h = Math.Max(0, caret.Height);

                        var rect = new Rect(x, y, w, h);
                        // A caret that has not moved leaves Type unchanged, so the focus point
                        // stays wherever the last source put it.
                        if (Focus.CaretRectanglePre == rect) break;
                        Focus.CaretRectanglePre = Focus.CaretRectangle = rect;
                        Focus.Type = Focus.Types.Caret;
                    }
                    break;
            }
            #endregion
            #region Position
            // Gui and Text aim at the box's top-left plus half its size, but that half is capped
            // at half the view. Example: a view 960 wide and an element at X 100 that is 2000 wide
            // give 100 + min(1000, 480) = 580, which shows the element's left part rather than its
            // centre. With Type None, Position is left unchanged.
            switch (Focus.Type)
            {
                case Focus.Types.Cursor:
                    Focus.Position = Focus.Cursor;
                    break;
                case Focus.Types.Gui:
                    {
                        double px = Focus.GuiRectangle.X;
                        double py = Focus.GuiRectangle.Y;
                        px += Math.Min(Focus.GuiRectangle.Width / 2, _view.Width / 2);
                        py += Math.Min(Focus.GuiRectangle.Height / 2, _view.Height / 2);

                        Focus.Position.X = (int)px;
                        Focus.Position.Y = (int)py;
                    }
                    break;
                case Focus.Types.Text:
                    {
                        double px = Focus.TextRectangle.X;
                        double py = Focus.TextRectangle.Y;
                        px += Math.Min(Focus.TextRectangle.Width / 2, _view.Width / 2);
                        py += Math.Min(Focus.TextRectangle.Height / 2, _view.Height / 2);

                        Focus.Position.X = (int)px;
                        Focus.Position.Y = (int)py;
                    }
                    break;
                case Focus.Types.Caret:
                    Focus.Position.X = (int)Focus.CaretRectangle.X;
                    Focus.Position.Y = (int)Focus.CaretRectangle.Y;
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Moves Level toward Target, or toward 0 when zoom is off, at a rate proportional to the
        /// remaining distance. A Snap bias lets it finish instead of creeping. A null ZoomSpeed
        /// makes the change instant. Example with speed 0.25, Target 2 and dt 1: dif 2 + 0.01 gives
        /// velocity 0.5025, so Level 0.5025; the next frame gives about 0.879.
        /// </summary>
        void ZoomLevelStep(double dt)
        {
            double prevZoom = Zoom.Level;

            if (Zoom.Target == 0)
                Zoom.On = false;

            if (_s.Settings.ZoomSpeed.Value == null)
            {
                if (Zoom.On)
                    Zoom.Level = Zoom.Target;
                else
                    Zoom.Level = 0;
                Zoom.HasChanged = Zoom.Level != prevZoom;
                return;
            }

            double dif;
            if (Zoom.On)
                dif = Zoom.Target - Zoom.Level;
            else
                dif = -Zoom.Level - Zoom.Snap;
            if (dif > Zoom.Snap)
                dif += Zoom.Snap;
            else if (dif < -Zoom.Snap)
                dif -= Zoom.Snap;
            const float max = 16;

            // Limits the step to 16 times ZoomSpeed while keeping its sign, so a large jump in
            // Target cannot produce an unbounded speed.
            dif = Math.Min(max * _s.Settings.ZoomSpeed.Value.Value, Math.Abs(dif)) * Math.Sign(dif);
            Zoom.Velocity = dif * _s.Settings.ZoomSpeed.Value.Value;
            Zoom.Level += Zoom.Velocity * (float)dt;

            // A remaining distance of at most Snap times dt is finished in one step by setting
            // Level to Target exactly.
            if (Zoom.On && Math.Abs(dif) <= Zoom.Snap * (float)dt)
                Zoom.Level = Zoom.Target;
            else if (Zoom.Level < 0)
            {
                Zoom.Level = 0;
                Zoom.Target = 0;
            }

            if (Zoom.Level != prevZoom)
                Zoom.HasChanged = true;
            else
                Zoom.HasChanged = false;
        }

        /// <summary>
        /// Converts the level to a factor of 2^Level. Below 1.01 the factor becomes 1, unless
        /// Frame.Lerp is still above 0. In that case it stays at 1.01, which keeps ClampStep from
        /// returning early so it can finish easing Lerp down to 0. FactorPre keeps last frame's
        /// value for the KeyCombo border rescale.
        /// </summary>
        void ZoomFactorStep()
        {
            Zoom.FactorPre = Zoom.Factor;
            Zoom.Factor = (float)Math.Pow(2, Zoom.Level);
            if (Zoom.Factor < 1.01f)
            {
                if (Frame.Lerp > 0)
                    Zoom.Factor = 1.01f;
                else
                    Zoom.Factor = 1;
            }
        }

        /// <summary>
        /// On multi-monitor setups, focus leaving the focused screen, with tracking not set to
        /// None, triggers ChangedScreen. While Region.HasChanged is set, each axis of
        /// Region.Rectangle then moves toward Region.Current's bounds. Without TrackSpeed it jumps
        /// there directly.
        /// </summary>
        private void RegionStep(double dt)
        {
            if (Screen.AllScreens.Length > 1)
            {
                if (!Region.Focused.Bounds.Contains(Focus.Position.X, Focus.Position.Y) && _s.Settings.CurrentTrackMode.Mode != TrackMode.None)
                {
                    ChangedScreen();
                }
            }

            if (Region.HasChanged)
            {
                const float speed = 1f / 16;

                // The region rectangle eases towards the new screen's bounds with a spring: 1/16
                // of the gap is added to velocity, then velocity is damped by Track.Friction each
                // frame. It snaps once the rounded value matches.
                if (Region.Rectangle.X != Region.Current.Bounds.X)
                {
                    // Frame.X was set by last frame's ClampStep, which runs after this step, when
                    // the view was pressed against an edge. In that case the axis jumps straight
                    // to the new screen instead of easing.
                    if (Frame.X)
                    {
                        Region.Rectangle.X = Region.Current.Bounds.X;
                        Region.Rectangle.Width = Region.Current.Bounds.Width;
                    }
                    else
                    {
                        if (_s.Settings.TrackSpeed.HasValue)
                        {
                            // Example at dt 1, moving from 0 to 1920: velocity 120 times 0.39
                            // gives 46.8, then (46.8 + 117.1) times 0.39 gives about 63.9, so X
                            // goes 46.8 and then about 110.7.
                            float pos = Region.Current.Bounds.X - (float)Region.Rectangle.X;
                            Region.PositionVelocity.X += pos * speed;
                            Region.PositionVelocity.X *= Track.Friction;
                            Region.Rectangle.X += Region.PositionVelocity.X * (float)dt;
                            if (Math.Round(Region.Rectangle.X) == Region.Current.Bounds.X)
                                Region.Rectangle.X = Region.Current.Bounds.X;
                        }
                        else
                        {
                            Region.Rectangle.X = Region.Current.Bounds.X;
                        }
                        // Frame.X is consumed here, so only the frame right after an edge clamp
                        // makes this axis jump.
                        Frame.X = false;
                    }
                }

                if (Region.Rectangle.Y != Region.Current.Bounds.Y)
                {
                    if (Frame.Y)
                    {
                        Region.Rectangle.Y = Region.Current.Bounds.Y;
                        Region.Rectangle.Height = Region.Current.Bounds.Height;
                    }
                    else
                    {
                        if (_s.Settings.TrackSpeed.HasValue)
                        {
                            float pos = Region.Current.Bounds.Y - (float)Region.Rectangle.Y;
                            Region.PositionVelocity.Y += pos * speed;
                            Region.PositionVelocity.Y *= Track.Friction;
                            Region.Rectangle.Y += Region.PositionVelocity.Y * dt;
                            if (Math.Round(Region.Rectangle.Y) == Region.Current.Bounds.Y)
                                Region.Rectangle.Y = Region.Current.Bounds.Y;
                        }
                        else
                        {
                            Region.Rectangle.Y = Region.Current.Bounds.Y;
                        }
                        Frame.Y = false;
                    }
                }

                // Does size even need to be adjustable?
                if (Region.Rectangle.Width != Region.Current.Bounds.Width)
                {
                    if (_s.Settings.TrackSpeed.HasValue)
                    {
                        float size = Region.Current.Bounds.Width - (float)Region.Rectangle.Width;
                        Region.SizeVelocity.X += size * speed;
                        Region.SizeVelocity.X *= Track.Friction;
                        Region.Rectangle.Width += Region.SizeVelocity.X * (float)dt;
                        if (Math.Round(Region.Rectangle.Width) == Region.Current.Bounds.Width)
                            Region.Rectangle.Width = Region.Current.Bounds.Width;
                    }
                    else
                    {
                        Region.Rectangle.Width = Region.Current.Bounds.Width;
                    }
                }

                if (Region.Rectangle.Height != Region.Current.Bounds.Height)
                {
                    if (_s.Settings.TrackSpeed.HasValue)
                    {
                        float size = Region.Current.Bounds.Height - (float)Region.Rectangle.Height;
                        Region.SizeVelocity.Y += size * speed;
                        Region.SizeVelocity.Y *= Track.Friction;
                        Region.Rectangle.Height += Region.SizeVelocity.Y * (float)dt;
                        if (Math.Round(Region.Rectangle.Height) == Region.Current.Bounds.Height)
                            Region.Rectangle.Height = Region.Current.Bounds.Height;
                    }
                    else
                    {
                        Region.Rectangle.Height = Region.Current.Bounds.Height;
                    }
                }

                // Once the rectangle matches exactly, animation stops and the velocities are
                // zeroed, so the next screen change starts from rest.
                if (Region.Rectangle == Region.Current.Bounds.ToRect())
                {
                    Region.HasChanged = false;
                    Region.PositionVelocity.X = 0;
                    Region.PositionVelocity.Y = 0;
                    Region.SizeVelocity.X = 0;
                    Region.SizeVelocity.Y = 0;
                }
            }
        }

        /// <summary>
        /// Sets Track.Target according to the current track mode, then moves Position toward it by
        /// a step proportional to the distance. Track.HasChanged is set when Position moved or
        /// KeyCombo re-anchored, which keeps UpdateLoop running full updates.
        /// </summary>
        void TrackStep(double dt)
        {
            double prevX = Track.Position.X;
            double prevY = Track.Position.Y;

            bool trackChanged = false;

            // With ClampEdge, when a view centred on the focus would stick out past the region by
            // more than a pixel on some side and Position is still catching up on that side,
            // Position jumps to last frame's Target on that axis instead of easing.
            if (_s.Settings.ClampEdge)
            {
                if (_s.Settings.CurrentTrackMode.Mode == TrackMode.Centre ||
                    _s.Settings.CurrentTrackMode.Mode == TrackMode.Border)
                {
                    if (Focus.Position.X - _view.Width / 2 < Region.Rectangle.X - 1 && Track.Position.X < Track.Target.X)
                        Track.Position.X = Track.Target.X;
                    if (Focus.Position.Y - _view.Height / 2 < Region.Rectangle.Y - 1 && Track.Position.Y < Track.Target.Y)
                        Track.Position.Y = Track.Target.Y;
                    if (Focus.Position.X + _view.Width / 2 > Region.Rectangle.X + Region.Rectangle.Width + 1 && Track.Target.X < Track.Position.X)
                        Track.Position.X = Track.Target.X;
                    if (Focus.Position.Y + _view.Height / 2 > Region.Rectangle.Y + Region.Rectangle.Height + 1 && Track.Target.Y < Track.Position.Y)
                        Track.Position.Y = Track.Target.Y;
                }
            }

            TrackMode mode = _s.Settings.CurrentTrackMode.Mode;
            switch (mode)
            {
                case TrackMode.Centre:
                    Track.Target = Focus.Position;
                    break;
                case TrackMode.Consistent:
                    {
                        int x = Region.Focused.Bounds.Left + Region.Focused.Bounds.Width / 2;
                        int y = Region.Focused.Bounds.Top + Region.Focused.Bounds.Height / 2;
                        // Example with the screen centre at 960, focus at 1760, Z 2 and size 1:
                        // 960 + (800 - 400) = 1360. The view, 960 wide, spans 880 to 1840, and the
                        // focus appears at (1760 - 880) * 2 = 1760 on screen, its unmagnified
                        // place.
                        Track.Target.X = (int)(x + (Focus.Position.X - x - (Focus.Position.X - x) / Zoom.Factor) * _s.Settings.CurrentTrackSize);
                        Track.Target.Y = (int)(y + (Focus.Position.Y - y - (Focus.Position.Y - y) / Zoom.Factor) * _s.Settings.CurrentTrackSize);
                    }
                    break;
                case TrackMode.Border:
                    {
                        // The dead zone is the view shrunk by a margin of size times half the view
                        // on each side. Example: view X 0, width 960, size 0.5 gives a dead zone
                        // from 240 to 720. Focus at 800 sets Target.X to 800 - 480 + 240 = 560,
                        // which puts the focus on the new dead zone's right edge.
                        Track.Border.Width = _view.Width - (_view.Width * _s.Settings.CurrentTrackSize);
                        Track.Border.Height = _view.Height - (_view.Height * _s.Settings.CurrentTrackSize);
                        Track.Border.X = _view.X + (_view.Width / 2 * _s.Settings.CurrentTrackSize) + Region.Rectangle.X / Zoom.Factor;
                        Track.Border.Y = _view.Y + (_view.Height / 2 * _s.Settings.CurrentTrackSize) + Region.Rectangle.Y / Zoom.Factor;
                        if (Focus.Position.X < Track.Border.X)
                            Track.Target.X = (int)(Focus.Position.X + _view.Width / 2 - _view.Width / 2 * _s.Settings.CurrentTrackSize);
                        else if (Focus.Position.X > Track.Border.Right)
                            Track.Target.X = (int)(Focus.Position.X - _view.Width / 2 + _view.Width / 2 * _s.Settings.CurrentTrackSize);
                        if (Focus.Position.Y < Track.Border.Y)
                            Track.Target.Y = (int)(Focus.Position.Y + _view.Height / 2 - _view.Height / 2 * _s.Settings.CurrentTrackSize);
                        else if (Focus.Position.Y > Track.Border.Bottom)
                            Track.Target.Y = (int)(Focus.Position.Y - _view.Height / 2 + _view.Height / 2 * _s.Settings.CurrentTrackSize);
                    }
                    break;
                case TrackMode.KeyCombo:
                    {
                        // On the first frame of a hold, the view is moved to take in the focus,
                        // and the focus's distance from the view's top-left is stored in Border.
                        // After that, targets keep the focus at that distance from the view's
                        // top-left. The distance is rescaled by FactorPre/Factor on that first
                        // frame and whenever zoom changed.
                        if (Track.AreKeysHeld)
                        {
                            if (Track.AreKeysPressed)
                            {
                                Track.Border.Width = _view.Width - _view.Width * _s.Settings.CurrentTrackSize;
                                Track.Border.Height = _view.Height - _view.Height * _s.Settings.CurrentTrackSize;
                                Track.Border.X = _view.X + _view.Width / 2 * _s.Settings.CurrentTrackSize +
                                         Region.Rectangle.X / Zoom.Factor;
                                Track.Border.Y = _view.Y + _view.Height / 2 * _s.Settings.CurrentTrackSize +
                                         Region.Rectangle.Y / Zoom.Factor;
                                if (Focus.Position.X < Track.Border.X)
                                    _view.X = Focus.Position.X + _view.Width / 2 * _s.Settings.CurrentTrackSize -
                                              Region.Rectangle.X / Zoom.Factor;
                                else if (Focus.Position.X > Track.Border.Right)
                                    _view.X = Focus.Position.X + _view.Width -
                                              _view.Width / 2 * _s.Settings.CurrentTrackSize -
                                              Region.Rectangle.X / Zoom.Factor;
                                if (Focus.Position.Y < Track.Border.Y)
                                    _view.Y = Focus.Position.Y + _view.Height / 2 * _s.Settings.CurrentTrackSize -
                                              Region.Rectangle.Y / Zoom.Factor;
                                else if (Focus.Position.Y > Track.Border.Bottom)
                                    _view.Y = Focus.Position.Y + _view.Height -
                                              _view.Height / 2 * _s.Settings.CurrentTrackSize -
                                              Region.Rectangle.Y / Zoom.Factor;
                                Track.Border.Width = Math.Abs(Focus.Position.X - _view.X);
                                Track.Border.Height = Math.Abs(Focus.Position.Y - _view.Y);
                                trackChanged = true;
                            }
                            if (Zoom.HasChanged || Track.AreKeysPressed)
                            {
                                Track.Border.Width = Track.Border.Width / Zoom.Factor * Zoom.FactorPre;
                                Track.Border.Height = Track.Border.Height / Zoom.Factor * Zoom.FactorPre;
                            }
                            if (Focus.Position.X < _view.X + Track.Border.Width)
                                Track.Target.X = (int)(Focus.Position.X + _view.Width / 2 - Track.Border.Width +
                                             Region.Rectangle.X / Zoom.Factor);
                            if (Focus.Position.Y < _view.Y + Track.Border.Height)
                                Track.Target.Y = (int)(Focus.Position.Y + _view.Height / 2 - Track.Border.Height +
                                             Region.Rectangle.Y / Zoom.Factor);
                            if (Focus.Position.X > _view.X + Track.Border.Width)
                                Track.Target.X = (int)(Focus.Position.X - Track.Border.Width + _view.Width / 2 +
                                             Region.Rectangle.X / Zoom.Factor);
                            if (Focus.Position.Y > _view.Y + Track.Border.Height)
                                Track.Target.Y = (int)(Focus.Position.Y - Track.Border.Height + _view.Height / 2 +
                                             Region.Rectangle.Y / Zoom.Factor);
                            Track.AreKeysPressed = false;
                        }
                    }
                    break;
                case TrackMode.ScreenLocation:
                    {
                        // Entering ScreenLocation with TrackLocationZoom on sets the zoom target
                        // to the preset level once, turning zoom on if needed.
                        if (mode != _trackModePre && _s.Settings.TrackLocationZoom)
                        {
                            if (!Zoom.On)
                            {
                                Zoom.On = true;
                                Zoom.Target = 0;
                            }
                            Zoom.Target = _s.Settings.TrackLocationZoomLevel;
                        }

                        float x = Region.Current.Bounds.X + Region.Focused.Bounds.Width * _s.Settings.TrackLocationX;
                        float y = Region.Current.Bounds.Y + Region.Focused.Bounds.Height * _s.Settings.TrackLocationY;

                        // While the track keys are held, cursor motion pans the fixed point; the
                        // offset restarts from zero at the start of each hold.
                        if (Track.AreKeysHeld)
                        {
                            if (Track.AreKeysPressed)
                            {
                                Track.LookOffset.X = 0;
                                Track.LookOffset.Y = 0;
                                Track.AreKeysPressed = false;
                            }

                            Track.LookOffset.X += _cursorMovedAmount.X;
                            Track.LookOffset.Y += _cursorMovedAmount.Y;

                            x += Track.LookOffset.X;
                            y += Track.LookOffset.Y;
                        }

                        Track.Target.X = (int)x;
                        Track.Target.Y = (int)y;
                    }
                    break;
                case TrackMode.None:
                    // Do nothing
                    break;
            }
            _trackModePre = mode;

            Track.Velocity = Vector.Subtract(new Vector(Track.Target.X, Track.Target.Y), Track.Position);
            // The snap distance shrinks as zoom grows, so it stays about the same size on screen.
            // The 0.1 floor prevents division by a tiny factor.
            double snap = Track.Snap / Math.Max(Zoom.Factor, .1f);

            // Example: Snap 0.5 at Z 2 gives 0.25. A distance of 100 with TrackSpeed 0.2 gives
            // 0.125 + 20 = 20.125 pixels for dt 1. At a distance of 0.5 the step is 0.225, which
            // is under 0.25, so Position jumps to Target.
            double distanceAmount = snap / 2d + Track.Velocity.Length * _s.Settings.TrackSpeed.Value;
            double speed = Math.Min(2048f * _s.Settings.TrackSpeed.Value, distanceAmount);
            // When TrackSpeedIndex is 4, the 2048-times-speed cap is dropped and the full
            // proportional step is used.
            if (_s.Settings.TrackSpeedIndex == 4)
                speed = distanceAmount;
            if (Track.Velocity.Length > 0)
                Track.Velocity.Normalize();
            Vector speedVector = Track.Velocity * speed;

            if (speedVector.Length >= snap)
            {
                // dt is capped at 2, so a long frame moves Position at most two steps' worth.
                double t = Math.Min(dt, 2);
                Track.Position += speedVector * (float)t;
            }
            else
            {
                Track.Position.X = Track.Target.X;
                Track.Position.Y = Track.Target.Y;
            }

            if (Track.Position.X == prevX && Track.Position.Y == prevY && !trackChanged)
            {
                Track.HasChanged = false;
            }
            else
            {
                Track.HasChanged = true;
            }
        }

        /// <summary>
        /// Derives the view from the region, zoom and camera centre. Example: a 1920x1080 region at
        /// 0,0 with Z 2 gives 960x540, and Position (1000,600) gives a view origin of (520,330).
        /// </summary>
        void ViewStep()
        {
            _view.Width = (Region.Rectangle.Width / Zoom.Factor);
            _view.Height = (Region.Rectangle.Height / Zoom.Factor);

            _view.X = (Track.Position.X - _view.Width / 2) - (Region.Rectangle.X / Zoom.Factor);
            _view.Y = (Track.Position.Y - _view.Height / 2) - (Region.Rectangle.Y / Zoom.Factor);
        }

        /// <summary>
        /// When PushEdge is on and the mode's value is not greater than KeyCombo, focus outside the
        /// view moves Target and Position at once on that axis. The focus then sits exactly on the
        /// crossed edge, without easing. The view itself is rebuilt from Position by the next
        /// ViewStep.
        /// </summary>
        void EdgeStep()
        {
            if (_s.Settings.PushEdge && _s.Settings.CurrentTrackMode.Mode <= TrackMode.KeyCombo)
            {
                double eLeft = _view.Left;
                double eTop = _view.Top;
                double eRight = _view.Right;
                double eBottom = _view.Bottom;
                double offsetX = 0, offsetY = 0;
                // With TrackScreen, the edges are shifted by the region offset divided by zoom,
                // matching the coordinate space that ViewStep subtracted.
                if (_s.Settings.TrackScreen)
                {
                    offsetX += (float)Region.Rectangle.X / Zoom.Factor;
                    offsetY += (float)Region.Rectangle.Y / Zoom.Factor;
                    eLeft += offsetX;
                    eRight += offsetX;
                    eTop += offsetY;
                    eBottom += offsetY;
                }
                int iFocusX = Focus.Position.X;
                int iFocusY = Focus.Position.Y;
                // Example: view left 520, width 960, focus X 400 gives Target.X 880, so the next
                // view starts at 400.
                if (iFocusX < eLeft)
                {
                    eLeft = iFocusX;
                    Track.Target.X = (int)(eLeft + _view.Width / 2);
                    Track.Position.X = Track.Target.X;
                }
                if (iFocusX > eRight)
                {
                    eLeft = iFocusX - _view.Width;
                    Track.Target.X = (int)(eLeft + _view.Width / 2);
                    Track.Position.X = Track.Target.X;
                }
                if (iFocusY < eTop)
                {
                    eTop = iFocusY;
                    Track.Target.Y = (int)(eTop + _view.Height / 2);
                    Track.Position.Y = Track.Target.Y;
                }
                if (iFocusY > eBottom)
                {
                    eTop = iFocusY - _view.Height;
                    Track.Target.Y = (int)(eTop + _view.Height / 2);
                    Track.Position.Y = Track.Target.Y;
                }
            }
        }

        /// <summary>
        /// Keeps the view inside the focused screen, widened by Frame.Lerp and the optional frame
        /// margin. Below 1.01x the view is pinned at the origin, because the whole screen is
        /// visible anyway.
        /// </summary>
        void ClampStep(double dt)
        {
            if (Zoom.Factor < 1.01f)
            {
                _view.X = 0d;
                _view.Y = 0d;
                return;
            }

            Frame.X = false;
            Frame.Y = false;

            int frameSize = 0;
            if (_s.Settings.AddFrame) frameSize = Frame.FrameSize;

            if (_s.Settings.ClampEdge)
            {
                if (Frame.Lerp > 1)
                    Frame.Lerp = 1;
                if (Frame.Lerp > 0)
                {
                    // Lerp changes by 1/64 per unit of dt, so going from 0 to 1 takes 64 frames at
                    // dt 1.
                    Frame.Lerp -= 0.5f / 32 * (float)dt;
                    Track.HasChanged = true;
                }
                else if (Frame.Lerp < 0)
                {
                    Frame.Lerp = 0;
                }
            }
            else
            {
                if (Zoom.Target > 0)
                {
                    // Without ClampEdge, Lerp grows while zoomed until it passes 1 and is then set
                    // to 2. It shrinks toward 0 while Target is 0.
                    if (Frame.Lerp > 1)
                    {
                        Frame.Lerp = 2;
                    }
                    else
                    {
                        Track.HasChanged = true;
                        Frame.Lerp += 0.5f / 32 * (float)dt;
                    }
                }
                else
                {
                    if (Frame.Lerp > 1)
                    {
                        Frame.Lerp = 1;
                    }
                    else
                    {
                        Track.HasChanged = true;
                        Frame.Lerp -= 0.5f / 32 * (float)dt;
                    }

                    if (Frame.Lerp < 0)
                        Frame.Lerp = 0;
                }
            }

            // Lerp 1 lets the view go half a region past each screen edge. Example: a 1920-wide
            // screen at 0 gives LerpW 960 and an allowed span from -960 to 2880.
            Frame.LerpW = (float)Region.Rectangle.Width * 0.5f * Frame.Lerp;
            Frame.LerpH = (float)Region.Rectangle.Height * 0.5f * Frame.Lerp;

            double x = Region.Focused.Bounds.Left - Frame.LerpW;
            double y = Region.Focused.Bounds.Top - Frame.LerpH;
            double rightEdge = Region.Focused.Bounds.Right + Frame.LerpW;
            double bottomEdge = Region.Focused.Bounds.Bottom + Frame.LerpH;

            // With TrackScreen, the limits are shifted by the screen origin divided by zoom to
            // match the view's coordinates. Each axis that gets clamped is recorded in Frame.X or
            // Frame.Y for the next RegionStep.
            if (_s.Settings.TrackScreen)
            {
                int left = (int)((x + -Region.Focused.Bounds.Left / Zoom.Factor) - frameSize);
                int top = (int)((y + -Region.Focused.Bounds.Top / Zoom.Factor) - frameSize);
                int right = (int)((rightEdge + -Region.Focused.Bounds.Left / Zoom.Factor) + frameSize);
                int bottom = (int)((bottomEdge + -Region.Focused.Bounds.Top / Zoom.Factor) + frameSize);

                if (_view.X < left)
                {
                    _view.X = left;
                    Frame.X = true;
                }
                else if (_view.Right > right)
                {
                    _view.X = right - _view.Width;
                    Frame.X = true;
                }

                if (_view.Y < top)
                {
                    _view.Y = top;
                    Frame.Y = true;
                }
                else if (_view.Bottom > bottom)
                {
                    _view.Y = bottom - _view.Height;
                    Frame.Y = true;
                }
            }
            else
            {
                int left = (int)(x - frameSize);
                int top = (int)(y - frameSize);
                int right = (int)(rightEdge + frameSize);
                int bottom = (int)(bottomEdge + frameSize);

                if (_view.X < left)
                    _view.X = left;
                else if (_view.Right > right)
                    _view.X = right - _view.Width;

                if (_view.Y < top)
                    _view.Y = top;
                else if (_view.Bottom > bottom)
                    _view.Y = bottom - _view.Height;

                // If the view is wider or taller than the focused screen, it is centred in the
                // allowed range on that axis instead of pinned to one side. The integer midpoint
                // truncates: -2 and 1922 give 960.
                if (_s.Settings.ClampEdge)
                {
                    if (_view.Width > Region.Focused.Bounds.Width)
                        _view.X = ((left + right) / 2) - _view.Width / 2;
                    if (_view.Height > Region.Focused.Bounds.Height)
                        _view.Y = ((top + bottom) / 2) - _view.Height / 2;
                }
            }
        }

        /// <summary>
        /// Shifts the view sideways by ReadingOffset after clamping. The offset is first limited to
        /// the room between the view and the screen edges. Example: screen X 0 width 1920 and view
        /// X 400 width 960 give a range of -400 to 560, so the view ends between 0 and 960. The
        /// clamped value is written back so it stays valid on later frames.
        /// </summary>
        void ReadingOffsetStep()
        {
            if (ReadingOffset == 0) return;

            var screen = Region.Current.Bounds;

            // The Math.Sign(screen.X) term is nonzero only for a screen whose left edge is not at
            // 0; it then shifts both limits by one view width.
            double left = screen.X - _view.X - (_view.Width * Math.Sign(screen.X));
            double right = screen.Right - _view.Right - (_view.Width * Math.Sign(screen.X));

            // Without ClampEdge, each limit is widened by one view width, matching the overscroll
            // ClampStep allows.
            if (!_s.Settings.ClampEdge)
            {
                left -= _view.Width;
                right += _view.Width;
            }

            if (_s.Settings.AddFrame)
            {
                left -= Frame.FrameSize;
                right += Frame.FrameSize;
            }

            ReadingOffset = Clamp(ReadingOffset, left, right);

            _view.X += ReadingOffset;
        }

        /// <summary>
        /// Sends the factor and view origin to the magnifier unless Zoom.Update suppressed this
        /// frame. Windowed mode at 1x sends zeros, and with TrackScreen it adds the region offset
        /// back. Zoom.Update and HasCursorMoved are reset at the end whether or not anything was
        /// sent.
        /// </summary>
        void UpdateStep()
        {
            if (Zoom.Update)
            {
                if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
                {
                    if (Zoom.Factor == 1)
                        _magnifier.Update(0, 0, 0);
                    else
                    {
                        if (_s.Settings.TrackScreen)
                            _magnifier.Update((float)Zoom.Factor,
                            (float)(_view.X + Region.Rectangle.X / Zoom.Factor),
                            (float)(_view.Y + Region.Rectangle.Y / Zoom.Factor));
                        else
                            _magnifier.Update((float)Zoom.Factor, (float)(_view.X), (float)_view.Y);
                    }
                }
                else
                {
                    _magnifier.Update((float)Zoom.Factor, (float)(_view.X),
                        (float)(_view.Y));
                }
            }
            Zoom.Update = true;
            Flags.HasCursorMoved = false;
        }

        /// <summary>
        /// Runs one frame. Every speed in the steps is multiplied by dt, so their constants are
        /// amounts per unit of dt. The full chain runs only when NeedsUpdate is set, and its order
        /// matters: the focus point feeds zoom, then region, tracking, view, edge push, clamping,
        /// the reading shift, and finally the magnifier call. In windowed mode, idle frames still
        /// re-send the last values. Timers count down on every frame.
        /// </summary>
        public void UpdateLoop(double dt)
        {
            MoveStep(dt);
            CursorMovedStep();
            AutoOffStep();
            if (Flags.NeedsUpdate)
            {
                FocusStep();
                ZoomLevelStep(dt);
                ZoomFactorStep();
                RegionStep(dt);
                TrackStep(dt);
                ViewStep();
                EdgeStep();
                ClampStep(dt);
                ReadingOffsetStep();
                UpdateStep();
                // Flags are cleared and then NeedsUpdate is raised again while zoom, tracking or
                // the region are still moving, so animations run until they settle.
                Flags.Reset();
                if (Zoom.HasChanged || Track.HasChanged || Region.HasChanged)
                    Flags.NeedsUpdate = true;
            }
            else if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
            {
                UpdateStep();
            }
            Timers.CountDown();
        }

        /// <summary>
        /// Only the target is cleared. ZoomLevelStep then turns zoom off and eases Level to 0, and
        /// Saved keeps its value for the next toggle.
        /// </summary>
        public void ResetZoom()
        {
            Zoom.Target = 0d;
            Flags.NeedsUpdate = true;
        }
        #endregion
    }
}
