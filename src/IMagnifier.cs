using System;
using System.Windows.Forms;

namespace Glassbrick
{
    /// <summary>
    /// Passes the magnification and colour matrix along to the system for magnifying the screen.
    /// </summary>
    public interface IMagnifier : IDisposable
    {
        /// <summary>
        /// Prepares the magnifier; called once on the update loop's thread before any update.
        /// </summary>
        void Initialise();

        /// <summary>
        /// Shows the screen at the given zoom factor, with the view's top-left at x, y.
        /// </summary>
        void Update(float zoomFactor, float x, float y);

        /// <summary>
        /// Applies a 5 by 5 colour matrix, flattened row by row into 25 floats.
        /// </summary>
        void UpdateColour(float[] colourArray);

        /// <summary>
        /// Moves the magnifier to another screen.
        /// </summary>
        void ChangeScreen(Screen screen, bool trackScreen);
    }
}
