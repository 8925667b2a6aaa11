namespace Glassbrick
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Sets up the tray and restore menus, the about box, zoom amount, colour modes, colour
        /// transition and the hotkey boxes.
        /// </summary>
        private void InitializeMenusAndColour()
        {
            // 
            // checkBoxTrackInclude3
            // 
            checkBoxTrackInclude3.Size = new Size(22, 28);
            checkBoxTrackInclude3.TabIndex = 2;
            checkBoxTrackInclude3.Text = "     ";
            checkBoxTrackInclude3.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxTrackInclude3, "将“边界模式”包含在循环列表中");
            checkBoxTrackInclude3.UseVisualStyleBackColor = false;
            // All setting controls share settingControl_Changed, so a new control needs only this
            // wiring to take part in the same change handling.
            checkBoxTrackInclude3.CheckedChanged += this.settingControl_Changed;
            // 
            // checkBoxTrackInclude4
            // 
            this.checkBoxTrackInclude4.AccessibleName = "将“组合键”模式包含在循环列表中";

            // Top and Right anchoring keeps the box at the same distance from the right edge when
            // the container is resized.
            this.checkBoxTrackInclude4.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.checkBoxTrackInclude4.BackColor = Color.Transparent;
            this.checkBoxTrackInclude4.CheckAlign = ContentAlignment.MiddleCenter;
            this.checkBoxTrackInclude4.Cursor = Cursors.Hand;
            this.checkBoxTrackInclude4.Location = new Point(148, 116);
            this.checkBoxTrackInclude4.Margin = new Padding(0);
            this.checkBoxTrackInclude4.Name = "checkBoxTrackInclude4";
            // With RightToLeft set, the check box lays out from the right. CheckAlign centres the
            // mark in the 22 px box, and the blank Text adds no visible label.
            this.checkBoxTrackInclude4.RightToLeft = RightToLeft.Yes;
            this.checkBoxTrackInclude4.Size = new Size(22, 28);
            this.checkBoxTrackInclude4.TabIndex = 3;
            this.checkBoxTrackInclude4.Text = "     ";
            this.checkBoxTrackInclude4.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxTrackInclude4, "将“组合键模式”包含在循环列表中");
            this.checkBoxTrackInclude4.UseVisualStyleBackColor = false;
            // new EventHandler(...) adds the same handler as the method group used for
            // checkBoxTrackInclude3.
            this.checkBoxTrackInclude4.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackSameAsZoomSpeed
            // 
            this.checkBoxTrackSameAsZoomSpeed.AccessibleName = "跟踪速度与缩放速度相同";

            this.checkBoxTrackSameAsZoomSpeed.AutoSize = true;
            // Checked and CheckState are both written and must agree; CheckState.Checked is the
            // two-state equivalent of Checked = true.
            this.checkBoxTrackSameAsZoomSpeed.Checked = true;
            this.checkBoxTrackSameAsZoomSpeed.CheckState = CheckState.Checked;
            this.checkBoxTrackSameAsZoomSpeed.Cursor = Cursors.Hand;
            this.checkBoxTrackSameAsZoomSpeed.Location = new Point(9, 70);
            this.checkBoxTrackSameAsZoomSpeed.Name = "checkBoxTrackSameAsZoomSpeed";
            this.checkBoxTrackSameAsZoomSpeed.Size = new Size(72, 20);
            this.checkBoxTrackSameAsZoomSpeed.TabIndex = 1;
            this.checkBoxTrackSameAsZoomSpeed.Text = "已锁定";
            this.toolTip1.SetToolTip(this.checkBoxTrackSameAsZoomSpeed, "将“跟踪速度”锁定至“缩放速度”");
            this.checkBoxTrackSameAsZoomSpeed.UseVisualStyleBackColor = true;
            // Uses CheckStateChanged where the others use CheckedChanged; for a two-state box both
            // are raised on the same clicks.
            this.checkBoxTrackSameAsZoomSpeed.CheckStateChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackScreen
            // 
            this.checkBoxTrackScreen.AutoSize = true;
            this.checkBoxTrackScreen.Checked = true;
            this.checkBoxTrackScreen.CheckState = CheckState.Checked;
            this.checkBoxTrackScreen.Cursor = Cursors.Hand;
            this.checkBoxTrackScreen.Location = new Point(0, 48);
            this.checkBoxTrackScreen.Margin = new Padding(0);
            this.checkBoxTrackScreen.Name = "checkBoxTrackScreen";
            this.checkBoxTrackScreen.Size = new Size(108, 20);
            this.checkBoxTrackScreen.TabIndex = 3;
            this.checkBoxTrackScreen.Text = "跟踪屏幕";
            this.toolTip1.SetToolTip(this.checkBoxTrackScreen, "跟踪当前获得焦点的屏幕");
            this.checkBoxTrackScreen.UseVisualStyleBackColor = true;
            this.checkBoxTrackScreen.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackTyping
            // 
            this.checkBoxTrackTyping.AutoSize = true;
            this.checkBoxTrackTyping.Checked = true;
            this.checkBoxTrackTyping.CheckState = CheckState.Checked;
            this.checkBoxTrackTyping.Location = new Point(0, 0);
            this.checkBoxTrackTyping.Margin = new Padding(0);
            this.checkBoxTrackTyping.Name = "checkBoxTrackTyping";
            this.checkBoxTrackTyping.Size = new Size(107, 20);
            this.checkBoxTrackTyping.TabIndex = 0;
            this.checkBoxTrackTyping.Text = "跟踪打字";
            this.toolTip1.SetToolTip(this.checkBoxTrackTyping, "跟踪输入光标");
            this.checkBoxTrackTyping.UseVisualStyleBackColor = true;
            this.checkBoxTrackTyping.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // comboBoxColourAdjustType
            // 
            this.comboBoxColourAdjustType.AccessibleName = "调整类型";
            this.comboBoxColourAdjustType.Cursor = Cursors.Hand;
            // DropDownList limits the user to the listed items, so the selected index always names
            // one of them.
            this.comboBoxColourAdjustType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxColourAdjustType.FormattingEnabled = true;
            // The items run in AdjustMode order: deuteranomaly, protanomaly, tritanomaly,
            // monochromacy.
            this.comboBoxColourAdjustType.Items.Add("绿色弱");
            this.comboBoxColourAdjustType.Items.Add("红色弱");
            this.comboBoxColourAdjustType.Items.Add("蓝黄色弱");
            this.comboBoxColourAdjustType.Items.Add("单色");
            this.comboBoxColourAdjustType.Location = new Point(39, 2);
            this.comboBoxColourAdjustType.Margin = new Padding(2);
            this.comboBoxColourAdjustType.Name = "comboBoxColourAdjustType";
            this.comboBoxColourAdjustType.Size = new Size(117, 24);
            this.comboBoxColourAdjustType.TabIndex = 5;
            this.comboBoxColourAdjustType.SelectedIndexChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // comboBoxColourInvertType
            // 
            this.comboBoxColourInvertType.AccessibleName = "反相类型";
            this.comboBoxColourInvertType.Cursor = Cursors.Hand;
            this.comboBoxColourInvertType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxColourInvertType.FormattingEnabled = true;
            // The items run in InvertMode order: brightness, then colour.
            this.comboBoxColourInvertType.Items.Add("亮度");
            this.comboBoxColourInvertType.Items.Add("颜色");
            this.comboBoxColourInvertType.Location = new Point(39, 2);
            this.comboBoxColourInvertType.Margin = new Padding(2);
            this.comboBoxColourInvertType.Name = "comboBoxColourInvertType";
            this.comboBoxColourInvertType.Size = new Size(102, 24);
            this.comboBoxColourInvertType.TabIndex = 2;
            this.comboBoxColourInvertType.SelectedIndexChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // comboBoxRenderType
            // 
            this.comboBoxRenderType.AccessibleName = "反相类型";
            this.comboBoxRenderType.Cursor = Cursors.Hand;
            this.comboBoxRenderType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRenderType.FormattingEnabled = true;
            // The items run in RenderMode order: fullscreen, windowed, Win8 fullscreen.
            this.comboBoxRenderType.Items.Add("全屏幕");
            this.comboBoxRenderType.Items.Add("窗口模式");
            this.comboBoxRenderType.Items.Add("Win8 全屏");
            this.comboBoxRenderType.Location = new Point(54, 21);
            this.comboBoxRenderType.Margin = new Padding(2);
            this.comboBoxRenderType.Name = "comboBoxRenderType";
            this.comboBoxRenderType.Size = new Size(149, 24);
            this.comboBoxRenderType.TabIndex = 3;
            this.comboBoxRenderType.SelectedIndexChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // contextMenuClose
            // 
            this.contextMenuClose.ImageScalingSize = new Size(32, 32);
            this.contextMenuClose.Name = "contextMenuClose";
            this.contextMenuClose.Size = new Size(61, 4);
            // 
            // contextMenuRestore
            // 
            this.contextMenuRestore.ImageScalingSize = new Size(32, 32);
            // The order here is the order the restore menu shows its two entries.
            this.contextMenuRestore.Items.AddRange(new ToolStripItem[] {
            this.restoreDefaultSettingsToolStripMenuItem,
            this.neverMindToolStripMenuItem});
            this.contextMenuRestore.Name = "contextMenuRestore";
            // System rendering draws the restore menu with system colours. The tray menu does not
            // set RenderMode, so it keeps the default renderer.
            this.contextMenuRestore.RenderMode = ToolStripRenderMode.System;
            this.contextMenuRestore.Size = new Size(237, 48);
            // 
            // restoreDefaultSettingsToolStripMenuItem
            // 
            this.restoreDefaultSettingsToolStripMenuItem.Name = "restoreDefaultSettingsToolStripMenuItem";
            this.restoreDefaultSettingsToolStripMenuItem.Size = new Size(236, 22);
            this.restoreDefaultSettingsToolStripMenuItem.Text = "所有设置恢复为默认值";
            this.restoreDefaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultSettingsToolStripMenuItem_Click);
            // 
            // neverMindToolStripMenuItem
            // 
            this.neverMindToolStripMenuItem.Name = "neverMindToolStripMenuItem";
            this.neverMindToolStripMenuItem.Size = new Size(236, 22);
            // This entry has no Click handler, so choosing it only closes the menu and the
            // settings stay as they are.
            this.neverMindToolStripMenuItem.Text = "没关系";
            // 
            // contextMenuTrayIcon
            // 
            this.contextMenuTrayIcon.ImageScalingSize = new Size(32, 32);
            this.contextMenuTrayIcon.Items.AddRange(new ToolStripItem[] {
            this.showSettingsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuTrayIcon.Name = "contextMenuTrayIcon";
            this.contextMenuTrayIcon.Size = new Size(149, 48);
            // 
            // showSettingsToolStripMenuItem
            // 
            this.showSettingsToolStripMenuItem.Name = "showSettingsToolStripMenuItem";
            this.showSettingsToolStripMenuItem.Size = new Size(148, 22);
            this.showSettingsToolStripMenuItem.Text = "显示设置";
            this.showSettingsToolStripMenuItem.Click += new System.EventHandler(this.showSettingsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(148, 22);
            this.exitToolStripMenuItem.Text = "退出";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleName = "其他跟踪设置";
            this.groupBox3.Controls.Add(this.labelWebpage);
            this.groupBox3.Controls.Add(this.labelAboutVersionNumber);
            this.groupBox3.Controls.Add(this.labelAboutVersion);
            this.groupBox3.Controls.Add(this.labelAboutName);
            this.groupBox3.Controls.Add(this.linkLabelWebpage);
            this.groupBox3.Location = new Point(0, 368);
            this.groupBox3.Margin = new Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(0);
            this.groupBox3.Size = new Size(437, 92);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "关于";
            // 
            // labelWebpage
            // 
            this.labelWebpage.AutoSize = true;
            this.labelWebpage.Location = new Point(6, 66);
            this.labelWebpage.Name = "labelWebpage";
            this.labelWebpage.Size = new Size(72, 16);
            this.labelWebpage.TabIndex = 5;
            this.labelWebpage.Text = "主页:";
            // 
            // labelAboutVersionNumber
            // 
            this.labelAboutVersionNumber.AutoSize = true;
            this.labelAboutVersionNumber.Location = new Point(66, 31);
            this.labelAboutVersionNumber.Name = "labelAboutVersionNumber";
            this.labelAboutVersionNumber.Size = new Size(25, 16);
            this.labelAboutVersionNumber.TabIndex = 4;
            this.labelAboutVersionNumber.Text = "2.3";
            // 
            // labelAboutVersion
            // 
            this.labelAboutVersion.AutoSize = true;
            this.labelAboutVersion.Location = new Point(6, 31);
            this.labelAboutVersion.Name = "labelAboutVersion";
            this.labelAboutVersion.Size = new Size(54, 16);
            this.labelAboutVersion.TabIndex = 3;
            this.labelAboutVersion.Text = "版本:";
            // 
            // labelAboutName
            // 
            this.labelAboutName.AutoSize = true;
            this.labelAboutName.Location = new Point(6, 15);
            this.labelAboutName.Name = "labelAboutName";
            this.labelAboutName.Size = new Size(182, 16);
            this.labelAboutName.TabIndex = 2;
            this.labelAboutName.Text = "Glassbrick | 示例译者 汉化 2026 | www.translator.example";
            // 
            // linkLabelWebpage
            // 
            this.linkLabelWebpage.AutoSize = true;
            this.linkLabelWebpage.Cursor = Cursors.Hand;
            this.linkLabelWebpage.Location = new Point(79, 66);
            this.linkLabelWebpage.Name = "linkLabelWebpage";
            this.linkLabelWebpage.Size = new Size(123, 16);
            this.linkLabelWebpage.TabIndex = 1;
            this.linkLabelWebpage.TabStop = true;
            this.linkLabelWebpage.Text = "www.magnifier.example";
            this.linkLabelWebpage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebpage_LinkClicked);
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleName = "其他轨道设置";
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new Point(0, 184);
            this.groupBox4.Margin = new Padding(0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(0);
            this.groupBox4.Size = new Size(437, 92);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "关于";
            // Hidden while docked to fill; an invisible docked control takes no space in the
            // layout.
            this.groupBox4.Visible = false;
            // 
            // groupBoxAmount
            // 
            this.groupBoxAmount.AccessibleName = "缩放级别";
            this.groupBoxAmount.Controls.Add(this.panelAmountToggle);
            this.groupBoxAmount.Controls.Add(this.tableLayoutZoomAmount);
            this.groupBoxAmount.Dock = DockStyle.Fill;
            // Set on the group so child controls that don't set their own Font inherit the 9 pt
            // face.
            this.groupBoxAmount.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBoxAmount.Location = new Point(0, 92);
            this.groupBoxAmount.Margin = new Padding(0);
            this.groupBoxAmount.Name = "groupBoxAmount";
            this.groupBoxAmount.Padding = new Padding(0);
            this.groupBoxAmount.Size = new Size(437, 92);
            this.groupBoxAmount.TabIndex = 1;
            this.groupBoxAmount.TabStop = false;
            this.groupBoxAmount.Text = "数量";
            // 
            // panelAmountToggle
            // 
            this.panelAmountToggle.Controls.Add(this.labelAmountToggle);
            this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude4);
            this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude3);
            this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude2);
            this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude1);
            this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude0);
            this.panelAmountToggle.Controls.Add(this.textBoxZoomAmountKey);
            this.panelAmountToggle.Location = new Point(2, 65);
            this.panelAmountToggle.Margin = new Padding(0);
            this.panelAmountToggle.Name = "panelAmountToggle";
            this.panelAmountToggle.Size = new Size(432, 25);
            this.panelAmountToggle.TabIndex = 1;
            // Starts hidden, so the zoom amount cycle options and their hotkey box are not shown
            // until made visible.
            this.panelAmountToggle.Visible = false;
            // 
            // labelAmountToggle
            // 
            this.labelAmountToggle.Anchor = AnchorStyles.Left;
            this.labelAmountToggle.AutoSize = true;
            this.labelAmountToggle.Cursor = Cursors.Default;
            this.labelAmountToggle.Location = new Point(4, 4);
            this.labelAmountToggle.Margin = new Padding(2, 0, 0, 2);
            this.labelAmountToggle.Name = "labelAmountToggle";
            this.labelAmountToggle.Size = new Size(45, 16);
            this.labelAmountToggle.TabIndex = 18;
            this.labelAmountToggle.Text = "循环:";
            this.labelAmountToggle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxZoomAmountKey
            // 
            this.textBoxZoomAmountKey.AccessibleName = "更改缩放倍率快捷键组合";
            // Bottom and Right anchoring keeps the key box in the panel's lower right corner on
            // resize.
            this.textBoxZoomAmountKey.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.textBoxZoomAmountKey.Location = new Point(321, 2);
            this.textBoxZoomAmountKey.Margin = new Padding(0, 0, 5, 3);
            this.textBoxZoomAmountKey.Name = "textBoxZoomAmountKey";
            this.textBoxZoomAmountKey.Size = new Size(111, 22);
            this.textBoxZoomAmountKey.TabIndex = 6;
            // D1, D2 and D4 are the Keys names for the top-row digit keys.
            this.textBoxZoomAmountKey.Text = "Alt+D4";
            // Every hotkey box wires the same six handlers; a new box needs all six to capture and
            // show a binding the same way.
            this.textBoxZoomAmountKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxZoomAmountKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxZoomAmountKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxZoomAmountKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxZoomAmountKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxZoomAmountKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // tableLayoutZoomAmount
            // 
            this.tableLayoutZoomAmount.ColumnCount = 3;
            this.tableLayoutZoomAmount.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutZoomAmount.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutZoomAmount.ColumnStyles.Add(new ColumnStyle());
            // Column 1, row 1 holds the slider between the less and more labels, and the value
            // label sits above it in row 0.
            this.tableLayoutZoomAmount.Controls.Add(this.trackBarZoomAmount, 1, 1);
            this.tableLayoutZoomAmount.Controls.Add(this.labelZoomAmountLess, 0, 1);
            this.tableLayoutZoomAmount.Controls.Add(this.labelZoomAmount, 1, 0);
            this.tableLayoutZoomAmount.Controls.Add(this.labelZoomAmountMore, 2, 1);
            this.tableLayoutZoomAmount.Location = new Point(2, 11);
            this.tableLayoutZoomAmount.Name = "tableLayoutZoomAmount";
            this.tableLayoutZoomAmount.RowCount = 2;
            this.tableLayoutZoomAmount.RowStyles.Add(new RowStyle());
            this.tableLayoutZoomAmount.RowStyles.Add(new RowStyle());
            this.tableLayoutZoomAmount.Size = new Size(350, 47);
            this.tableLayoutZoomAmount.TabIndex = 0;
            // 
            // trackBarZoomAmount
            // 
            this.trackBarZoomAmount.AccessibleName = "";
            this.trackBarZoomAmount.AutoSize = false;
            this.trackBarZoomAmount.BackColor = SystemColors.Window;
            this.trackBarZoomAmount.Cursor = Cursors.Hand;
            // LargeChange 1 makes Page keys and track clicks move one stop, so every zoom amount
            // step can be reached.
            this.trackBarZoomAmount.LargeChange = 1;
            this.trackBarZoomAmount.Location = new Point(55, 19);
            this.trackBarZoomAmount.Margin = new Padding(0, 3, 0, 3);
            // Five stops, 0 to 4; the default of 2 is the middle one, which matches the medium
            // label text.
            this.trackBarZoomAmount.Maximum = 4;
            this.trackBarZoomAmount.Name = "trackBarZoomAmount";
            this.trackBarZoomAmount.Size = new Size(224, 26);
            this.trackBarZoomAmount.TabIndex = 0;
            this.trackBarZoomAmount.Tag = "";
            this.toolTip1.SetToolTip(this.trackBarZoomAmount, "放大或缩小时的变化量");
            this.trackBarZoomAmount.Value = 2;
            // ValueChanged also fires when code sets Value, not only when the user moves the
            // slider.
            this.trackBarZoomAmount.ValueChanged += new System.EventHandler(this.trackBarZoomAmount_ValueChanged);
            // 
            // labelZoomAmountLess
            // 
            this.labelZoomAmountLess.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelZoomAmountLess.Cursor = Cursors.Hand;
            this.labelZoomAmountLess.Location = new Point(0, 16);
            this.labelZoomAmountLess.Margin = new Padding(0);
            this.labelZoomAmountLess.Name = "labelZoomAmountLess";
            this.labelZoomAmountLess.Size = new Size(55, 22);
            this.labelZoomAmountLess.TabIndex = 13;
            this.labelZoomAmountLess.Text = "更少";
            this.labelZoomAmountLess.TextAlign = ContentAlignment.MiddleRight;
            this.labelZoomAmountLess.Click += new System.EventHandler(this.labelZoomAmountLess_Click);
            // 
            // labelZoomAmount
            // 
            this.labelZoomAmount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.labelZoomAmount.AutoSize = true;
            this.labelZoomAmount.Cursor = Cursors.Hand;
            this.labelZoomAmount.Location = new Point(136, 0);
            this.labelZoomAmount.Name = "labelZoomAmount";
            this.labelZoomAmount.Size = new Size(62, 16);
            this.labelZoomAmount.TabIndex = 12;
            this.labelZoomAmount.Text = " 中等 ";
            this.labelZoomAmount.TextAlign = ContentAlignment.TopCenter;
            this.labelZoomAmount.Click += new System.EventHandler(this.labelZoomAmount_Click);
            // 
            // labelZoomAmountMore
            // 
            this.labelZoomAmountMore.Cursor = Cursors.Hand;
            this.labelZoomAmountMore.Location = new Point(279, 16);
            this.labelZoomAmountMore.Margin = new Padding(0);
            this.labelZoomAmountMore.Name = "labelZoomAmountMore";
            this.labelZoomAmountMore.Size = new Size(50, 22);
            this.labelZoomAmountMore.TabIndex = 14;
            this.labelZoomAmountMore.Text = "更多";
            this.labelZoomAmountMore.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxColourMode
            // 
            this.groupBoxColourMode.AccessibleName = "轨道模式";
            this.groupBoxColourMode.Controls.Add(this.tableLayoutColourMode);
            this.groupBoxColourMode.Controls.Add(this.panelColourModeToggle);
            this.groupBoxColourMode.Dock = DockStyle.Fill;
            this.groupBoxColourMode.Location = new Point(0, 92);
            this.groupBoxColourMode.Margin = new Padding(0);
            this.groupBoxColourMode.Name = "groupBoxColourMode";
            this.groupBoxColourMode.Padding = new Padding(0);
            this.groupBoxColourMode.Size = new Size(437, 276);
            this.groupBoxColourMode.TabIndex = 1;
            this.groupBoxColourMode.TabStop = false;
            this.groupBoxColourMode.Text = "模式";
            // 
            // tableLayoutColourMode
            // 
            this.tableLayoutColourMode.ColumnCount = 2;
            // The 78 px column holds the mode radio buttons, and the 361 px column holds each
            // mode's option panel.
            this.tableLayoutColourMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 78F));
            this.tableLayoutColourMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 361F));
            // Each radio button and its option panel share a row, so rows 0 to 4 follow ColourMode
            // order: default, invert, adjust, tint, contrast.
            this.tableLayoutColourMode.Controls.Add(this.panelColourMode1, 1, 0);
            this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode1, 0, 0);
            this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode3, 0, 2);
            this.tableLayoutColourMode.Controls.Add(this.panelColourMode5, 1, 4);
            this.tableLayoutColourMode.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode4, 0, 3);
            this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode2, 0, 1);
            this.tableLayoutColourMode.Controls.Add(this.panelColourMode3, 1, 2);
            this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode5, 0, 4);
            this.tableLayoutColourMode.Controls.Add(this.panelColourMode4, 1, 3);
            this.tableLayoutColourMode.Location = new Point(2, 38);
            this.tableLayoutColourMode.Margin = new Padding(0);
            this.tableLayoutColourMode.Name = "tableLayoutColourMode";
            // Only rows 0 to 4 hold controls; the 143 px height shows five of the 28 px rows.
            this.tableLayoutColourMode.RowCount = 8;
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutColourMode.Size = new Size(414, 143);
            this.tableLayoutColourMode.TabIndex = 0;
            // 
            // panelColourMode1
            // 
            this.panelColourMode1.BackColor = SystemColors.Menu;
            this.panelColourMode1.Dock = DockStyle.Fill;
            this.panelColourMode1.Location = new Point(78, 0);
            this.panelColourMode1.Margin = new Padding(0);
            this.panelColourMode1.Name = "panelColourMode1";
            this.panelColourMode1.Size = new Size(361, 28);
            this.panelColourMode1.TabIndex = 15;
            // 
            // radioButtonColourMode1
            // 
            this.radioButtonColourMode1.AccessibleDescription = "标准色彩设置";
            this.radioButtonColourMode1.AutoSize = true;
            this.radioButtonColourMode1.BackColor = SystemColors.Menu;
            // Default starts checked, which matches every other mode's option panel starting
            // disabled.
            this.radioButtonColourMode1.Checked = true;
            this.radioButtonColourMode1.Cursor = Cursors.Hand;
            this.radioButtonColourMode1.Dock = DockStyle.Fill;
            this.radioButtonColourMode1.Location = new Point(0, 0);
            this.radioButtonColourMode1.Margin = new Padding(0);
            this.radioButtonColourMode1.Name = "radioButtonColourMode1";
            this.radioButtonColourMode1.Padding = new Padding(1, 0, 0, 0);
            this.radioButtonColourMode1.Size = new Size(78, 28);
            this.radioButtonColourMode1.TabIndex = 0;
            // In a radio group only the checked button is a tab stop, so Tab enters the group at
            // the chosen mode.
            this.radioButtonColourMode1.TabStop = true;
            this.radioButtonColourMode1.Text = "默认";
            this.toolTip1.SetToolTip(this.radioButtonColourMode1, "标准色彩设置");
            this.radioButtonColourMode1.UseVisualStyleBackColor = false;
            // Each radio button has its own CheckedChanged handler. CheckedChanged fires both for
            // the button turned on and for the one turned off.
            this.radioButtonColourMode1.CheckedChanged += new System.EventHandler(this.radioButtonColourMode1_CheckedChanged);
            // 
            // radioButtonColourMode3
            // 
            this.radioButtonColourMode3.AccessibleDescription = "调整色彩饱和度以适应色觉障碍";
            this.radioButtonColourMode3.BackColor = SystemColors.Menu;
            this.radioButtonColourMode3.Cursor = Cursors.Hand;
            this.radioButtonColourMode3.Dock = DockStyle.Fill;
            this.radioButtonColourMode3.Location = new Point(0, 56);
            this.radioButtonColourMode3.Margin = new Padding(0);
            this.radioButtonColourMode3.Name = "radioButtonColourMode3";
            this.radioButtonColourMode3.Padding = new Padding(1, 0, 0, 0);
            this.radioButtonColourMode3.Size = new Size(78, 28);
            this.radioButtonColourMode3.TabIndex = 4;
            this.radioButtonColourMode3.Text = "饱和度";
            this.toolTip1.SetToolTip(this.radioButtonColourMode3, "调整色彩饱和度以适应色觉障碍");
            this.radioButtonColourMode3.UseVisualStyleBackColor = false;
            this.radioButtonColourMode3.CheckedChanged += new System.EventHandler(this.radioButtonColourMode3_CheckedChanged);
            // 
            // panelColourMode5
            // 
            this.panelColourMode5.BackColor = SystemColors.Menu;
            this.panelColourMode5.Controls.Add(this.numericColourContrastAmount);
            this.panelColourMode5.Controls.Add(this.labelColourContrastAmount);
            this.panelColourMode5.Controls.Add(this.pictureBoxColourContrast);
            this.panelColourMode5.Controls.Add(this.trackBarColourContrast);
            this.panelColourMode5.Controls.Add(this.checkBoxColourContrastInvert);
            this.panelColourMode5.Dock = DockStyle.Fill;
            // Starts disabled; with Default checked at start, only the default row takes input.
            this.panelColourMode5.Enabled = false;
            this.panelColourMode5.Location = new Point(78, 112);
            this.panelColourMode5.Margin = new Padding(0);
            this.panelColourMode5.Name = "panelColourMode5";
            this.panelColourMode5.Size = new Size(361, 28);
            this.panelColourMode5.TabIndex = 13;
            this.panelColourMode5.EnabledChanged += new System.EventHandler(this.panelColourMode5_EnabledChanged);
            // 
            // numericColourContrastAmount
            // 
            this.numericColourContrastAmount.Cursor = Cursors.Hand;
            this.numericColourContrastAmount.DecimalPlaces = 1;
            // Decimal(int[]) takes lo, mid, hi and flags, with the scale in bits 16 to 23 of
            // flags. 65536 therefore means one decimal place, and {1, 0, 0, 65536} is 0.1.
            this.numericColourContrastAmount.Increment = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourContrastAmount.Location = new Point(211, 3);
            // {1, 0, 0, 0} has scale 0, so the maximum is 1.
            this.numericColourContrastAmount.Maximum = new Decimal(new int[] {
            1,
            0,
            0,
            0});
            // A minimum of 0.1 means the box never passes 0 as the contrast amount.
            this.numericColourContrastAmount.Minimum = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourContrastAmount.Name = "numericColourContrastAmount";
            this.numericColourContrastAmount.Size = new Size(39, 22);
            this.numericColourContrastAmount.TabIndex = 13;
            // {5, 0, 0, 65536} is 0.5.
            this.numericColourContrastAmount.Value = new Decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericColourContrastAmount.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelColourContrastAmount
            // 
            this.labelColourContrastAmount.AutoSize = true;
            this.labelColourContrastAmount.Location = new Point(158, 5);
            this.labelColourContrastAmount.Name = "labelColourContrastAmount";
            this.labelColourContrastAmount.Size = new Size(56, 16);
            this.labelColourContrastAmount.TabIndex = 9;
            this.labelColourContrastAmount.Text = "数量:";
            // 
            // pictureBoxColourContrast
            // 
            this.pictureBoxColourContrast.BackColor = Color.Transparent;
            // Disabled and hidden here, so the colour strip stays out of sight and takes no clicks
            // unless code changes that.
            this.pictureBoxColourContrast.Enabled = false;
            this.pictureBoxColourContrast.Image = global::Glassbrick.Properties.Resources.contrastColours;
            this.pictureBoxColourContrast.Location = new Point(1, 22);
            this.pictureBoxColourContrast.Name = "pictureBoxColourContrast";
            this.pictureBoxColourContrast.Size = new Size(156, 6);
            // StretchImage scales the bitmap to the 156 x 6 box.
            this.pictureBoxColourContrast.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxColourContrast.TabIndex = 11;
            this.pictureBoxColourContrast.TabStop = false;
            this.pictureBoxColourContrast.Visible = false;
            // 
            // trackBarColourContrast
            // 
            this.trackBarColourContrast.AutoSize = false;
            this.trackBarColourContrast.Cursor = Cursors.Hand;
            // LargeChange 1 keeps every ContrastMode stop reachable.
            this.trackBarColourContrast.LargeChange = 1;
            this.trackBarColourContrast.Location = new Point(3, 0);
            // Maximum 4 matches ContrastMode's last value, so the slider's positions map one to
            // one to its five values.
            this.trackBarColourContrast.Maximum = 4;
            this.trackBarColourContrast.Name = "trackBarColourContrast";
            this.trackBarColourContrast.Size = new Size(155, 24);
            this.trackBarColourContrast.TabIndex = 12;
            this.trackBarColourContrast.TickStyle = TickStyle.None;
            // Scroll is raised only when the user moves the slider with the mouse or keyboard, not
            // when code sets Value. Loading a setting into this slider therefore does not call
            // settingControl_Changed.
            this.trackBarColourContrast.Scroll += new System.EventHandler(this.settingControl_Changed);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.panelColourMode2, 0, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(78, 28);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new Size(361, 28);
            this.tableLayoutPanel5.TabIndex = 7;
            // 
            // panelColourMode2
            // 
            this.panelColourMode2.Controls.Add(this.comboBoxColourInvertType);
            this.panelColourMode2.Controls.Add(this.labelColourInvertType);
            this.panelColourMode2.Controls.Add(this.numericColourInvertSaturation);
            this.panelColourMode2.Controls.Add(this.labelColourInvertSaturation);
            this.panelColourMode2.Dock = DockStyle.Fill;
            this.panelColourMode2.Enabled = false;
            // The child labels set ControlText themselves, so this panel's Window fore colour does
            // not reach them.
            this.panelColourMode2.ForeColor = SystemColors.Window;
            this.panelColourMode2.Location = new Point(0, 0);
            this.panelColourMode2.Margin = new Padding(0);
            this.panelColourMode2.Name = "panelColourMode2";
            this.panelColourMode2.Size = new Size(361, 28);
            this.panelColourMode2.TabIndex = 5;
            // 
            // labelColourInvertType
            // 
            this.labelColourInvertType.AutoSize = true;
            this.labelColourInvertType.ForeColor = SystemColors.ControlText;
            this.labelColourInvertType.Location = new Point(-3, 6);
            this.labelColourInvertType.Name = "labelColourInvertType";
            this.labelColourInvertType.Size = new Size(43, 16);
            this.labelColourInvertType.TabIndex = 7;
            this.labelColourInvertType.Text = "类型:";
            // 
            // numericColourInvertSaturation
            // 
            this.numericColourInvertSaturation.AccessibleName = "反相饱和度";
            this.numericColourInvertSaturation.Cursor = Cursors.Hand;
            this.numericColourInvertSaturation.DecimalPlaces = 1;
            this.numericColourInvertSaturation.Increment = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourInvertSaturation.Location = new Point(211, 4);
            this.numericColourInvertSaturation.Maximum = new Decimal(new int[] {
            1,
            0,
            0,
            0});
            // No Minimum is set, so this box keeps NumericUpDown's default of 0; at 0 both invert
            // types build the same matrix.
            this.numericColourInvertSaturation.Name = "numericColourInvertSaturation";
            this.numericColourInvertSaturation.Size = new Size(39, 22);
            this.numericColourInvertSaturation.TabIndex = 3;
            this.numericColourInvertSaturation.Value = new Decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericColourInvertSaturation.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelColourInvertSaturation
            // 
            this.labelColourInvertSaturation.AutoSize = true;
            this.labelColourInvertSaturation.ForeColor = SystemColors.ControlText;
            this.labelColourInvertSaturation.Location = new Point(143, 6);
            this.labelColourInvertSaturation.Name = "labelColourInvertSaturation";
            this.labelColourInvertSaturation.Size = new Size(71, 16);
            this.labelColourInvertSaturation.TabIndex = 5;
            this.labelColourInvertSaturation.Text = "饱和度:";
            // 
            // radioButtonColourMode4
            // 
            this.radioButtonColourMode4.AccessibleDescription = "色相模式";
            this.radioButtonColourMode4.BackColor = Color.Transparent;
            this.radioButtonColourMode4.Cursor = Cursors.Hand;
            this.radioButtonColourMode4.Dock = DockStyle.Fill;
            this.radioButtonColourMode4.Location = new Point(0, 84);
            this.radioButtonColourMode4.Margin = new Padding(0);
            this.radioButtonColourMode4.Name = "radioButtonColourMode4";
            this.radioButtonColourMode4.Padding = new Padding(1, 0, 0, 0);
            this.radioButtonColourMode4.Size = new Size(78, 28);
            this.radioButtonColourMode4.TabIndex = 8;
            this.radioButtonColourMode4.Text = "色相";
            this.radioButtonColourMode4.UseVisualStyleBackColor = false;
            this.radioButtonColourMode4.CheckedChanged += new System.EventHandler(this.radioButtonColourMode4_CheckedChanged);
            // 
            // radioButtonColourMode2
            // 
            this.radioButtonColourMode2.AccessibleDescription = "反相屏幕以减轻眼部疲劳";
            this.radioButtonColourMode2.BackColor = Color.Transparent;
            this.radioButtonColourMode2.Cursor = Cursors.Hand;
            this.radioButtonColourMode2.Dock = DockStyle.Fill;
            this.radioButtonColourMode2.Location = new Point(0, 28);
            this.radioButtonColourMode2.Margin = new Padding(0);
            this.radioButtonColourMode2.Name = "radioButtonColourMode2";
            this.radioButtonColourMode2.Padding = new Padding(1, 0, 0, 0);
            this.radioButtonColourMode2.Size = new Size(78, 28);
            this.radioButtonColourMode2.TabIndex = 1;
            this.radioButtonColourMode2.Text = "反相";
            this.toolTip1.SetToolTip(this.radioButtonColourMode2, "反相屏幕以减轻眼部疲劳");
            this.radioButtonColourMode2.UseVisualStyleBackColor = false;
            this.radioButtonColourMode2.CheckedChanged += new System.EventHandler(this.radioButtonColourMode2_CheckedChanged);
            // 
            // panelColourMode3
            // 
            this.panelColourMode3.BackColor = SystemColors.Menu;
            this.panelColourMode3.Controls.Add(this.comboBoxColourAdjustType);
            this.panelColourMode3.Controls.Add(this.labelColourAdjustType);
            this.panelColourMode3.Controls.Add(this.numericColourAdjustAmount);
            this.panelColourMode3.Controls.Add(this.checkBoxColourAdjustSimulate);
            this.panelColourMode3.Controls.Add(this.labelColourAdjust);
            this.panelColourMode3.Cursor = Cursors.Hand;
            this.panelColourMode3.Dock = DockStyle.Fill;
            this.panelColourMode3.Enabled = false;
            this.panelColourMode3.Location = new Point(78, 56);
            this.panelColourMode3.Margin = new Padding(0);
            this.panelColourMode3.Name = "panelColourMode3";
            this.panelColourMode3.Size = new Size(361, 28);
            this.panelColourMode3.TabIndex = 6;
            // 
            // labelColourAdjustType
            // 
            this.labelColourAdjustType.AutoSize = true;
            this.labelColourAdjustType.Location = new Point(-3, 6);
            this.labelColourAdjustType.Name = "labelColourAdjustType";
            this.labelColourAdjustType.Size = new Size(43, 16);
            this.labelColourAdjustType.TabIndex = 5;
            this.labelColourAdjustType.Text = "类型:";
            // 
            // numericColourAdjustAmount
            // 
            this.numericColourAdjustAmount.AccessibleName = "调整数量";
            this.numericColourAdjustAmount.Cursor = Cursors.Hand;
            this.numericColourAdjustAmount.DecimalPlaces = 1;
            this.numericColourAdjustAmount.Increment = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourAdjustAmount.Location = new Point(211, 4);
            this.numericColourAdjustAmount.Maximum = new Decimal(new int[] {
            1,
            0,
            0,
            0});
            // The adjust amount also bottoms out at 0.1; after negation for correction, the amount
            // runs from -1 to -0.1.
            this.numericColourAdjustAmount.Minimum = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourAdjustAmount.Name = "numericColourAdjustAmount";
            this.numericColourAdjustAmount.Size = new Size(39, 22);
            this.numericColourAdjustAmount.TabIndex = 6;
            this.numericColourAdjustAmount.Value = new Decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericColourAdjustAmount.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelColourAdjust
            // 
            this.labelColourAdjust.AutoSize = true;
            this.labelColourAdjust.Location = new Point(158, 6);
            this.labelColourAdjust.Name = "labelColourAdjust";
            this.labelColourAdjust.Size = new Size(56, 16);
            this.labelColourAdjust.TabIndex = 3;
            this.labelColourAdjust.Text = "数量:";
            // 
            // radioButtonColourMode5
            // 
            this.radioButtonColourMode5.AccessibleDescription = "对比模式";
            this.radioButtonColourMode5.BackColor = SystemColors.Menu;
            this.radioButtonColourMode5.Cursor = Cursors.Hand;
            this.radioButtonColourMode5.Dock = DockStyle.Fill;
            this.radioButtonColourMode5.Location = new Point(0, 112);
            this.radioButtonColourMode5.Margin = new Padding(0);
            this.radioButtonColourMode5.Name = "radioButtonColourMode5";
            this.radioButtonColourMode5.Padding = new Padding(1, 0, 0, 0);
            this.radioButtonColourMode5.Size = new Size(78, 28);
            this.radioButtonColourMode5.TabIndex = 11;
            this.radioButtonColourMode5.Text = "对比度";
            this.radioButtonColourMode5.UseVisualStyleBackColor = false;
            this.radioButtonColourMode5.CheckedChanged += new System.EventHandler(this.radioButtonColourMode5_CheckedChanged);
            // 
            // panelColourMode4
            // 
            this.panelColourMode4.BackColor = SystemColors.Window;
            this.panelColourMode4.Controls.Add(this.checkBoxPartyMode);
            this.panelColourMode4.Controls.Add(this.pictureBoxColourTint);
            this.panelColourMode4.Controls.Add(this.numericColourTintAmount);
            this.panelColourMode4.Controls.Add(this.labelColourTintAmount);
            this.panelColourMode4.Controls.Add(this.trackBarColourTint);
            this.panelColourMode4.Dock = DockStyle.Fill;
            this.panelColourMode4.Enabled = false;
            this.panelColourMode4.Location = new Point(78, 84);
            this.panelColourMode4.Margin = new Padding(0);
            this.panelColourMode4.Name = "panelColourMode4";
            this.panelColourMode4.Size = new Size(361, 28);
            this.panelColourMode4.TabIndex = 17;
            this.panelColourMode4.EnabledChanged += new System.EventHandler(this.panelColourMode4_EnabledChanged);
            // 
            // pictureBoxColourTint
            // 
            this.pictureBoxColourTint.BackColor = Color.Transparent;
            this.pictureBoxColourTint.Enabled = false;
            this.pictureBoxColourTint.Image = global::Glassbrick.Properties.Resources.tintHue;
            this.pictureBoxColourTint.Location = new Point(2, 22);
            this.pictureBoxColourTint.Name = "pictureBoxColourTint";
            this.pictureBoxColourTint.Size = new Size(156, 6);
            this.pictureBoxColourTint.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxColourTint.TabIndex = 8;
            this.pictureBoxColourTint.TabStop = false;
            this.pictureBoxColourTint.Visible = false;
            // 
            // numericColourTintAmount
            // 
            this.numericColourTintAmount.Cursor = Cursors.Hand;
            this.numericColourTintAmount.DecimalPlaces = 1;
            this.numericColourTintAmount.Increment = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourTintAmount.Location = new Point(211, 4);
            this.numericColourTintAmount.Maximum = new Decimal(new int[] {
            1,
            0,
            0,
            0});
            // The tint amount also bottoms out at 0.1, so tl = 1 - amount never exceeds 0.9 from
            // this box.
            this.numericColourTintAmount.Minimum = new Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericColourTintAmount.Name = "numericColourTintAmount";
            this.numericColourTintAmount.Size = new Size(39, 22);
            this.numericColourTintAmount.TabIndex = 10;
            this.numericColourTintAmount.Value = new Decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericColourTintAmount.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelColourTintAmount
            // 
            this.labelColourTintAmount.AutoSize = true;
            this.labelColourTintAmount.Location = new Point(158, 6);
            this.labelColourTintAmount.Name = "labelColourTintAmount";
            this.labelColourTintAmount.Size = new Size(56, 16);
            this.labelColourTintAmount.TabIndex = 7;
            this.labelColourTintAmount.Text = "数量:";
            // 
            // trackBarColourTint
            // 
            this.trackBarColourTint.AutoSize = false;
            this.trackBarColourTint.Cursor = Cursors.Hand;
            this.trackBarColourTint.LargeChange = 1;
            this.trackBarColourTint.Location = new Point(-5, 0);
            // Maximum 12 is Black, the last real TintColour, so Disabled (13) is never a slider
            // position.
            this.trackBarColourTint.Maximum = 12;
            this.trackBarColourTint.Name = "trackBarColourTint";
            this.trackBarColourTint.Size = new Size(171, 24);
            this.trackBarColourTint.TabIndex = 9;
            this.trackBarColourTint.TickStyle = TickStyle.None;
            // This slider uses ValueChanged, unlike the contrast slider, so setting Value in code
            // also calls settingControl_Changed.
            this.trackBarColourTint.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // panelColourModeToggle
            // 
            this.panelColourModeToggle.Controls.Add(this.textBoxColourModeToggleKey);
            this.panelColourModeToggle.Controls.Add(this.labelColourModeToggle);
            this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude5);
            this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude4);
            this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude1);
            this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude2);
            this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude3);
            this.panelColourModeToggle.Location = new Point(268, 7);
            this.panelColourModeToggle.Name = "panelColourModeToggle";
            this.panelColourModeToggle.Size = new Size(168, 173);
            this.panelColourModeToggle.TabIndex = 2;
            // 
            // textBoxColourModeToggleKey
            // 
            this.textBoxColourModeToggleKey.AccessibleName = "更改颜色模式快捷键组合";
            this.textBoxColourModeToggleKey.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxColourModeToggleKey.Location = new Point(54, 3);
            this.textBoxColourModeToggleKey.Margin = new Padding(0);
            this.textBoxColourModeToggleKey.Name = "textBoxColourModeToggleKey";
            this.textBoxColourModeToggleKey.Size = new Size(111, 22);
            this.textBoxColourModeToggleKey.TabIndex = 5;
            this.textBoxColourModeToggleKey.Text = "波浪号";
            this.textBoxColourModeToggleKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxColourModeToggleKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxColourModeToggleKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxColourModeToggleKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxColourModeToggleKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxColourModeToggleKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // labelColourModeToggle
            // 
            this.labelColourModeToggle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelColourModeToggle.AutoSize = true;
            this.labelColourModeToggle.Location = new Point(6, 6);
            this.labelColourModeToggle.Margin = new Padding(0);
            this.labelColourModeToggle.Name = "labelColourModeToggle";
            this.labelColourModeToggle.Size = new Size(45, 16);
            this.labelColourModeToggle.TabIndex = 0;
            this.labelColourModeToggle.Text = "循环:";
            this.labelColourModeToggle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxColourOther
            // 
            this.groupBoxColourOther.Dock = DockStyle.Fill;
            this.groupBoxColourOther.Location = new Point(0, 368);
            this.groupBoxColourOther.Margin = new Padding(0);
            this.groupBoxColourOther.Name = "groupBoxColourOther";
            this.groupBoxColourOther.Padding = new Padding(0);
            this.groupBoxColourOther.Size = new Size(437, 95);
            this.groupBoxColourOther.TabIndex = 2;
            this.groupBoxColourOther.TabStop = false;
            this.groupBoxColourOther.Text = "其它";
            this.groupBoxColourOther.Visible = false;
            // 
            // groupBoxColourTransition
            // 
            this.groupBoxColourTransition.AccessibleName = "色彩过渡";
            this.groupBoxColourTransition.AutoSize = true;
            this.groupBoxColourTransition.Controls.Add(this.tableLayoutColourTransition);
            this.groupBoxColourTransition.Controls.Add(this.checkBoxColourSameAsZoomSpeed);
            this.groupBoxColourTransition.Dock = DockStyle.Fill;
            this.groupBoxColourTransition.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBoxColourTransition.Location = new Point(0, 0);
            this.groupBoxColourTransition.Margin = new Padding(0);
            this.groupBoxColourTransition.Name = "groupBoxColourTransition";
            this.groupBoxColourTransition.Padding = new Padding(0);
            this.groupBoxColourTransition.Size = new Size(437, 92);
            this.groupBoxColourTransition.TabIndex = 0;
            this.groupBoxColourTransition.TabStop = false;
            this.groupBoxColourTransition.Text = "过渡";
            // 
            // tableLayoutColourTransition
            // 
            this.tableLayoutColourTransition.ColumnCount = 3;
            this.tableLayoutColourTransition.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutColourTransition.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutColourTransition.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutColourTransition.Controls.Add(this.trackBarColourTransition, 1, 1);
            this.tableLayoutColourTransition.Controls.Add(this.labelColourTransition, 1, 0);
            this.tableLayoutColourTransition.Controls.Add(this.labelColourTransitionFaster, 2, 1);
            this.tableLayoutColourTransition.Controls.Add(this.labelColourTransitionSlower, 0, 1);
            this.tableLayoutColourTransition.ForeColor = SystemColors.ControlText;
            this.tableLayoutColourTransition.Location = new Point(2, 15);
            this.tableLayoutColourTransition.Name = "tableLayoutColourTransition";
            this.tableLayoutColourTransition.RowCount = 3;
            this.tableLayoutColourTransition.RowStyles.Add(new RowStyle());
            this.tableLayoutColourTransition.RowStyles.Add(new RowStyle());
            this.tableLayoutColourTransition.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutColourTransition.Size = new Size(369, 47);
            this.tableLayoutColourTransition.TabIndex = 0;
            // 
            // trackBarColourTransition
            // 
            this.trackBarColourTransition.AccessibleName = " ";
            this.trackBarColourTransition.AutoSize = false;
            this.trackBarColourTransition.BackColor = SystemColors.Window;
            this.trackBarColourTransition.Cursor = Cursors.Hand;
            this.trackBarColourTransition.LargeChange = 1;
            this.trackBarColourTransition.Location = new Point(55, 19);
            this.trackBarColourTransition.Margin = new Padding(0, 3, 0, 3);
            // Five stops, 0 to 4, match the party hold times Colour handles. Stop 0, on the slower
            // side, gives the longest hold at 256 / dt steps.
            this.trackBarColourTransition.Maximum = 4;
            this.trackBarColourTransition.Name = "trackBarColourTransition";
            this.trackBarColourTransition.Size = new Size(224, 26);
            this.trackBarColourTransition.TabIndex = 0;
            this.trackBarColourTransition.Tag = "";
            this.trackBarColourTransition.Value = 2;
            this.trackBarColourTransition.ValueChanged += new System.EventHandler(this.trackBarColourTransition_ValueChanged);
            // 
            // labelColourTransition
            // 
            this.labelColourTransition.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.labelColourTransition.AutoSize = true;
            this.labelColourTransition.Cursor = Cursors.Hand;
            this.labelColourTransition.Location = new Point(136, 0);
            this.labelColourTransition.Name = "labelColourTransition";
            this.labelColourTransition.Size = new Size(62, 16);
            this.labelColourTransition.TabIndex = 1;
            this.labelColourTransition.Text = " 中等 ";
            this.labelColourTransition.TextAlign = ContentAlignment.TopRight;
            this.labelColourTransition.Click += new System.EventHandler(this.labelColourTransition_Click);
            // 
            // labelColourTransitionFaster
            // 
            this.labelColourTransitionFaster.Cursor = Cursors.Hand;
            this.labelColourTransitionFaster.Location = new Point(279, 16);
            this.labelColourTransitionFaster.Margin = new Padding(0);
            this.labelColourTransitionFaster.Name = "labelColourTransitionFaster";
            this.labelColourTransitionFaster.Size = new Size(58, 22);
            this.labelColourTransitionFaster.TabIndex = 3;
            this.labelColourTransitionFaster.Text = "快速";
            this.labelColourTransitionFaster.TextAlign = ContentAlignment.MiddleLeft;
            this.labelColourTransitionFaster.Click += new System.EventHandler(this.labelColourTransitionFaster_Click);
            // 
            // labelColourTransitionSlower
            // 
            this.labelColourTransitionSlower.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelColourTransitionSlower.Cursor = Cursors.Hand;
            this.labelColourTransitionSlower.Location = new Point(0, 16);
            this.labelColourTransitionSlower.Margin = new Padding(0);
            this.labelColourTransitionSlower.Name = "labelColourTransitionSlower";
            this.labelColourTransitionSlower.Size = new Size(55, 22);
            this.labelColourTransitionSlower.TabIndex = 2;
            this.labelColourTransitionSlower.Text = "慢速";
            this.labelColourTransitionSlower.TextAlign = ContentAlignment.MiddleRight;
            this.labelColourTransitionSlower.Click += new System.EventHandler(this.labelColourTransitionSlower_Click);
            // 
            // groupBoxKeyboard
            // 
            this.groupBoxKeyboard.Controls.Add(this.panelKeyboard);
            this.groupBoxKeyboard.Controls.Add(this.checkBoxKeyboardEnabled);
            this.groupBoxKeyboard.Dock = DockStyle.Fill;
            this.groupBoxKeyboard.Font = new Font("Microsoft YaHei", 9F);
            this.groupBoxKeyboard.Location = new Point(0, 276);
            this.groupBoxKeyboard.Margin = new Padding(0);
            this.groupBoxKeyboard.Name = "groupBoxKeyboard";
            this.groupBoxKeyboard.Padding = new Padding(0);
            this.groupBoxKeyboard.Size = new Size(437, 92);
            this.groupBoxKeyboard.TabIndex = 3;
            this.groupBoxKeyboard.TabStop = false;
            this.groupBoxKeyboard.Text = "键盘";
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.Controls.Add(this.textZoomOnOffKey);
            this.panelKeyboard.Controls.Add(this.textBoxZoomInKey);
            this.panelKeyboard.Controls.Add(this.labelZoomInKey);
            this.panelKeyboard.Controls.Add(this.textBoxZoomOutKey);
            this.panelKeyboard.Controls.Add(this.labelZoomOutKey);
            this.panelKeyboard.Controls.Add(this.labelZoomOnOffKey);
            this.panelKeyboard.Location = new Point(232, 12);
            this.panelKeyboard.Margin = new Padding(0);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new Size(204, 78);
            this.panelKeyboard.TabIndex = 2;
            // 
            // textZoomOnOffKey
            // 
            this.textZoomOnOffKey.AccessibleName = "缩放开启/关闭组合键";
            // Right anchoring keeps the hotkey boxes aligned with the right edge of the keyboard
            // panel.
            this.textZoomOnOffKey.Anchor = AnchorStyles.Right;
            this.textZoomOnOffKey.Location = new Point(91, 55);
            this.textZoomOnOffKey.Margin = new Padding(0, 0, 3, 3);
            this.textZoomOnOffKey.Name = "textZoomOnOffKey";
            this.textZoomOnOffKey.Size = new Size(111, 22);
            this.textZoomOnOffKey.TabIndex = 5;
            this.textZoomOnOffKey.Text = "Alt + 波浪号";
            this.textZoomOnOffKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textZoomOnOffKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textZoomOnOffKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textZoomOnOffKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textZoomOnOffKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textZoomOnOffKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // textBoxZoomInKey
            // 
            this.textBoxZoomInKey.AccessibleName = "放大组合键";
            this.textBoxZoomInKey.Anchor = AnchorStyles.Right;
            this.textBoxZoomInKey.Location = new Point(91, 5);
            this.textBoxZoomInKey.Margin = new Padding(0, 0, 3, 3);
            this.textBoxZoomInKey.Name = "textBoxZoomInKey";
            this.textBoxZoomInKey.Size = new Size(111, 22);
            this.textBoxZoomInKey.TabIndex = 1;
            this.textBoxZoomInKey.Text = "Alt+D1";
            this.textBoxZoomInKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxZoomInKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxZoomInKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxZoomInKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxZoomInKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxZoomInKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // labelZoomInKey
            // 
            this.labelZoomInKey.Anchor = AnchorStyles.Right;
            this.labelZoomInKey.Location = new Point(6, 6);
            this.labelZoomInKey.Margin = new Padding(0);
            this.labelZoomInKey.Name = "labelZoomInKey";
            this.labelZoomInKey.Size = new Size(63, 21);
            this.labelZoomInKey.TabIndex = 0;
            this.labelZoomInKey.Text = "放大:";
            this.labelZoomInKey.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxZoomOutKey
            // 
            this.textBoxZoomOutKey.AccessibleName = "缩小视图组合键";
            this.textBoxZoomOutKey.Anchor = AnchorStyles.Right;
            this.textBoxZoomOutKey.Location = new Point(91, 30);
            this.textBoxZoomOutKey.Margin = new Padding(0, 0, 3, 3);
            this.textBoxZoomOutKey.Name = "textBoxZoomOutKey";
            this.textBoxZoomOutKey.Size = new Size(111, 22);
            this.textBoxZoomOutKey.TabIndex = 3;
            this.textBoxZoomOutKey.Text = "Alt+D2";
            this.textBoxZoomOutKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxZoomOutKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxZoomOutKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxZoomOutKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxZoomOutKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxZoomOutKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // labelZoomOutKey
            // 
            this.labelZoomOutKey.Anchor = AnchorStyles.Right;
            this.labelZoomOutKey.Location = new Point(6, 31);
            this.labelZoomOutKey.Margin = new Padding(0);
            this.labelZoomOutKey.Name = "labelZoomOutKey";
            this.labelZoomOutKey.Size = new Size(75, 21);
            this.labelZoomOutKey.TabIndex = 2;
            this.labelZoomOutKey.Text = "缩小:";
            this.labelZoomOutKey.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelZoomOnOffKey
            // 
            this.labelZoomOnOffKey.Anchor = AnchorStyles.Right;
            this.labelZoomOnOffKey.Location = new Point(6, 56);
            this.labelZoomOnOffKey.Margin = new Padding(0);
            this.labelZoomOnOffKey.Name = "labelZoomOnOffKey";
            this.labelZoomOnOffKey.Size = new Size(94, 21);
            this.labelZoomOnOffKey.TabIndex = 4;
            this.labelZoomOnOffKey.Text = "缩放开/关:";
            this.labelZoomOnOffKey.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.AccessibleName = "其他缩放设置";
            this.groupBoxMisc.Controls.Add(this.checkBoxProVersion);
            this.groupBoxMisc.Controls.Add(this.tableAutoZoomOut);
            this.groupBoxMisc.Dock = DockStyle.Fill;
            this.groupBoxMisc.Font = new Font("Microsoft YaHei", 9F);
            this.groupBoxMisc.Location = new Point(0, 368);
            this.groupBoxMisc.Margin = new Padding(0);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Padding = new Padding(0);
            this.groupBoxMisc.Size = new Size(437, 95);
            this.groupBoxMisc.TabIndex = 4;
            this.groupBoxMisc.TabStop = false;
            this.groupBoxMisc.Text = "其他";
            // 
            // tableAutoZoomOut
            // 
            this.tableAutoZoomOut.ColumnCount = 4;
            this.tableAutoZoomOut.ColumnStyles.Add(new ColumnStyle());
            this.tableAutoZoomOut.ColumnStyles.Add(new ColumnStyle());
        }
    }
}
