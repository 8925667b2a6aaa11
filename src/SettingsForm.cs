/*
 * Settings window that moves values between the form's controls and a settings manager. The
 * constructor builds four tables that pair each check box, track bar, numeric box and combo box
 * with a lambda copying that control's value into a GlassbrickSettings object, plus a map from
 * input actions to the text boxes that show their key bindings. LoadSettings works in the other
 * direction, reading the manager's ModifiedSettings into the controls, and ReloadSettings asks the
 * manager to reload first. The form also subscribes to input events, so the cycle shortcuts can
 * move the matching sliders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Automation;

namespace Glassbrick
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Set back to DateTime.MinValue by Input_InputReceived whenever an AnyKeyReleased action
        /// arrives.
        /// </summary>
        DateTime _lastToggleTime = DateTime.MinValue;

        /// <summary>
        /// All three dependencies are required and checked before anything else runs. Only settings
        /// and reading are kept in fields; input is used just to subscribe to its InputReceived
        /// event at the end.
        /// </summary>
        public SettingsForm(ISettingsManager settings, Input input, Reading reading)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");
            if (input == null)
                throw new ArgumentNullException("input");
            if (reading == null)
                throw new ArgumentNullException("reading");

            _s = settings;
            _reading = reading;

            // The tables below use the form's controls as keys, so they are built after
            // InitializeComponent, and a Dictionary throws on a null key.
            InitializeComponent();

            // Each check box action is given the check box and a settings object and writes
            // Checked into that object. A few entries also act on the form: auto zoom-out calls
            // SetLastZoomTime on the manager, the pro and keyboard entries call UpdateVisibility,
            // and the WASD and arrow entries enable or disable their key panels to match.
            _checkBoxActions = new Dictionary<CheckBox, Action<CheckBox, GlassbrickSettings>>
            {
                { checkBoxAddFrame, (c, s) => s.AddFrame = c.Checked },
                { checkBoxAutoZoomOut, (c, s) => { s.ZoomOffAuto = c.Checked; _s.SetLastZoomTime(); } },
                { checkBoxClampEdge, (c, s) => s.ClampEdge = c.Checked },
                { checkBoxColourSameAsZoomSpeed, (c, s) => {
                    // When this is checked, the colour transition row is greyed and its slider
                    // takes the zoom speed slider's value, so both show the same speed. Unchecking
                    // only restores the normal text colour and leaves the copied value in place.
                    s.ColourTransitionSame = c.Checked;
                    if (c.Checked)
                    {
                        tableLayoutColourTransition.ForeColor = SystemColors.GrayText;
                        trackBarColourTransition.Value = trackBarZoomSpeed.Value;
                    }
                    else
                    {
                        tableLayoutColourTransition.ForeColor = SystemColors.ControlText;
                    }
                }},
                { checkBoxMouseAltKey, (c, s) => s.MouseModifiers = s.MouseModifiers.SetBit(Modifiers.Alt, c.Checked) },
                { checkBoxMouseCtrlKey, (c, s) => s.MouseModifiers = s.MouseModifiers.SetBit(Modifiers.Control, c.Checked) },
                { checkBoxMouseShiftKey, (c, s) => s.MouseModifiers = s.MouseModifiers.SetBit(Modifiers.Shift, c.Checked) },
                { checkBoxMouseWinKey, (c, s) => s.MouseModifiers = s.MouseModifiers.SetBit(Modifiers.Windows, c.Checked) },
                { checkBoxProVersion, (c, s) => { s.ProVersion = c.Checked; UpdateVisibility(); } },
                { checkBoxPushEdge, (c, s) => s.PushEdge = c.Checked },
                { checkBoxTrackFocus, (c, s) => s.TrackFocus = c.Checked },
                { checkBoxTrackSameAsZoomSpeed, (c, s) => {
                    // Follows the same pattern as the colour transition entry: checking greys the
                    // track speed row and copies the zoom speed slider value, and unchecking
                    // restores only the text colour.
                    s.TrackSpeedSame = c.Checked;
                    if (c.Checked)
                    {
                        tableLayoutTrackSpeed.ForeColor = SystemColors.GrayText;
                        trackBarTrackSpeed.Value = trackBarZoomSpeed.Value;
                    }
                    else
                    {
                        tableLayoutTrackSpeed.ForeColor = SystemColors.ControlText;
                    }
                }},
                { checkBoxTrackScreen, (c, s) => s.TrackScreen = c.Checked },
                { checkBoxTrackTyping, (c, s) => s.TrackTyping = c.Checked },
                { checkBoxLocationZoom, (c, s) => s.TrackLocationZoom = c.Checked },
                { checkBoxAmountInclude0, (c, s) => s.ZoomAmountActual.SetModeEnabled(0, c.Checked) },
                { checkBoxAmountInclude1, (c, s) => s.ZoomAmountActual.SetModeEnabled(1, c.Checked) },
                { checkBoxAmountInclude2, (c, s) => s.ZoomAmountActual.SetModeEnabled(2, c.Checked) },
                { checkBoxAmountInclude3, (c, s) => s.ZoomAmountActual.SetModeEnabled(3, c.Checked) },
                { checkBoxAmountInclude4, (c, s) => s.ZoomAmountActual.SetModeEnabled(4, c.Checked) },
                { checkBoxColourAdjustSimulate, (c, s) => s.ColourAdjustSimulate = c.Checked },
                { checkBoxColourContrastInvert, (c, s) => s.ColourContrastInvert = c.Checked },
                { checkBoxPartyMode, (c, s) => s.ColourTintParty = c.Checked },
                { checkBoxColourInclude1, (c, s) => s.CurrentColourModeActual.SetModeEnabled(ColourMode.Default, c.Checked) },
                { checkBoxColourInclude2, (c, s) => s.CurrentColourModeActual.SetModeEnabled(ColourMode.Invert, c.Checked) },
                { checkBoxColourInclude3, (c, s) => s.CurrentColourModeActual.SetModeEnabled(ColourMode.Adjust, c.Checked) },
                { checkBoxColourInclude4, (c, s) => s.CurrentColourModeActual.SetModeEnabled(ColourMode.Tint, c.Checked) },
                { checkBoxColourInclude5, (c, s) => s.CurrentColourModeActual.SetModeEnabled(ColourMode.Contrast, c.Checked) },
                { checkBoxKeyboardEnabled, (c, s) => { s.KeyboardEnabled = c.Checked; UpdateVisibility(); } },
                { checkBoxMouseAccelerate, (c, s) => s.MouseAccelerate = c.Checked },
                { checkBoxMouseFlip, (c, s) => s.MouseFlip = c.Checked },
                { checkBoxSpeedInclude0, (c, s) => s.ZoomSpeedActual.SetModeEnabled(0, c.Checked) },
                { checkBoxSpeedInclude1, (c, s) => s.ZoomSpeedActual.SetModeEnabled(1, c.Checked) },
                { checkBoxSpeedInclude2, (c, s) => s.ZoomSpeedActual.SetModeEnabled(2, c.Checked) },
                { checkBoxSpeedInclude3, (c, s) => s.ZoomSpeedActual.SetModeEnabled(3, c.Checked) },
                { checkBoxSpeedInclude4, (c, s) => s.ZoomSpeedActual.SetModeEnabled(4, c.Checked) },
                { checkBoxTrackInclude1, (c, s) => s.CurrentTrackModeActual.SetModeEnabled(TrackMode.Centre, c.Checked) },
                { checkBoxTrackInclude2, (c, s) => s.CurrentTrackModeActual.SetModeEnabled(TrackMode.Consistent, c.Checked) },
                { checkBoxTrackInclude3, (c, s) => s.CurrentTrackModeActual.SetModeEnabled(TrackMode.Border, c.Checked) },
                { checkBoxTrackInclude4, (c, s) => s.CurrentTrackModeActual.SetModeEnabled(TrackMode.KeyCombo, c.Checked) },
                { checkBoxTrackInclude5, (c, s) => s.CurrentTrackModeActual.SetModeEnabled(TrackMode.ScreenLocation, c.Checked) },
                { checkBoxTrackInclude6, (c, s) => s.CurrentTrackModeActual.SetModeEnabled(TrackMode.None, c.Checked) },
                { checkBoxCursorKeysWASD, (c, s) => { s.CursorKeysWasd = c.Checked; panelCursorKeysWASD.Enabled = c.Checked; } },
                { checkBoxCursorKeysArrows, (c, s) => { s.CursorKeysArrows = c.Checked; panelCursorKeysArrows.Enabled = c.Checked; } },
            };

            // Slider positions are cast straight to the contrast and tint enums, so each slider's
            // range has to line up with its enum values. LoadSettings casts back with (int).
            _trackBarActions = new Dictionary<TrackBar, Action<TrackBar, GlassbrickSettings>>
            {
                { trackBarColourContrast, (t, s) => s.ColourContrast = (ContrastMode)t.Value },
                { trackBarColourTint, (t, s) => s.ColourTint = (TintColour)t.Value },
            };

            // Most numeric boxes show percentages but store fractions: a location X of 50 becomes
            // 0.5. Frame size also adds 1, so 25 is stored as 1.25, and LoadSettings turns it back
            // into 100 * (1.25 - 1) = 25. The division is done in decimal before the float cast.
            // Colour amounts and the refresh rate are copied without scaling.
            _numericActions = new Dictionary<NumericUpDown, Action<NumericUpDown, GlassbrickSettings>>
            {
                { numericColourAdjustAmount, (n, s) => s.ColourAdjustAmount = (float)n.Value },
                { numericColourContrastAmount, (n, s) => s.ColourContrastAmount = (float)n.Value },
                { numericColourInvertSaturation, (n, s) => s.ColourInvertSaturation = (float)n.Value },
                { numericColourTintAmount, (n, s) => s.ColourTintAmount = (float)n.Value },
                { numericFrameSize, (n, s) => s.TrackFrameSize = 1 + (float)(n.Value / 100) },
                { numericBorderSize, (n, s) => s.TrackBorderSizeBorder = (float)(n.Value / 100) },
                { numericBorderSize2, (n, s) => s.TrackBorderSizeKeyCombo = (float)(n.Value / 100) },
                { numericLocationX, (n, s) => s.TrackLocationX = (float)(n.Value / 100) },
                { numericLocationY, (n, s) => s.TrackLocationY = (float)(n.Value / 100) },
                { numericLocationZoom, (n, s) => s.TrackLocationZoomLevel = (float)(n.Value / 100) },
                { numericRefreshRate,  (n,s) => s.RefreshRate = (int)n.Value }
            };

            // Combo indices are cast directly to InvertMode, AdjustMode and RenderMode, so the
            // item order in each list has to match the enum order.
            _comboActions = new Dictionary<ComboBox, Action<ComboBox, GlassbrickSettings>>
            {
                { comboBoxColourInvertType, (c, s) => s.ColourInvertType = (InvertMode)c.SelectedIndex },
                { comboBoxColourAdjustType, (c, s) => s.ColourAdjustType = (AdjustMode)c.SelectedIndex },
                { comboBoxRenderType,  (c,s) => s.CurrentRenderMode = (RenderMode)c.SelectedIndex },
            };

            if (!Configuration.IsWindows8OrGreater)
            {
                // Before Windows 8 the last item, Win8 fullscreen (index 2), is removed. The items
                // before it keep their indices, so LoadSettings and the combo action can still
                // cast SelectedIndex straight to and from RenderMode.
                comboBoxRenderType.Items.RemoveAt(2);
            }

            // Pairs each input action with the text box that displays its key binding.
            // LoadSettings walks this map to fill in binding text and tooltips.
            _textBoxMappings = new BiDictionary<InputAction, TextBox>
            {
                { InputAction.ZoomIn, textBoxZoomInKey },
                { InputAction.ZoomOut, textBoxZoomOutKey },
                { InputAction.ZoomOnToggle, textZoomOnOffKey },
                { InputAction.ZoomSpeedCycle, textBoxZoomSpeedKey },
                { InputAction.TrackModeCycle, textBoxTrackModeToggleKey },
                { InputAction.ReadingModeToggle, textBoxReadingModeToggleKey },
                { InputAction.ColourModeCycle, textBoxColourModeToggleKey },
                { InputAction.ZoomAmountCycle, textBoxZoomAmountKey },
            };
            // This subscription comes last, after every control and table exists, so an input
            // event that arrives right away finds them ready.
            input.InputReceived += Input_InputReceived;
        }

        /// <summary>
        /// Sends the cycle and toggle shortcuts to this form's handlers. AnyKeyReleased clears
        /// _lastToggleTime. The track modifier actions are listed but do nothing, and so does any
        /// action without a case, such as ZoomIn.
        /// </summary>
        private void Input_InputReceived(object sender, Input.InputReceivedEventArgs e)
        {
            switch (e.Action)
            {
                case InputAction.ZoomSpeedCycle: ZoomSpeedCycle(); break;
                case InputAction.ZoomAmountCycle: ZoomAmountCycle(); break;
                case InputAction.TrackModeCycle: TrackModeCycle(); break;
                case InputAction.ColourModeCycle: ColourModeCycle(); break;
                case InputAction.ReadingModeToggle: ReadingModeToggle(); break;
                case InputAction.AnyKeyReleased: _lastToggleTime = DateTime.MinValue; break;
                case InputAction.TrackModifiersDown:
                case InputAction.TrackModifiersUp: break;
            }
        }

        /// <summary>
        /// Standard designer dispose: the components container is released only on an explicit
        /// dispose, and then the base Form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the manager's ModifiedSettings into the controls, the reverse of the action
        /// tables. Fractions are scaled back to percentages and enums are cast to indices, matching
        /// the constructor's conversions. UpdateVisibility runs last, after the pro and keyboard
        /// check boxes hold their loaded states.
        /// </summary>
        private void LoadSettings()
        {
            // The zoom speed and amount sliders take the current mode index. The include check
            // boxes below cover indices 0 to 4 of the same mode sets.
            trackBarZoomSpeed.Value = _s.ModifiedSettings.ZoomSpeed.Mode;
            trackBarZoomAmount.Value = _s.ModifiedSettings.ZoomAmount.Mode;

            checkBoxAutoZoomOut.Checked = _s.ModifiedSettings.ZoomOffAuto;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the box's
            // Minimum and Maximum, so the stored seconds must fall inside that range.
            numericAutoZoomTime.Value = (decimal)_s.ModifiedSettings.ZoomOffTimeSeconds;

            checkBoxSpeedInclude0.Checked = _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(0);
            checkBoxSpeedInclude1.Checked = _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(1);
            checkBoxSpeedInclude2.Checked = _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(2);
            checkBoxSpeedInclude3.Checked = _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(3);
            checkBoxSpeedInclude4.Checked = _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(4);
            
            checkBoxAmountInclude0.Checked = _s.ModifiedSettings.ZoomAmount.IsModeEnabled(0);
            checkBoxAmountInclude1.Checked = _s.ModifiedSettings.ZoomAmount.IsModeEnabled(1);
            checkBoxAmountInclude2.Checked = _s.ModifiedSettings.ZoomAmount.IsModeEnabled(2);
            checkBoxAmountInclude3.Checked = _s.ModifiedSettings.ZoomAmount.IsModeEnabled(3);
            checkBoxAmountInclude4.Checked = _s.ModifiedSettings.ZoomAmount.IsModeEnabled(4);

            // Each modifier check box tests its own bit in the MouseModifiers flags, the reverse
            // of SetBit in the action table.
            checkBoxMouseCtrlKey.Checked = (_s.ModifiedSettings.MouseModifiers & Modifiers.Control) != 0;
            checkBoxMouseWinKey.Checked = (_s.ModifiedSettings.MouseModifiers & Modifiers.Windows) != 0;
            checkBoxMouseAltKey.Checked = (_s.ModifiedSettings.MouseModifiers & Modifiers.Alt) != 0;
            checkBoxMouseShiftKey.Checked = (_s.ModifiedSettings.MouseModifiers & Modifiers.Shift) != 0;
            checkBoxMouseFlip.Checked = _s.ModifiedSettings.MouseFlip;
            checkBoxMouseAccelerate.Checked = _s.ModifiedSettings.MouseAccelerate;
            checkBoxKeyboardEnabled.Checked = _s.ModifiedSettings.KeyboardEnabled;
            checkBoxProVersion.Checked = _s.ModifiedSettings.ProVersion;

            trackBarTrackSpeed.Value = _s.ModifiedSettings.TrackSpeedIndex;
            checkBoxTrackSameAsZoomSpeed.Checked = _s.ModifiedSettings.TrackSpeedSame;
            // The grey text is applied here too, so a loaded "same as zoom speed" state looks the
            // same as one that was just ticked.
            if (checkBoxTrackSameAsZoomSpeed.Checked)
                tableLayoutTrackSpeed.ForeColor = SystemColors.GrayText;

            // This is the inverse of the frame size action, so a stored 1.25 shows as 25.
            numericFrameSize.Value = (decimal)(100 * (_s.ModifiedSettings.TrackFrameSize - 1));
            numericBorderSize.Value = (decimal)(100 * _s.ModifiedSettings.TrackBorderSizeBorder);
            numericBorderSize2.Value = (decimal)(100 * _s.ModifiedSettings.TrackBorderSizeKeyCombo);

            // Locations are stored as fractions and shown as percentages, so 0.5 shows as 50.
            numericLocationX.Value = (decimal)(100 * _s.ModifiedSettings.TrackLocationX);
            numericLocationY.Value = (decimal)(100 * _s.ModifiedSettings.TrackLocationY);
            checkBoxLocationZoom.Checked = _s.ModifiedSettings.TrackLocationZoom;
            numericLocationZoom.Value = (decimal)(100 * _s.ModifiedSettings.TrackLocationZoomLevel);

            checkBoxTrackScreen.Checked = _s.ModifiedSettings.TrackScreen;
            checkBoxTrackTyping.Checked = _s.ModifiedSettings.TrackTyping;
            checkBoxTrackFocus.Checked = _s.ModifiedSettings.TrackFocus;

            checkBoxClampEdge.Checked = _s.ModifiedSettings.ClampEdge;
            checkBoxAddFrame.Checked = _s.ModifiedSettings.AddFrame;
            checkBoxPushEdge.Checked = _s.ModifiedSettings.PushEdge;

            // Checks the radio button for the current track mode. A mode without a case leaves the
            // radio buttons unchanged.
            switch (_s.ModifiedSettings.CurrentTrackMode.Mode)
            {
                case TrackMode.Centre: radioButtonTrackMode1.Checked = true; break;
                case TrackMode.Consistent: radioButtonTrackMode2.Checked = true; break;
                case TrackMode.Border: radioButtonTrackMode3.Checked = true; break;
                case TrackMode.KeyCombo: radioButtonTrackMode4.Checked = true; break;
                case TrackMode.ScreenLocation: radioButtonTrackMode5.Checked = true; break;
                case TrackMode.None: radioButtonTrackMode6.Checked = true; break;
            }

            // These include boxes mirror which track modes are enabled in the mode set, using the
            // same TrackMode values as the action table.
            checkBoxTrackInclude1.Checked = _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.Centre);
            checkBoxTrackInclude2.Checked = _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.Consistent);
            checkBoxTrackInclude3.Checked = _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.Border);
            checkBoxTrackInclude4.Checked = _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.KeyCombo);
            checkBoxTrackInclude5.Checked = _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.ScreenLocation);
            checkBoxTrackInclude6.Checked = _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.None);

            trackBarColourTransition.Value = _s.ModifiedSettings.ColourTransitionIndex;
            checkBoxColourSameAsZoomSpeed.Checked = _s.ModifiedSettings.ColourTransitionSame;
            // Tests the setting rather than the check box; the effect is the same as the track
            // speed branch above.
            if (_s.ModifiedSettings.ColourTransitionSame)
                tableLayoutColourTransition.ForeColor = SystemColors.GrayText;

            // Enum values become combo indices, relying on the same order as the constructor's
            // casts.
            comboBoxColourInvertType.SelectedIndex = (int)_s.ModifiedSettings.ColourInvertType;
            numericColourInvertSaturation.Value = (decimal)_s.ModifiedSettings.ColourInvertSaturation;

            comboBoxColourAdjustType.SelectedIndex = (int)_s.ModifiedSettings.ColourAdjustType;
            numericColourAdjustAmount.Value = (decimal)_s.ModifiedSettings.ColourAdjustAmount;
            checkBoxColourAdjustSimulate.Checked = _s.ModifiedSettings.ColourAdjustSimulate;

            // TrackBar.Value throws ArgumentOutOfRangeException outside the slider's range, so the
            // stored tint and contrast enums must fit their sliders.
            trackBarColourTint.Value = (int)_s.ModifiedSettings.ColourTint;
            numericColourTintAmount.Value = (decimal)_s.ModifiedSettings.ColourTintAmount;
            checkBoxPartyMode.Checked = _s.ModifiedSettings.ColourTintParty;

            trackBarColourContrast.Value = (int)_s.ModifiedSettings.ColourContrast;
            numericColourContrastAmount.Value = (decimal)_s.ModifiedSettings.ColourContrastAmount;
            checkBoxColourContrastInvert.Checked = _s.ModifiedSettings.ColourContrastInvert;

            // Checks the radio button for the current colour mode. A mode without a case leaves
            // the radio buttons unchanged.
            switch (_s.ModifiedSettings.CurrentColourMode.Mode)
            {
                case ColourMode.Default: radioButtonColourMode1.Checked = true; break;
                case ColourMode.Invert: radioButtonColourMode2.Checked = true; break;
                case ColourMode.Adjust: radioButtonColourMode3.Checked = true; break;
                case ColourMode.Tint: radioButtonColourMode4.Checked = true; break;
                case ColourMode.Contrast: radioButtonColourMode5.Checked = true; break;
            }
            
            checkBoxColourInclude1.Checked = _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Default);
            checkBoxColourInclude2.Checked = _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Invert);
            checkBoxColourInclude3.Checked = _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Adjust);
            checkBoxColourInclude4.Checked = _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Tint);
            checkBoxColourInclude5.Checked = _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Contrast);

            checkBoxCursorKeysWASD.Checked = _s.ModifiedSettings.CursorKeysWasd;
            checkBoxCursorKeysArrows.Checked = _s.ModifiedSettings.CursorKeysArrows;
            // The mode is the combo index. Before Windows 8, Load has already turned a saved
            // Win8Fullscreen, whose item is removed, into Fullscreen.
            comboBoxRenderType.SelectedIndex = (int)_s.ModifiedSettings.CurrentRenderMode;
            // RefreshRate is an int and converts implicitly to decimal for the numeric box.
            numericRefreshRate.Value = _s.ModifiedSettings.RefreshRate;

            // Each mapped text box gets its binding's display text from the manager, and
            // SetToolTip is called on it afterwards.
            foreach (var mapping in _textBoxMappings)
            {
                mapping.Value.Text = _s.GetBindingText(mapping.Key);
                SetToolTip(mapping.Value);
            }
            UpdateVisibility();
        }

        /// <summary>
        /// Reload must come first so that LoadSettings reads the reloaded values. Calling
        /// LoadSettings alone only refreshes the controls from the current values.
        /// </summary>
        private void ReloadSettings()
        {
            _s.Reload();
            LoadSettings();
        }

        /// <summary>
        /// Adds one link to the label, with the web address stored in its LinkData.
        /// </summary>
        private void CreateLinks()
        {
            LinkLabel.Link link = new LinkLabel.Link();
            link.LinkData = "http://www.magnifier-home.example";
            linkLabelWebpage.Links.Add(link);
        }

        /// <summary>
        /// Does something only when ProVersion is set and otherwise returns without touching the
        /// settings. The cycle runs through ModifySetting, and the value it returns is written to
        /// the zoom speed slider so the form follows the shortcut.
        /// </summary>
        public void ZoomSpeedCycle()
        {
            if (!_s.ModifiedSettings.ProVersion)
            {
                return;
            }
            trackBarZoomSpeed.Value = _s.ModifySetting(s => s.ZoomSpeedActual.Cycle());
        }

        /// <summary>
        /// Works like ZoomSpeedCycle, but for the zoom amount mode set and its slider, with the
        /// same ProVersion check.
        /// </summary>
        public void ZoomAmountCycle()
        {
            if (!_s.ModifiedSettings.ProVersion)
            {
                return;
            }
            trackBarZoomAmount.Value = _s.ModifySetting(s => s.ZoomAmountActual.Cycle());
        }
    }
}
