/*
 * Logs every magnifier call to the event source, then forwards it unchanged to the wrapped
 * magnifier. Initialise and disposal run inside a scope trace, and Update, UpdateColour and
 * ChangeScreen log their arguments before delegating. Disposing the wrapper also disposes the
 * wrapped magnifier.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Glassbrick
{
    /// <summary>
    /// An wrapper around <see cref="IMagnifier"/> that logs all calls to ETW.
    /// </summary>
    internal class MagnifierLoggingWrapper : Magnifier
    {
        /// <summary>
        /// The wrapped implementation.
        /// </summary>
        private readonly IMagnifier _implementation;

        /// <summary>
        /// Initializes a new instance of the <see cref="MagnifierLoggingWrapper"/> class.
        /// </summary>
        /// <param name="implementation">The implementation.</param>
        /// <exception cref="ArgumentNullException"><paramref name="implementation"/> is <c>null</c>.</exception>
        public MagnifierLoggingWrapper(IMagnifier implementation)
        {
            // Checking once here lets every later method forward to the wrapped magnifier without
            // its own null check.
            if (implementation == null)
            {
                throw new ArgumentNullException(nameof(implementation));
            }

            _implementation = implementation;
        }

        /// <inheritdoc />
        public override void Initialise()
        {
            using (new GlassbrickEventSource.ScopeTrace("Initialising magnifier", GlassbrickEventSource.ScopeTrace.Category.Info))
            {
                _implementation.Initialise();
            }
        }

        /// <inheritdoc />
        public override void Update(float zoomFactor, float x, float y)
        {
            GlassbrickEventSource.Log.Update(zoomFactor, x, y);
            _implementation.Update(zoomFactor, x, y);
        }

        /// <inheritdoc />
        public override void UpdateColour(float[] colourArray)
        {
            // The joined string is only built when logging is enabled, so colour updates skip
            // formatting each element otherwise. Invariant culture gives the same number format
            // whatever the user's locale.
            if (GlassbrickEventSource.Log.IsEnabled())
            {
                GlassbrickEventSource.Log.UpdateColour(string.Join(" ", colourArray.Select(x => x.ToString(CultureInfo.InvariantCulture))));
            }

            _implementation.UpdateColour(colourArray);
        }

        /// <inheritdoc />
        public override void ChangeScreen(Screen screen, bool trackScreen)
        {
            // The screen is read for its name and bounds before forwarding, so a null screen
            // throws here.
            GlassbrickEventSource.Log.ChangeScreen(screen.DeviceName, screen.Bounds.Left, screen.Bounds.Top, screen.Bounds.Right, screen.Bounds.Bottom, trackScreen);
            _implementation.ChangeScreen(screen, trackScreen);
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // No disposed flag is kept, so each call to Dispose forwards to the wrapped magnifier
            // again.
            if (disposing)
            {
                using (new GlassbrickEventSource.ScopeTrace("Disposing magnifier", GlassbrickEventSource.ScopeTrace.Category.Info))
                {
                    _implementation.Dispose();
                }
            }
        }
    }
}
