/*
 * Provides a borderless, top-most, partly transparent overlay over the screen under the cursor. It
 * darkens everything except a transparent focus band whose bottom edge follows the cursor, and it
 * draws fading guide lines below that band. Global hook handlers from HookManager turn mouse and
 * key input into static Flag fields. UpdateLoop, called with a time step, consumes these flags to
 * animate line jumps, colour fades, line height changes and scrolling through the camera's
 * ReadingOffset. ActivateToggle starts TurnOnTimer or TurnOffTimer, which fade Opacity toward 0.33
 * or 0 and show or hide the form. The static Line, Flag and FocusSettings classes hold the state
 * these methods share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gma.UserActivityMonitor;
using Glassbrick.Annotations;

namespace Glassbrick
{
    [UsedImplicitly]
    public class Reading : Form
    {
        /// <summary>
        /// Fade-in stops here, so the background dims the screen without hiding it.
        /// </summary>
        private const float TargetOpacity = 0.33F;
        private readonly Camera _camera;
        private readonly IReadOnlySettingsManager _s;
        /// <summary>
        /// While false, the hook handlers ignore input and UpdateLoop skips everything except a
        /// pending return.
        /// </summary>
        private bool _active;
        /// <summary>
        /// True when the current colour mode fades the background to white and draws black guide
        /// lines. False means a black background with white lines.
        /// </summary>
        private bool _inverted;
        /// <summary>
        /// True while a background fade runs. _invertAmount then climbs from 0 to 1.
        /// </summary>
        private bool _invertColour;
        private float _invertAmount;
        /// <summary>
        /// Background colour captured when the fade started; Blend mixes away from it.
        /// </summary>
        private Color _backColourPre;
        /// <summary>
        /// Colour mode seen on the last check, compared on each active tick to detect a change.
        /// </summary>
        private ColourMode _colourModePre;
        /// <summary>
        /// Limits value to the range min..max, for example Clamp(5, 0, 3) gives 3 and Clamp(-1, 0,
        /// 3) gives 0.
        /// </summary>
        public static double Clamp(double value, double min, double max)
        {
            if (value < min) value = min;
            else if (value > max) value = max;
            return value;
        }
        /// <summary>
        /// Flips _active and enables the matching fade timer while disabling the other, so only one
        /// fade runs at a time. The timers do the actual showing and hiding.
        /// </summary>
        public void ActivateToggle()
        {
            if (_active)
            {
                _active = false;
                TurnOffTimer.Enabled = true;
                TurnOnTimer.Enabled = false;
                return;
            }
            _active = true;
            TurnOnTimer.Enabled = true;
            TurnOffTimer.Enabled = false;
        }

        /// <summary>
        /// Same as the off branch of ActivateToggle; used by a mouse click or Escape while active.
        /// </summary>
        private void TurnOff()
        {
            _active = false;
            TurnOffTimer.Enabled = true;
            TurnOnTimer.Enabled = false;
        }
        /// <summary>
        /// Per-channel linear mix: amount 1 gives color, 0 gives backColor. For example, White over
        /// Black at 0.5 gives 127.5, cast to byte 127. The result is always opaque because
        /// FromArgb(r, g, b) is used.
        /// </summary>
        private static Color Blend(Color color, Color backColor, float amount)
        {
            var r = (byte) ((color.R * amount) + backColor.R * (1 - amount));
            var g = (byte) ((color.G * amount) + backColor.G * (1 - amount));
            var b = (byte) ((color.B * amount) + backColor.B * (1 - amount));
            return Color.FromArgb(r, g, b);
        }

        public Reading([NotNull] Camera camera, [NotNull] IReadOnlySettingsManager settings)
        {
            // Runs before the argument checks so the timers and panel exist before SetWindow and
            // the Opacity assignment.
            InitializeComponent();

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            if (camera == null)
            {
                throw new ArgumentNullException("camera");
            }

            _s = settings;
            _camera = camera;
            SetWindow();
            
            Opacity = 0;
            // Recording the current mode means no colour fade runs until the mode changes.
            _colourModePre = _s.Settings.CurrentColourMode.Mode;

            // Every handler except KeyUp returns or does nothing while _active is false.
            HookManager.MouseMove += HookManager_MouseMove;
            HookManager.MouseClick += HookManager_MouseClick;
            HookManager.KeyDown += HookManager_KeyDown;
            HookManager.KeyUp += HookManager_KeyUp;

            // The band spans the primary screen's width from its left edge, even when SetWindow
            // placed the form on another screen. Only the band's height and Y are recalculated
            // later.
            FocusSettings.Size.Width = Screen.PrimaryScreen.Bounds.Width;
            FocusSettings.Position.X = Screen.PrimaryScreen.Bounds.X;
        }
        /// <summary>
        /// Covers the whole screen that contains the cursor, then replaces the window's extended
        /// style with a fixed value through SetWindowLong.
        /// </summary>
        private void SetWindow()
        {
            Location = Screen.FromPoint(Cursor.Position).Bounds.Location;
            Size = Screen.FromPoint(Cursor.Position).Bounds.Size;            
            NativeMethods.SetWindowLong(this.Handle, NativeMethods.GWL_EXSTYLE, 0x800B8);
        }
        /// <summary>
        /// Resizes and moves FocusPanel, whose fuchsia colour equals the form's TransparencyKey, so
        /// the band stays a see-through hole in the dimmed form.
        /// </summary>
        private void UpdateFocusPosition()
        {
            const float verticalMagnificationFactor = 0.8F;

            Rectangle bounds = Screen.FromPoint(Cursor.Position).Bounds;
            int screenTop = bounds.Top;

            // Height is two line heights shrunk by 0.8 per zoom level. With Line.Height 22,
            // ZoomLevel 0 gives 44, and ZoomLevel 2 gives 44 * 0.64 = 28.16, truncated to 28.
            FocusSettings.Size.Height = (int) (Line.Height * 2 * Math.Pow(verticalMagnificationFactor, _camera.ZoomLevel));
            // Measured from the top of the cursor's screen, so the band's bottom edge lands
            // exactly at the cursor in form coordinates.
            FocusSettings.Position.Y = Cursor.Position.Y - FocusSettings.Size.Height - screenTop;
            FocusPanel.SetBounds((int) FocusSettings.Position.X, (int) FocusSettings.Position.Y, FocusSettings.Size.Width, 
                FocusSettings.Size.Height);
            FocusPanel.Invalidate();
        }
        private void HookManager_MouseMove(object sender, EventArgs e)
        {
            if (!_active)
            {
                return;
            }
            // Moves the band immediately rather than waiting for the next UpdateLoop tick; Update
            // and Refresh then repaint at once.
            UpdateFocusPosition();
            // MouseMoved is read by UpdateLoop to stop panning or start a return.
            Flag.UpdateFocus = true;
            Flag.MouseMoved = true;
            Update();
            Refresh();
        }
        private void HookManager_MouseClick(object sender, EventArgs e)
        {
            if (_active)
            {
                TurnOff();
            }
        }
        private void HookManager_KeyDown(object sender, KeyEventArgs e)
        {
            // Input is ignored while inactive or while the camera reports MoveActive.
            if (!_active || _camera.MoveActive)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.LMenu:
                    Flag.AltKey = true;
                    return;
                // D and A change scroll speed, E and Q change line height, S and W make small
                // moves, and F and R jump one line. These only set flags that UpdateLoop acts on,
                // and they mark the key handled.
                case Keys.D:
                    Flag.SpeedPlus = true;
                    e.Handled = true;
                    return;
                case Keys.A:
                    Flag.SpeedMinus = true;
                    e.Handled = true;
                    return;
                case Keys.E:
                    Flag.LinePlus = true;
                    e.Handled = true;
                    return;
                case Keys.Q:
                    Flag.LineMinus = true;
                    e.Handled = true;
                    return;
                case Keys.S:
                    Flag.MoveDown = true;
                    e.Handled = true;
                    return;
                case Keys.W:
                    Flag.MoveUp = true;
                    e.Handled = true;
                    return;
                case Keys.F:
                    Flag.LineDown = true;
                    e.Handled = true;
                    return;
                case Keys.R:
                    Flag.LineUp = true;
                    e.Handled = true;
                    return;
                // Alt and Shift are recorded but not marked handled, so other handlers still
                // receive them.
                case Keys.LShiftKey:
                    Flag.ShiftKey = true;
                    return;
                case Keys.Escape:
                    TurnOff();
                    e.Handled = true;
                    return;
                // Win and Ctrl pass through without changing any flag, so shortcuts using them
                // leave panning alone.
                case Keys.LWin:
                case Keys.LControlKey:
                    return;
                // Any other key, such as ordinary typing, stops panning.
                default:
                    Flag.Pan = false;
                    return;
            }
        }

        /// <summary>
        /// Runs even while inactive, so a release after deactivation still clears Shift and the
        /// line-jump flags. Other flags are cleared by UpdateLoop when consumed.
        /// </summary>
        private void HookManager_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.R:
                    Flag.LineUp = false;
                    return;
                case Keys.F:
                    Flag.LineDown = false;
                    return;
                case Keys.LShiftKey:
                    Flag.ShiftKey = false;
                    return;
            }
        }
        /// <summary>
        /// Advances one frame; dt scales only the return of ReadingOffset. The cursor section runs
        /// whenever a return is pending, even while inactive, so the offset still slides back
        /// during fade-out. Otherwise that section runs only while active and the camera isn't
        /// moving.
        /// </summary>
        public void UpdateLoop(double dt)
        {
            if (_active)
            {
                #region Calculate Focus, Colour Invert, New line

                UpdateFocusPosition();
                // ZoomChanged stays set while the zoom animates. The first tick with level equal
                // to target redraws the guide lines once at the new size.
                if (_camera.ZoomLevel != _camera.ZoomTarget)
                {
                    Flag.ZoomChanged = true;
                }
                else if (Flag.ZoomChanged)
                {
                    Flag.DrawLines = true;
                    Flag.ZoomChanged = false;
                    Invalidate();
                }
                // Invert, or Contrast with ColourContrastInvert, fades toward white; any other
                // mode fades toward black. The fade always starts from the present BackColor.
                if (_s.Settings.CurrentColourMode.Mode != _colourModePre)
                {
                    if (_s.Settings.CurrentColourMode.Mode == ColourMode.Invert)
                    {
                        _inverted = true;
                    }
                    else if (_s.Settings.CurrentColourMode.Mode == ColourMode.Contrast && _s.Settings.ColourContrastInvert)
                    {
                        _inverted = true;
                    }
                    else
                    {
                        _inverted = false;
                    }

                    _backColourPre = BackColor;
                    _colourModePre = _s.Settings.CurrentColourMode.Mode;
                    _invertAmount = 0;
                    _invertColour = true;
                }
                if (_invertColour)
                {
                    // At 0.025 per tick the fade takes about 40 ticks, then the amount is pinned
                    // to 1 and the fade stops.
                    _invertAmount += 0.025F;
                    if (_invertAmount >= 1)
                    {
                        _invertAmount = 1;
                        _invertColour = false;
                    }

                    if (_inverted)
                    {
                        BackColor = Blend(Color.White, _backColourPre, _invertAmount);
                    }
                    else
                    {
                        BackColor = Blend(Color.Black, _backColourPre, _invertAmount);
                    }
                }

                // F or R starts a one-line jump and a return of ReadingOffset, unless a jump is
                // already running. The flag is cleared either way, so a press during a jump is
                // dropped.
                if (Flag.LineDown)
                {
                    if (!Flag.NewLine)
                    {
                        Flag.NewLine = true;
                        Flag.Return = true;
                        Line.Offset = Line.Height;
                    }
                    Flag.LineDown = false;
                }
                else if (Flag.LineUp)
                {
                    if (!Flag.NewLine)
                    {
                        Flag.NewLine = true;
                        Flag.Return = true;
                        Line.Offset = -Line.Height;
                    }
                    Flag.LineUp = false;
                }
                if (Flag.NewLine)
                {
                    // Each tick moves the cursor 2 pixels toward the remaining offset and reduces
                    // the offset by 2. With offset 22, 11 ticks reach 0 and a 12th ends the jump;
                    // offset 23 ends at 1, which is zeroed without a move.
                    if (Math.Abs(Line.Offset) > 1)
                    {
                        Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y + (2 * Math.Sign(Line.Offset)));
                        Line.Offset -= 2 * Math.Sign(Line.Offset);
                    }
                    else
                    {
                        Line.Offset = 0;
                        Flag.NewLine = false;
                        Flag.DrawLines = true;
                        Invalidate();
                    }
                }
                // Line.Height clamps to 8..96, so presses past either end change nothing but still
                // request a redraw.
                if (Flag.LinePlus)
                {
                    Line.Height++;
                    Flag.LinePlus = false;
                    Flag.DrawLines = true;
                    Invalidate();
                }
                else if (Flag.LineMinus)
                {
                    Flag.DrawLines = true;
                    Line.Height--;
                    Flag.LineMinus = false;
                    Flag.DrawLines = true;
                    Invalidate();
                }
                #endregion
            }
            #region Handle Cursor Movement

            // A return slides ReadingOffset back to 0. Throttle rises by 0.02 per tick to just
            // over 1 and is then held near 1.
            if (Flag.Return)
            {
                double offset = _camera.ReadingOffset;
                bool returned = false;

                if (FocusSettings.Throttle <= 1.0)
                {
                    FocusSettings.Throttle += 0.02F;
                }
                else
                {
                    FocusSettings.Throttle = 1F;
                }
                if (Math.Abs(offset) < 1)
                {
                    _camera.ReadingOffset = 0;
                    returned = true;
                }
                else
                {
                    // The step grows with distance and has a magnitude of at least dt. For
                    // example, offset 100, Throttle 0.5 and dt 1 give 100 * 0.25 + 1 = 26, leaving
                    // 74.
                    _camera.ReadingOffset -= (offset * (FocusSettings.Throttle * 0.5F) + Math.Sign(offset)) * dt;
                }
                // A speed key ends the return at once and leaves ReadingOffset where it is. The
                // speed flag is not cleared here, so it is handled by the else branch on a later
                // tick.
                if (Flag.SpeedPlus || Flag.SpeedMinus)
                {
                    returned = true;
                }
                if (returned)
                {
                    Flag.Return = false;
                    FocusSettings.Speed = 0F;
                    FocusSettings.Throttle = 0F;
                }
            }
            else if (_active && !_camera.MoveActive)
            {
                // While panning, SpeedPlus raises SpeedTarget by 1 up to 4. When not panning, it
                // starts panning, keeping a positive target or setting 1.
                if (Flag.SpeedPlus)
                {
                    if (Flag.Pan)
                    {
                        FocusSettings.SpeedTarget++;
                        FocusSettings.SpeedTarget = Math.Min(4, FocusSettings.SpeedTarget);
                    }
                    else
                    {
                        if (FocusSettings.SpeedTarget <= 0)
                        {
                            FocusSettings.SpeedTarget = 1;
                        }
                        Flag.Pan = true;
                    }
                    Flag.SpeedPlus = false;
                }
                else if (Flag.SpeedMinus)
                {
                    // Mirrors SpeedPlus down to -4; reaching 0 stops panning. For example, target
                    // 1 with SpeedMinus while panning gives 0, and the pan stops.
                    if (Flag.Pan)
                    {
                        FocusSettings.SpeedTarget--;
                        FocusSettings.SpeedTarget = Math.Max(-4, FocusSettings.SpeedTarget);
                        if (FocusSettings.SpeedTarget == 0)
                        {
                            Flag.Pan = false;
                        }
                    }
                    else
                    {
                        if (FocusSettings.SpeedTarget >= 0)
                        {
                            FocusSettings.SpeedTarget = -1;
                        }
                        Flag.Pan = true;
                    }
                    Flag.SpeedMinus = false;
                }
                else if (Flag.MoveDown)
                {
                    // While panning, S and W only stop the pan. With no offset, Shift turns them
                    // into a line jump and otherwise the cursor moves 2 pixels; with an offset
                    // they start a return.
                    if (Flag.Pan)
                    {
                        Flag.Pan = false;
                    }
                    else if (_camera.ReadingOffset == 0)
                    {
                        if (Flag.ShiftKey)
                        {
                            Flag.LineDown = true;
                        }
                        else
                        {
                            Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y + 2);
                            UpdateFocusPosition();
                            Flag.DrawLines = true;
                            Invalidate();
                        }
                    }
                    else
                    {
                        Flag.Return = true;
                        Line.Offset = Line.Height;
                    }
                    Flag.MoveDown = false;
                }
                else if (Flag.MoveUp)
                {
                    if (Flag.Pan)
                    {
                        Flag.Pan = false;
                    }
                    else if (_camera.ReadingOffset == 0)
                    {
                        if (Flag.ShiftKey)
                        {
                            Flag.LineUp = true;
                        }
                        else
                        {
                            Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y - 2);
                            UpdateFocusPosition();
                            Flag.DrawLines = true;
                            Invalidate();
                        }
                    }
                    else
                    {
                        Flag.Return = true;
                        Line.Offset = -Line.Height;
                    }
                    Flag.MoveUp = false;
                }
                else if (Flag.MouseMoved)
                {
                    // A mouse move stops panning or, if the view is scrolled, starts a return.
                    if (Flag.Pan)
                    {
                        Flag.Pan = false;
                    }
                    else if (_camera.ReadingOffset != 0)
                    {
                        Flag.Return = true;
                    }
                    Line.Offset = Line.Height;
                    Flag.MouseMoved = false;
                }

                #endregion //Handle Cursor Movement

                #region Scroll

                // Speed approaches the target by 0.2 per tick and snaps to it once within 0.2. The
                // target is 0 unless panning, so stopping a pan decelerates; going from 0 to 1
                // takes about five ticks.
                float speedTarget = Flag.Pan ? FocusSettings.SpeedTarget : 0;
                float accel = speedTarget - FocusSettings.Speed;
                if (Math.Abs(accel) > 0.2F)
                {
                    FocusSettings.Speed += 0.2F * Math.Sign(accel);
                }
                else
                {
                    FocusSettings.Speed = speedTarget;
                }
                // Grows exponentially with speed and keeps its sign: Speed 2 gives 4, Speed -3
                // gives -8, and Speed 0 gives 0. Dividing by ZoomFactor * 0.5 + 0.5 adds the full
                // distance at ZoomFactor 1 and half of it at ZoomFactor 3.
                double distance = Math.Pow(2, Math.Abs(FocusSettings.Speed)) * Math.Sign(FocusSettings.Speed);
                _camera.ReadingOffset += distance / (_camera.ZoomFactor * 0.5 + 0.5);
                // Cleared on every pass through this branch, so a move flagged while another key
                // branch ran is dropped.
                Flag.MouseMoved = false;

                #endregion //Scroll
            }
        }
        private void TurnOnTimer_Tick(object sender, EventArgs e)
        {
            // The first tick while hidden only prepares and shows the form at opacity 0; later
            // ticks fade it in.
            if (Visible)
            {
                const double animationAcceleration = 0.01d;
                // Adds 0.01 plus 1% of the remaining gap, so from 0 the first step is 0.0133.
                // Reaching 0.33 pins Opacity there and stops the timer.
                Opacity += animationAcceleration + (TargetOpacity - Opacity) * animationAcceleration;
                if (Opacity >= TargetOpacity)
                {
                    Opacity = TargetOpacity;
                    TurnOnTimer.Enabled = false;
                }
            }
            else
            {
                _active = true;
                Flag.AltKey = true;
                _camera.CursorMoved = true;
                // Runs again so the overlay opens on whichever screen holds the cursor now.
                SetWindow();
                Show();
                UpdateFocusPosition();
                // Setting the mode to Default makes the next active tick see a change, unless the
                // current mode is Default. The background then fades to the current mode's colour.
                _colourModePre = ColourMode.Default;
            }
        }
        /// <summary>
        /// Each tick requests a return of ReadingOffset, so scrolling settles during fade-out.
        /// Opacity drops by 0.01 plus 1% of itself, for example from 0.33 to 0.3167.
        /// </summary>
        private void TurnOffTimer_Tick(object sender, EventArgs e)
        {
            _active = false;

            if (Visible)
            {
                Flag.Return = true;
                const float targetOpacity = 0;
                const double animationAcceleration = 0.01d;
                Opacity -= animationAcceleration + Opacity * animationAcceleration;

                // The form hides only once Speed is also 0, which UpdateLoop sets when the return
                // finishes, so the timer keeps ticking until then.
                if (Opacity <= targetOpacity && FocusSettings.Speed == 0.0F)
                {
                    Opacity = targetOpacity;
                    TurnOffTimer.Enabled = false;
                    Hide();
                }
            }
        }
        private void Reading_Paint(object sender, PaintEventArgs e)
        {
            // Guide lines are drawn only on a paint that follows a DrawLines request, and the flag
            // is then cleared.
            if (Flag.DrawLines)
            {
                DrawLines(e);
                Flag.DrawLines = false;
            }
        }
        private void FocusPanel_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Draws 11 lines across the band's width, one line height apart, starting below the band's
        /// bottom edge at the cursor. Alpha is Line.Opacity / 1.25^i, so with 128, i = 1 gives 102,
        /// i = 2 gives 81 and i = 11 gives 10.
        /// </summary>
        private void DrawLines(PaintEventArgs e)
        {
            float left = FocusSettings.Position.X;
            float right = FocusSettings.Position.X + FocusSettings.Size.Width;
            float focusBottom = FocusSettings.Position.Y + FocusSettings.Size.Height;

            for (int i = 1; i < 12; i++)
            {
                int opacity = Math.Max(0, (int) (Line.Opacity / Math.Pow(1.25, i)));
                Pen pen;
                // Black lines on the inverted white background, white lines on black.
                if (_inverted)
                {
                    pen = new Pen(Color.FromArgb(opacity, 0, 0, 0));
                }
                else
                {
                    pen = new Pen(Color.FromArgb(opacity, 255, 255, 255));
                }

                e.Graphics.DrawLine(pen, left, focusBottom + (Line.Height * i), right, 
                    focusBottom + (Line.Height * i));

                // Below zoom level 1 each line is doubled one pixel lower, making it thicker.
                if (_camera.ZoomLevel < 1.0)
                {
                    e.Graphics.DrawLine(pen, left, focusBottom + (Line.Height * i) + 1, right,
                        focusBottom + (Line.Height * i) + 1);
                }
                pen.Dispose();
            }
        }

        /// <summary>
        /// Offset is the remaining pixels of a line jump. Height sets the spacing of the guide
        /// lines, the band height and the jump length. Opacity is the alpha base for the guide
        /// lines.
        /// </summary>
        private static class Line
        {
            public static int Offset;
            private static int _height = 22;
            public static int Opacity = 128;
            public static int Height
            {
                get { return _height; }
                set
                {
                    // Clamps to 8..96: setting 100 stores 96 and setting 5 stores 8.
                    int newValue = value;
                    if (newValue < 8)
                    {
                        newValue = 8;
                    }
                    if (newValue > 96)
                    {
                        newValue = 96;
                    }
                    _height = newValue;
                }
            }
        }
        /// <summary>
        /// Requests passed from hook handlers and timers to UpdateLoop and Paint; most are cleared
        /// by the code that acts on them. Because they are static, they are shared by every Reading
        /// instance.
        /// </summary>
        private static class Flag
        {
            #region Key Flags
            public static bool SpeedPlus, SpeedMinus, LinePlus, LineMinus, LineUp, LineDown, MoveUp, MoveDown,
                               MouseMoved, Return, Pan;
            public static bool AltKey = false, ShiftKey = false;
            #endregion
            public static bool DrawLines, NewLine, UpdateFocus, ZoomChanged;
            public static bool ColourChanged;
        }
        /// <summary>
        /// Position and Size describe the focus band in form coordinates. Speed eases toward
        /// SpeedTarget, which the key handling keeps within -4..4, and Throttle is the growing gain
        /// of a return.
        /// </summary>
        private static class FocusSettings
        {
            public static Size Size;
            public static PointF Position;
            public static float Speed = 0, Throttle = 0;
            public static int SpeedTarget;
        }
        // ReSharper disable InconsistentNaming
        private IContainer components = null;
        public Timer TurnOnTimer;
        public Timer TurnOffTimer;
        public Panel FocusPanel;
        // ReSharper restore InconsistentNaming
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TurnOnTimer = new System.Windows.Forms.Timer(this.components);
            this.TurnOffTimer = new System.Windows.Forms.Timer(this.components);
            this.FocusPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // TurnOnTimer
            // 
            this.TurnOnTimer.Interval = 1;
            this.TurnOnTimer.Tick += new System.EventHandler(this.TurnOnTimer_Tick);
            // 
            // TurnOffTimer
            // 
            this.TurnOffTimer.Interval = 1;
            this.TurnOffTimer.Tick += new System.EventHandler(this.TurnOffTimer_Tick);
            // 
            // FocusPanel
            // 
            this.FocusPanel.BackColor = System.Drawing.Color.Fuchsia;
            this.FocusPanel.Location = new System.Drawing.Point(12, 184);
            this.FocusPanel.Name = "FocusPanel";
            this.FocusPanel.Size = new System.Drawing.Size(1021, 64);
            this.FocusPanel.TabIndex = 1;
            this.FocusPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FocusPanel_Paint);
            // 
            // Reading
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1093, 763);
            this.ControlBox = false;
            this.Controls.Add(this.FocusPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reading";
            this.Opacity = 0D;
            this.Text = "  ";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Reading_Paint);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
