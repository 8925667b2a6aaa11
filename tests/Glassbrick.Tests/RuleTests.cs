using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace Glassbrick.Tests
{
    /// <summary>
    /// Pins the rules behind mode cycling, key bindings, the edit-then-switch settings model,
    /// binary round trips, hotkey input and shutdown.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void EnumCyclerSkipsDisabledModesWrapsAndStaysWithNoneEnabled()
        {
            // With no other mode enabled, Cycle keeps the current mode rather than failing or
            // moving.
            var cycler = new EnumModeCycler<TrackMode>(TrackMode.Consistent);
            Assert.Equal(TrackMode.Consistent, cycler.Cycle());

            cycler.SetModeEnabled(TrackMode.Centre, true);
            cycler.SetModeEnabled(TrackMode.KeyCombo, true);
            // From Consistent the cycle reaches KeyCombo first, then wraps to Centre, so this
            // order depends on where Consistent sits among the enum members.
            Assert.Equal(TrackMode.KeyCombo, cycler.Cycle());
            Assert.Equal(TrackMode.Centre, cycler.Cycle());
            Assert.Equal(TrackMode.KeyCombo, cycler.Cycle());
        }

        [Fact]
        public void IntCyclerWrapsAndRejectsModesOutOfRange()
        {
            // Starts at mode 3. Value maps mode m to m * 10, so mode 1 gives 10.
            var cycler = new IntModeCycler<float>(3, 5, m => m * 10);
            cycler.SetModeEnabled(1, true);
            cycler.SetModeEnabled(4, true);
            // From 3 the next enabled mode is 4, and the one after wraps round to 1.
            Assert.Equal(4, cycler.Cycle());
            Assert.Equal(1, cycler.Cycle());
            Assert.Equal(10, cycler.Value);
            // Mode 5 is out of range, so the second argument acts as an exclusive upper bound.
            Assert.Throws<ArgumentOutOfRangeException>(() => cycler.Mode = 5);
        }

        [Fact]
        public void BindingsMatchExactModifiersAndRebindOrClearPerAction()
        {
            var s = new SettingsFileSettingsManager();
            s.Reset();
            Assert.Equal(InputAction.ZoomIn, s.GetActionForKey(Modifiers.Alt, Keys.D1));
            // Modifiers must match exactly: an extra Shift finds no action.
            Assert.Null(s.GetActionForKey(Modifiers.Alt | Modifiers.Shift, Keys.D1));
            Assert.Equal(InputAction.ColourModeCycle, s.GetActionForKey(Modifiers.None, Keys.Oemtilde));
            // Ctrl+tilde and bare tilde are separate bindings.
            Assert.Equal(InputAction.TrackModeCycle, s.GetActionForKey(Modifiers.Control, Keys.Oemtilde));

            // Rebinding an action replaces its old key rather than adding a second one.
            s.SetNewBinding(new KeyBinding(Modifiers.Control | Modifiers.Alt, Keys.Z, InputAction.ZoomIn));
            Assert.Null(s.GetActionForKey(Modifiers.Alt, Keys.D1));
            Assert.Equal(InputAction.ZoomIn, s.GetActionForKey(Modifiers.Control | Modifiers.Alt, Keys.Z));
            Assert.Equal("Ctrl+Alt+Z", s.GetBindingText(InputAction.ZoomIn));

            // Clearing affects only this action; ZoomOut keeps Alt+D2.
            s.ClearBinding(InputAction.ZoomIn);
            Assert.Null(s.GetActionForKey(Modifiers.Control | Modifiers.Alt, Keys.Z));
            Assert.Equal("None", s.GetBindingText(InputAction.ZoomIn));
            Assert.Equal(InputAction.ZoomOut, s.GetActionForKey(Modifiers.Alt, Keys.D2));
        }

        [Fact]
        public void EditsStayApartUntilSwitchedInAndRaiseModifiedOnce()
        {
            var s = new SettingsFileSettingsManager();
            s.Reset();
            // Switched once before subscribing, so the count below covers only these edits.
            s.SwitchToModifiedSettings();
            int modified = 0;
            s.Modified += (o, e) => modified++;

            // Edits go to a pending copy, and Settings keeps the defaults until the next switch.
            s.ModifySetting(x => x.CurrentTrackModeActual.Cycle());
            s.ModifySetting(x => x.ZoomAmountActual.Mode = 4);
            Assert.Equal(TrackMode.Centre, s.Settings.CurrentTrackMode.Mode);
            Assert.Equal(2, s.Settings.ZoomAmount.Mode);

            s.SwitchToModifiedSettings();
            // A second switch with nothing pending raises no further Modified.
            s.SwitchToModifiedSettings();
            Assert.Equal(1, modified);
            Assert.Equal(TrackMode.Border, s.Settings.CurrentTrackMode.Mode);
            // Zoom mode 4 maps to 1f.
            Assert.Equal(1f, s.Settings.ZoomAmount.Value);

            // The next edits go to a copy again.
            s.ModifySetting(x => x.CurrentTrackModeActual.Cycle());
            Assert.Equal(TrackMode.Border, s.Settings.CurrentTrackMode.Mode);
        }

        [Fact]
        public void BinaryRoundTripRestoresTheValueFunctions()
        {
            var settings = new GlassbrickSettings();
            settings.ResetToDefaults();
            settings.ZoomAmountActual.Mode = 3;
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, settings);
            // Rewind before reading back what was written.
            stream.Position = 0;

            var copy = (GlassbrickSettings)new BinaryFormatter().Deserialize(stream);
            // The value functions are delegates, so these checks prove they still work after
            // deserialising: zoom mode 3 gives 0.5f.
            Assert.Equal(0.5f, copy.ZoomAmount.Value);
            Assert.Equal(0.125f, copy.ZoomSpeed.Value);
            Assert.True(copy.ZoomSpeed.IsModeEnabled(4));
            Assert.Equal(settings.Bindings.Count, copy.Bindings.Count);
        }

        [Fact]
        public void InputReportsTrackModifiersAndHotkeysOnlyWithTheKeyboardEnabled()
        {
            var s = new SettingsFileSettingsManager();
            s.Reset();
            using (var input = new Input(s, new HookProvider()))
            {
                var actions = new List<InputAction>();
                input.InputReceived += (o, e) => actions.Add(e.Action);

                // A lone Ctrl produces down, release, up in that order.
                Rig.Press(Keys.LControlKey);
                Assert.Equal(new[] { InputAction.TrackModifiersDown, InputAction.AnyKeyReleased, InputAction.TrackModifiersUp }, actions.ToArray());

                actions.Clear();
                // The edit sits in the copy, so Alt+D1 below still zooms until the switch.
                s.ModifySetting(x => x.KeyboardEnabled = false);
                Rig.Press(Keys.LMenu, Keys.D1);
                s.SwitchToModifiedSettings();
                Rig.Press(Keys.LMenu, Keys.D2);
                // AnyKeyReleased is still reported with the keyboard off: two per press, four in
                // all.
                Assert.Equal(new[] { InputAction.ZoomIn, InputAction.AnyKeyReleased, InputAction.AnyKeyReleased, InputAction.AnyKeyReleased, InputAction.AnyKeyReleased }, actions.ToArray());
            }
        }

        [Fact]
        public void ShutdownResetsZoomAndColourThenDisposesTheMagnifier()
        {
            using (var rig = new Rig())
            using (var loop = new UpdateLoop(rig.Settings, rig.Magnifier, rig.Camera, rig.Colour, rig.Reading))
            {
                loop.Start();
                Rig.Press(Keys.LMenu, Keys.D1);
                rig.Settings.ModifySetting(x => x.CurrentColourModeActual.Cycle());
                // Gives the loop time to run frames that apply the zoom and tint.
                System.Threading.Thread.Sleep(1000);
                Assert.True(rig.Magnifier.Initialised);
                Assert.True(rig.Magnifier.Factor > 1);
                Assert.NotEqual(1f, rig.Magnifier.Colour[0]);

                // Shutdown puts the zoom factor back to 1 and the colour mode to Default before
                // the magnifier is disposed.
                loop.Shutdown();
                Assert.True(rig.Magnifier.Disposed);
                Assert.Equal(1, rig.Magnifier.Factor);
                Assert.InRange(rig.Magnifier.Colour[0], 0.9f, 1f);
                Assert.Equal(ColourMode.Default, rig.Settings.Settings.CurrentColourMode.Mode);
            }
        }
    }
}
