/*
 * Zooms and tints the whole desktop through the Magnification API's desktop-wide calls, so no
 * window of its own shows the image. Initialise must succeed before Update or UpdateColour, and
 * Dispose uninitialises the API.
 */
namespace Glassbrick
{
    using System;
    using System.Windows.Forms;

    internal class Win7FullscreenMagnifier : Magnifier
    {
        private bool _disposed;
        private NativeWindow _dummy;

        private void CreateDummyWindow()
        {
            this._dummy = new NativeWindow();
            var cp = new CreateParams
                         {
                             Style = 0x080800A9,
                             ClassName = NativeMethods.WC_MAGNIFIER,
                             Caption = "DummyMagWindow",
                             Parent = IntPtr.Zero
                         };
            cp.X = cp.Y = cp.Width = cp.Height = 0;
            this._dummy.CreateHandle(cp);
        }

        public override void Initialise()
        {
            if (!NativeMethods.MagInitialize())
            {
                throw new InvalidOperationException("Magnifier could not be initialised");
            }

            this.CreateDummyWindow();
        }

        public override void Update(float zoomFactor, float x, float y)
        {
            // Offsets are the view position scaled by zoom and negated: zoom 2 at x 100, y 50
            // passes -200 and -50.
            NativeMethods.SetMagnificationDesktopMagnification(zoomFactor, -(int)(x * zoomFactor), -(int)(y * zoomFactor));
        }

        public override void UpdateColour(float[] colourArray)
        {
            NativeMethods.SetMagnificationDesktopColorEffect(colourArray);
        }

        /// <summary>
        /// Screen changes are ignored because the desktop calls already cover the whole desktop.
        /// </summary>
        public override void ChangeScreen(Screen screen, bool trackScreen)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            if (disposing)
            {
                NativeMethods.MagUninitialize();
            }

            this._disposed = true;
        }
    }
}
