/*
 * Sets the layout, captions, default values and event wiring of controls that already exist as
 * fields of the settings form, and nests them into their containers. The controls covered are the
 * last tracking-mode rows, the tracking-mode cycle panel, the tracking and zoom speed groups, the
 * title and logo, the four tab pages with their table layouts, and the reading-mode group with its
 * key toggles. Nesting is done with Controls.Add, so the order of those calls sets z-order, and
 * for tabs it sets the order of the tabs. Each value control gets its default value before its
 * change handler is attached, so building the form raises none of those handlers. Every control
 * field must already be assigned before this runs, because the first property set on a null field
 * throws NullReferenceException.
 */
using Glassbrick.Properties;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Glassbrick
{
	public partial class SettingsForm : Form
	{
		/// <summary>
		/// Sets up the last track modes, track and zoom speed, the tabs and the reading group; the area
		/// fields and cycle checkboxes all notify settingControl_Changed.
		/// </summary>
		private void InitializeTabsAndReading()
		{
			// The 28-pixel height matches the row height used by the tracking-mode radio buttons
			// and their option panels below, and MiddleLeft keeps the caption vertically centred
			// within that height.
			labelBorderSize2.Name = "labelBorderSize2";
			labelBorderSize2.Size = new System.Drawing.Size(89, 28);
			labelBorderSize2.TabIndex = 6;
			labelBorderSize2.Text = "边框尺寸:";
			labelBorderSize2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// radioButtonTrackMode5
			//
			this.radioButtonTrackMode5.AccessibleDescription = "区域";
			// With Dock set to Fill, the parent layout decides the real bounds, so Location and
			// Size here only record the design-time result. The y value of 112 is 4 × 28, which
			// puts this button in the fifth 28-pixel row, counting from zero at the top.
			this.radioButtonTrackMode5.AutoSize = true;
			// The Menu background only shows because UseVisualStyleBackColor is turned off further
			// down. With that flag on, the themed button background would be painted instead of
			// this colour.
			this.radioButtonTrackMode5.BackColor = System.Drawing.SystemColors.Menu;
			this.radioButtonTrackMode5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radioButtonTrackMode5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioButtonTrackMode5.Location = new System.Drawing.Point(0, 112);
			this.radioButtonTrackMode5.Margin = new System.Windows.Forms.Padding(0);
			this.radioButtonTrackMode5.Name = "radioButtonTrackMode5";
			// The single pixel of left padding moves the radio glyph and caption one pixel away
			// from the cell edge. Mode 6 uses the same padding, so the two rows stay aligned.
			this.radioButtonTrackMode5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.radioButtonTrackMode5.Size = new System.Drawing.Size(77, 28);
			this.radioButtonTrackMode5.TabIndex = 4;
			this.radioButtonTrackMode5.Text = "区域";
			// One toolTip1 component holds the hover text for every control in this method.
			// SetToolTip registers or replaces the text for that one control, and the control
			// itself is left unchanged.
			this.toolTip1.SetToolTip(this.radioButtonTrackMode5, "跟踪至特定区域");
			this.radioButtonTrackMode5.UseVisualStyleBackColor = false;
			// This radio button has its own handler instead of settingControl_Changed. When radio
			// buttons share a parent, checking one clears the others, so CheckedChanged runs once
			// on the button being checked and once on the button being cleared. The handler sees
			// Checked as false on the second call.
			this.radioButtonTrackMode5.CheckedChanged += new System.EventHandler(this.radioButtonTrackMode5_CheckedChanged);
			//
			// panelTrackMode5
			//
			this.panelTrackMode5.BackColor = System.Drawing.SystemColors.Menu;
			// Controls added earlier sit higher in z-order. The zoom field goes in first and is
			// frontmost, and each numeric field is added before its X or Y label, so wherever a
			// label's bounds reach into a field, the field is drawn on top.
			this.panelTrackMode5.Controls.Add(this.numericLocationZoom);
			this.panelTrackMode5.Controls.Add(this.numericLocationY);
			this.panelTrackMode5.Controls.Add(this.labelLocationY);
			this.panelTrackMode5.Controls.Add(this.numericLocationX);
			this.panelTrackMode5.Controls.Add(this.labelLocationX);
			this.panelTrackMode5.Controls.Add(this.checkBoxLocationZoom);
			this.panelTrackMode5.Dock = System.Windows.Forms.DockStyle.Fill;
			// The panel starts at x 77, just right of the 77-pixel radio column, and is 360 wide,
			// so 77 + 360 = 437 fills the full 437-pixel width of the tracking groups. The y value
			// of 112 puts it in the same row as its radio button.
			this.panelTrackMode5.Location = new System.Drawing.Point(77, 112);
			this.panelTrackMode5.Margin = new System.Windows.Forms.Padding(0);
			this.panelTrackMode5.Name = "panelTrackMode5";
			this.panelTrackMode5.Size = new System.Drawing.Size(360, 28);
			this.panelTrackMode5.TabIndex = 6;
			//
			// numericLocationZoom
			//
			this.numericLocationZoom.AccessibleName = "边框尺寸";
			this.numericLocationZoom.Location = new System.Drawing.Point(197, 4);
			this.numericLocationZoom.Margin = new System.Windows.Forms.Padding(0);
			// This decimal constructor takes four ints: low, middle and high 32 bits, then a flags
			// word. With flags 0 the scale is zero and the sign is positive, so {500,0,0,0} is
			// exactly 500. The maximum is set before Value, so a default above the built-in upper
			// limit of 100 would still be accepted.
			this.numericLocationZoom.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.numericLocationZoom.Name = "numericLocationZoom";
			this.numericLocationZoom.Size = new System.Drawing.Size(47, 22);
			this.numericLocationZoom.TabIndex = 4;
			this.toolTip1.SetToolTip(this.numericLocationZoom, "边框位于视图的内边缘");
			// Value must stay between Minimum, left at its default of 0, and the Maximum of 500
			// set above. A value outside that range throws ArgumentOutOfRangeException, so any new
			// default has to keep this assignment after Maximum.
			this.numericLocationZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			// The handler is attached only after the default value is assigned, so building the
			// form does not call settingControl_Changed. Every later change, whether typed or made
			// with the spin arrows, does call it.
			this.numericLocationZoom.ValueChanged += new System.EventHandler(this.settingControl_Changed);
			//
			// numericLocationY
			//
			this.numericLocationY.AccessibleName = "边框尺寸";
			// The X field sits at 19 and the Y field at 83, both 47 wide. Tab indices run 1 for X,
			// 2 for Y, 3 for the zoom checkbox and 4 for the zoom field, so Tab moves through the
			// row from left to right.
			this.numericLocationY.Location = new System.Drawing.Point(83, 4);
			this.numericLocationY.Margin = new System.Windows.Forms.Padding(0);
			this.numericLocationY.Name = "numericLocationY";
			this.numericLocationY.Size = new System.Drawing.Size(47, 22);
			this.numericLocationY.TabIndex = 2;
			this.toolTip1.SetToolTip(this.numericLocationY, "边框位于视图的内边缘");
			// No Maximum is set for this field, so it keeps the built-in range of 0 to 100. The
			// default of 50 is the middle of that range, and the X field uses the same default.
			this.numericLocationY.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.numericLocationY.ValueChanged += new System.EventHandler(this.settingControl_Changed);
			//
			// labelLocationY
			//
			this.labelLocationY.Location = new System.Drawing.Point(66, 0);
			this.labelLocationY.Margin = new System.Windows.Forms.Padding(0);
			this.labelLocationY.Name = "labelLocationY";
			this.labelLocationY.Size = new System.Drawing.Size(25, 28);
			this.labelLocationY.TabIndex = 11;
			this.labelLocationY.Text = "Y:";
			this.labelLocationY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// numericLocationX
			//
			this.numericLocationX.AccessibleName = "边框尺寸";
			this.numericLocationX.Location = new System.Drawing.Point(19, 4);
			this.numericLocationX.Margin = new System.Windows.Forms.Padding(0);
			this.numericLocationX.Name = "numericLocationX";
			this.numericLocationX.Size = new System.Drawing.Size(47, 22);
			this.numericLocationX.TabIndex = 1;
			this.toolTip1.SetToolTip(this.numericLocationX, "边框位于视图的内边缘");
			this.numericLocationX.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.numericLocationX.ValueChanged += new System.EventHandler(this.settingControl_Changed);
			//
			// labelLocationX
			//
			this.labelLocationX.Location = new System.Drawing.Point(3, 0);
			this.labelLocationX.Margin = new System.Windows.Forms.Padding(0);
			this.labelLocationX.Name = "labelLocationX";
			this.labelLocationX.Size = new System.Drawing.Size(25, 28);
			this.labelLocationX.TabIndex = 7;
			this.labelLocationX.Text = "X:";
			this.labelLocationX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// checkBoxLocationZoom
			//
			this.checkBoxLocationZoom.Location = new System.Drawing.Point(138, 3);
			this.checkBoxLocationZoom.Name = "checkBoxLocationZoom";
			this.checkBoxLocationZoom.Size = new System.Drawing.Size(68, 24);
			this.checkBoxLocationZoom.TabIndex = 3;
			this.checkBoxLocationZoom.Text = "缩放:";
			this.checkBoxLocationZoom.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // radioButtonTrackMode6
            // 
            this.radioButtonTrackMode6.AccessibleDescription = "无";
            // Unlike Mode 5, this button has a transparent background and no AutoSize. Its y value
            // of 140 is 5 × 28, the sixth 28-pixel row, and its TabIndex of 5 follows Mode 5's 4.
            this.radioButtonTrackMode6.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonTrackMode6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonTrackMode6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonTrackMode6.Location = new System.Drawing.Point(0, 140);
            this.radioButtonTrackMode6.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonTrackMode6.Name = "radioButtonTrackMode6";
            this.radioButtonTrackMode6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.radioButtonTrackMode6.Size = new System.Drawing.Size(77, 28);
            this.radioButtonTrackMode6.TabIndex = 5;
            this.radioButtonTrackMode6.Text = "无";
            this.toolTip1.SetToolTip(this.radioButtonTrackMode6, "与光标模式保持一致");
            this.radioButtonTrackMode6.UseVisualStyleBackColor = false;
            // Mode 6 has its own CheckedChanged handler, like Mode 5. If either handler changes,
            // the pair still runs for both the newly checked button and the one that was cleared.
            this.radioButtonTrackMode6.CheckedChanged += new System.EventHandler(this.radioButtonTrackMode6_CheckedChanged);
            // 
            // panelTrackModeToggle
            // 
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude6);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude5);
            this.panelTrackModeToggle.Controls.Add(this.textBoxTrackModeToggleKey);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude2);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude4);
            this.panelTrackModeToggle.Controls.Add(this.labelTrackModeToggle);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude1);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude3);
            // The panel starts at x 269 and is 168 wide, so its right edge is at 269 + 168 = 437,
            // the right edge of the 437-pixel group.
            this.panelTrackModeToggle.Location = new System.Drawing.Point(269, 7);
            this.panelTrackModeToggle.Name = "panelTrackModeToggle";
            this.panelTrackModeToggle.Size = new System.Drawing.Size(168, 199);
            this.panelTrackModeToggle.TabIndex = 7;
			//
			// checkBoxTrackInclude6
			//
			this.checkBoxTrackInclude6.AccessibleName = "将“居中模式”包含在变更列表中";
			// Anchoring to the top and right keeps each include checkbox at a fixed distance from
			// the panel's right edge if the panel is resized.
			this.checkBoxTrackInclude6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxTrackInclude6.BackColor = System.Drawing.Color.Transparent;
			// The check box is centred in a 22-pixel cell, and the text is only spaces, so nothing
			// beside the box is visible. The caption a screen reader announces comes from
			// AccessibleName instead.
			this.checkBoxTrackInclude6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxTrackInclude6.Cursor = System.Windows.Forms.Cursors.Hand;
			// Include 6 is at y 172 and include 5 at y 144, 28 pixels apart. That is the same
			// spacing as the tracking-mode radio rows, so each checkbox stays in step with one
			// mode row.
			this.checkBoxTrackInclude6.Location = new System.Drawing.Point(148, 172);
			this.checkBoxTrackInclude6.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxTrackInclude6.Name = "checkBoxTrackInclude6";
			this.checkBoxTrackInclude6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxTrackInclude6.Size = new System.Drawing.Size(22, 28);
			this.checkBoxTrackInclude6.TabIndex = 5;
			this.checkBoxTrackInclude6.Text = "     ";
			this.checkBoxTrackInclude6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxTrackInclude6, "将“居中模式”包含在循环列表中");
			this.checkBoxTrackInclude6.UseVisualStyleBackColor = false;
			// The include checkboxes have no handler of their own. A tick or untick only reaches
			// settingControl_Changed, with this checkbox as the sender.
			this.checkBoxTrackInclude6.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
			//
			// checkBoxTrackInclude5
			//
			this.checkBoxTrackInclude5.AccessibleName = "将“居中模式”包含在变更列表中";
			this.checkBoxTrackInclude5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxTrackInclude5.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxTrackInclude5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxTrackInclude5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBoxTrackInclude5.Location = new System.Drawing.Point(148, 144);
			this.checkBoxTrackInclude5.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxTrackInclude5.Name = "checkBoxTrackInclude5";
			this.checkBoxTrackInclude5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxTrackInclude5.Size = new System.Drawing.Size(22, 28);
			this.checkBoxTrackInclude5.TabIndex = 4;
			this.checkBoxTrackInclude5.Text = "     ";
			this.checkBoxTrackInclude5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxTrackInclude5, "将“居中模式”包含在循环列表中");
			this.checkBoxTrackInclude5.UseVisualStyleBackColor = false;
			this.checkBoxTrackInclude5.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
			//
			// textBoxTrackModeToggleKey
			//
			this.textBoxTrackModeToggleKey.AccessibleName = "更改跟踪模式按键组合";
			// The cycle-key box is anchored top-right in the cycle panel, like the include
			// checkboxes, so it keeps its place at the right edge above them.
			this.textBoxTrackModeToggleKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTrackModeToggleKey.Location = new System.Drawing.Point(54, 3);
			this.textBoxTrackModeToggleKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.textBoxTrackModeToggleKey.Name = "textBoxTrackModeToggleKey";
			this.textBoxTrackModeToggleKey.Size = new System.Drawing.Size(111, 22);
			this.textBoxTrackModeToggleKey.TabIndex = 6;
			// The default text uses a modifier-plus-key form. The zoom speed key box below starts
			// with text in the same form.
			this.textBoxTrackModeToggleKey.Text = "Ctrl+Tilde";
			// The same six keyTextBox handlers (Enter, KeyDown, KeyPress, KeyUp, Leave, MouseDown)
			// serve both key boxes in this method. A change to any one of them affects both boxes,
			// and any per-box behaviour has to come from the sender argument.
			this.textBoxTrackModeToggleKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
			this.textBoxTrackModeToggleKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
			this.textBoxTrackModeToggleKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
			this.textBoxTrackModeToggleKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
			this.textBoxTrackModeToggleKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
			this.textBoxTrackModeToggleKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
			//
			// labelTrackModeToggle
			//
			this.labelTrackModeToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTrackModeToggle.AutoSize = true;
			this.labelTrackModeToggle.Location = new System.Drawing.Point(6, 6);
			this.labelTrackModeToggle.Margin = new System.Windows.Forms.Padding(0);
			this.labelTrackModeToggle.Name = "labelTrackModeToggle";
			this.labelTrackModeToggle.Size = new System.Drawing.Size(45, 16);
			this.labelTrackModeToggle.TabIndex = 1;
			this.labelTrackModeToggle.Text = "循环:";
			this.labelTrackModeToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// groupBoxTrackSpeed
			//
			this.groupBoxTrackSpeed.AccessibleName = "跟踪速度";
			// Dock Fill makes the group take its whole table cell, and the 437 × 92 size matches
			// the 92-pixel first row of the tracking tab's table.
			this.groupBoxTrackSpeed.AutoSize = true;
			this.groupBoxTrackSpeed.Controls.Add(this.tableLayoutTrackSpeed);
			this.groupBoxTrackSpeed.Controls.Add(this.checkBoxTrackSameAsZoomSpeed);
			this.groupBoxTrackSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
			// Setting Font here overrides the font the group would otherwise get from its parent.
			// Its child controls use this font unless they set their own.
			this.groupBoxTrackSpeed.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxTrackSpeed.Location = new System.Drawing.Point(0, 0);
			this.groupBoxTrackSpeed.Margin = new System.Windows.Forms.Padding(0);
			this.groupBoxTrackSpeed.Name = "groupBoxTrackSpeed";
			this.groupBoxTrackSpeed.Padding = new System.Windows.Forms.Padding(0);
			this.groupBoxTrackSpeed.Size = new System.Drawing.Size(437, 92);
			this.groupBoxTrackSpeed.TabIndex = 0;
			this.groupBoxTrackSpeed.TabStop = false;
			this.groupBoxTrackSpeed.Text = "速度";
			//
			// tableLayoutTrackSpeed
			//
			this.tableLayoutTrackSpeed.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			// The three columns and two rows are given default styles, which autosize, so each
			// column is as wide as its widest control. The fixed pixel widths of the labels and
			// the bar therefore decide the layout.
			this.tableLayoutTrackSpeed.ColumnCount = 3;
			this.tableLayoutTrackSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutTrackSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutTrackSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			// The two numbers after the control are column then row. The speed name label sits in
			// the middle column of the top row, above the bar, and the slower and faster captions
			// sit on either side of the bar in the bottom row.
			this.tableLayoutTrackSpeed.Controls.Add(this.trackBarTrackSpeed, 1, 1);
			this.tableLayoutTrackSpeed.Controls.Add(this.labelTrackSpeed, 1, 0);
			this.tableLayoutTrackSpeed.Controls.Add(this.labelTrackSpeedFaster, 2, 1);
			this.tableLayoutTrackSpeed.Controls.Add(this.labelTrackSpeedSlower, 0, 1);
			this.tableLayoutTrackSpeed.Location = new System.Drawing.Point(2, 15);
			this.tableLayoutTrackSpeed.Name = "tableLayoutTrackSpeed";
			this.tableLayoutTrackSpeed.RowCount = 2;
			this.tableLayoutTrackSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutTrackSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutTrackSpeed.Size = new System.Drawing.Size(350, 47);
			this.tableLayoutTrackSpeed.TabIndex = 0;
			//
			// trackBarTrackSpeed
			//
			this.trackBarTrackSpeed.AccessibleName = "";
			// AutoSize is turned off so the bar keeps the 26-pixel height given below instead of
			// the height a horizontal track bar picks for itself.
			this.trackBarTrackSpeed.AutoSize = false;
			this.trackBarTrackSpeed.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarTrackSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
			// With LargeChange set to 1, Page Up, Page Down and clicks on the track move one step,
			// the same as the arrow keys. No input can skip a speed level.
			this.trackBarTrackSpeed.LargeChange = 1;
			this.trackBarTrackSpeed.Location = new System.Drawing.Point(55, 19);
			this.trackBarTrackSpeed.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			// Minimum is left at 0, so the bar has five positions, 0 through 4, and the default of
			// 2 is the middle one.
			this.trackBarTrackSpeed.Maximum = 4;
			this.trackBarTrackSpeed.Name = "trackBarTrackSpeed";
			this.trackBarTrackSpeed.Size = new System.Drawing.Size(224, 26);
			this.trackBarTrackSpeed.TabIndex = 0;
			this.trackBarTrackSpeed.Tag = "";
			// The default value is assigned before ValueChanged is attached, so
			// trackBarTrackSpeed_ValueChanged does not run for it. The speed label keeps the fixed
			// text set below until the bar is moved.
			this.trackBarTrackSpeed.Value = 2;
			this.trackBarTrackSpeed.ValueChanged += new System.EventHandler(this.trackBarTrackSpeed_ValueChanged);
			//
			// labelTrackSpeed
			//
			this.labelTrackSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.labelTrackSpeed.AutoSize = true;
			this.labelTrackSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTrackSpeed.Location = new System.Drawing.Point(136, 0);
			this.labelTrackSpeed.Name = "labelTrackSpeed";
			this.labelTrackSpeed.Size = new System.Drawing.Size(62, 16);
			this.labelTrackSpeed.TabIndex = 1;
			this.labelTrackSpeed.Text = " 中等 ";
			this.labelTrackSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// The speed label has a hand cursor and a Click handler, so it works as a click target
			// as well as a caption. The slower and faster captions are set up the same way.
			this.labelTrackSpeed.Click += new System.EventHandler(this.labelTrackSpeed_Click);
			//
			// labelTrackSpeedFaster
			//
			this.labelTrackSpeedFaster.Cursor = System.Windows.Forms.Cursors.Hand;
			// The faster caption starts at x 279, which is 55 for the slower column plus 224 for
			// the bar. It has no Anchor set, so it keeps the default top-left anchoring and sits
			// against the bar's right end.
			this.labelTrackSpeedFaster.Location = new System.Drawing.Point(279, 16);
			this.labelTrackSpeedFaster.Margin = new System.Windows.Forms.Padding(0);
			this.labelTrackSpeedFaster.Name = "labelTrackSpeedFaster";
			this.labelTrackSpeedFaster.Size = new System.Drawing.Size(58, 22);
			this.labelTrackSpeedFaster.TabIndex = 3;
			this.labelTrackSpeedFaster.Text = "更快";
			this.labelTrackSpeedFaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTrackSpeedFaster.Click += new System.EventHandler(this.labelTrackSpeedFaster_Click);
			//
			// labelTrackSpeedSlower
			//
			this.labelTrackSpeedSlower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelTrackSpeedSlower.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTrackSpeedSlower.Location = new System.Drawing.Point(0, 16);
			this.labelTrackSpeedSlower.Margin = new System.Windows.Forms.Padding(0);
			this.labelTrackSpeedSlower.Name = "labelTrackSpeedSlower";
			this.labelTrackSpeedSlower.Size = new System.Drawing.Size(55, 22);
			this.labelTrackSpeedSlower.TabIndex = 2;
			this.labelTrackSpeedSlower.Text = "更慢";
			this.labelTrackSpeedSlower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelTrackSpeedSlower.Click += new System.EventHandler(this.labelTrackSpeedSlower_Click);
			//
			// groupBoxZoomSpeed
			//
			this.groupBoxZoomSpeed.AccessibleDescription = "";
			// The zoom speed group repeats the tracking speed layout: a 3 × 2 table with the same
			// coordinates. It adds a hidden cycle panel below that table.
			this.groupBoxZoomSpeed.AccessibleName = "缩放速度";
			this.groupBoxZoomSpeed.AutoSize = true;
			this.groupBoxZoomSpeed.Controls.Add(this.tableLayoutZoomSpeed);
			this.groupBoxZoomSpeed.Controls.Add(this.panelSpeedToggle);
			this.groupBoxZoomSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxZoomSpeed.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxZoomSpeed.Location = new System.Drawing.Point(0, 0);
			this.groupBoxZoomSpeed.Margin = new System.Windows.Forms.Padding(0);
			this.groupBoxZoomSpeed.Name = "groupBoxZoomSpeed";
			this.groupBoxZoomSpeed.Padding = new System.Windows.Forms.Padding(0);
			this.groupBoxZoomSpeed.Size = new System.Drawing.Size(437, 92);
			this.groupBoxZoomSpeed.TabIndex = 0;
			this.groupBoxZoomSpeed.TabStop = false;
			this.groupBoxZoomSpeed.Text = "速度";
			//
			// tableLayoutZoomSpeed
			//
			this.tableLayoutZoomSpeed.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.tableLayoutZoomSpeed.ColumnCount = 3;
			this.tableLayoutZoomSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutZoomSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutZoomSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutZoomSpeed.Controls.Add(this.trackBarZoomSpeed, 1, 1);
			this.tableLayoutZoomSpeed.Controls.Add(this.labelZoomSpeed, 1, 0);
			this.tableLayoutZoomSpeed.Controls.Add(this.labelZoomFaster, 2, 1);
			this.tableLayoutZoomSpeed.Controls.Add(this.labelZoomSlower, 0, 1);
			this.tableLayoutZoomSpeed.Location = new System.Drawing.Point(2, 15);
			this.tableLayoutZoomSpeed.Name = "tableLayoutZoomSpeed";
			this.tableLayoutZoomSpeed.RowCount = 2;
			this.tableLayoutZoomSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutZoomSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutZoomSpeed.Size = new System.Drawing.Size(350, 47);
			this.tableLayoutZoomSpeed.TabIndex = 0;
			//
			// trackBarZoomSpeed
			//
			this.trackBarZoomSpeed.AccessibleName = "";
			this.trackBarZoomSpeed.AutoSize = false;
			this.trackBarZoomSpeed.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.trackBarZoomSpeed.LargeChange = 1;
			this.trackBarZoomSpeed.Location = new System.Drawing.Point(55, 19);
			this.trackBarZoomSpeed.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.trackBarZoomSpeed.Maximum = 4;
			this.trackBarZoomSpeed.Name = "trackBarZoomSpeed";
			this.trackBarZoomSpeed.Size = new System.Drawing.Size(224, 26);
			this.trackBarZoomSpeed.TabIndex = 0;
			// Tag is free storage on a control and is not shown to the user. Here it holds the
			// same text as the tooltip set on the next line.
			this.trackBarZoomSpeed.Tag = "缩放级别的变化速度";
			this.toolTip1.SetToolTip(this.trackBarZoomSpeed, "缩放级别的变化速度");
			// The zoom bar defaults to position 3 of 0 to 4, one step faster than the tracking
			// default of 2. As with the tracking bar, its handler is attached afterwards, so this
			// default does not run trackBarZoomSpeed_ValueChanged.
			this.trackBarZoomSpeed.Value = 3;
			this.trackBarZoomSpeed.ValueChanged += new System.EventHandler(this.trackBarZoomSpeed_ValueChanged);
			//
			// labelZoomSpeed
			//
			this.labelZoomSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.labelZoomSpeed.AutoSize = true;
			this.labelZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelZoomSpeed.Location = new System.Drawing.Point(136, 0);
			this.labelZoomSpeed.Name = "labelZoomSpeed";
			this.labelZoomSpeed.Size = new System.Drawing.Size(62, 16);
			this.labelZoomSpeed.TabIndex = 11;
			this.labelZoomSpeed.Text = " 中等 ";
			this.labelZoomSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolTip1.SetToolTip(this.labelZoomSpeed, "缩放速度");
			this.labelZoomSpeed.Click += new System.EventHandler(this.labelZoomSpeed_Click);
			//
			// labelZoomFaster
			//
			this.labelZoomFaster.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelZoomFaster.Location = new System.Drawing.Point(279, 16);
			this.labelZoomFaster.Margin = new System.Windows.Forms.Padding(0);
			this.labelZoomFaster.Name = "labelZoomFaster";
			this.labelZoomFaster.Size = new System.Drawing.Size(50, 22);
			this.labelZoomFaster.TabIndex = 13;
			this.labelZoomFaster.Text = "更快";
			this.labelZoomFaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// Handlers are bound by the method name in each += line, not by the control's name.
			// labelZoomFaster calls labelZoomSpeedFaster_Click, so renaming either side means
			// updating this line.
			this.labelZoomFaster.Click += new System.EventHandler(this.labelZoomSpeedFaster_Click);
			//
			// labelZoomSlower
			//
			this.labelZoomSlower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelZoomSlower.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelZoomSlower.Location = new System.Drawing.Point(0, 16);
			this.labelZoomSlower.Margin = new System.Windows.Forms.Padding(0);
			this.labelZoomSlower.Name = "labelZoomSlower";
			this.labelZoomSlower.Size = new System.Drawing.Size(55, 22);
			this.labelZoomSlower.TabIndex = 12;
			this.labelZoomSlower.Text = "更慢";
			this.labelZoomSlower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelZoomSlower.Click += new System.EventHandler(this.labelZoomSpeedSlower_Click);
			//
			// panelSpeedToggle
			//
			this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude4);
			this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude3);
			this.panelSpeedToggle.Controls.Add(this.textBoxZoomSpeedKey);
			this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude2);
			this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude1);
			this.panelSpeedToggle.Controls.Add(this.labelSpeedToggle);
			this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude0);
			// The panel starts at y 65 and is 25 high, so it ends at 90 inside the 92-pixel group.
			// The speed table above it covers y 15 to 62, so the two do not overlap.
			this.panelSpeedToggle.Location = new System.Drawing.Point(2, 65);
			this.panelSpeedToggle.Margin = new System.Windows.Forms.Padding(0);
			this.panelSpeedToggle.Name = "panelSpeedToggle";
			this.panelSpeedToggle.Size = new System.Drawing.Size(432, 25);
			this.panelSpeedToggle.TabIndex = 1;
			// The panel starts hidden, and nothing in this method makes it visible. Its checkboxes
			// and key box cannot be seen or used until other code sets Visible.
			this.panelSpeedToggle.Visible = false;
			//
			// textBoxZoomSpeedKey
			//
			this.textBoxZoomSpeedKey.AccessibleName = "更改缩放速度快捷键组合";
			// The zoom speed key box is anchored bottom-right. Its x of 321 plus its width of 111
			// is 432, which puts its right edge exactly on the right edge of the 432-wide panel.
			this.textBoxZoomSpeedKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxZoomSpeedKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.textBoxZoomSpeedKey.Location = new System.Drawing.Point(321, 2);
			this.textBoxZoomSpeedKey.Margin = new System.Windows.Forms.Padding(0, 0, 5, 3);
			this.textBoxZoomSpeedKey.MaxLength = 0;
			this.textBoxZoomSpeedKey.Name = "textBoxZoomSpeedKey";
			this.textBoxZoomSpeedKey.Size = new System.Drawing.Size(111, 22);
			this.textBoxZoomSpeedKey.TabIndex = 6;
			this.textBoxZoomSpeedKey.Tag = "更改缩放速度:";
			this.textBoxZoomSpeedKey.Text = "Alt+D3";
			this.textBoxZoomSpeedKey.WordWrap = false;
			// These are the same six key-box handlers used by the tracking cycle key box. Both
			// boxes enter the shared key-capture logic in the same way.
			this.textBoxZoomSpeedKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
			this.textBoxZoomSpeedKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
			this.textBoxZoomSpeedKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
			this.textBoxZoomSpeedKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
			this.textBoxZoomSpeedKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
			this.textBoxZoomSpeedKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
			//
			// labelSpeedToggle
			//
			this.labelSpeedToggle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSpeedToggle.AutoSize = true;
			this.labelSpeedToggle.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelSpeedToggle.Location = new System.Drawing.Point(4, 4);
			this.labelSpeedToggle.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
			this.labelSpeedToggle.Name = "labelSpeedToggle";
			this.labelSpeedToggle.Size = new System.Drawing.Size(45, 16);
			this.labelSpeedToggle.TabIndex = 26;
			this.labelSpeedToggle.Text = "循环:";
			this.labelSpeedToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// labelTitle
			//
			this.labelTitle.AutoSize = true;
			// The title uses a 24-point bold font of its own, separate from the 9-point font set
			// on the tab control and the speed groups.
			this.labelTitle.Font = new System.Drawing.Font("Microsoft YaHei", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.Location = new System.Drawing.Point(54, 17);
			this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(177, 37);
			this.labelTitle.TabIndex = 3;
			this.labelTitle.Text = "Glassbrick";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// pictureBoxLogo
			//
			this.pictureBoxLogo.Image = global::Glassbrick.Properties.Resources.icon64;
			this.pictureBoxLogo.Location = new System.Drawing.Point(12, 11);
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.Size = new System.Drawing.Size(48, 48);
			this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxLogo.TabIndex = 2;
			this.pictureBoxLogo.TabStop = false;
			//
			// tabControlMain
			//
			this.tabControlMain.AccessibleName = "";
			this.tabControlMain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			// The order of these Controls.Add calls is the order the tabs appear: zoom, track,
			// colour, then the last page. The TabIndex of each page, 0 to 3, matches that order.
			this.tabControlMain.Controls.Add(this.tabPageZoom);
			this.tabControlMain.Controls.Add(this.tabPageTrack);
			this.tabControlMain.Controls.Add(this.tabPageColour);
			this.tabControlMain.Controls.Add(this.tabPageAbout);
			this.tabControlMain.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// With a Fixed size mode, every tab header is 78 × 22 whatever its caption. The four
			// headers take 4 × 78 = 312 of the control's 451-pixel width.
			this.tabControlMain.ItemSize = new System.Drawing.Size(78, 22);
			this.tabControlMain.Location = new System.Drawing.Point(12, 70);
			this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.Padding = new System.Drawing.Point(0, 0);
			// Index 0 selects the first page added, so the form opens on the zoom tab.
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.ShowToolTips = true;
			this.tabControlMain.Size = new System.Drawing.Size(451, 499);
			this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControlMain.TabIndex = 0;
			this.tabControlMain.Tag = "标签页";
			//
			// tabPageZoom
			//
			this.tabPageZoom.Controls.Add(this.tableLayoutZoomTab);
			this.tabPageZoom.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			// Each page is placed at (4, 26) and sized 443 × 469 inside the 451 × 499 tab control:
			// 4 + 443 + 4 = 451 across and 26 + 469 + 4 = 499 down. The other three pages use the
			// same numbers.
			this.tabPageZoom.Location = new System.Drawing.Point(4, 26);
			this.tabPageZoom.Name = "tabPageZoom";
			this.tabPageZoom.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageZoom.Size = new System.Drawing.Size(443, 469);
			this.tabPageZoom.TabIndex = 0;
			this.tabPageZoom.Text = "缩放";
			this.tabPageZoom.UseVisualStyleBackColor = true;
			//
			// tableLayoutZoomTab
			//
			this.tableLayoutZoomTab.ColumnCount = 1;
			// The zoom tab is one full-width column of five group rows. The cell arguments, not
			// the order of the Add calls, put speed in row 0, amount in row 1, mouse in row 2,
			// keyboard in row 3 and misc in row 4.
			this.tableLayoutZoomTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutZoomTab.Controls.Add(this.groupBoxMisc, 0, 4);
			this.tableLayoutZoomTab.Controls.Add(this.groupBoxZoomSpeed, 0, 0);
			this.tableLayoutZoomTab.Controls.Add(this.groupBoxKeyboard, 0, 3);
			this.tableLayoutZoomTab.Controls.Add(this.groupBoxAmount, 0, 1);
			this.tableLayoutZoomTab.Controls.Add(this.groupBoxMouse, 0, 2);
			this.tableLayoutZoomTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutZoomTab.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutZoomTab.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutZoomTab.Name = "tableLayoutZoomTab";
			this.tableLayoutZoomTab.RowCount = 5;
			// Five fixed rows of 92 pixels take 5 × 92 = 460 of the table's 463-pixel height, so
			// every group gets the same 92 pixels as the speed groups.
			this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutZoomTab.Size = new System.Drawing.Size(437, 463);
			this.tableLayoutZoomTab.TabIndex = 8;
			//
			// tabPageTrack
			//
			this.tabPageTrack.Controls.Add(this.tableLayoutTrackTab);
			this.tabPageTrack.Location = new System.Drawing.Point(4, 26);
			this.tabPageTrack.Name = "tabPageTrack";
			this.tabPageTrack.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTrack.Size = new System.Drawing.Size(443, 469);
			this.tabPageTrack.TabIndex = 1;
			this.tabPageTrack.Text = "跟踪";
			this.tabPageTrack.UseVisualStyleBackColor = true;
			//
			// tableLayoutTrackTab
			//
			this.tableLayoutTrackTab.ColumnCount = 1;
			this.tableLayoutTrackTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// The tracking tab puts the speed group in row 0, the mode group in row 1 and the
			// other tracking options in row 3. No control is placed in row 2.
			this.tableLayoutTrackTab.Controls.Add(this.groupBoxTrackSpeed, 0, 0);
			this.tableLayoutTrackTab.Controls.Add(this.groupBoxTrackMode, 0, 1);
			this.tableLayoutTrackTab.Controls.Add(this.groupBoxTrackingOther, 0, 3);
			this.tableLayoutTrackTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutTrackTab.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutTrackTab.Name = "tableLayoutTrackTab";
			this.tableLayoutTrackTab.RowCount = 4;
			// The fixed row heights 92 + 214 + 62 + 92 add up to 460 of the 463 available. The
			// 214-pixel row is the one that holds the taller tracking-mode group.
			this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 214F));
			this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
			this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.tableLayoutTrackTab.Size = new System.Drawing.Size(437, 463);
			this.tableLayoutTrackTab.TabIndex = 0;
			//
			// tabPageColour
			//
			this.tabPageColour.Controls.Add(this.tableColourTab);
			this.tabPageColour.Location = new System.Drawing.Point(4, 26);
			this.tabPageColour.Name = "tabPageColour";
			this.tabPageColour.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageColour.Size = new System.Drawing.Size(443, 469);
			this.tabPageColour.TabIndex = 2;
			this.tabPageColour.Text = "颜色";
			this.tabPageColour.UseVisualStyleBackColor = true;
			//
			// tableColourTab
			//
			this.tableColourTab.ColumnCount = 1;
			this.tableColourTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// The colour tab puts the transition group in row 0, the mode group in row 1 and the
			// remaining colour options in row 2.
			this.tableColourTab.Controls.Add(this.groupBoxColourOther, 0, 2);
			this.tableColourTab.Controls.Add(this.groupBoxColourTransition, 0, 0);
			this.tableColourTab.Controls.Add(this.groupBoxColourMode, 0, 1);
			this.tableColourTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableColourTab.Location = new System.Drawing.Point(3, 3);
			this.tableColourTab.Name = "tableColourTab";
			this.tableColourTab.RowCount = 3;
			// The row heights 92 + 276 + 92 total 460, the same height used on the other tabs.
			// Here the middle row is the tall one.
			this.tableColourTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableColourTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 276F));
			this.tableColourTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableColourTab.Size = new System.Drawing.Size(437, 463);
			this.tableColourTab.TabIndex = 1;
			//
			// tabPageAbout
			//
			this.tabPageAbout.Controls.Add(this.tableLayoutPanel1);
			this.tabPageAbout.Location = new System.Drawing.Point(4, 26);
			this.tabPageAbout.Name = "tabPageAbout";
			this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAbout.Size = new System.Drawing.Size(443, 469);
			this.tabPageAbout.TabIndex = 3;
			this.tabPageAbout.Text = "杂项";
			this.tabPageAbout.UseVisualStyleBackColor = true;
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// The last tab's table places the cursor-keys group in row 0, reading mode in row 1,
			// groupBox4 in row 2, render in row 3 and groupBox3 in row 4.
			this.tableLayoutPanel1.Controls.Add(this.groupBoxReading, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupBoxRender, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.groupBoxCursorKeys, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 4);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			// Five 92-pixel rows again fill 460 of the 463 pixels, so each group on this tab lines
			// up with the groups on the zoom tab.
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(437, 463);
			this.tableLayoutPanel1.TabIndex = 1;
			//
			// groupBoxReading
			//
			this.groupBoxReading.Controls.Add(this.buttonReadingOn);
			// The reading group holds a single on button at the left and, to its right, a panel of
			// key toggles with their captions.
			this.groupBoxReading.Controls.Add(this.panelReading);
			this.groupBoxReading.Dock = System.Windows.Forms.DockStyle.Fill;
			// The y value of 92 is one 92-pixel row down, which is row 1 of the table, where the
			// Add call above placed this group.
			this.groupBoxReading.Location = new System.Drawing.Point(0, 92);
			this.groupBoxReading.Margin = new System.Windows.Forms.Padding(0);
			this.groupBoxReading.Name = "groupBoxReading";
			this.groupBoxReading.Padding = new System.Windows.Forms.Padding(0);
			this.groupBoxReading.Size = new System.Drawing.Size(437, 92);
			this.groupBoxReading.TabIndex = 4;
			this.groupBoxReading.TabStop = false;
			this.groupBoxReading.Text = "阅读模式";
			//
			// buttonReadingOn
			//
			this.buttonReadingOn.AccessibleName = "开启阅读模式";
			// The button sits at the left of the group, and the key panel starts at x 88, to the
			// right of the button's 6 + 67 = 73-pixel extent.
			this.buttonReadingOn.Location = new System.Drawing.Point(6, 24);
			this.buttonReadingOn.Name = "buttonReadingOn";
			this.buttonReadingOn.Size = new System.Drawing.Size(67, 41);
			this.buttonReadingOn.TabIndex = 4;
			this.buttonReadingOn.Text = "开启";
			this.buttonReadingOn.UseVisualStyleBackColor = true;
			// Clicking the button only calls buttonReadingOn_Click. What it starts is decided in
			// that handler, not here.
			this.buttonReadingOn.Click += new System.EventHandler(this.buttonReadingOn_Click);
			//
			// panelReading
			//
			this.panelReading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelReading.Controls.Add(this.checkBoxReadingHeightMinus);
			this.panelReading.Controls.Add(this.checkBoxReadingSpeedReturn);
			this.panelReading.Controls.Add(this.checkBoxReadingSpeedMinus);
			this.panelReading.Controls.Add(this.checkBoxReadingSpeedPlus);
			this.panelReading.Controls.Add(this.checkBoxReadingHeightPlus);
			this.panelReading.Controls.Add(this.checkBoxReadingDown);
			this.panelReading.Controls.Add(this.checkBoxReadingUp);
			this.panelReading.Controls.Add(this.labelReadingHeightMinus);
			this.panelReading.Controls.Add(this.labelReadingUp);
			this.panelReading.Controls.Add(this.labelReadingHeightPlus);
			this.panelReading.Controls.Add(this.labelReadingSpeedMinus);
			this.panelReading.Controls.Add(this.labelReadingHeightDown);
			this.panelReading.Controls.Add(this.labelReadingSpeedPlus);
			this.panelReading.Controls.Add(this.labelReadingReturn);
			this.panelReading.Controls.Add(this.panelReadingModeOnOff);
			// The panel starts 7 pixels down and is 85 high, so its bottom edge is at 7 + 85 = 92,
			// the bottom of the 92-pixel group.
			this.panelReading.Location = new System.Drawing.Point(88, 7);
			this.panelReading.Name = "panelReading";
			this.panelReading.Size = new System.Drawing.Size(350, 85);
			this.panelReading.TabIndex = 37;
			//
			// checkBoxReadingHeightMinus
			//
			this.checkBoxReadingHeightMinus.AccessibleName = "按 \'Q\' 减小行高。";
			// With the Button appearance, the checkbox is drawn as a key-cap that stays pressed
			// while checked, so each letter shows whether that key is on.
			this.checkBoxReadingHeightMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingHeightMinus.Appearance = System.Windows.Forms.Appearance.Button;
			// Checked and CheckState are both set, and the later assignment wins. To change a
			// default, both lines must agree, or the second one silently overrides the first.
			this.checkBoxReadingHeightMinus.Checked = true;
			this.checkBoxReadingHeightMinus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingHeightMinus.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingHeightMinus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingHeightMinus.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingHeightMinus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingHeightMinus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingHeightMinus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			// The key-caps form a grid with columns at x 27, 77, 127 and 177 (50 apart) and rows
			// at y 18 and 59. Q, W and E sit in the top row and A, S, D and F in the bottom row,
			// in the order they have on a keyboard.
			this.checkBoxReadingHeightMinus.Location = new System.Drawing.Point(27, 18);
			this.checkBoxReadingHeightMinus.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingHeightMinus.Name = "checkBoxReadingHeightMinus";
			this.checkBoxReadingHeightMinus.Size = new System.Drawing.Size(29, 24);
			this.checkBoxReadingHeightMinus.TabIndex = 51;
			// TabStop is off for every key-cap, so the Tab key skips them. They can still be
			// toggled with the mouse.
			this.checkBoxReadingHeightMinus.TabStop = false;
			this.checkBoxReadingHeightMinus.Text = "Q";
			this.checkBoxReadingHeightMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxReadingHeightMinus, "按 \'Q\' 减小行高。");
			this.checkBoxReadingHeightMinus.UseVisualStyleBackColor = true;
			// All seven key-caps share checkBoxReadingKey_CheckedChanged, which must tell them
			// apart by sender. Because it is attached after Checked is set, their default on state
			// does not call it.
			this.checkBoxReadingHeightMinus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// checkBoxReadingSpeedReturn
			//
			this.checkBoxReadingSpeedReturn.AccessibleName = "包含控制键";
			this.checkBoxReadingSpeedReturn.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingSpeedReturn.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxReadingSpeedReturn.Checked = true;
			this.checkBoxReadingSpeedReturn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingSpeedReturn.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingSpeedReturn.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingSpeedReturn.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingSpeedReturn.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedReturn.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedReturn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedReturn.Location = new System.Drawing.Point(177, 59);
			this.checkBoxReadingSpeedReturn.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingSpeedReturn.Name = "checkBoxReadingSpeedReturn";
			// The F key-cap is 31 pixels wide, two more than the other letters, and it occupies
			// the fourth column at x 177 in the bottom row.
			this.checkBoxReadingSpeedReturn.Size = new System.Drawing.Size(31, 24);
			this.checkBoxReadingSpeedReturn.TabIndex = 44;
			this.checkBoxReadingSpeedReturn.TabStop = false;
			this.checkBoxReadingSpeedReturn.Text = "F";
			this.checkBoxReadingSpeedReturn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxReadingSpeedReturn, "按“F”换行。");
			this.checkBoxReadingSpeedReturn.UseVisualStyleBackColor = true;
			this.checkBoxReadingSpeedReturn.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// checkBoxReadingSpeedMinus
			//
			this.checkBoxReadingSpeedMinus.AccessibleName = "按“A”键降低平移速度";
			this.checkBoxReadingSpeedMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingSpeedMinus.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxReadingSpeedMinus.Checked = true;
			this.checkBoxReadingSpeedMinus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingSpeedMinus.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingSpeedMinus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingSpeedMinus.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingSpeedMinus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedMinus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedMinus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedMinus.Location = new System.Drawing.Point(27, 59);
			this.checkBoxReadingSpeedMinus.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingSpeedMinus.Name = "checkBoxReadingSpeedMinus";
			this.checkBoxReadingSpeedMinus.Size = new System.Drawing.Size(29, 24);
			this.checkBoxReadingSpeedMinus.TabIndex = 39;
			this.checkBoxReadingSpeedMinus.TabStop = false;
			this.checkBoxReadingSpeedMinus.Text = "A";
			this.checkBoxReadingSpeedMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxReadingSpeedMinus, "按“A”键降低平移速度");
			this.checkBoxReadingSpeedMinus.UseVisualStyleBackColor = true;
			this.checkBoxReadingSpeedMinus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// checkBoxReadingSpeedPlus
			//
			this.checkBoxReadingSpeedPlus.AccessibleName = "按“D”键增加平移速度";
			this.checkBoxReadingSpeedPlus.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingSpeedPlus.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxReadingSpeedPlus.Checked = true;
			this.checkBoxReadingSpeedPlus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingSpeedPlus.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingSpeedPlus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingSpeedPlus.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingSpeedPlus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedPlus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedPlus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingSpeedPlus.Location = new System.Drawing.Point(127, 59);
			this.checkBoxReadingSpeedPlus.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingSpeedPlus.Name = "checkBoxReadingSpeedPlus";
			this.checkBoxReadingSpeedPlus.Size = new System.Drawing.Size(29, 24);
			this.checkBoxReadingSpeedPlus.TabIndex = 41;
			this.checkBoxReadingSpeedPlus.TabStop = false;
			this.checkBoxReadingSpeedPlus.Text = "D";
			this.checkBoxReadingSpeedPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxReadingSpeedPlus, "按“D”键增加平移速度");
			this.checkBoxReadingSpeedPlus.UseVisualStyleBackColor = true;
			this.checkBoxReadingSpeedPlus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// checkBoxReadingHeightPlus
			//
			this.checkBoxReadingHeightPlus.AccessibleName = "按“E”增加行高。";
			this.checkBoxReadingHeightPlus.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingHeightPlus.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxReadingHeightPlus.Checked = true;
			this.checkBoxReadingHeightPlus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingHeightPlus.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingHeightPlus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingHeightPlus.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingHeightPlus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingHeightPlus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingHeightPlus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingHeightPlus.Location = new System.Drawing.Point(127, 18);
			this.checkBoxReadingHeightPlus.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingHeightPlus.Name = "checkBoxReadingHeightPlus";
			this.checkBoxReadingHeightPlus.Size = new System.Drawing.Size(29, 24);
			this.checkBoxReadingHeightPlus.TabIndex = 43;
			this.checkBoxReadingHeightPlus.TabStop = false;
			this.checkBoxReadingHeightPlus.Text = "E";
			this.checkBoxReadingHeightPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxReadingHeightPlus, "按“E”增加行高。");
			this.checkBoxReadingHeightPlus.UseVisualStyleBackColor = true;
			this.checkBoxReadingHeightPlus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// checkBoxReadingDown
			//
			this.checkBoxReadingDown.AccessibleName = "按“S”向上移动。";
			this.checkBoxReadingDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingDown.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxReadingDown.Checked = true;
			this.checkBoxReadingDown.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingDown.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingDown.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingDown.Location = new System.Drawing.Point(77, 59);
			this.checkBoxReadingDown.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingDown.Name = "checkBoxReadingDown";
			this.checkBoxReadingDown.Size = new System.Drawing.Size(29, 24);
			this.checkBoxReadingDown.TabIndex = 40;
			this.checkBoxReadingDown.TabStop = false;
			this.checkBoxReadingDown.Text = "S";
			this.checkBoxReadingDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// The \r\n pairs break the tooltip into several lines, so the longer S tip shows on
			// multiple lines when the pointer hovers over the key-cap.
			this.toolTip1.SetToolTip(this.checkBoxReadingDown, "按“S”向上移动。\r\n按“Shift + S”向上移动一行。\r\n平移时：\r\n按“S”停止。\r\n再次按下“S”键以换行。");
			this.checkBoxReadingDown.UseVisualStyleBackColor = true;
			this.checkBoxReadingDown.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// checkBoxReadingUp
			//
			this.checkBoxReadingUp.AccessibleName = "按“W”向上移动。";
			this.checkBoxReadingUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.checkBoxReadingUp.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxReadingUp.Checked = true;
			this.checkBoxReadingUp.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxReadingUp.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBoxReadingUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.checkBoxReadingUp.FlatAppearance.BorderSize = 2;
			this.checkBoxReadingUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.checkBoxReadingUp.Location = new System.Drawing.Point(77, 18);
			this.checkBoxReadingUp.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxReadingUp.Name = "checkBoxReadingUp";
			this.checkBoxReadingUp.Size = new System.Drawing.Size(29, 24);
			this.checkBoxReadingUp.TabIndex = 42;
			this.checkBoxReadingUp.TabStop = false;
			this.checkBoxReadingUp.Text = "W";
			this.checkBoxReadingUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxReadingUp, "按“W”向上移动。\r\n按“Shift + W”向上移动一行。\r\n");
			this.checkBoxReadingUp.UseVisualStyleBackColor = true;
			this.checkBoxReadingUp.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
			//
			// labelReadingHeightMinus
			//
			this.labelReadingHeightMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
			// The caption sits at y 3, above the top row of key-caps that starts at y 18, and
			// labels the Q column. AutoSize fits its width to the text.
			this.labelReadingHeightMinus.AutoSize = true;
			this.labelReadingHeightMinus.Location = new System.Drawing.Point(19, 3);
			this.labelReadingHeightMinus.Margin = new System.Windows.Forms.Padding(0);
			this.labelReadingHeightMinus.Name = "labelReadingHeightMinus";
			this.labelReadingHeightMinus.Size = new System.Drawing.Size(54, 16);
			this.labelReadingHeightMinus.TabIndex = 53;
			this.labelReadingHeightMinus.Text = "高度 -";
			this.labelReadingHeightMinus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// The caption shows the same tooltip as its Q key-cap, so hovering over either one
			// shows the same hint.
			this.toolTip1.SetToolTip(this.labelReadingHeightMinus, "按 \'Q\' 减小行高。");
			//
			// labelReadingUp
			//
			this.labelReadingUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelReadingUp.AutoSize = true;
			// The W caption starts at x 79, just inside the W key-cap's column at 77, so it sits
			// above that key-cap in the same way the Q caption sits above Q.
			this.labelReadingUp.Location = new System.Drawing.Point(79, 3);
			this.labelReadingUp.Margin = new System.Windows.Forms.Padding(0);
			this.labelReadingUp.Name = "labelReadingUp";
		}
	}
}
