using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Glassbrick.Properties;

namespace Glassbrick
{
    /// <summary>
    /// The settings window's state and the handlers its designer parts wire.
    /// </summary>
    public partial class SettingsForm
    {
        /// <summary>
        /// A second press of the reading toggle within this time, without any key released in
        /// between, is taken as the key repeating and ignored.
        /// </summary>
        private static readonly TimeSpan ToggleRepeatTime = TimeSpan.FromMilliseconds(500);

        private static readonly string[] SpeedNames = { "最慢", "慢", "中等", "快", "即时" };
        private static readonly string[] TrackSpeedNames = { "最慢", "慢", "中等", "快", "最快" };
        private static readonly string[] AmountNames = { "最少", "少", "中等", "多", "最多" };

        private readonly ISettingsManager _s;
        private readonly Reading _reading;
        private readonly Dictionary<CheckBox, Action<CheckBox, GlassbrickSettings>> _checkBoxActions;
        private readonly Dictionary<TrackBar, Action<TrackBar, GlassbrickSettings>> _trackBarActions;
        private readonly Dictionary<NumericUpDown, Action<NumericUpDown, GlassbrickSettings>> _numericActions;
        private readonly Dictionary<ComboBox, Action<ComboBox, GlassbrickSettings>> _comboActions;
        private readonly BiDictionary<InputAction, TextBox> _textBoxMappings;

        /// <summary>
        /// Shared handler of the controls in the action maps: applies the sender's action to the
        /// settings being edited. The designer's initial values arrive before the maps exist and
        /// are left to LoadSettings.
        /// </summary>
        private void settingControl_Changed(object sender, EventArgs e)
        {
            if (_comboActions == null)
            {
                return;
            }

            switch (sender)
            {
                case CheckBox c when _checkBoxActions.TryGetValue(c, out var checkBoxAction):
                    _s.ModifySetting(s => checkBoxAction(c, s));
                    break;
                case TrackBar t when _trackBarActions.TryGetValue(t, out var trackBarAction):
                    _s.ModifySetting(s => trackBarAction(t, s));
                    break;
                case NumericUpDown n when _numericActions.TryGetValue(n, out var numericAction):
                    _s.ModifySetting(s => numericAction(n, s));
                    break;
                case ComboBox c when _comboActions.TryGetValue(c, out var comboAction):
                    _s.ModifySetting(s => comboAction(c, s));
                    break;
            }
        }

        /// <summary>
        /// Advanced mode shows the zoom speed and amount cycling; with the keyboard off, every
        /// hotkey box is disabled.
        /// </summary>
        private void UpdateVisibility()
        {
            bool advanced = _s.ModifiedSettings.ProVersion;
            bool keyboard = _s.ModifiedSettings.KeyboardEnabled;

            panelSpeedToggle.Visible = advanced;
            panelAmountToggle.Visible = advanced;

            panelKeyboard.Enabled = keyboard;
            panelSpeedToggle.Enabled = keyboard;
            panelAmountToggle.Enabled = keyboard;
            panelTrackModeToggle.Enabled = keyboard;
            panelColourModeToggle.Enabled = keyboard;
            panelReadingModeOnOff.Enabled = keyboard;
        }

        private void SetToolTip(TextBox textBox)
        {
            toolTip1.SetToolTip(textBox, "当前快捷键：" + textBox.Text + "。单击此框并按下新的快捷键；按 Esc 取消，按 Backspace 或 Delete 清除。");
        }

        public void TrackModeCycle()
        {
            switch (_s.ModifySetting(s => s.CurrentTrackModeActual.Cycle()))
            {
                case TrackMode.Centre: radioButtonTrackMode1.Checked = true; break;
                case TrackMode.Consistent: radioButtonTrackMode2.Checked = true; break;
                case TrackMode.Border: radioButtonTrackMode3.Checked = true; break;
                case TrackMode.KeyCombo: radioButtonTrackMode4.Checked = true; break;
                case TrackMode.ScreenLocation: radioButtonTrackMode5.Checked = true; break;
                case TrackMode.None: radioButtonTrackMode6.Checked = true; break;
            }
        }

        public void ColourModeCycle()
        {
            switch (_s.ModifySetting(s => s.CurrentColourModeActual.Cycle()))
            {
                case ColourMode.Default: radioButtonColourMode1.Checked = true; break;
                case ColourMode.Invert: radioButtonColourMode2.Checked = true; break;
                case ColourMode.Adjust: radioButtonColourMode3.Checked = true; break;
                case ColourMode.Tint: radioButtonColourMode4.Checked = true; break;
                case ColourMode.Contrast: radioButtonColourMode5.Checked = true; break;
            }
        }

        /// <summary>
        /// Turns the reading overlay on or off, once per press of the hotkey.
        /// </summary>
        public void ReadingModeToggle()
        {
            var now = DateTime.UtcNow;
            if (now - _lastToggleTime < ToggleRepeatTime)
            {
                return;
            }

            _lastToggleTime = now;
            _reading.ActivateToggle();
        }

        #region Hotkey boxes

        private void keyTextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "请按下快捷键…";
        }

        private void keyTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            keyTextBox_Enter(sender, e);
        }

        private void keyTextBox_Leave(object sender, EventArgs e)
        {
            ShowBinding((TextBox)sender);
        }

        private void keyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The box shows the binding, not typed characters.
            e.Handled = true;
        }

        /// <summary>
        /// A key with the modifiers held becomes the box's new binding; modifiers alone are shown
        /// until a key follows. Escape keeps the binding, Backspace and Delete clear it.
        /// </summary>
        private void keyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            var textBox = (TextBox)sender;
            e.Handled = true;
            e.SuppressKeyPress = true;
            if (!_textBoxMappings.TryGetKey(textBox, out var action))
            {
                return;
            }

            var modifiers = Modifiers.None
                .SetBit(Modifiers.Control, e.Control)
                .SetBit(Modifiers.Alt, e.Alt)
                .SetBit(Modifiers.Shift, e.Shift);
            switch (e.KeyCode)
            {
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                case Keys.LWin:
                case Keys.RWin:
                    textBox.Text = new KeyBinding(modifiers, Keys.None, action).ToString().Replace("None", string.Empty);
                    return;
                case Keys.Escape:
                    break;
                case Keys.Back:
                case Keys.Delete:
                    _s.ClearBinding(action);
                    break;
                default:
                    _s.SetNewBinding(new KeyBinding(modifiers, e.KeyCode, action));
                    break;
            }

            ShowBinding(textBox);
        }

        /// <summary>
        /// Releasing modifiers without a key puts the box back to the current binding.
        /// </summary>
        private void keyTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.Modifiers == Keys.None && _textBoxMappings.TryGetKey((TextBox)sender, out var action) && ((TextBox)sender).Text != _s.GetBindingText(action))
            {
                ShowBinding((TextBox)sender);
            }
        }

        private void ShowBinding(TextBox textBox)
        {
            if (_textBoxMappings.TryGetKey(textBox, out var action))
            {
                textBox.Text = _s.GetBindingText(action);
                SetToolTip(textBox);
            }
        }

        #endregion

        #region Modes

        private void SetTrackMode(RadioButton radioButton, TrackMode mode, Control panel)
        {
            if (panel != null)
            {
                panel.Enabled = radioButton.Checked;
            }

            if (radioButton.Checked)
            {
                _s.ModifySetting(s => s.CurrentTrackModeActual.Mode = mode);
            }
        }

        private void SetColourMode(RadioButton radioButton, ColourMode mode, Control panel)
        {
            panel.Enabled = radioButton.Checked;
            if (radioButton.Checked)
            {
                _s.ModifySetting(s => s.CurrentColourModeActual.Mode = mode);
            }
        }

        private void radioButtonTrackMode1_CheckedChanged(object sender, EventArgs e) => SetTrackMode(radioButtonTrackMode1, TrackMode.Centre, panelTrackMode1);

        private void radioButtonTrackMode2_CheckedChanged(object sender, EventArgs e) => SetTrackMode(radioButtonTrackMode2, TrackMode.Consistent, panelTrackMode2);

        private void radioButtonTrackMode3_CheckedChanged(object sender, EventArgs e) => SetTrackMode(radioButtonTrackMode3, TrackMode.Border, panelTrackMode3);

        private void radioButtonTrackMode4_CheckedChanged(object sender, EventArgs e) => SetTrackMode(radioButtonTrackMode4, TrackMode.KeyCombo, panelTrackMode4);

        private void radioButtonTrackMode5_CheckedChanged(object sender, EventArgs e) => SetTrackMode(radioButtonTrackMode5, TrackMode.ScreenLocation, panelTrackMode5);

        private void radioButtonTrackMode6_CheckedChanged(object sender, EventArgs e) => SetTrackMode(radioButtonTrackMode6, TrackMode.None, null);

        private void radioButtonColourMode1_CheckedChanged(object sender, EventArgs e) => SetColourMode(radioButtonColourMode1, ColourMode.Default, panelColourMode1);

        private void radioButtonColourMode2_CheckedChanged(object sender, EventArgs e) => SetColourMode(radioButtonColourMode2, ColourMode.Invert, panelColourMode2);

        private void radioButtonColourMode3_CheckedChanged(object sender, EventArgs e) => SetColourMode(radioButtonColourMode3, ColourMode.Adjust, panelColourMode3);

        private void radioButtonColourMode4_CheckedChanged(object sender, EventArgs e) => SetColourMode(radioButtonColourMode4, ColourMode.Tint, panelColourMode4);

        private void radioButtonColourMode5_CheckedChanged(object sender, EventArgs e) => SetColourMode(radioButtonColourMode5, ColourMode.Contrast, panelColourMode5);

        /// <summary>
        /// A picture box does not grey out with its panel, so it is given a greyed copy of its
        /// image.
        /// </summary>
        private void panelColourMode4_EnabledChanged(object sender, EventArgs e)
        {
            pictureBoxColourTint.Image = panelColourMode4.Enabled ? Resources.tintHue : ToolStripRenderer.CreateDisabledImage(Resources.tintHue);
        }

        private void panelColourMode5_EnabledChanged(object sender, EventArgs e)
        {
            pictureBoxColourContrast.Image = panelColourMode5.Enabled ? Resources.contrastColours : ToolStripRenderer.CreateDisabledImage(Resources.contrastColours);
        }

        /// <summary>
        /// The modifier and click keys apply to both sets of cursor keys.
        /// </summary>
        private void panelCursorKeysArrows_EnabledChanged(object sender, EventArgs e)
        {
            panelCursorKeysModifiers.Enabled = panelCursorKeysWASD.Enabled || panelCursorKeysArrows.Enabled;
            panel1.Enabled = panelCursorKeysModifiers.Enabled;
        }

        /// <summary>
        /// The key pictures of the reading and cursor keys always show as pressed.
        /// </summary>
        private void checkBoxReadingKey_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        #endregion

        #region Sliders

        private void trackBarZoomSpeed_ValueChanged(object sender, EventArgs e)
        {
            int value = trackBarZoomSpeed.Value;
            labelZoomSpeed.Text = " " + SpeedNames[value] + " ";
            _s.ModifySetting(s => s.ZoomSpeedActual.Mode = value);
            // Speeds locked to the zoom speed follow its slider.
            if (checkBoxTrackSameAsZoomSpeed.Checked)
            {
                trackBarTrackSpeed.Value = value;
            }

            if (checkBoxColourSameAsZoomSpeed.Checked)
            {
                trackBarColourTransition.Value = value;
            }
        }

        private void trackBarZoomAmount_ValueChanged(object sender, EventArgs e)
        {
            int value = trackBarZoomAmount.Value;
            labelZoomAmount.Text = " " + AmountNames[value] + " ";
            _s.ModifySetting(s => s.ZoomAmountActual.Mode = value);
        }

        private void trackBarTrackSpeed_ValueChanged(object sender, EventArgs e)
        {
            int value = trackBarTrackSpeed.Value;
            labelTrackSpeed.Text = " " + TrackSpeedNames[value] + " ";
            _s.ModifySetting(s => s.TrackSpeedIndex = value);
        }

        private void trackBarColourTransition_ValueChanged(object sender, EventArgs e)
        {
            int value = trackBarColourTransition.Value;
            labelColourTransition.Text = " " + SpeedNames[value] + " ";
            _s.ModifySetting(s => s.ColourTransitionIndex = value);
        }

        /// <summary>
        /// Moves a slider by the given steps within its range; a value label puts it back to the
        /// middle.
        /// </summary>
        private static void StepSlider(TrackBar trackBar, int steps)
        {
            trackBar.Value = steps == 0
                ? (trackBar.Minimum + trackBar.Maximum) / 2
                : Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, trackBar.Value + steps));
        }

        private void labelZoomSpeed_Click(object sender, EventArgs e) => StepSlider(trackBarZoomSpeed, 0);

        private void labelZoomSpeedSlower_Click(object sender, EventArgs e) => StepSlider(trackBarZoomSpeed, -1);

        private void labelZoomSpeedFaster_Click(object sender, EventArgs e) => StepSlider(trackBarZoomSpeed, 1);

        private void labelZoomAmount_Click(object sender, EventArgs e) => StepSlider(trackBarZoomAmount, 0);

        private void labelZoomAmountLess_Click(object sender, EventArgs e) => StepSlider(trackBarZoomAmount, -1);

        private void labelTrackSpeed_Click(object sender, EventArgs e) => StepSlider(trackBarTrackSpeed, 0);

        private void labelTrackSpeedSlower_Click(object sender, EventArgs e) => StepSlider(trackBarTrackSpeed, -1);

        private void labelTrackSpeedFaster_Click(object sender, EventArgs e) => StepSlider(trackBarTrackSpeed, 1);

        private void labelColourTransition_Click(object sender, EventArgs e) => StepSlider(trackBarColourTransition, 0);

        private void labelColourTransitionSlower_Click(object sender, EventArgs e) => StepSlider(trackBarColourTransition, -1);

        private void labelColourTransitionFaster_Click(object sender, EventArgs e) => StepSlider(trackBarColourTransition, 1);

        private void numericAutoZoomTime_ValueChanged(object sender, EventArgs e)
        {
            _s.ModifySetting(s => s.ZoomOffTimeSeconds = (float)numericAutoZoomTime.Value);
        }

        #endregion

        #region Buttons, tray and form

        /// <summary>
        /// Makes the edits live and stores them, then puts the window back in the tray.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            _s.SwitchToModifiedSettings();
            _s.Save();
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Discards the edits by reloading the stored settings, then puts the window back in the
        /// tray.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ReloadSettings();
            WindowState = FormWindowState.Minimized;
        }

        private void buttonRestoreDefaults_Click(object sender, EventArgs e)
        {
            contextMenuRestore.Show(buttonRestoreDefaults, new Point(0, buttonRestoreDefaults.Height));
        }

        private void restoreDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _s.Reset();
            LoadSettings();
        }

        private void buttonReadingOn_Click(object sender, EventArgs e)
        {
            _reading.ActivateToggle();
        }

        private void showSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        /// <summary>
        /// Closing the window ends Application.Run, after which Program winds the program down.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trayIcon.Visible = false;
            Close();
        }

        private void linkLabelWebpage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start((string)e.Link.LinkData);
        }

        private void formGlassbrick_Load(object sender, EventArgs e)
        {
            CreateLinks();
            LoadSettings();
        }

        /// <summary>
        /// Shows the values as they are now, since hotkeys change settings while the window is in
        /// the tray.
        /// </summary>
        private void formGlassbrick_Activated(object sender, EventArgs e)
        {
            LoadSettings();
        }

        #endregion
    }
}
