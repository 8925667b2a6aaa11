/*
 * Shows the camera's zoom target in a small form. UpdateLoop reads Camera.ZoomTarget and rewrites
 * the label only when the value differs from the one seen on the previous call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Glassbrick.Annotations;

namespace Glassbrick
{
    [UsedImplicitly]
    public class OverlayForm : Form
    {
        private readonly Camera _camera;

        /// <summary>
        /// Starts at 0, so if the first target read is 0 the label keeps its designer text
        /// "ZoomLevel: " until the target changes.
        /// </summary>
        private double _lastZoomTarget;
        private IContainer components = null;
        private Label lblZoomLevel;

        public OverlayForm([NotNull] Camera camera)
        {
            // The camera is required because every UpdateLoop call reads it.
            if (camera == null) throw new ArgumentNullException("camera");
            _camera = camera;
            InitializeComponent();
        }

        public void UpdateLoop()
        {
            double zoomTarget = _camera.ZoomTarget;
            //Then update the UI.
            if (_lastZoomTarget != zoomTarget)
            {
                lblZoomLevel.Text = "zoomTarget: " + zoomTarget;
            }

            // Stored even when unchanged, so only the next differing value triggers a label write.
            _lastZoomTarget = zoomTarget;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblZoomLevel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblZoomLevel
            // 
            this.lblZoomLevel.AutoSize = true;
            this.lblZoomLevel.Location = new System.Drawing.Point(13, 13);
            this.lblZoomLevel.Name = "lblZoomLevel";
            this.lblZoomLevel.Size = new System.Drawing.Size(66, 13);
            this.lblZoomLevel.TabIndex = 0;
            this.lblZoomLevel.Text = "ZoomLevel: ";
            // 
            // OverlayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 92);
            this.Controls.Add(this.lblZoomLevel);
            this.Name = "OverlayForm";
            this.Text = "OverlayForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code
    }
}
