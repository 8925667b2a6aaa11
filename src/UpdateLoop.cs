/*
 * Runs the magnifier's per-frame update on a background task. Start launches RunLoop, which
 * initialises the magnifier and then, once per frame, sleeps on the shutdown event, applies
 * pending settings and steps the camera, the colour and, when visible, the reading with a time
 * scale dt. Shutdown signals the event, and the loop then forces zoom and colour back to defaults
 * and keeps running for about one more second before it exits. The magnifier is disposed after the
 * loop ends or after a two-second wait.
 */
namespace Glassbrick
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Glassbrick.Annotations;

    [UsedImplicitly]
    public class UpdateLoop : IDisposable
    {
        private bool _disposed;
        private readonly SettingsManager _s;
        private readonly IMagnifier _magnifier;
        private readonly Camera _camera;
        private readonly Colour _colour;
        private readonly Reading _reading;
        /// <summary>
        /// Null until Start runs. It is cleared only when Shutdown sees the task finish in time, so
        /// calling Start after a timed-out shutdown throws.
        /// </summary>
        private Task _mainLoop;
        /// <summary>
        /// Manual-reset signal shared by Shutdown and the loop. The loop clears it once seen, so
        /// later waits sleep normally again.
        /// </summary>
        private readonly ManualResetEvent _shutdown;

        public UpdateLoop(SettingsManager settings, IMagnifier magnifier, Camera camera, Colour colour, Reading reading)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            if (magnifier == null)
            {
                throw new ArgumentNullException("magnifier");
            }

            if (camera == null)
            {
                throw new ArgumentNullException("camera");
            }

            if (colour == null)
            {
                throw new ArgumentNullException("colour");
            }

            this._s = settings;
            this._magnifier = magnifier;
            this._camera = camera;
            this._colour = colour;
            this._reading = reading;
            this._shutdown = new ManualResetEvent(false);
        }

        public void Shutdown()
        {
            // The wait is capped at two seconds, and the loop itself spends about one second
            // winding down. The magnifier is disposed whether or not the wait succeeds.
            this._shutdown.Set();
            if (this._mainLoop != null)
            {
                if (this._mainLoop.Wait(2000))
                {
                    this._mainLoop = null;
                }
            }

            this._magnifier.Dispose();
        }

        public void Start()
        {
            if (this._mainLoop != null)
            {
                throw new InvalidOperationException("Tried to start an already running update loop");
            }

            // RunLoop runs on the thread pool, so the magnifier's Initialise is also called from
            // that thread.
            this._mainLoop = Task.Run(this.RunLoop);
        }

        private void RunLoop()
        {
            // run magnifier update loop in this thread, at RefreshRate FPS; frameTime is one frame in
            // milliseconds
            double frameTime = (int)(1000D / this._s.Settings.RefreshRate);
            // The first wait lasts one whole frame; each later wait is recomputed at the end of
            // the previous iteration.
            int threadSleepTime = (int)frameTime;
            DateTime currTime = DateTime.UtcNow;
            // The loop runs until shutdown moves this to one second ahead.
            DateTime endTime = DateTime.MaxValue;
            bool bShutdown = false;

            // track dt, used to scale updates
            double dt = 1;
            this._magnifier.Initialise();

            // Every settings change marks the camera for an update while the loop runs.
            EventHandler modified = (s, e) => this._camera.NeedsUpdate = true;
            this._s.Modified += modified;

            while (DateTime.UtcNow < endTime)
            {
                // WaitOne doubles as the frame sleep: it returns false after threadSleepTime ms,
                // or true at once when Shutdown signals.
                if (this._shutdown.WaitOne(threadSleepTime))
                {
                    this._shutdown.Reset();
                    GlassbrickEventSource.Log.Message("Shutting down update loop");
                    endTime = DateTime.UtcNow.AddSeconds(1);

                    // These wind-down values disable zoom speed and reset the colour mode. They
                    // are applied once here because SwitchToModifiedSettings is no longer called
                    // each frame after shutdown.
                    this._s.ModifySetting(
                        s =>
                            {
                                s.ZoomSpeedActual.Mode = GlassbrickSettings.OptionMode.Disabled;
                                s.ColourTransitionIndex = 2;
                                s.CurrentColourModeActual.Mode = ColourMode.Default;
                            });
                    this._s.SwitchToModifiedSettings();
                    this._camera.ResetZoom();

                    bShutdown = true;
                }

                using (new GlassbrickEventSource.ScopeTrace(string.Empty, GlassbrickEventSource.ScopeTrace.Category.Update, threadSleepTime))
                {
                    // After shutdown, later settings changes are not applied, so the wind-down
                    // values stay in force.
                    if (!bShutdown)
                    {
                        this._s.SwitchToModifiedSettings();
                    }

                    this._camera.UpdateLoop(dt);
                    this._colour.ColourUpdateStep(dt);

                    if (this._reading.Visible)
                    {
                        this._reading.UpdateLoop(dt);
                    }

                    // Calculate a new thread sleep time based on the new settings
                    frameTime = (int)(1000D / this._s.Settings.RefreshRate);
                    DateTime newCurrTime = DateTime.UtcNow;

                    // update spans the whole last iteration, sleep included. At 60 Hz frameTime is
                    // 16; if the iteration took 20 ms after a 16 ms sleep, the next sleep is 16 -
                    // 20 + 16 = 12 ms, never below 1. dt is 1 at 60 fps, so 20 ms gives 1.2; it
                    // uses the 0-999 Milliseconds component.
                    TimeSpan update = newCurrTime - currTime;

                    // compensate for the time spent outside of sleeping during the last iteration
                    threadSleepTime = (int)Math.Max(frameTime - update.TotalMilliseconds + threadSleepTime, 1);

                    // Update dt, which is used to smooth updates
                    dt = update.Milliseconds / (1000D / 60);

                    currTime = newCurrTime;
                }
            }

            // Unsubscribed so that settings changes made after the loop no longer mark the camera.
            this._s.Modified -= modified;
            GlassbrickEventSource.Log.Message("Update loop shut down");
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            if (disposing)
            {
                // Shutdown runs before the event is disposed because the loop may still be waiting
                // on it. Repeated Dispose calls do nothing.
                this.Shutdown();
                this._shutdown?.Dispose();
            }

            this._disposed = true;
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
