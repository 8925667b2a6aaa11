using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Gma.UserActivityMonitor;
using Xunit;

namespace Glassbrick.Tests
{
    /// <summary>
    /// Drives the settings form through its controls and simulated key presses.
    /// </summary>
    public class SettingsWindowTests
    {
        /// <summary>
        /// The key handler is private, so it is called by reflection. If the handler is renamed,
        /// GetMethod returns null and Invoke throws.
        /// </summary>
        private static void KeyIntoBox(Rig rig, string box, Keys keyData)
        {
            typeof(SettingsForm).GetMethod("keyTextBox_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(rig.Form, new object[] { rig.Control<TextBox>(box), new KeyEventArgs(keyData) });
        }

        [Fact]
        public void StartsAsProgramJoinsTheParts()
        {
            // Builds the same container the program uses, so this checks the real wiring.
            using (var container = Configuration.Register())
            using (var scope = container.BeginLifetimeScope())
            {
                var focus = scope.Resolve<IGuiFocus>();
                var update = scope.Resolve<UpdateLoop>();
                using (var form = scope.Resolve<SettingsForm>())
                {
                    Assert.Equal(FormWindowState.Minimized, form.WindowState);
                    Assert.NotNull(scope.Resolve<ISettingsManager>().Settings);

                    var camera = scope.Resolve<Camera>();
                    Rig.Press(Keys.LMenu, Keys.D1);
                    // The camera updates on the loop's own timing, so this polls for up to five
                    // seconds.
                    var end = DateTime.UtcNow.AddSeconds(5);
                    while (camera.ZoomLevel == 0 && DateTime.UtcNow < end)
                    {
                        Thread.Sleep(20);
                    }

                    Assert.True(camera.ZoomLevel > 0);
                    update.Shutdown();
                    focus.Shutdown();
                    // Shutting the loop and focus down returns the zoom level to 0.
                    Assert.Equal(0, camera.ZoomLevel);
                }
            }
        }

        [Fact]
        public void ControlsEditTheLiveSettings()
        {
            using (var rig = new Rig())
            {
                rig.Control<CheckBox>("checkBoxMouseFlip").Checked = true;
                // Border size is stored as the control value / 100: 30 becomes 0.3f.
                rig.Control<NumericUpDown>("numericBorderSize").Value = 30;
                rig.Control<ComboBox>("comboBoxColourInvertType").SelectedIndex = 1;
                rig.Control<TrackBar>("trackBarColourTint").Value = 3;
                // Slider position 4 is zoom mode 4, which gives 1f.
                rig.Control<TrackBar>("trackBarZoomAmount").Value = 4;
                rig.Control<CheckBox>("checkBoxKeyboardEnabled").Checked = false;
                // Control edits land in the pending copy and only take effect on this switch.
                rig.Settings.SwitchToModifiedSettings();

                var s = rig.Settings.Settings;
                Assert.True(s.MouseFlip);
                Assert.Equal(0.3f, s.TrackBorderSizeBorder, 3);
                Assert.Equal(InvertMode.Colour, s.ColourInvertType);
                Assert.Equal(TintColour.Green, s.ColourTint);
                Assert.Equal(1f, s.ZoomAmount.Value);
                Assert.False(s.KeyboardEnabled);
                Assert.False(rig.Control<Panel>("panelKeyboard").Enabled);

                // The reading key pictures stay pressed.
                var keyPicture = rig.Control<CheckBox>("checkBoxReadingDown");
                keyPicture.Checked = false;
                // The form puts the box straight back to checked.
                Assert.True(keyPicture.Checked);

                // With the keyboard off, hotkeys do nothing.
                Rig.Press(Keys.LMenu, Keys.D1);
                rig.Frames(50);
                Assert.Equal(1, rig.Magnifier.Factor, 3);
            }
        }

        [Fact]
        public void HotkeyBoxRebindsAndClears()
        {
            using (var rig = new Rig())
            {
                KeyIntoBox(rig, "textBoxZoomInKey", Keys.Control | Keys.D5);
                Assert.Equal("Ctrl+D5", rig.Control<TextBox>("textBoxZoomInKey").Text);

                Rig.Press(Keys.LMenu, Keys.D1);
                rig.Frames(50);
                // The old Alt+D1 binding no longer zooms.
                Assert.Equal(1, rig.Magnifier.Factor, 3);
                Rig.Press(Keys.LControlKey, Keys.D5);
                rig.Frames(100);
                // One press of the new key, given 100 frames, settles the factor at 2^0.25, about
                // 1.189.
                Assert.Equal(Math.Pow(2, 0.25), rig.Magnifier.Factor, 3);

                // Backspace clears the binding.
                KeyIntoBox(rig, "textBoxZoomInKey", Keys.Back);
                Assert.Equal("None", rig.Settings.GetBindingText(InputAction.ZoomIn));
            }
        }

        [Fact]
        public void OkSavesAndCancelDiscards()
        {
            using (var rig = new Rig())
            {
                rig.Control<NumericUpDown>("numericRefreshRate").Value = 30;
                rig.Control<Button>("buttonOK").PerformClick();
                rig.Control<NumericUpDown>("numericRefreshRate").Value = 45;
                // Cancel discards the 45 and puts the control back to the last saved 30.
                rig.Control<Button>("buttonCancel").PerformClick();
                Assert.Equal(30, rig.Settings.ModifiedSettings.RefreshRate);
                Assert.Equal(30, rig.Control<NumericUpDown>("numericRefreshRate").Value);

                var fresh = new SettingsFileSettingsManager();
                // A fresh manager reading the settings file sees the value saved by OK.
                fresh.Reload();
                Assert.Equal(30, fresh.Settings.RefreshRate);
            }
        }

        [Fact]
        public void CycleHotkeysMoveTheRadioButtons()
        {
            using (var rig = new Rig())
            {
                Assert.True(rig.Control<RadioButton>("radioButtonTrackMode1").Checked);
                Rig.Press(Keys.LControlKey, Keys.Oemtilde);
                // The radio buttons follow the pending settings when a hotkey cycles the mode.
                Assert.True(rig.Control<RadioButton>("radioButtonTrackMode3").Checked);
                Assert.True(rig.Control<Panel>("panelTrackMode3").Enabled);
                Assert.Equal(TrackMode.Border, rig.Settings.ModifiedSettings.CurrentTrackMode.Mode);

                Rig.Press(Keys.Oemtilde);
                Assert.True(rig.Control<RadioButton>("radioButtonColourMode2").Checked);
                Assert.Equal(ColourMode.Invert, rig.Settings.ModifiedSettings.CurrentColourMode.Mode);
            }
        }

        [Fact]
        public void ZoomSpeedCycleOnlyInAdvancedMode()
        {
            using (var rig = new Rig())
            {
                var slider = rig.Control<TrackBar>("trackBarZoomSpeed");
                Rig.Press(Keys.LMenu, Keys.D3);
                // Without the pro box ticked, the cycle stops at slider position 2.
                Assert.Equal(2, slider.Value);
                Assert.Equal(2, rig.Settings.ModifiedSettings.ZoomSpeed.Mode);

                rig.Control<CheckBox>("checkBoxProVersion").Checked = true;
                Rig.Press(Keys.LMenu, Keys.D3);
                Assert.Equal(4, slider.Value);
                // With it ticked the cycle reaches mode 4, whose Value is null.
                Assert.Null(rig.Settings.ModifiedSettings.ZoomSpeed.Value);
            }
        }

        [Fact]
        public void ReadingToggleShowsTheOverlayWhichPansAndEnds()
        {
            using (var rig = new Rig())
            {
                Assert.NotNull(rig.Form);
                Rig.Press(Keys.LMenu, Keys.R);
                // PumpUntil keeps the message loop running while it waits for the overlay.
                Assert.True(rig.PumpUntil(() => rig.Reading.Visible));

                Rig.Press(Keys.D);
                Assert.True(rig.PumpUntil(() => rig.Camera.ReadingOffset > 5));

                // R jumps the pointer up a line.
                Cursor.Position = new System.Drawing.Point(400, 400);
                Rig.Down(Keys.R);
                Assert.True(rig.PumpUntil(() => Cursor.Position.Y < 400));
                Rig.Up(Keys.R);

                Rig.Press(Keys.Escape);
                Assert.True(rig.PumpUntil(() => !rig.Reading.Visible));
                // Escape hides the overlay and resets the reading offset to 0.
                Assert.Equal(0, rig.Camera.ReadingOffset);
            }
        }

        [Fact]
        public void Win8RenderModeIsNotOfferedHere()
        {
            using (var rig = new Rig())
            {
                // Only two render types are offered, so Win8Fullscreen cannot be picked here.
                Assert.Equal(2, rig.Control<ComboBox>("comboBoxRenderType").Items.Count);
                rig.Control<ComboBox>("comboBoxRenderType").SelectedIndex = 1;
                Assert.Equal(RenderMode.Windowed, rig.Settings.ModifiedSettings.CurrentRenderMode);

                rig.Change(s => s.CurrentRenderMode = RenderMode.Win8Fullscreen);
                rig.Settings.Save();
                rig.Settings.Reload();
                // A saved Win8Fullscreen reloads as Fullscreen.
                Assert.Equal(RenderMode.Fullscreen, rig.Settings.Settings.CurrentRenderMode);
            }
        }
    }
}
