/*
 * Builds the lower part of the settings form: the reading-mode key hint labels with their
 * tooltips, the panel holding the reading-mode on/off hotkey box, the shared tooltip timings, the
 * tray icon, and the form's own window properties. The form starts minimized and always on top,
 * while the tray icon, visible from construction, leads back to it by double-click or its context
 * menu. The hotkey box sends all six of its input events to shared keyTextBox handlers, and the
 * form's Load and Activated events go to handlers elsewhere in the class. The closing block
 * resumes layout and ends initialization for containers and ISupportInitialize controls, then lays
 * out the form once.
 */
namespace Glassbrick
{
	partial class SettingsForm
	{
        /// <summary>
        /// Sets up the reading labels and hotkey box, the tray icon and the form itself. Layout and
        /// EndInit calls must stay last, after every property is set.
        /// </summary>
        private void InitializeTrayAndForm()
        {
            // Reads resources embedded under the SettingsForm type; the tray icon and the window
            // icon further down are fetched from it by key, so renaming the type or those keys
            // breaks loading of both icons.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            // The reading-mode hint labels form a small key map, each tooltip naming its key: W
            // and E on the top row, A, S, D and F on the row at y 43. TabIndex runs 54 through 59
            // in that order.
            this.labelReadingUp.Size = new System.Drawing.Size(26, 16);
            this.labelReadingUp.TabIndex = 54;
            this.labelReadingUp.Text = "向上";
            this.labelReadingUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // Tooltips can be attached before toolTip1's delays are set further down, because the
            // delays are read when a tip is shown, not when it is attached.
            this.toolTip1.SetToolTip(this.labelReadingUp, "按“W”向上移动。");
            // 
            // labelReadingHeightPlus
            // 
            this.labelReadingHeightPlus.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right));
            // Anchored to the right only, so when the parent widens the label keeps its gap to the
            // right edge; with neither Top nor Bottom set it is not pinned to either vertical
            // edge. AutoSize lets the text decide the real width, so the Size given here is only
            // the measured value.
            this.labelReadingHeightPlus.AutoSize = true;
            this.labelReadingHeightPlus.Location = new System.Drawing.Point(118, 3);
            this.labelReadingHeightPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingHeightPlus.Name = "labelReadingHeightPlus";
            this.labelReadingHeightPlus.Size = new System.Drawing.Size(57, 16);
            this.labelReadingHeightPlus.TabIndex = 55;
            this.labelReadingHeightPlus.Text = "高度 +";
            this.labelReadingHeightPlus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // E raises the line height; it shares the top row with the W label.
            this.toolTip1.SetToolTip(this.labelReadingHeightPlus, "按“E”增加行高。");
            // 
            // labelReadingSpeedMinus
            // 
            this.labelReadingSpeedMinus.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right));
            this.labelReadingSpeedMinus.AutoSize = true;
            // Bottom-row x positions are 19, 72, 119 and 175 with widths 56, 42, 59 and 47, so the
            // labels nearly touch or overlap: 19+56 = 75 runs past 72, and 119+59 = 178 runs past
            // 175. Longer text can widen an AutoSize label, so changing any Text here may mean
            // moving the Locations too.
            this.labelReadingSpeedMinus.Location = new System.Drawing.Point(19, 43);
            this.labelReadingSpeedMinus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingSpeedMinus.Name = "labelReadingSpeedMinus";
            this.labelReadingSpeedMinus.Size = new System.Drawing.Size(56, 16);
            this.labelReadingSpeedMinus.TabIndex = 56;
            this.labelReadingSpeedMinus.Text = "速度 -";
            this.labelReadingSpeedMinus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingSpeedMinus, "按“A”降低平移速度。");
            // 
            // labelReadingHeightDown
            // 
            this.labelReadingHeightDown.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right));
            this.labelReadingHeightDown.AutoSize = true;
            this.labelReadingHeightDown.Location = new System.Drawing.Point(72, 43);
            this.labelReadingHeightDown.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingHeightDown.Name = "labelReadingHeightDown";
            this.labelReadingHeightDown.Size = new System.Drawing.Size(42, 16);
            this.labelReadingHeightDown.TabIndex = 57;
            this.labelReadingHeightDown.Text = "向下";
            this.labelReadingHeightDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingHeightDown, "按“S”向下移动。");
            // 
            // labelReadingSpeedPlus
            // 
            this.labelReadingSpeedPlus.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right));
            this.labelReadingSpeedPlus.AutoSize = true;
            this.labelReadingSpeedPlus.Location = new System.Drawing.Point(119, 43);
            this.labelReadingSpeedPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingSpeedPlus.Name = "labelReadingSpeedPlus";
            this.labelReadingSpeedPlus.Size = new System.Drawing.Size(59, 16);
            this.labelReadingSpeedPlus.TabIndex = 58;
            this.labelReadingSpeedPlus.Text = "速度 +";
            this.labelReadingSpeedPlus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingSpeedPlus, "按“D”键增加平移速度");
            // 
            // labelReadingReturn
            // 
            this.labelReadingReturn.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right));
            this.labelReadingReturn.AutoSize = true;
            this.labelReadingReturn.Location = new System.Drawing.Point(175, 43);
            this.labelReadingReturn.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingReturn.Name = "labelReadingReturn";
            this.labelReadingReturn.Size = new System.Drawing.Size(47, 16);
            this.labelReadingReturn.TabIndex = 59;
            this.labelReadingReturn.Text = "返回";
            this.labelReadingReturn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // F is the line-return hint; it is the only label on the bottom row without a partner
            // on the top row.
            this.toolTip1.SetToolTip(this.labelReadingReturn, "按“F”换行。");
            // 
            // panelReadingModeOnOff
            // 
            this.panelReadingModeOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The panel holds the hotkey box and its caption label6. Because the panel is anchored
            // Top and Right, the pair stays in the top-right corner of its parent as that parent
            // resizes.
            this.panelReadingModeOnOff.Controls.Add(this.textBoxReadingModeToggleKey);
            this.panelReadingModeOnOff.Controls.Add(this.label6);
            this.panelReadingModeOnOff.Location = new System.Drawing.Point(180, 0);
            this.panelReadingModeOnOff.Name = "panelReadingModeOnOff";
            this.panelReadingModeOnOff.Size = new System.Drawing.Size(168, 28);
            this.panelReadingModeOnOff.TabIndex = 52;
            // 
            // textBoxReadingModeToggleKey
            // 
            this.textBoxReadingModeToggleKey.AccessibleName = "更改跟踪模式按键组合";
            // Like the hint labels, the box is anchored only to the right of its panel, so it
            // keeps its right-edge gap rather than stretching.
            this.textBoxReadingModeToggleKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            // Horizontal fit, worked through: label6 spans x 6 to 54 (6+48), the box starts at 54
            // and runs 111 wide to 165, and its 3-pixel right margin makes up the panel's width of
            // 168.
            this.textBoxReadingModeToggleKey.Location = new System.Drawing.Point(54, 3);
            this.textBoxReadingModeToggleKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.textBoxReadingModeToggleKey.Name = "textBoxReadingModeToggleKey";
            this.textBoxReadingModeToggleKey.Size = new System.Drawing.Size(111, 22);
            // TabIndex 37 puts the box ahead of its caption label6 (38) in tab order within the
            // panel. Its AccessibleName, set just above, gives screen readers a name for it, since
            // the visible caption is a separate label.
            this.textBoxReadingModeToggleKey.TabIndex = 37;
            // Alt+R is only the text the box starts with; the handlers wired below act on later
            // key and mouse input.
            this.textBoxReadingModeToggleKey.Text = "Alt+R";
            // All six input events go to the shared keyTextBox_ handlers, so any change to how a
            // key combination is captured belongs there. Enter and Leave bracket the time the box
            // has focus, and KeyDown, KeyPress and KeyUp fire in that order for each keystroke.
            this.textBoxReadingModeToggleKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxReadingModeToggleKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxReadingModeToggleKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxReadingModeToggleKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxReadingModeToggleKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxReadingModeToggleKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 38;
            this.label6.Text = "开/关:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            // Delays are in milliseconds. A tip appears after 500 ms of hovering and stays for
            // 5000 ms. Moving to another control that has a tip shows the next one after 100 ms.
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // trayIcon
            // 
            this.trayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // The balloon icon, text and title appear only when ShowBalloonTip is called on the
            // icon; setting them here shows nothing by itself.
            this.trayIcon.BalloonTipText = "Glassbrick 现已位于系统托盘中。";
            this.trayIcon.BalloonTipTitle = "Glassbrick";
            // Right-clicking the icon opens contextMenuTrayIcon, whose layout is resumed near the
            // end of this method.
            this.trayIcon.ContextMenuStrip = this.contextMenuTrayIcon;
            // Loaded from the resource key trayIcon.Icon; the form's own icon comes from a
            // separate key, so the two can differ.
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Glassbrick";
            // Visible is set during construction, so the tray icon appears as soon as the form is
            // created, even though the form itself starts minimized.
            this.trayIcon.Visible = true;
            // Double-clicking the tray icon runs the same handler as the show-settings menu item,
            // so both paths open the settings window the same way.
            this.trayIcon.DoubleClick += new System.EventHandler(this.showSettingsToolStripMenuItem_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonOK;
            // AcceptButton and CancelButton make Enter press buttonOK and Escape press
            // buttonCancel while the form is active.
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            // The controls were laid out at 96 DPI, and Dpi mode scales them by the screen DPI
            // over 96. For example, at 144 DPI the factor is 1.5 and the 480-pixel-wide client
            // area becomes 720.
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(480, 614);
            // Controls added first sit higher in z-order, so the logo, title and three buttons
            // draw above tabControlMain, which is added last.
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonRestoreDefaults);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControlMain);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // With a FixedSingle border and no maximize box the user cannot resize the window by
            // hand, so MinimumSize and MaximumSize only bound size changes made in code.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // ShowIcon false hides this icon from the title bar only; the form's Icon property is
            // still set from the $this.Icon resource.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(503, 687);
            this.MinimumSize = new System.Drawing.Size(475, 523);
            this.Name = "SettingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "window";
            this.Text = "Glassbrick";
            // TopMost keeps the settings window above ordinary windows whenever it is shown.
            this.TopMost = true;
            // Starting minimized means the window is not in view until something restores it, such
            // as the tray double-click wired above.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            // Activated and Load go to the formGlassbrick_ handlers, which is how the form's focus
            // and startup behaviour reach code outside this method.
            this.Activated += new System.EventHandler(this.formGlassbrick_Activated);
            this.Load += new System.EventHandler(this.formGlassbrick_Load);
            // From here each container gets ResumeLayout(false), which turns layout back on
            // without running it. Containers whose children auto-size also get PerformLayout, so
            // they are sized now. The context menus and some panels get no PerformLayout call.
            this.contextMenuRestore.ResumeLayout(false);
            this.contextMenuTrayIcon.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxAmount.ResumeLayout(false);
            this.panelAmountToggle.ResumeLayout(false);
            this.panelAmountToggle.PerformLayout();
            // After this table resumes, trackBarZoomAmount's EndInit closes its batch
            // initialization so its range and value checks run with all properties already set.
            // The same applies to every numeric box, track bar and picture box closed below.
            this.tableLayoutZoomAmount.ResumeLayout(false);
            this.tableLayoutZoomAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoomAmount)).EndInit();
            this.groupBoxColourMode.ResumeLayout(false);
            this.tableLayoutColourMode.ResumeLayout(false);
            this.tableLayoutColourMode.PerformLayout();
            this.panelColourMode5.ResumeLayout(false);
            this.panelColourMode5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourContrastAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColourContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourContrast)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panelColourMode2.ResumeLayout(false);
            this.panelColourMode2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourInvertSaturation)).EndInit();
            this.panelColourMode3.ResumeLayout(false);
            this.panelColourMode3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourAdjustAmount)).EndInit();
            this.panelColourMode4.ResumeLayout(false);
            this.panelColourMode4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColourTint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourTintAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourTint)).EndInit();
            this.panelColourModeToggle.ResumeLayout(false);
            this.panelColourModeToggle.PerformLayout();
            this.groupBoxColourTransition.ResumeLayout(false);
            this.groupBoxColourTransition.PerformLayout();
            this.tableLayoutColourTransition.ResumeLayout(false);
            this.tableLayoutColourTransition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourTransition)).EndInit();
            this.groupBoxKeyboard.ResumeLayout(false);
            this.groupBoxKeyboard.PerformLayout();
            this.panelKeyboard.ResumeLayout(false);
            this.panelKeyboard.PerformLayout();
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxMisc.PerformLayout();
            this.tableAutoZoomOut.ResumeLayout(false);
            this.tableAutoZoomOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoZoomTime)).EndInit();
            this.groupBoxMouse.ResumeLayout(false);
            this.groupBoxMouse.PerformLayout();
            this.tableLayoutMouseOptions.ResumeLayout(false);
            this.tableLayoutMouseOptions.PerformLayout();
            this.groupBoxCursorKeys.ResumeLayout(false);
            this.groupBoxCursorKeys.PerformLayout();
            this.panelCursorKeysArrows.ResumeLayout(false);
            this.panelCursorKeysArrows.PerformLayout();
            this.panelCursorKeysModifiers.ResumeLayout(false);
            this.panelCursorKeysModifiers.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelCursorKeysWASD.ResumeLayout(false);
            this.panelCursorKeysWASD.PerformLayout();
            this.groupBoxRender.ResumeLayout(false);
            this.groupBoxRender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRefreshRate)).EndInit();
            this.groupBoxTrackingOther.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxTrackMode.ResumeLayout(false);
            this.tableLayoutTrackMode.ResumeLayout(false);
            this.tableLayoutTrackMode.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panelTrackMode2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameSize)).EndInit();
            this.panelTrackMode3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericBorderSize)).EndInit();
            this.panelTrackMode4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericBorderSize2)).EndInit();
            this.panelTrackMode5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericLocationZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLocationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLocationX)).EndInit();
            this.panelTrackModeToggle.ResumeLayout(false);
            this.panelTrackModeToggle.PerformLayout();
            this.groupBoxTrackSpeed.ResumeLayout(false);
            this.groupBoxTrackSpeed.PerformLayout();
            this.tableLayoutTrackSpeed.ResumeLayout(false);
            this.tableLayoutTrackSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTrackSpeed)).EndInit();
            this.groupBoxZoomSpeed.ResumeLayout(false);
            this.tableLayoutZoomSpeed.ResumeLayout(false);
            this.tableLayoutZoomSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoomSpeed)).EndInit();
            this.panelSpeedToggle.ResumeLayout(false);
            this.panelSpeedToggle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            // Each tab page resumes together with its main table, and each table is followed by
            // PerformLayout so its rows and columns are recomputed once.
            this.tabControlMain.ResumeLayout(false);
            this.tabPageZoom.ResumeLayout(false);
            this.tableLayoutZoomTab.ResumeLayout(false);
            this.tableLayoutZoomTab.PerformLayout();
            this.tabPageTrack.ResumeLayout(false);
            this.tableLayoutTrackTab.ResumeLayout(false);
            this.tableLayoutTrackTab.PerformLayout();
            this.tabPageColour.ResumeLayout(false);
            this.tableColourTab.ResumeLayout(false);
            this.tableColourTab.PerformLayout();
            this.tabPageAbout.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            // The reading group, its panel and the on/off panel set up earlier in this method are
            // the last children to resume before the form.
            this.groupBoxReading.ResumeLayout(false);
            this.panelReading.ResumeLayout(false);
            this.panelReading.PerformLayout();
            this.panelReadingModeOnOff.ResumeLayout(false);
            this.panelReadingModeOnOff.PerformLayout();
            // The form resumes last, and PerformLayout then lays out its six top-level controls in
            // one pass, with every child already sized. Moving these two lines higher would lay
            // out the form while some children are still suspended.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
