using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Forms;
using Gma.UserActivityMonitor;
using Xunit;

namespace Glassbrick.Tests
{
    public class CameraTests
    {
        private static readonly Rectangle Screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

        /// <summary>
        /// Each Alt+1 press raises the target by a factor of 2^0.25, so four presses give 2^1 = 2.
        /// The 100 frames let the easing settle.
        /// </summary>
        private static void ZoomToFactorTwo(Rig rig)
        {
            for (int i = 0; i < 4; i++)
            {
                Rig.Press(Keys.LMenu, Keys.D1);
            }

            rig.Frames(100);
            Assert.Equal(2, rig.Magnifier.Factor, 3);
        }

        [Fact]
        public void HotkeysEaseTheZoomInAndOut()
        {
            using (var rig = new Rig())
            {
                Rig.Press(Keys.LMenu, Keys.D1);
                rig.Frames(3);
                // After three frames the factor has only partly eased towards 2^0.25 (about
                // 1.189).
                Assert.InRange(rig.Magnifier.Factor, 1.001, 1.18);
                rig.Frames(100);
                Assert.Equal(Math.Pow(2, 0.25), rig.Magnifier.Factor, 3);

                Rig.Press(Keys.LMenu, Keys.D2);
                rig.Frames(100);
                Assert.Equal(1, rig.Magnifier.Factor, 3);
            }
        }

        [Fact]
        public void ModifierAndWheelZoomWithAccelerationAndFlip()
        {
            using (var rig = new Rig())
            {
                Rig.Down(Keys.LControlKey);
                HookManager.RaiseMouseWheel(240, 0, 0);
                Rig.Up(Keys.LControlKey);
                rig.Frames(100);
                // 240 is two notches of 120, so the factor is 2^(2 × 0.25) = 2^0.5.
                Assert.Equal(Math.Pow(2, 0.5), rig.Magnifier.Factor, 3);

                // A finer wheel's half notch zooms by half a step.
                Rig.Down(Keys.LControlKey);
                HookManager.RaiseMouseWheel(-60, 0, 0);
                Rig.Up(Keys.LControlKey);
                rig.Frames(100);
                // The factor goes from 2^0.5 down by 2^0.125 to 2^0.375.
                Assert.Equal(Math.Pow(2, 0.375), rig.Magnifier.Factor, 3);

                // Other modifiers than the configured ones leave the wheel alone.
                Rig.Down(Keys.LControlKey, Keys.LShiftKey);
                HookManager.RaiseMouseWheel(120, 0, 0);
                Rig.Up(Keys.LControlKey, Keys.LShiftKey);
                rig.Frames(100);
                Assert.Equal(Math.Pow(2, 0.375), rig.Magnifier.Factor, 3);

                rig.Change(s => s.MouseFlip = true);
                Rig.Down(Keys.LControlKey);
                HookManager.RaiseMouseWheel(120, 0, 0);
                Rig.Up(Keys.LControlKey);
                rig.Frames(100);
                // With MouseFlip set, +120 zooms out by one step: 2^(0.375 − 0.25) = 2^0.125.
                Assert.Equal(Math.Pow(2, 0.125), rig.Magnifier.Factor, 3);
            }
        }

        [Fact]
        public void ToggleTurnsZoomOffAndBackToTheSavedLevel()
        {
            using (var rig = new Rig())
            {
                ZoomToFactorTwo(rig);
                Rig.Press(Keys.LMenu, Keys.Oemtilde);
                rig.Frames(100);
                Assert.Equal(1, rig.Magnifier.Factor, 3);

                Rig.Press(Keys.LMenu, Keys.Oemtilde);
                rig.Frames(100);
                Assert.Equal(2, rig.Magnifier.Factor, 3);
            }
        }

        [Fact]
        public void AutoZoomOffAfterIdleSeconds()
        {
            using (var rig = new Rig(s => { s.ZoomOffAuto = true; s.ZoomOffTimeSeconds = 0.3f; }))
            {
                ZoomToFactorTwo(rig);
                // 500 ms of idle time is longer than the 0.3 s timeout.
                System.Threading.Thread.Sleep(500);
                rig.Frames(100);
                Assert.Equal(1, rig.Magnifier.Factor, 3);

                // Switched to the instant speed while a zoom is still easing.
                Rig.Press(Keys.LMenu, Keys.D1);
                rig.Frames(2);
                rig.Change(s => s.ZoomSpeedActual.Mode = GlassbrickSettings.OptionMode.Disabled);
                rig.Frames(2);
                System.Threading.Thread.Sleep(500);
                rig.Frames(2);
                // Zooming off still happens after an ease is cut short by the switch to instant
                // speed.
                Assert.Equal(1, rig.Magnifier.Factor, 3);
            }
        }

        [Fact]
        public void ZoomTargetStopsAtFactorThirtyTwo()
        {
            using (var rig = new Rig(s => s.ZoomSpeedActual.Mode = GlassbrickSettings.OptionMode.Disabled))
            {
                // Thirty steps would reach 2^7.5. The target stops at 32 = 2^5, which twenty steps
                // reach. With easing disabled, two frames are enough.
                for (int i = 0; i < 30; i++)
                {
                    Rig.Press(Keys.LMenu, Keys.D1);
                }

                rig.Frames(2);
                Assert.Equal(32, rig.Magnifier.Factor, 3);
            }
        }

        [Fact]
        public void CentreModeViewFollowsThePointer()
        {
            using (var rig = new Rig())
            {
                ZoomToFactorTwo(rig);
                Cursor.Position = new System.Drawing.Point(Screen.Width / 2 + 100, Screen.Height / 2 + 50);
                rig.Frames(200);
                // At factor 2 the view spans half the screen, so X = pointer − W/4. With W = 1920
                // and the pointer at 1060, X is 580.
                Assert.Equal(Screen.Width / 4 + 100, rig.Magnifier.X, 0);
                Assert.Equal(Screen.Height / 4 + 50, rig.Magnifier.Y, 0);
            }
        }

        [Fact]
        public void BorderModeMovesOnlyWhenThePointerLeavesTheDeadZone()
        {
            using (var rig = new Rig(s => s.CurrentTrackModeActual.Mode = TrackMode.Border))
            {
                // From the left edge the view follows the pointer until it stands on the dead
                // zone's right edge.
                Cursor.Position = new System.Drawing.Point(0, Screen.Height / 2);
                ZoomToFactorTwo(rig);
                Cursor.Position = new System.Drawing.Point(Screen.Width * 3 / 4, Screen.Height / 2);
                rig.Frames(200);
                // X after following from the left edge is the reference for the dead-zone checks
                // below.
                float x = rig.Magnifier.X;

                // 20 px back to the left stays inside the dead zone, so X must not change.
                Cursor.Position = new System.Drawing.Point(Screen.Width * 3 / 4 - 20, Screen.Height / 2);
                rig.Frames(200);
                Assert.Equal(x, rig.Magnifier.X);

                Cursor.Position = new System.Drawing.Point(Screen.Width * 7 / 8, Screen.Height / 2);
                rig.Frames(200);
                Assert.True(rig.Magnifier.X > x);
            }
        }

        [Fact]
        public void CursorKeysMoveThePointerWhenEnabled()
        {
            using (var rig = new Rig(s => s.CursorKeysWasd = true))
            {
                Cursor.Position = new System.Drawing.Point(200, 200);
                rig.Frames(2);
                Rig.Down(Keys.LMenu, Keys.D);
                rig.Frames(20);
                Rig.Up(Keys.LMenu, Keys.D);
                rig.Frames(40);
                Assert.True(Cursor.Position.X > 250);
                Assert.Equal(200, Cursor.Position.Y);

                // Arrows are not enabled.
                var before = Cursor.Position;
                Rig.Down(Keys.LMenu, Keys.Down);
                rig.Frames(20);
                Rig.Up(Keys.LMenu, Keys.Down);
                rig.Frames(40);
                Assert.Equal(before, Cursor.Position);

                // Right Alt in move mode presses and releases the right button; right Ctrl
                // outside move mode clicks nothing.
                string calls = NativeCalls.Capture(() =>
                {
                    Rig.Down(Keys.LMenu, Keys.D);
                    rig.Frames(2);
                    Rig.Press(Keys.RMenu);
                    Rig.Up(Keys.LMenu, Keys.D);
                    rig.Frames(40);
                    // Alt and D are released and 40 frames have run, so the right Ctrl press below
                    // falls outside move mode.
                    Assert.False(rig.Camera.MoveActive);
                    Rig.Press(Keys.RControlKey);
                });
                // Only mouse_event lines count, and their second word is the flags. 0x8 is right
                // button down and 0x10 is right button up, in that order.
                Assert.Equal(new[] { "0x8", "0x10" }, calls.Split('\n').Where(l => l.StartsWith("mouse_event")).Select(l => l.Split(' ')[1]));
            }
        }

        [Fact]
        public void ViewGoesToTheFocusedElementThenToTheSelection()
        {
            using (var rig = new Rig())
            {
                var element = new Rect(Screen.Width / 2 + 200, Screen.Height / 2 + 100, 40, 20);
                var lines = new[] { new Rect(Screen.Width / 2 - 100, Screen.Height / 2 - 50, 40, 16), new Rect(Screen.Width / 2 - 140, Screen.Height / 2 - 34, 60, 16) };
                void FocusOn(Rect? bounds)
                {
                    Automation.RaiseFocusChanged(bounds);
                    Rig.Press(Keys.Tab);
                    rig.Frames(200);
                }

                void Select(params Rect[] selection)
                {
                    Automation.RaiseTextSelectionChanged(new Rect(0, 0, Screen.Width, Screen.Height), selection);
                    Rig.Press(Keys.End);
                    rig.Frames(200);
                }

                Cursor.Position = new System.Drawing.Point(Screen.Width / 2, Screen.Height / 2);
                ZoomToFactorTwo(rig);

                FocusOn(element);
                // The element's centre is (W/2 + 220, H/2 + 110), a quarter screen right and down
                // of the view's X and Y.
                Assert.Equal(Screen.Width / 4 + 220, rig.Magnifier.X, 0);
                Assert.Equal(Screen.Height / 4 + 110, rig.Magnifier.Y, 0);

                Select(lines);
                // The expected view is placed as for the point (W/2 − 100, H/2 − 34).
                Assert.Equal(Screen.Width / 4 - 140 + 40, rig.Magnifier.X, 0);
                Assert.Equal(Screen.Height / 4 - 50 + 16, rig.Magnifier.Y, 0);

                // Focus and selection moving on and back are followed each time; an element gone
                // before its bounds are read leaves the view where it is.
                FocusOn(new Rect(Screen.Width / 2 - 300, Screen.Height / 2 - 200, 40, 20));
                FocusOn(element);
                Assert.Equal(Screen.Width / 4 + 220, rig.Magnifier.X, 0);
                Select(new Rect(Screen.Width / 2 + 100, Screen.Height / 2 + 50, 40, 16));
                Select(lines);
                // Reading a null-bounds element throws, so the view keeps the selection's place.
                FocusOn(null);
                Assert.Equal(Screen.Width / 4 - 140 + 40, rig.Magnifier.X, 0);
                Assert.Equal(Screen.Height / 4 - 50 + 16, rig.Magnifier.Y, 0);
            }
        }

        [Fact]
        public void ColourModeFadesToTheTargetMatrix()
        {
            using (var rig = new Rig())
            {
                rig.Change(s => s.CurrentColourModeActual.Cycle());
                rig.Frames(1);
                // One frame into the fade, the first entry has left 1 but not yet reached 0.125.
                Assert.InRange(rig.Magnifier.Colour[0], 0.13f, 0.999f);
                rig.Frames(300);
                // Take(5) and Skip(20) compare the first and last rows of the 25 values.
                Assert.Equal(new[] { 0.125f, -0.5f, -0.5f, 0, 0 }, rig.Magnifier.Colour.Take(5));
                Assert.Equal(new[] { 0.875f, 0.875f, 0.875f, 0, 1 }, rig.Magnifier.Colour.Skip(20));
            }
        }
    }
}
