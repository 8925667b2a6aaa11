/*
 * Lays out and initialises the settings controls for auto zoom-out timing, the mouse-wheel key
 * combination, cursor-key movement, rendering, other tracking options and the tracking-mode table.
 * Each container gets its children through Controls.Add: plain group boxes and panels keep each
 * child's Location, while TableLayoutPanels place children by the column and row arguments.
 * Default values and check states are assigned before each event subscription, so building the
 * form never fires a handler. Afterwards, user edits flow to settingControl_Changed, to
 * checkBoxReadingKey_CheckedChanged (shared by eleven key toggles), or to dedicated handlers for
 * the zoom time, each mode button and the arrow panel.
 */
using System;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Automation;
using System.Windows.Forms;

namespace Glassbrick
{
    public partial class SettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up auto zoom-out, mouse, cursor keys, rendering and the first track modes. Auto
        /// zoom-out accepts 0–90 seconds; refresh rate 15–144, stepping by 5.
        /// </summary>
        private void InitializeMouseAndTracking()
        {
            // ColumnStyle() with no arguments uses SizeType.AutoSize, so each column takes the
            // width of the widest control in it. The check box and the seconds box then sit side
            // by side without fixed widths, and longer text widens a column instead of being
            // clipped.
            this.tableAutoZoomOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAutoZoomOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            // The last two arguments of TableLayoutPanel.Controls.Add are column then row, not x
            // and y pixels. Cell placement comes from those arguments alone, not from the order of
            // the Add calls.
            this.tableAutoZoomOut.Controls.Add(this.checkBoxAutoZoomOut, 0, 0);
            this.tableAutoZoomOut.Controls.Add(this.numericAutoZoomTime, 1, 0);
            this.tableAutoZoomOut.Controls.Add(this.labelAutoZoomSeconds, 3, 0);
            this.tableAutoZoomOut.Location = new System.Drawing.Point(4, 18);
            this.tableAutoZoomOut.Name = "tableAutoZoomOut";
            this.tableAutoZoomOut.RowCount = 1;
            // With RowCount 1 and one 100 percent row style, the single row gets the table's full
            // 25-pixel height. Children anchored only Left are then centred vertically within that
            // row.
            this.tableAutoZoomOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableAutoZoomOut.Size = new System.Drawing.Size(268, 25);
            this.tableAutoZoomOut.TabIndex = 1;
            // 
            // numericAutoZoomTime
            // 
            this.numericAutoZoomTime.AccessibleName = "数秒内自动缩小";
            // Inside a table cell, anchoring to the left edge alone keeps the box against the left
            // of its column and centres it vertically in the remaining row height.
            this.numericAutoZoomTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericAutoZoomTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericAutoZoomTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericAutoZoomTime.Location = new System.Drawing.Point(146, 2);
            // The 2-pixel top margin is subtracted before vertical centring: 25 row pixels minus 2
            // leaves 23 for a 22-pixel box, which lands at y 2 as recorded in Location above. Zero
            // side margins leave no gap to the neighbouring columns.
            this.numericAutoZoomTime.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            // The decimal(int[]) constructor takes low, middle and high 32-bit words followed by a
            // flags word. With the last three entries zero, the sign is positive and the scale is
            // 0, so the maximum is exactly 90. The same reading applies to every decimal literal
            // in this method.
            this.numericAutoZoomTime.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericAutoZoomTime.Name = "numericAutoZoomTime";
            // RightToLeft is an ambient property that otherwise follows the parent. Fixing it to
            // No keeps the spin buttons and digits in left-to-right order even if an ancestor is
            // switched to right-to-left.
            this.numericAutoZoomTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericAutoZoomTime.Size = new System.Drawing.Size(44, 22);
            this.numericAutoZoomTime.TabIndex = 1;
            this.numericAutoZoomTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The Value setter checks against the current Minimum and Maximum. 10 lies inside 0 to
            // 90, so it is accepted; a value outside the range would make the setter throw
            // ArgumentOutOfRangeException.
            this.numericAutoZoomTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // The default of 10 is stored before this subscription, so it never reaches
            // numericAutoZoomTime_ValueChanged. Only later changes reach the handler, whether
            // typed, spun or assigned in code.
            this.numericAutoZoomTime.ValueChanged += new System.EventHandler(this.numericAutoZoomTime_ValueChanged);
            // 
            // labelAutoZoomSeconds
            // 
            this.labelAutoZoomSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // With AutoSize on, the label's width follows its text and font, so the Size assigned
            // below is only an initial value that layout can replace.
            this.labelAutoZoomSeconds.AutoSize = true;
            // x 190 is the number box's x 146 plus its width 44, so the unit text starts right
            // where the box ends. The 3-pixel y, together with the 2-pixel bottom margin, lines
            // its text up with the box's digits.
            this.labelAutoZoomSeconds.Location = new System.Drawing.Point(190, 3);
            this.labelAutoZoomSeconds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelAutoZoomSeconds.Name = "labelAutoZoomSeconds";
            this.labelAutoZoomSeconds.Size = new System.Drawing.Size(62, 16);
            this.labelAutoZoomSeconds.TabIndex = 2;
            this.labelAutoZoomSeconds.Text = "秒";
            this.labelAutoZoomSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxMouse
            // 
            this.groupBoxMouse.AccessibleDescription = "";
            // Accessibility clients such as screen readers read AccessibleName in place of the
            // visible caption set by Text below. Users of those tools hear the longer
            // key-plus-wheel description rather than the one-word group title.
            this.groupBoxMouse.AccessibleName = "按键组合 + 滚轮缩放";
            // A GroupBox applies no cell layout, so each child is positioned by its own Location.
            // The order of these Add calls sets z-order: the control added first is drawn on top
            // wherever two children overlap.
            this.groupBoxMouse.Controls.Add(this.checkBoxMouseAccelerate);
            this.groupBoxMouse.Controls.Add(this.checkBoxMouseFlip);
            this.groupBoxMouse.Controls.Add(this.checkBoxMouseCtrlKey);
            this.groupBoxMouse.Controls.Add(this.checkBoxMouseWinKey);
            this.groupBoxMouse.Controls.Add(this.tableLayoutMouseOptions);
            this.groupBoxMouse.Controls.Add(this.checkBoxMouseAltKey);
            this.groupBoxMouse.Controls.Add(this.checkBoxMouseShiftKey);
            // Dock Fill lets the parent's layout set the box's bounds, so the Location and Size
            // below only record a layout and are overwritten when the parent arranges its
            // children.
            this.groupBoxMouse.Dock = System.Windows.Forms.DockStyle.Fill;
            // Font is ambient, so every child that sets no Font of its own, including the nested
            // table and its labels, inherits this 9-point face. The final byte argument is the GDI
            // character set.
            this.groupBoxMouse.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The y values of the docked group boxes describe 92-pixel bands: this box at 184 ends
            // at 276, where groupBoxRender begins, and that box ends at 368, where
            // groupBoxTrackingOther begins.
            this.groupBoxMouse.Location = new System.Drawing.Point(0, 184);
            this.groupBoxMouse.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxMouse.Name = "groupBoxMouse";
            // Zero margin and padding let the box fill its area edge to edge. The children's
            // Location values are measured from the box's outer bounds with no extra inset added.
            this.groupBoxMouse.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxMouse.Size = new System.Drawing.Size(437, 92);
            this.groupBoxMouse.TabIndex = 2;
            // A GroupBox with TabStop false is not itself a stop in the Tab order, so Tab moves
            // straight on to the focusable controls inside it.
            this.groupBoxMouse.TabStop = false;
            this.groupBoxMouse.Text = "鼠标";
            // 
            // tableLayoutMouseOptions
            // 
            this.tableLayoutMouseOptions.ColumnCount = 4;
            this.tableLayoutMouseOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMouseOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMouseOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMouseOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            // label2 is added first yet appears last in the row, because its column argument is 2.
            // The left-to-right order is labelKeyCombo (column 0), labelMousePlus (column 1), then
            // label2 (column 2).
            this.tableLayoutMouseOptions.Controls.Add(this.label2, 2, 0);
            this.tableLayoutMouseOptions.Controls.Add(this.labelKeyCombo, 0, 0);
            this.tableLayoutMouseOptions.Controls.Add(this.labelMousePlus, 1, 0);
            this.tableLayoutMouseOptions.Location = new System.Drawing.Point(76, 38);
            this.tableLayoutMouseOptions.Name = "tableLayoutMouseOptions";
            this.tableLayoutMouseOptions.RowCount = 1;
            this.tableLayoutMouseOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMouseOptions.Size = new System.Drawing.Size(188, 24);
            this.tableLayoutMouseOptions.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            // Column widths include each control's default 3-pixel side margins. labelKeyCombo
            // spans 3 to 81, so column 0 ends at 84, where the plus label starts with zero margin.
            // The plus label's 16 pixels end at 100, and label2 then starts at 103, after its own
            // 3-pixel margin.
            this.label2.Location = new System.Drawing.Point(103, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "滚轮";
            // 
            // labelKeyCombo
            // 
            this.labelKeyCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKeyCombo.AutoSize = true;
            this.labelKeyCombo.Location = new System.Drawing.Point(3, 4);
            this.labelKeyCombo.Name = "labelKeyCombo";
            this.labelKeyCombo.Size = new System.Drawing.Size(78, 16);
            this.labelKeyCombo.TabIndex = 4;
            this.labelKeyCombo.Text = "组合键";
            // toolTip1 is a single ToolTip component that keeps one text per control. Calling
            // SetToolTip again for the same control replaces its text. This one tells the user to
            // hold the key combination and turn the wheel to zoom.
            this.toolTip1.SetToolTip(this.labelKeyCombo, "按住“组合键”并滚动滚轮以缩放");
            // 
            // labelMousePlus
            // 
            this.labelMousePlus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Label.AutoSize defaults to false and is not set here, so the plus sign keeps a fixed
            // 16x22 box. MiddleCenter alignment centres it within that box regardless of font
            // metrics.
            this.labelMousePlus.Location = new System.Drawing.Point(84, 1);
            this.labelMousePlus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMousePlus.Name = "labelMousePlus";
            this.labelMousePlus.Size = new System.Drawing.Size(16, 22);
            this.labelMousePlus.TabIndex = 5;
            this.labelMousePlus.Text = "+";
            this.labelMousePlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCursorKeys
            // 
            this.groupBoxCursorKeys.AccessibleName = "其他轨道设置";
            // The group holds two enable check boxes (WASD and arrows), the two key panels they
            // govern, the modifier-speed panel, panel1 with the click keys, and the plus and "or"
            // connector labels.
            this.groupBoxCursorKeys.Controls.Add(this.panelCursorKeysArrows);
            this.groupBoxCursorKeys.Controls.Add(this.checkBoxCursorKeysArrows);
            this.groupBoxCursorKeys.Controls.Add(this.panelCursorKeysModifiers);
            this.groupBoxCursorKeys.Controls.Add(this.panel1);
            this.groupBoxCursorKeys.Controls.Add(this.panelCursorKeysWASD);
            this.groupBoxCursorKeys.Controls.Add(this.label12);
            this.groupBoxCursorKeys.Controls.Add(this.label15);
            this.groupBoxCursorKeys.Controls.Add(this.checkBoxCursorKeysWASD);
            this.groupBoxCursorKeys.Controls.Add(this.label11);
            this.groupBoxCursorKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked at y 0 with a height of 92, this is the top band. groupBoxTrackMode is
            // recorded as starting at y 92, immediately below it.
            this.groupBoxCursorKeys.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCursorKeys.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxCursorKeys.Name = "groupBoxCursorKeys";
            this.groupBoxCursorKeys.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxCursorKeys.Size = new System.Drawing.Size(437, 92);
            this.groupBoxCursorKeys.TabIndex = 4;
            this.groupBoxCursorKeys.TabStop = false;
            this.groupBoxCursorKeys.Text = "光标键";
            // 
            // panelCursorKeysArrows
            // 
            this.panelCursorKeysArrows.Anchor = System.Windows.Forms.AnchorStyles.None;
            // The four arrow toggles form an inverted T. Up sits alone on the top row at x 32, and
            // Left, Down and Right fill the bottom row at x 0, 32 and 64. Each is 29 pixels wide,
            // so the 32-pixel steps leave 3-pixel gaps, and Right ends at 93 inside the 94-pixel
            // panel.
            this.panelCursorKeysArrows.Controls.Add(this.checkBoxCursorKeysUp);
            this.panelCursorKeysArrows.Controls.Add(this.label8);
            this.panelCursorKeysArrows.Controls.Add(this.checkBoxCursorKeysLeft);
            this.panelCursorKeysArrows.Controls.Add(this.checkBoxCursorKeysDown);
            this.panelCursorKeysArrows.Controls.Add(this.checkBoxCursorKeysRight);
            this.panelCursorKeysArrows.Location = new System.Drawing.Point(236, 33);
            this.panelCursorKeysArrows.Name = "panelCursorKeysArrows";
            this.panelCursorKeysArrows.Size = new System.Drawing.Size(94, 56);
            this.panelCursorKeysArrows.TabIndex = 48;
            // A control's Enabled reflects its parent's, so disabling this panel also makes every
            // arrow toggle inside report Enabled as false. panelCursorKeysArrows_EnabledChanged
            // runs whenever the panel's Enabled value changes.
            this.panelCursorKeysArrows.EnabledChanged += new System.EventHandler(this.panelCursorKeysArrows_EnabledChanged);
            // 
            // checkBoxCursorKeysUp
            // 
            this.checkBoxCursorKeysUp.AccessibleName = "按住 Alt 键并按下“↑”键，将光标向上移动。";
            // Anchored only to Bottom inside a plain panel, the toggle keeps its distance from the
            // panel's bottom edge. It has no horizontal anchor, so it shifts by half of any width
            // change.
            this.checkBoxCursorKeysUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // Appearance.Button draws the check box as a push button that stays pressed while
            // Checked. Each direction key therefore shows as a keycap that is either on or off.
            this.checkBoxCursorKeysUp.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysUp.Checked = true;
            // For a two-state check box, Checked true and CheckState.Checked describe the same
            // state. Every key toggle in this group starts switched on.
            this.checkBoxCursorKeysUp.CheckState = System.Windows.Forms.CheckState.Checked;
            // Key toggles show the default arrow pointer, while the enable check boxes and mode
            // buttons use the hand pointer.
            this.checkBoxCursorKeysUp.Cursor = System.Windows.Forms.Cursors.Default;
            // FlatAppearance colours are used only when the button's FlatStyle is Flat. They are
            // drawn from SystemColors, so they follow the Windows colour scheme instead of fixed
            // RGB values.
            this.checkBoxCursorKeysUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysUp.Location = new System.Drawing.Point(32, 2);
            this.checkBoxCursorKeysUp.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysUp.Name = "checkBoxCursorKeysUp";
            this.checkBoxCursorKeysUp.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysUp.TabIndex = 46;
            // With TabStop false, Tab skips the keycap toggles and moves between the controls that
            // keep a tab stop, such as the enable check boxes. The TabIndex values above then play
            // no part in keyboard focus order.
            this.checkBoxCursorKeysUp.TabStop = false;
            this.checkBoxCursorKeysUp.Text = "↑";
            this.checkBoxCursorKeysUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip repeats the AccessibleName, so mouse users and accessibility clients get
            // the same sentence about holding Alt and pressing the up arrow.
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysUp, "按住 Alt 键并按下“↑”键，将光标向上移动。");
            this.checkBoxCursorKeysUp.UseVisualStyleBackColor = true;
            // The four arrow toggles, the three modifier toggles and the W, A, S, D toggles all
            // route CheckedChanged to checkBoxReadingKey_CheckedChanged. Subscribing after Checked
            // is set keeps the initial true state from calling it.
            this.checkBoxCursorKeysUp.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(288, 29);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 16);
            this.label8.TabIndex = 47;
            this.label8.Text = "or";
            // 
            // checkBoxCursorKeysLeft
            // 
            this.checkBoxCursorKeysLeft.AccessibleName = "按住 Alt 键并按下“←”键，将光标向左移动。";
            this.checkBoxCursorKeysLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysLeft.Checked = true;
            this.checkBoxCursorKeysLeft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysLeft.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysLeft.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysLeft.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysLeft.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysLeft.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysLeft.Location = new System.Drawing.Point(0, 28);
            this.checkBoxCursorKeysLeft.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysLeft.Name = "checkBoxCursorKeysLeft";
            this.checkBoxCursorKeysLeft.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysLeft.TabIndex = 43;
            this.checkBoxCursorKeysLeft.TabStop = false;
            this.checkBoxCursorKeysLeft.Text = "←";
            this.checkBoxCursorKeysLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysLeft, "按住 Alt 键并按下“←”键，将光标向左移动。");
            this.checkBoxCursorKeysLeft.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysLeft.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysDown
            // 
            this.checkBoxCursorKeysDown.AccessibleName = "按住 Alt 键并按下“↓”键，将光标向下移动。";
            this.checkBoxCursorKeysDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysDown.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysDown.Checked = true;
            this.checkBoxCursorKeysDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysDown.Location = new System.Drawing.Point(32, 28);
            this.checkBoxCursorKeysDown.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysDown.Name = "checkBoxCursorKeysDown";
            this.checkBoxCursorKeysDown.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysDown.TabIndex = 44;
            this.checkBoxCursorKeysDown.TabStop = false;
            this.checkBoxCursorKeysDown.Text = "↓";
            this.checkBoxCursorKeysDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysDown, "按住 Alt 键并按下“↓”键，将光标向下移动。");
            this.checkBoxCursorKeysDown.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysDown.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysRight
            // 
            this.checkBoxCursorKeysRight.AccessibleName = "按住 Alt 键并按下“→”键，将光标向右移动。";
            this.checkBoxCursorKeysRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysRight.Checked = true;
            this.checkBoxCursorKeysRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysRight.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysRight.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysRight.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysRight.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysRight.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysRight.Location = new System.Drawing.Point(64, 28);
            this.checkBoxCursorKeysRight.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysRight.Name = "checkBoxCursorKeysRight";
            this.checkBoxCursorKeysRight.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysRight.TabIndex = 45;
            this.checkBoxCursorKeysRight.TabStop = false;
            this.checkBoxCursorKeysRight.Text = "→";
            this.checkBoxCursorKeysRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysRight, "按住 Alt 键并按下“→”键，将光标向右移动。");
            this.checkBoxCursorKeysRight.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysRight.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysArrows
            // 
            this.checkBoxCursorKeysArrows.AccessibleName = "使用方向键移动光标";
            // Anchoring to Top, Left and Right ties the check box to both side edges of the group
            // box, so if the group box's width changes it stays at the same distance from each
            // edge.
            this.checkBoxCursorKeysArrows.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxCursorKeysArrows.AutoSize = true;
            this.checkBoxCursorKeysArrows.Checked = true;
            this.checkBoxCursorKeysArrows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysArrows.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxCursorKeysArrows.Location = new System.Drawing.Point(248, 17);
            this.checkBoxCursorKeysArrows.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysArrows.Name = "checkBoxCursorKeysArrows";
            this.checkBoxCursorKeysArrows.Size = new System.Drawing.Size(78, 20);
            // TabIndex 1 here and 0 on checkBoxCursorKeysWASD send focus to the WASD switch first
            // and then to this one, matching their left-to-right positions at x 141 and x 248.
            this.checkBoxCursorKeysArrows.TabIndex = 1;
            this.checkBoxCursorKeysArrows.Text = "启用";
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysArrows, "使用方向键移动光标");
            this.checkBoxCursorKeysArrows.UseVisualStyleBackColor = true;
            // settingControl_Changed also receives CheckedChanged from checkBoxCursorKeysWASD and
            // ValueChanged from the refresh-rate and frame and border size boxes. One handler
            // serves several kinds of setting, unlike the per-key toggles, which have their own
            // shared handler.
            this.checkBoxCursorKeysArrows.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // panelCursorKeysModifiers
            // 
            this.panelCursorKeysModifiers.Anchor = System.Windows.Forms.AnchorStyles.None;
            // The panel pairs speed captions with modifier toggles. Shift sits beside the fast
            // caption, Ctrl beside the slow caption, and Alt in a second column under the hold
            // caption.
            this.panelCursorKeysModifiers.Controls.Add(this.checkBoxCursorKeysAlt);
            this.panelCursorKeysModifiers.Controls.Add(this.checkBoxCursorKeysShift);
            this.panelCursorKeysModifiers.Controls.Add(this.checkBoxCursorKeysControl);
            this.panelCursorKeysModifiers.Controls.Add(this.labelCursorKeysSlow);
            this.panelCursorKeysModifiers.Controls.Add(this.labelCursorKeysFast);
            this.panelCursorKeysModifiers.Controls.Add(this.labelCursorKeysSpeed);
            this.panelCursorKeysModifiers.Controls.Add(this.label10);
            this.panelCursorKeysModifiers.Controls.Add(this.label9);
            this.panelCursorKeysModifiers.Location = new System.Drawing.Point(1, 18);
            this.panelCursorKeysModifiers.Name = "panelCursorKeysModifiers";
            this.panelCursorKeysModifiers.Size = new System.Drawing.Size(117, 71);
            this.panelCursorKeysModifiers.TabIndex = 49;
            // 
            // checkBoxCursorKeysAlt
            // 
            this.checkBoxCursorKeysAlt.AccessibleName = "按住 Alt 键，使用 W、A、S、D 或方向键移动光标。";
            this.checkBoxCursorKeysAlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxCursorKeysAlt.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysAlt.Checked = true;
            this.checkBoxCursorKeysAlt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysAlt.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysAlt.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysAlt.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysAlt.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysAlt.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            // Row centres line up: Shift at y 17 with height 24 has its middle at 29, as does the
            // fast caption at y 21 with height 16. Ctrl at 43 and the slow caption at 47 both
            // centre on 55. Alt at x 83, y 43 sits on the Ctrl row, under the hold caption at x
            // 82, y 27.
            this.checkBoxCursorKeysAlt.Location = new System.Drawing.Point(83, 43);
            this.checkBoxCursorKeysAlt.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysAlt.Name = "checkBoxCursorKeysAlt";
            this.checkBoxCursorKeysAlt.Size = new System.Drawing.Size(33, 24);
            this.checkBoxCursorKeysAlt.TabIndex = 50;
            this.checkBoxCursorKeysAlt.TabStop = false;
            this.checkBoxCursorKeysAlt.Text = "Alt";
            this.checkBoxCursorKeysAlt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysAlt, "按住 Alt 键，使用 W、A、S、D 或方向键移动光标。");
            this.checkBoxCursorKeysAlt.UseVisualStyleBackColor = true;
            // The modifier toggles share the same handler as the direction keys.
            this.checkBoxCursorKeysAlt.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysShift
            // 
            this.checkBoxCursorKeysShift.AccessibleName = "在按住 Alt 键并按下方向键的同时，按住 Shift 键可加快光标移动速度。";
            this.checkBoxCursorKeysShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxCursorKeysShift.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysShift.Checked = true;
            this.checkBoxCursorKeysShift.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysShift.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysShift.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysShift.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysShift.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysShift.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysShift.Location = new System.Drawing.Point(32, 17);
            this.checkBoxCursorKeysShift.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysShift.Name = "checkBoxCursorKeysShift";
            this.checkBoxCursorKeysShift.Size = new System.Drawing.Size(41, 24);
            this.checkBoxCursorKeysShift.TabIndex = 51;
            this.checkBoxCursorKeysShift.TabStop = false;
            this.checkBoxCursorKeysShift.Text = "Shift";
            this.checkBoxCursorKeysShift.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysShift, "在按下“Alt + 方向键”的同时，");
            this.checkBoxCursorKeysShift.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysShift.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysControl
            // 
            this.checkBoxCursorKeysControl.AccessibleName = "在按住 Alt 键并按下方向键的同时，按住 Ctrl 键可加快光标移动速度。";
            this.checkBoxCursorKeysControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxCursorKeysControl.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysControl.Checked = true;
            this.checkBoxCursorKeysControl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysControl.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysControl.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysControl.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysControl.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysControl.Location = new System.Drawing.Point(32, 43);
            this.checkBoxCursorKeysControl.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysControl.Name = "checkBoxCursorKeysControl";
            this.checkBoxCursorKeysControl.Size = new System.Drawing.Size(35, 24);
            this.checkBoxCursorKeysControl.TabIndex = 48;
            this.checkBoxCursorKeysControl.TabStop = false;
            this.checkBoxCursorKeysControl.Text = "Ctrl";
            this.checkBoxCursorKeysControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // ToolTip shows each CR LF pair as a line break, so this text appears on two lines
            // plus a trailing empty one.
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysControl, "在按下“Alt + 方向键”的同时，\r\n按住“Ctrl”可使光标移动得更慢。\r\n");
            this.checkBoxCursorKeysControl.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysControl.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // labelCursorKeysSlow
            // 
            this.labelCursorKeysSlow.AutoSize = true;
            this.labelCursorKeysSlow.Location = new System.Drawing.Point(-1, 47);
            this.labelCursorKeysSlow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCursorKeysSlow.Name = "labelCursorKeysSlow";
            this.labelCursorKeysSlow.Size = new System.Drawing.Size(37, 16);
            this.labelCursorKeysSlow.TabIndex = 57;
            this.labelCursorKeysSlow.Text = "慢";
            // 
            // labelCursorKeysFast
            // 
            this.labelCursorKeysFast.AutoSize = true;
            this.labelCursorKeysFast.Location = new System.Drawing.Point(-1, 21);
            this.labelCursorKeysFast.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCursorKeysFast.Name = "labelCursorKeysFast";
            this.labelCursorKeysFast.Size = new System.Drawing.Size(34, 16);
            this.labelCursorKeysFast.TabIndex = 56;
            this.labelCursorKeysFast.Text = "快";
            // 
            // labelCursorKeysSpeed
            // 
            this.labelCursorKeysSpeed.AutoSize = true;
            this.labelCursorKeysSpeed.Location = new System.Drawing.Point(-1, -1);
            this.labelCursorKeysSpeed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCursorKeysSpeed.Name = "labelCursorKeysSpeed";
            this.labelCursorKeysSpeed.Size = new System.Drawing.Size(49, 16);
            this.labelCursorKeysSpeed.TabIndex = 55;
            // This caption at y -1 heads the panel's first column, above the fast caption at y 21
            // and the slow caption at y 47.
            this.labelCursorKeysSpeed.Text = "速度";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(82, 27);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 16);
            this.label10.TabIndex = 52;
            this.label10.Text = "保持";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(288, 29);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 16);
            this.label9.TabIndex = 47;
            this.label9.Text = "或";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Location = new System.Drawing.Point(340, 11);
            // Margin is honoured only by layout containers such as TableLayoutPanel. Inside a
            // plain GroupBox, this 2-pixel margin does not move the panel.
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(96, 78);
            this.panel1.TabIndex = 55;
            // 
            // checkBox1
            // 
            this.checkBox1.AccessibleName = "一旦光标移动且按住“Alt”键";
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBox1.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBox1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            // RAlt at x 1 and RCtrl at x 48 are each 46 pixels wide, so they span 1 to 47 and 48
            // to 94 inside the 96-pixel panel.
            this.checkBox1.Location = new System.Drawing.Point(1, 50);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(46, 24);
            this.checkBox1.TabIndex = 46;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "RAlt";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The CR LF pair splits this tooltip into two lines: the condition of Alt being held
            // while the cursor moves, then the click produced by right Alt.
            this.toolTip1.SetToolTip(this.checkBox1, "一旦光标移动且按住“Alt”键\r\n按“右 Alt”键以进行鼠标“右键点击”");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AccessibleName = "一旦光标移动且按住“Alt”键";
            this.checkBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBox3.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBox3.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBox3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox3.Location = new System.Drawing.Point(48, 50);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(46, 24);
            this.checkBox3.TabIndex = 48;
            this.checkBox3.TabStop = false;
            this.checkBox3.Text = "RCtrl";
            this.checkBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBox3, "一旦光标移动且按住“Alt”键\r\n按“右 Ctrl”键以“右键点击”鼠标。\r\n");
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(27, 7);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 16);
            this.label16.TabIndex = 55;
            this.label16.Text = "单击";
            // With AutoSize on, the label's bounds shrink to its text, so MiddleCenter alignment
            // has little room to act. Its position comes mainly from Location.
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(52, 34);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 16);
            this.label14.TabIndex = 54;
            this.label14.Text = "左键";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 34);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 16);
            this.label13.TabIndex = 53;
            this.label13.Text = "右键";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCursorKeysWASD
            // 
            this.panelCursorKeysWASD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelCursorKeysWASD.Controls.Add(this.label7);
            // W sits on the top row at x 33, with A, S and D on the bottom row at x 2, 33 and 64.
            // Each is 29x24, matching the arrow keys' inverted T and one-pixel-shifted columns.
            this.panelCursorKeysWASD.Controls.Add(this.checkBoxCursorKeysA);
            this.panelCursorKeysWASD.Controls.Add(this.checkBoxCursorKeysD);
            this.panelCursorKeysWASD.Controls.Add(this.checkBoxCursorKeysS);
            this.panelCursorKeysWASD.Controls.Add(this.checkBoxCursorKeysW);
            this.panelCursorKeysWASD.Location = new System.Drawing.Point(127, 33);
            this.panelCursorKeysWASD.Name = "panelCursorKeysWASD";
            this.panelCursorKeysWASD.Size = new System.Drawing.Size(94, 56);
            this.panelCursorKeysWASD.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(288, 29);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 16);
            this.label7.TabIndex = 47;
            this.label7.Text = "或";
            // 
            // checkBoxCursorKeysA
            // 
            this.checkBoxCursorKeysA.AccessibleName = "按住 Alt 键并按下 \'A\' 键，将光标向左移动。";
            this.checkBoxCursorKeysA.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysA.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysA.Checked = true;
            this.checkBoxCursorKeysA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysA.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysA.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysA.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysA.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysA.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysA.Location = new System.Drawing.Point(2, 28);
            this.checkBoxCursorKeysA.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysA.Name = "checkBoxCursorKeysA";
            this.checkBoxCursorKeysA.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysA.TabIndex = 39;
            this.checkBoxCursorKeysA.TabStop = false;
            this.checkBoxCursorKeysA.Text = "A";
            this.checkBoxCursorKeysA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysA, "按住 Alt 键并按下 A 键，将光标向左移动。");
            this.checkBoxCursorKeysA.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysA.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysD
            // 
            this.checkBoxCursorKeysD.AccessibleName = "按住 Alt 键并按下 \'D\' 键，将光标向右移动。";
            this.checkBoxCursorKeysD.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysD.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysD.Checked = true;
            this.checkBoxCursorKeysD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysD.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysD.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysD.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysD.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysD.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysD.Location = new System.Drawing.Point(64, 28);
            this.checkBoxCursorKeysD.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysD.Name = "checkBoxCursorKeysD";
            this.checkBoxCursorKeysD.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysD.TabIndex = 41;
            this.checkBoxCursorKeysD.TabStop = false;
            this.checkBoxCursorKeysD.Text = "D";
            this.checkBoxCursorKeysD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysD, "按住 Alt 键并按下 D 键，将光标向右移动。");
            this.checkBoxCursorKeysD.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysD.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysS
            // 
            this.checkBoxCursorKeysS.AccessibleName = "按住 Alt 键并按下 S 键，将光标向下移动。";
            this.checkBoxCursorKeysS.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysS.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysS.Checked = true;
            this.checkBoxCursorKeysS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysS.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysS.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysS.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysS.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysS.Location = new System.Drawing.Point(33, 28);
            this.checkBoxCursorKeysS.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysS.Name = "checkBoxCursorKeysS";
            this.checkBoxCursorKeysS.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysS.TabIndex = 40;
            this.checkBoxCursorKeysS.TabStop = false;
            this.checkBoxCursorKeysS.Text = "S";
            this.checkBoxCursorKeysS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysS, "按住 Alt 键并按下 S 键，将光标向下移动。");
            this.checkBoxCursorKeysS.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysS.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxCursorKeysW
            // 
            this.checkBoxCursorKeysW.AccessibleName = "按住 Alt 键并按下 \'W\' 键，将光标向上移动。";
            this.checkBoxCursorKeysW.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxCursorKeysW.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCursorKeysW.Checked = true;
            this.checkBoxCursorKeysW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysW.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxCursorKeysW.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxCursorKeysW.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysW.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysW.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxCursorKeysW.Location = new System.Drawing.Point(33, 2);
            this.checkBoxCursorKeysW.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysW.Name = "checkBoxCursorKeysW";
            this.checkBoxCursorKeysW.Size = new System.Drawing.Size(29, 24);
            this.checkBoxCursorKeysW.TabIndex = 42;
            this.checkBoxCursorKeysW.TabStop = false;
            this.checkBoxCursorKeysW.Text = "W";
            this.checkBoxCursorKeysW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysW, "按住 Alt 键并按下 W 键，将光标向上移动。");
            this.checkBoxCursorKeysW.UseVisualStyleBackColor = true;
            this.checkBoxCursorKeysW.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            // Read left to right at y 52, the connectors form the line modifiers + WASD or arrows
            // + click keys. label11 sits at x 116, label15 at x 219 and this label at x 328.
            this.label12.Location = new System.Drawing.Point(328, 52);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 16);
            this.label12.TabIndex = 57;
            this.label12.Text = "+";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(219, 52);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 16);
            this.label15.TabIndex = 54;
            this.label15.Text = "或";
            // 
            // checkBoxCursorKeysWASD
            // 
            this.checkBoxCursorKeysWASD.AccessibleName = "使用 W、A、S、D 移动光标";
            this.checkBoxCursorKeysWASD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxCursorKeysWASD.AutoSize = true;
            this.checkBoxCursorKeysWASD.Checked = true;
            this.checkBoxCursorKeysWASD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCursorKeysWASD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxCursorKeysWASD.Location = new System.Drawing.Point(141, 17);
            this.checkBoxCursorKeysWASD.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCursorKeysWASD.Name = "checkBoxCursorKeysWASD";
            this.checkBoxCursorKeysWASD.Size = new System.Drawing.Size(78, 20);
            // TabIndex 0 makes this the first focus stop among the group's tab-stop children.
            this.checkBoxCursorKeysWASD.TabIndex = 0;
            this.checkBoxCursorKeysWASD.Text = "启用";
            this.toolTip1.SetToolTip(this.checkBoxCursorKeysWASD, "使用 W、A、S、D 移动光标");
            this.checkBoxCursorKeysWASD.UseVisualStyleBackColor = true;
            // As with the arrows switch, settingControl_Changed handles turning WASD movement on
            // or off. The keycap toggles inside the panel report through
            // checkBoxReadingKey_CheckedChanged instead.
            this.checkBoxCursorKeysWASD.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(116, 52);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 16);
            this.label11.TabIndex = 53;
            this.label11.Text = "+";
            // 
            // groupBoxRender
            // 
            this.groupBoxRender.AccessibleName = "渲染";
            // The render group holds the render-type combo box and its caption on the left, and
            // the refresh-rate box and its caption on the right.
            this.groupBoxRender.Controls.Add(this.numericRefreshRate);
            this.groupBoxRender.Controls.Add(this.labelRefreshRate);
            this.groupBoxRender.Controls.Add(this.comboBoxRenderType);
            this.groupBoxRender.Controls.Add(this.labelRenderType);
            this.groupBoxRender.Dock = System.Windows.Forms.DockStyle.Fill;
            // At y 276 with a height of 92, this band ends at 368, where groupBoxTrackingOther is
            // recorded as starting.
            this.groupBoxRender.Location = new System.Drawing.Point(0, 276);
            this.groupBoxRender.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxRender.Name = "groupBoxRender";
            this.groupBoxRender.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxRender.Size = new System.Drawing.Size(437, 92);
            this.groupBoxRender.TabIndex = 7;
            this.groupBoxRender.TabStop = false;
            this.groupBoxRender.Text = "渲染";
            // 
            // numericRefreshRate
            // 
            this.numericRefreshRate.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Increment (5, set just above) is added to or subtracted from the current value by
            // the spin buttons, and the result is clamped to the range. Spinning up from 60 gives
            // 65, 70 and so on; from 140, one step up gives 144, not 145. Typed values need not be
            // multiples of 5: 62 is accepted.
            this.numericRefreshRate.Location = new System.Drawing.Point(320, 22);
            this.numericRefreshRate.Maximum = new decimal(new int[] {
            144,
            0,
            0,
            0});
            // Minimum is raised after Maximum and before Value. Raising Minimum to 15 lifts the
            // control's starting value of 0 up to 15, and the assignment below then moves it to
            // 60. None of these steps calls settingControl_Changed, because the subscription comes
            // after them.
            this.numericRefreshRate.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericRefreshRate.Name = "numericRefreshRate";
            this.numericRefreshRate.Size = new System.Drawing.Size(60, 22);
            this.numericRefreshRate.TabIndex = 5;
            this.numericRefreshRate.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // After construction, every change to the refresh rate, including each spin step,
            // raises ValueChanged and calls settingControl_Changed.
            this.numericRefreshRate.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelRefreshRate
            // 
            this.labelRefreshRate.AutoSize = true;
            // The caption spans x 230 to 314 (230 + 84), leaving 6 pixels before the number box at
            // x 320.
            this.labelRefreshRate.Location = new System.Drawing.Point(230, 24);
            this.labelRefreshRate.Name = "labelRefreshRate";
            this.labelRefreshRate.Size = new System.Drawing.Size(84, 16);
            this.labelRefreshRate.TabIndex = 4;
            this.labelRefreshRate.Text = "刷新率:";
            // 
            // labelRenderType
            // 
            this.labelRenderType.AutoSize = true;
            this.labelRenderType.Location = new System.Drawing.Point(6, 24);
            this.labelRenderType.Name = "labelRenderType";
            this.labelRenderType.Size = new System.Drawing.Size(43, 16);
            this.labelRenderType.TabIndex = 0;
            this.labelRenderType.Text = "类型:";
            // 
            // groupBoxTrackingOther
            // 
            this.groupBoxTrackingOther.AccessibleName = "其它跟踪设置";
            this.groupBoxTrackingOther.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxTrackingOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTrackingOther.Location = new System.Drawing.Point(0, 368);
            this.groupBoxTrackingOther.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxTrackingOther.Name = "groupBoxTrackingOther";
            this.groupBoxTrackingOther.Padding = new System.Windows.Forms.Padding(0);
            // This band starts at y 368 and is 95 pixels tall, 3 more than the other 92-pixel
            // bands, so it ends at 463.
            this.groupBoxTrackingOther.Size = new System.Drawing.Size(437, 95);
            this.groupBoxTrackingOther.TabIndex = 3;
            this.groupBoxTrackingOther.TabStop = false;
            this.groupBoxTrackingOther.Text = "其他";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            // The two absolute column widths, 114 and 102, add up to 216, which is exactly the
            // table's width.
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            // The first column holds typing, focus and screen tracking in rows 0 to 2. The second
            // column holds push edge, clamp edge and add frame, with push edge in row 0 even
            // though it is added after clamp edge.
            this.tableLayoutPanel2.Controls.Add(this.checkBoxTrackTyping, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxTrackFocus, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxTrackScreen, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxClampEdge, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxPushEdge, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxAddFrame, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            // Each of the three rows is a fixed 24 pixels, enough for one check box line, so
            // resizing the table does not stretch the rows.
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(216, 70);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // groupBoxTrackMode
            // 
            this.groupBoxTrackMode.AccessibleName = "跟踪模式";
            // The mode table is added before the toggle panel, which places it above that panel in
            // z-order where the two overlap.
            this.groupBoxTrackMode.Controls.Add(this.tableLayoutTrackMode);
            this.groupBoxTrackMode.Controls.Add(this.panelTrackModeToggle);
            this.groupBoxTrackMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTrackMode.Location = new System.Drawing.Point(0, 92);
            this.groupBoxTrackMode.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxTrackMode.Name = "groupBoxTrackMode";
            this.groupBoxTrackMode.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxTrackMode.Size = new System.Drawing.Size(437, 214);
            this.groupBoxTrackMode.TabIndex = 1;
            this.groupBoxTrackMode.TabStop = false;
            this.groupBoxTrackMode.Text = "模式";
            // 
            // tableLayoutTrackMode
            // 
            this.tableLayoutTrackMode.ColumnCount = 2;
            // The two absolute columns give 77 pixels to the mode buttons and 360 to each mode's
            // settings panel. Together that is 437, the width of the group boxes in this method.
            this.tableLayoutTrackMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutTrackMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 360F));
            // The frame-size panel for mode 2 sits in an extra single-cell table at column 1, row
            // 1. Its recorded Location (77, 28) is column 1's left edge and row 1's top edge.
            this.tableLayoutTrackMode.Controls.Add(this.tableLayoutPanel3, 1, 1);
            // Each mode button's recorded y is 28 times its row: mode 4 in row 3 at 84, mode 2 in
            // row 1 at 28, mode 3 in row 2 at 56. The Add calls run in mixed order, but the column
            // and row arguments fix the grid.
            this.tableLayoutTrackMode.Controls.Add(this.radioButtonTrackMode4, 0, 3);
            this.tableLayoutTrackMode.Controls.Add(this.radioButtonTrackMode2, 0, 1);
            this.tableLayoutTrackMode.Controls.Add(this.radioButtonTrackMode3, 0, 2);
            this.tableLayoutTrackMode.Controls.Add(this.panelTrackMode3, 1, 2);
            this.tableLayoutTrackMode.Controls.Add(this.panelTrackMode1, 1, 0);
            this.tableLayoutTrackMode.Controls.Add(this.radioButtonTrackMode1, 0, 0);
            this.tableLayoutTrackMode.Controls.Add(this.panelTrackMode4, 1, 3);
            // Modes 5 and 6 take rows 4 and 5. Mode 5 has a settings panel beside it, while row 5
            // holds only the mode 6 button.
            this.tableLayoutTrackMode.Controls.Add(this.radioButtonTrackMode5, 0, 4);
            this.tableLayoutTrackMode.Controls.Add(this.panelTrackMode5, 1, 4);
            this.tableLayoutTrackMode.Controls.Add(this.radioButtonTrackMode6, 0, 5);
            this.tableLayoutTrackMode.Location = new System.Drawing.Point(2, 38);
            this.tableLayoutTrackMode.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutTrackMode.Name = "tableLayoutTrackMode";
            // All eight rows are a fixed 28 pixels, 224 in total. Rows 6 and 7 hold no control but
            // still reserve their height.
            this.tableLayoutTrackMode.RowCount = 8;
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTrackMode.Size = new System.Drawing.Size(415, 230);
            this.tableLayoutTrackMode.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 1;
            // With one column, a 50 percent style still gets all the width, because percent
            // columns share the leftover space in proportion to each other. A single column takes
            // the whole 360 pixels.
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.panelTrackMode2, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(77, 28);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(360, 28);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // panelTrackMode2
            // 
            this.panelTrackMode2.Controls.Add(this.numericFrameSize);
            this.panelTrackMode2.Controls.Add(this.labelFrameSize);
            this.panelTrackMode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTrackMode2.Location = new System.Drawing.Point(0, 0);
            this.panelTrackMode2.Margin = new System.Windows.Forms.Padding(0);
            this.panelTrackMode2.Name = "panelTrackMode2";
            this.panelTrackMode2.Size = new System.Drawing.Size(360, 28);
            this.panelTrackMode2.TabIndex = 6;
            // Tooltips are per control, so this text shows only over parts of the panel not
            // covered by a child. Hovering numericFrameSize shows that box's own text instead.
            this.toolTip1.SetToolTip(this.panelTrackMode2, "边框尺寸是屏幕边缘至中心距离的一个百分比。");
            // 
            // numericFrameSize
            // 
            this.numericFrameSize.AccessibleName = "边框尺寸";
            this.numericFrameSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericFrameSize.Location = new System.Drawing.Point(83, 4);
            this.numericFrameSize.Margin = new System.Windows.Forms.Padding(0);
            this.numericFrameSize.Name = "numericFrameSize";
            this.numericFrameSize.Size = new System.Drawing.Size(47, 22);
            this.numericFrameSize.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericFrameSize, "边框位于屏幕空间的外部边缘。");
            // The frame size starts at 10. Because ValueChanged is attached after this assignment,
            // setting it does not call settingControl_Changed.
            this.numericFrameSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericFrameSize.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelFrameSize
            // 
            this.labelFrameSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFrameSize.Location = new System.Drawing.Point(0, 0);
            this.labelFrameSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelFrameSize.Name = "labelFrameSize";
            this.labelFrameSize.Size = new System.Drawing.Size(89, 28);
            this.labelFrameSize.TabIndex = 6;
            this.labelFrameSize.Text = "边框尺寸:";
            this.labelFrameSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonTrackMode4
            // 
            this.radioButtonTrackMode4.AccessibleDescription = "组合键模式";
            // Because UseVisualStyleBackColor is false below, this explicit BackColor is what gets
            // painted. Transparent lets the table's background show through.
            this.radioButtonTrackMode4.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonTrackMode4.Cursor = System.Windows.Forms.Cursors.Hand;
            // Dock Fill sizes the button to its 77x28 cell. The 1-pixel left padding keeps the
            // radio glyph off the cell edge.
            this.radioButtonTrackMode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonTrackMode4.Location = new System.Drawing.Point(0, 84);
            this.radioButtonTrackMode4.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonTrackMode4.Name = "radioButtonTrackMode4";
            this.radioButtonTrackMode4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.radioButtonTrackMode4.Size = new System.Drawing.Size(77, 28);
            this.radioButtonTrackMode4.TabIndex = 3;
            this.radioButtonTrackMode4.Text = "控制";
            this.toolTip1.SetToolTip(this.radioButtonTrackMode4, "跟踪缩放修饰键何时被按住");
            this.radioButtonTrackMode4.UseVisualStyleBackColor = false;
            // CheckedChanged fires on both the button being selected and the one being cleared.
            // radioButtonTrackMode4_CheckedChanged therefore runs when mode 4 turns on and again
            // when another mode replaces it.
            this.radioButtonTrackMode4.CheckedChanged += new System.EventHandler(this.radioButtonTrackMode4_CheckedChanged);
            // 
            // radioButtonTrackMode2
            // 
            this.radioButtonTrackMode2.AccessibleDescription = "边框";
            this.radioButtonTrackMode2.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonTrackMode2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonTrackMode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonTrackMode2.Location = new System.Drawing.Point(0, 28);
            this.radioButtonTrackMode2.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonTrackMode2.Name = "radioButtonTrackMode2";
            this.radioButtonTrackMode2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.radioButtonTrackMode2.Size = new System.Drawing.Size(77, 28);
            this.radioButtonTrackMode2.TabIndex = 1;
            this.radioButtonTrackMode2.Text = "边框";
            this.toolTip1.SetToolTip(this.radioButtonTrackMode2, "根据屏幕尺寸同步跟踪光标");
            this.radioButtonTrackMode2.UseVisualStyleBackColor = false;
            this.radioButtonTrackMode2.CheckedChanged += new System.EventHandler(this.radioButtonTrackMode2_CheckedChanged);
            // 
            // radioButtonTrackMode3
            // 
            this.radioButtonTrackMode3.AccessibleDescription = "边框";
            // Rows use different backgrounds. Modes 1 and 3 and their panels use the Menu system
            // colour, mode 4's panel uses Window, and modes 2 and 4's buttons are transparent.
            this.radioButtonTrackMode3.BackColor = System.Drawing.SystemColors.Menu;
            this.radioButtonTrackMode3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonTrackMode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonTrackMode3.Location = new System.Drawing.Point(0, 56);
            this.radioButtonTrackMode3.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonTrackMode3.Name = "radioButtonTrackMode3";
            this.radioButtonTrackMode3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.radioButtonTrackMode3.Size = new System.Drawing.Size(77, 28);
            this.radioButtonTrackMode3.TabIndex = 2;
            this.radioButtonTrackMode3.Text = "边框";
            this.toolTip1.SetToolTip(this.radioButtonTrackMode3, "跟踪光标何时到达屏幕边缘");
            this.radioButtonTrackMode3.UseVisualStyleBackColor = false;
            // Each mode button has its own handler, so selecting mode 3 calls
            // radioButtonTrackMode3_CheckedChanged for mode 3 and the previous mode's handler for
            // the button being cleared.
            this.radioButtonTrackMode3.CheckedChanged += new System.EventHandler(this.radioButtonTrackMode3_CheckedChanged);
            // 
            // panelTrackMode3
            // 
            this.panelTrackMode3.BackColor = System.Drawing.SystemColors.Menu;
            // The mode 3 panel pairs a border-size box with its caption, laid out like the mode 2
            // panel: the caption docked left and the box at x 83.
            this.panelTrackMode3.Controls.Add(this.numericBorderSize);
            this.panelTrackMode3.Controls.Add(this.labelBorderSize);
            this.panelTrackMode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTrackMode3.Location = new System.Drawing.Point(77, 56);
            this.panelTrackMode3.Margin = new System.Windows.Forms.Padding(0);
            this.panelTrackMode3.Name = "panelTrackMode3";
            this.panelTrackMode3.Size = new System.Drawing.Size(360, 28);
            this.panelTrackMode3.TabIndex = 6;
            this.toolTip1.SetToolTip(this.panelTrackMode3, "边框尺寸是屏幕边缘至中心距离的一个百分比。");
            // 
            // numericBorderSize
            // 
            this.numericBorderSize.AccessibleName = "边框尺寸";
            this.numericBorderSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericBorderSize.Location = new System.Drawing.Point(83, 4);
            this.numericBorderSize.Margin = new System.Windows.Forms.Padding(0);
            this.numericBorderSize.Name = "numericBorderSize";
            this.numericBorderSize.Size = new System.Drawing.Size(47, 22);
            this.numericBorderSize.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericBorderSize, "边框位于视图的内边缘。");
            // The border size starts at 50. As with the frame size, no range is set here, so
            // within this method it keeps the default 0 to 100 limits.
            this.numericBorderSize.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericBorderSize.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelBorderSize
            // 
            this.labelBorderSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBorderSize.Location = new System.Drawing.Point(0, 0);
            this.labelBorderSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelBorderSize.Name = "labelBorderSize";
            this.labelBorderSize.Size = new System.Drawing.Size(89, 28);
            this.labelBorderSize.TabIndex = 6;
            this.labelBorderSize.Text = "边框尺寸:";
            this.labelBorderSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTrackMode1
            // 
            this.panelTrackMode1.BackColor = System.Drawing.SystemColors.Menu;
            // The centre-mode panel has no children. It only fills its cell with the Menu
            // background so that row matches mode 1's button.
            this.panelTrackMode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTrackMode1.Location = new System.Drawing.Point(77, 0);
            this.panelTrackMode1.Margin = new System.Windows.Forms.Padding(0);
            this.panelTrackMode1.Name = "panelTrackMode1";
            this.panelTrackMode1.Size = new System.Drawing.Size(360, 28);
            this.panelTrackMode1.TabIndex = 6;
            // 
            // radioButtonTrackMode1
            // 
            this.radioButtonTrackMode1.AccessibleDescription = "中心";
            // Dock Fill decides the button's size, so AutoSize does not change the 77x28 area the
            // button covers.
            this.radioButtonTrackMode1.AutoSize = true;
            this.radioButtonTrackMode1.BackColor = System.Drawing.SystemColors.Menu;
            // Mode 1 is the starting selection. The other mode buttons here are never set Checked,
            // and radio buttons in the same parent are mutually exclusive, so this is the only
            // selected one. It is set before its handler is attached, so no handler runs during
            // setup.
            this.radioButtonTrackMode1.Checked = true;
            this.radioButtonTrackMode1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonTrackMode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonTrackMode1.Location = new System.Drawing.Point(0, 0);
            this.radioButtonTrackMode1.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonTrackMode1.Name = "radioButtonTrackMode1";
            this.radioButtonTrackMode1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.radioButtonTrackMode1.Size = new System.Drawing.Size(77, 28);
            this.radioButtonTrackMode1.TabIndex = 0;
            // TabStop true on the selected radio button makes it the group's entry point for Tab.
            // Arrow keys then move the selection among the sibling mode buttons.
            this.radioButtonTrackMode1.TabStop = true;
            this.radioButtonTrackMode1.Text = "中心";
            this.toolTip1.SetToolTip(this.radioButtonTrackMode1, "保持光标居中");
            this.radioButtonTrackMode1.UseVisualStyleBackColor = false;
            this.radioButtonTrackMode1.CheckedChanged += new System.EventHandler(this.radioButtonTrackMode1_CheckedChanged);
            // 
            // panelTrackMode4
            // 
            this.panelTrackMode4.BackColor = System.Drawing.SystemColors.Window;
            // Mode 4 has its own border-size box, separate from numericBorderSize. The two modes
            // keep independent values that both start at 50.
            this.panelTrackMode4.Controls.Add(this.numericBorderSize2);
            this.panelTrackMode4.Controls.Add(this.labelBorderSize2);
            this.panelTrackMode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTrackMode4.Location = new System.Drawing.Point(77, 84);
            this.panelTrackMode4.Margin = new System.Windows.Forms.Padding(0);
            this.panelTrackMode4.Name = "panelTrackMode4";
            this.panelTrackMode4.Size = new System.Drawing.Size(360, 28);
            this.panelTrackMode4.TabIndex = 6;
            this.toolTip1.SetToolTip(this.panelTrackMode4, "边框大小是指屏幕边缘至中心之间的百分比。");
            // 
            // numericBorderSize2
            // 
            this.numericBorderSize2.AccessibleName = "边框尺寸";
            this.numericBorderSize2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericBorderSize2.Location = new System.Drawing.Point(83, 4);
            this.numericBorderSize2.Margin = new System.Windows.Forms.Padding(0);
            this.numericBorderSize2.Name = "numericBorderSize2";
            this.numericBorderSize2.Size = new System.Drawing.Size(47, 22);
            this.numericBorderSize2.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericBorderSize2, "边框位于视图的内边缘");
            this.numericBorderSize2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // This box reports to the same settingControl_Changed handler as the other size boxes.
            // Its default of 50 is set just before the subscription, so it raises no call.
            this.numericBorderSize2.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelBorderSize2
            // 
            this.labelBorderSize2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBorderSize2.Location = new System.Drawing.Point(0, 0);
            this.labelBorderSize2.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
