/*
 * Draws the zoomed image into a borderless, click-through, topmost form that hosts a Magnification
 * API child window. Initialise starts a dedicated STA thread that builds the form and runs its
 * message loop. Calls from the update loop therefore come from another thread, so visibility,
 * placement and closing are marshalled with Invoke, while transform and colour calls go straight
 * to the child's handle. Every Update both sets the transform and re-asserts the topmost order.
 */
namespace Glassbrick
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    using Application = System.Windows.Forms.Application;

    internal class WindowedMagnifier : Magnifier
    {
        private MagForm _form;
        private bool _disposed;

        public override void Initialise()
        {
            // Initialise blocks until the form has been constructed, so _form is set when it
            // returns, and the form's handle belongs to the new thread.
            using (var formCreation = new ManualResetEvent(false))
            {
                var thread = new Thread(() =>
                    {
                        this._form = new MagForm();
                        formCreation.Set();
                        Application.Run(this._form);
                    });
                // A Windows Forms message loop needs a single-threaded apartment.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                formCreation.WaitOne();
            }
        }

        public override void Update(float zoomFactor, float x, float y)
        {
            this._form.Update(zoomFactor, x, y);
            // This runs on every frame so that other topmost windows do not stay above the
            // overlay.
            this._form.SetTopMost();
        }

        public override void UpdateColour(float[] colourArray)
        {
            this._form.UpdateColour(colourArray);
        }

        public override void ChangeScreen(Screen screen, bool trackScreen)
        {
            // trackScreen is not used by this magnifier.
            this._form.ChangeScreen(screen);
        }

        protected override void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            if (disposing)
            {
                if (this._form != null)
                {
                    // Close must run on the form's own thread, and closing the form passed to
                    // Application.Run ends that thread's message loop.
                    this._form.Invoke(new Action(() => this._form.Close()));
                    this._form.Dispose();
                    this._form = null;
                }
            }

            this._disposed = true;
        }


        private class MagForm : Form
        {
            private float[,] _transform;
            private readonly MagWindow _magWindow;

            public MagForm()
            {
                this.TopMost = true;
                this.ShowInTaskbar = false;
                this.Hide();
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.None;
                this.Location = new Point(Screen.PrimaryScreen.Bounds.Left, Screen.PrimaryScreen.Bounds.Top);
                this.Size = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                this.SetTopMost();
                // The transparent and layered extended styles let mouse input fall through to the
                // windows below; an alpha of 255 keeps the image fully opaque.
                NativeMethods.SetWindowLong(this.Handle, NativeMethods.GWL_EXSTYLE, NativeMethods.WS_EX_TRANSPARENT | NativeMethods.WS_EX_LAYERED);
                NativeMethods.SetLayeredWindowAttributes(this.Handle, 0, 255, NativeMethods.LWA_ALPHA);
                this._magWindow = new MagWindow(this);
                // The child shows the primary screen until ChangeScreen selects another.
                if (!NativeMethods.MagSetWindowSource(this._magWindow.Handle, Screen.PrimaryScreen.Bounds))
                {
                    throw new InvalidOperationException("Could not set window bounds");
                }
            }

            internal void SetTopMost()
            {
                // This acts only on a visible form. The no-size and no-move flags make the bounds
                // arguments ignored, so only the z-order changes, and the form does not take
                // focus.
                Action resize =
                    () =>
                        {
                            if (this.Visible)
                            {
                                NativeMethods.SetWindowPos(
                                    this.Handle,
                                    new IntPtr(NativeMethods.HWND_TOPMOST),
                                    Screen.PrimaryScreen.Bounds.Left,
                                    Screen.PrimaryScreen.Bounds.Top,
                                    Screen.PrimaryScreen.Bounds.Width,
                                    Screen.PrimaryScreen.Bounds.Height,
                                    NativeMethods.SWP_NOSIZE | NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOACTIVATE);
                            }
                        };

                // When called from the update loop, this hops onto the form's thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(resize);
                    return;
                }

                resize();
            }

            public void Update(float zoomFactor, float x, float y)
            {
                // A zoom of zero or less hides the overlay and restores the cursor.
                if (zoomFactor > 0)
                {
                    if (!this.Visible)
                    {
                        this.Invoke(new Action(() => this.Visible = true));
                    }

                    // The system cursor stays visible only when zoom is within 0.0001 of 1, that
                    // is, when the image is unscaled.
                    NativeMethods.ShowSystemCursor(Math.Abs(zoomFactor - 1) < 0.0001);
                    // This is a row-major 3x3 affine matrix that scales by zoom and translates by
                    // -position times zoom; zoom 2 at x 100, y 50 gives a translation of -200,
                    // -100.
                    this._transform = new[,] { { zoomFactor, 0, x * -zoomFactor }, { 0, zoomFactor, y * -zoomFactor }, { 0, 0, 1 } };
                    if (!NativeMethods.MagSetWindowTransform(this._magWindow.Handle, this._transform))
                    {
                        throw new InvalidOperationException("Could not set window transform");
                    }

                    // This requests a repaint of the form after the new transform.
                    this.Invalidate();
                }
                else
                {
                    this.Invoke(new Action(() => 
                        {
                            NativeMethods.ShowSystemCursor(true);
                            this.Visible = false;
                        }));
                }
            }

            public void UpdateColour(float[] colourArray)
            {
                NativeMethods.MagSetColorEffect(this._magWindow.Handle, colourArray);
            }

            public void ChangeScreen(Screen screen)
            {
                this.Invoke(new Action(() =>
                    {
                        // The form takes the new screen's bounds on its own thread.
                        this.Location = new Point(screen.Bounds.X, screen.Bounds.Y);
                        this.Width = screen.Bounds.Width;
                        this.Height = screen.Bounds.Height;
                        // The magnifier child fills the form again and shows the new screen; the
                        // flags keep its z-order and activation.
                        NativeMethods.SetWindowPos(this._magWindow.Handle, IntPtr.Zero, 0, 0, this.Width, this.Height, NativeMethods.SWP_NOZORDER | NativeMethods.SWP_NOACTIVATE);
                        // The source rectangle moves to the new screen as well.
                        NativeMethods.MagSetWindowSource(this._magWindow.Handle, screen.Bounds);
                    }));
            }

            private sealed class MagWindow : NativeWindow
            {
                public MagWindow(Form parent)
                {
                    // Each instance initialises the API itself, so it is ready before the
                    // magnifier-class child is created.
                    if (!NativeMethods.MagInitialize())
                    {
                        throw new InvalidOperationException("Could not initialise magnifier");
                    }

                    // The child starts at the form's top-left corner and is sized to fill it.
                    var cp = new CreateParams
                                 {
                                     Style = 0x50000009,
                                     ClassName = NativeMethods.WC_MAGNIFIER,
                                     Caption = "MagnifierWindow",
                                     Parent = parent.Handle,
                                     X = 0,
                                     Y = 0,
                                     Width = parent.Width,
                                     Height = parent.Height
                                 };
                    this.CreateHandle(cp);
                } 
            }
        }
    }
}
