using System;
using System.Windows.Forms;

namespace Glassbrick
{
    /// <summary>
    /// An interface for passing the magnification along to the system for magnifying the screen.
    /// </summary>
    internal abstract class Magnifier : IMagnifier, IDisposable
    {
        /// <inheritdoc />
        public abstract void Initialise();

        /// <inheritdoc />
        public abstract void Update(float zoomFactor, float x, float y);

        /// <inheritdoc />
        public abstract void UpdateColour(float[] colourArray);

        /// <inheritdoc />
        public abstract void ChangeScreen(Screen screen, bool trackScreen);

        /// <inheritdoc cref="IDisposable.Dispose"/>
        protected abstract void Dispose(bool disposing);

        /// <inheritdoc />
        public void Dispose()
        {
            // Only the managed path is ever taken, since no finalizer calls Dispose(false).
            Dispose(true);
        }
    }
}
