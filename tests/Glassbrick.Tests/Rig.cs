using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Gma.UserActivityMonitor;
using Xunit;

// Camera and Reading keep static state and the hooks are global: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Glassbrick.Tests
{
    /// <summary>
    /// Records what the program hands the magnifier.
    /// </summary>
    internal sealed class RecordingMagnifier : IMagnifier
    {
        /// <summary>
        /// Factor starts at 1 so it reads as unzoomed before the first Update.
        /// </summary>
        public volatile bool Initialised, Disposed;
        public float Factor = 1, X, Y;
        public float[] Colour;

        public void Initialise() => Initialised = true;

        public void Update(float zoomFactor, float x, float y)
        {
            Factor = zoomFactor;
            X = x;
            Y = y;
        }

        public void UpdateColour(float[] colourArray) => Colour = colourArray;

        public void ChangeScreen(Screen screen, bool trackScreen)
        {
        }

        public void Dispose() => Disposed = true;
    }

    /// <summary>
    /// What the native stand-ins print to standard error while an action runs.
    /// </summary>
    internal static class NativeCalls
    {
        [DllImport("libc")]
        private static extern int open(string path, int flags);

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);

        public static string Capture(Action action)
        {
            string path = Path.GetTempFileName();
            // Flag 1 is O_WRONLY. GetTempFileName has already created the file, so O_CREAT is not
            // needed.
            int file = open(path, 1);
            // The original standard error is kept so it can be put back.
            int saved = dup(2);
            dup2(file, 2);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally keeps fd 2 from staying redirected when the action throws.
                dup2(saved, 2);
                close(saved);
                close(file);
            }

            // The file is read only after its descriptor is closed.
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }
    }

    /// <summary>
    /// The program's parts joined as Configuration joins them, with stored default settings, a
    /// recording magnifier, and frames run as UpdateLoop runs them.
    /// </summary>
    internal sealed class Rig : IDisposable
    {
        public readonly SettingsFileSettingsManager Settings = new SettingsFileSettingsManager();
        public readonly RecordingMagnifier Magnifier = new RecordingMagnifier();
        public readonly Input Input;
        public readonly GuiFocus Focus;
        public readonly Camera Camera;
        public readonly Colour Colour;
        private Reading _reading;
        private SettingsForm _form;

        public Rig(Action<GlassbrickSettings> change = null)
        {
            // Reset comes before the change, so every test starts from the defaults plus only its
            // own change.
            Settings.Reset();
            if (change != null)
            {
                Settings.ModifySetting(change);
            }

            Input = new Input(Settings, new HookProvider());
            Focus = new GuiFocus(Settings);
            Camera = new Camera(Settings, Input, Magnifier, Focus);
            Colour = new Colour(Settings, Magnifier);
            // Any settings change makes the camera recompute on its next frame.
            Settings.Modified += (s, e) => Camera.NeedsUpdate = true;
            Frames(1);
        }

        public Reading Reading => _reading ?? (_reading = new Reading(Camera, Settings));

        /// <summary>
        /// The settings window, shown so that its Load event fills the controls.
        /// </summary>
        public SettingsForm Form
        {
            get
            {
                if (_form == null)
                {
                    _form = new SettingsForm(Settings, Input, Reading);
                    _form.Show();
                }

                return _form;
            }
        }

        /// <summary>
        /// Single throws when no control, or more than one, has that name.
        /// </summary>
        public T Control<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Pending settings take effect at the start of every frame, as a one-second step.
                Settings.SwitchToModifiedSettings();
                Camera.UpdateLoop(1);
                Colour.ColourUpdateStep(1);
            }
        }

        public void Change(Action<GlassbrickSettings> change)
        {
            Settings.ModifySetting(change);
            // Switching here applies the change before the next frame, not during it.
            Settings.SwitchToModifiedSettings();
        }

        public static void Down(params Keys[] keys)
        {
            foreach (var key in keys)
            {
                HookManager.RaiseKeyDown(key);
            }
        }

        public static void Up(params Keys[] keys)
        {
            // Keys are released in reverse order, so Up(LMenu, D) lets go of D before Alt.
            foreach (var key in Enumerable.Reverse(keys))
            {
                HookManager.RaiseKeyUp(key);
            }
        }

        public static void Press(params Keys[] keys)
        {
            Down(keys);
            Up(keys);
        }

        /// <summary>
        /// Runs the message loop, and the reading overlay's frames while it shows, until the
        /// condition holds or five seconds pass.
        /// </summary>
        public bool PumpUntil(Func<bool> condition)
        {
            var end = DateTime.UtcNow.AddSeconds(5);
            while (!condition() && DateTime.UtcNow < end)
            {
                Application.DoEvents();
                if (Reading.Visible)
                {
                    Reading.UpdateLoop(1);
                }

                Thread.Sleep(5);
            }

            // The condition is checked once more, so one met at the deadline still counts. The
            // result is false after five seconds.
            return condition();
        }

        public void Dispose()
        {
            // The form is disposed before the Reading it was given.
            _form?.Dispose();
            _reading?.Dispose();
            Input.Dispose();
            Focus.Dispose();
        }
    }
}
