using System;
using System.Windows.Forms;

namespace Glassbrick
{
    /// <summary>
    /// An implementation of <see cref="Magnifier"/> that performs magnification using the fullscreen magnifier native API.
    /// </summary>
    internal class FullscreenMagnifier : Magnifier
    {
        /// <summary>
        /// Whether this object has been disposed.
        /// </summary>
        private bool _disposed;

        /// <inheritdoc />
        public override void Initialise()
        {
            // MagInitialize reports failure through its return value, so it is turned into an
            // exception here; no magnifier call is made unless this succeeded.
            if (!NativeMethods.MagInitialize())
            {
                throw new InvalidOperationException("Magnifier could not be initialised");
            }
        }

        /// <inheritdoc />
        public override void Update(float zoomFactor, float x, float y)
        {
            // The API takes whole-pixel offsets, so the fractional position is truncated toward
            // zero here; 10.9 becomes 10 and -0.5 becomes 0.
            NativeMethods.MagSetFullscreenTransform(zoomFactor, (int)x, (int)y);
        }

        /// <inheritdoc />
        public override void UpdateColour(float[] colourArray)
        {
            // The array is passed straight to the native colour effect, so its length and layout
            // must be what that call expects.
            NativeMethods.MagSetFullscreenColorEffect(colourArray);
        }

        /// <inheritdoc />
        public override void ChangeScreen(Screen screen, bool trackScreen)
        {
            // Not supported.
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so MagUninitialize runs at most once for each
            // instance.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Uninitialising happens only on the disposing path, because this class declares
                // no finalizer.
                NativeMethods.MagUninitialize();
            }

            _disposed = true;
        }
    }
}
