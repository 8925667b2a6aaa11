using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Glassbrick
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Creates every control first, because the setup below calls toolTip1.SetToolTip on them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            buttonCancel = new System.Windows.Forms.Button();
            buttonOK = new System.Windows.Forms.Button();
            buttonRestoreDefaults = new System.Windows.Forms.Button();
            checkBoxAddFrame = new System.Windows.Forms.CheckBox();
            checkBoxAmountInclude0 = new System.Windows.Forms.CheckBox();
            checkBoxAmountInclude1 = new System.Windows.Forms.CheckBox();
            checkBoxAmountInclude2 = new System.Windows.Forms.CheckBox();
            checkBoxAmountInclude3 = new System.Windows.Forms.CheckBox();
            checkBoxAmountInclude4 = new System.Windows.Forms.CheckBox();
            checkBoxAutoZoomOut = new System.Windows.Forms.CheckBox();
            checkBoxClampEdge = new System.Windows.Forms.CheckBox();
            checkBoxColourAdjustSimulate = new System.Windows.Forms.CheckBox();
            checkBoxColourContrastInvert = new System.Windows.Forms.CheckBox();
            checkBoxColourInclude1 = new System.Windows.Forms.CheckBox();
            checkBoxColourInclude2 = new System.Windows.Forms.CheckBox();
            checkBoxColourInclude3 = new System.Windows.Forms.CheckBox();
            checkBoxColourInclude4 = new System.Windows.Forms.CheckBox();
            checkBoxColourInclude5 = new System.Windows.Forms.CheckBox();
            checkBoxColourSameAsZoomSpeed = new System.Windows.Forms.CheckBox();
            checkBoxKeyboardEnabled = new System.Windows.Forms.CheckBox();
            checkBoxMouseAccelerate = new System.Windows.Forms.CheckBox();
            checkBoxMouseAltKey = new System.Windows.Forms.CheckBox();
            checkBoxMouseCtrlKey = new System.Windows.Forms.CheckBox();
            checkBoxMouseFlip = new System.Windows.Forms.CheckBox();
            checkBoxMouseShiftKey = new System.Windows.Forms.CheckBox();
            checkBoxMouseWinKey = new System.Windows.Forms.CheckBox();
            checkBoxPartyMode = new System.Windows.Forms.CheckBox();
            checkBoxProVersion = new System.Windows.Forms.CheckBox();
            checkBoxPushEdge = new System.Windows.Forms.CheckBox();
            checkBoxSpeedInclude0 = new System.Windows.Forms.CheckBox();
            checkBoxSpeedInclude1 = new System.Windows.Forms.CheckBox();
            checkBoxSpeedInclude2 = new System.Windows.Forms.CheckBox();
            checkBoxSpeedInclude3 = new System.Windows.Forms.CheckBox();
            checkBoxSpeedInclude4 = new System.Windows.Forms.CheckBox();
            checkBoxTrackFocus = new System.Windows.Forms.CheckBox();
            checkBoxTrackInclude1 = new System.Windows.Forms.CheckBox();
            checkBoxTrackInclude2 = new System.Windows.Forms.CheckBox();
            checkBoxTrackInclude3 = new System.Windows.Forms.CheckBox();
            checkBoxTrackInclude4 = new System.Windows.Forms.CheckBox();
            checkBoxTrackSameAsZoomSpeed = new System.Windows.Forms.CheckBox();
            checkBoxTrackScreen = new System.Windows.Forms.CheckBox();
            checkBoxTrackTyping = new System.Windows.Forms.CheckBox();
            comboBoxColourAdjustType = new System.Windows.Forms.ComboBox();
            comboBoxColourInvertType = new System.Windows.Forms.ComboBox();
            comboBoxRenderType = new System.Windows.Forms.ComboBox();
            contextMenuClose = new System.Windows.Forms.ContextMenuStrip(components);
            contextMenuRestore = new System.Windows.Forms.ContextMenuStrip(components);
            restoreDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            neverMindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuTrayIcon = new System.Windows.Forms.ContextMenuStrip(components);
            showSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            groupBox3 = new System.Windows.Forms.GroupBox();
            labelWebpage = new System.Windows.Forms.Label();
            labelAboutVersionNumber = new System.Windows.Forms.Label();
            labelAboutVersion = new System.Windows.Forms.Label();
            labelAboutName = new System.Windows.Forms.Label();
            linkLabelWebpage = new System.Windows.Forms.LinkLabel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            groupBoxAmount = new System.Windows.Forms.GroupBox();
            panelAmountToggle = new System.Windows.Forms.Panel();
            labelAmountToggle = new System.Windows.Forms.Label();
            textBoxZoomAmountKey = new System.Windows.Forms.TextBox();
            tableLayoutZoomAmount = new System.Windows.Forms.TableLayoutPanel();
            trackBarZoomAmount = new System.Windows.Forms.TrackBar();
            labelZoomAmountLess = new System.Windows.Forms.Label();
            labelZoomAmount = new System.Windows.Forms.Label();
            labelZoomAmountMore = new System.Windows.Forms.Label();
            groupBoxColourMode = new System.Windows.Forms.GroupBox();
            tableLayoutColourMode = new System.Windows.Forms.TableLayoutPanel();
            panelColourMode1 = new System.Windows.Forms.Panel();
            radioButtonColourMode1 = new System.Windows.Forms.RadioButton();
            radioButtonColourMode3 = new System.Windows.Forms.RadioButton();
            panelColourMode5 = new System.Windows.Forms.Panel();
            numericColourContrastAmount = new System.Windows.Forms.NumericUpDown();
            labelColourContrastAmount = new System.Windows.Forms.Label();
            pictureBoxColourContrast = new System.Windows.Forms.PictureBox();
            trackBarColourContrast = new System.Windows.Forms.TrackBar();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            panelColourMode2 = new System.Windows.Forms.Panel();
            labelColourInvertType = new System.Windows.Forms.Label();
            numericColourInvertSaturation = new System.Windows.Forms.NumericUpDown();
            labelColourInvertSaturation = new System.Windows.Forms.Label();
            radioButtonColourMode4 = new System.Windows.Forms.RadioButton();
            radioButtonColourMode2 = new System.Windows.Forms.RadioButton();
            panelColourMode3 = new System.Windows.Forms.Panel();
            labelColourAdjustType = new System.Windows.Forms.Label();
            numericColourAdjustAmount = new System.Windows.Forms.NumericUpDown();
            labelColourAdjust = new System.Windows.Forms.Label();
            radioButtonColourMode5 = new System.Windows.Forms.RadioButton();
            panelColourMode4 = new System.Windows.Forms.Panel();
            pictureBoxColourTint = new System.Windows.Forms.PictureBox();
            numericColourTintAmount = new System.Windows.Forms.NumericUpDown();
            labelColourTintAmount = new System.Windows.Forms.Label();
            trackBarColourTint = new System.Windows.Forms.TrackBar();
            panelColourModeToggle = new System.Windows.Forms.Panel();
            textBoxColourModeToggleKey = new System.Windows.Forms.TextBox();
            labelColourModeToggle = new System.Windows.Forms.Label();
            groupBoxColourOther = new System.Windows.Forms.GroupBox();
            groupBoxColourTransition = new System.Windows.Forms.GroupBox();
            tableLayoutColourTransition = new System.Windows.Forms.TableLayoutPanel();
            trackBarColourTransition = new System.Windows.Forms.TrackBar();
            labelColourTransition = new System.Windows.Forms.Label();
            labelColourTransitionFaster = new System.Windows.Forms.Label();
            labelColourTransitionSlower = new System.Windows.Forms.Label();
            groupBoxKeyboard = new System.Windows.Forms.GroupBox();
            panelKeyboard = new System.Windows.Forms.Panel();
            textZoomOnOffKey = new System.Windows.Forms.TextBox();
            textBoxZoomInKey = new System.Windows.Forms.TextBox();
            labelZoomInKey = new System.Windows.Forms.Label();
            textBoxZoomOutKey = new System.Windows.Forms.TextBox();
            labelZoomOutKey = new System.Windows.Forms.Label();
            labelZoomOnOffKey = new System.Windows.Forms.Label();
            groupBoxMisc = new System.Windows.Forms.GroupBox();
            tableAutoZoomOut = new System.Windows.Forms.TableLayoutPanel();
            numericAutoZoomTime = new System.Windows.Forms.NumericUpDown();
            labelAutoZoomSeconds = new System.Windows.Forms.Label();
            groupBoxMouse = new System.Windows.Forms.GroupBox();
            tableLayoutMouseOptions = new System.Windows.Forms.TableLayoutPanel();
            label2 = new System.Windows.Forms.Label();
            labelKeyCombo = new System.Windows.Forms.Label();
            labelMousePlus = new System.Windows.Forms.Label();
            groupBoxCursorKeys = new System.Windows.Forms.GroupBox();
            panelCursorKeysArrows = new System.Windows.Forms.Panel();
            checkBoxCursorKeysUp = new System.Windows.Forms.CheckBox();
            label8 = new System.Windows.Forms.Label();
            checkBoxCursorKeysLeft = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysDown = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysRight = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysArrows = new System.Windows.Forms.CheckBox();
            panelCursorKeysModifiers = new System.Windows.Forms.Panel();
            checkBoxCursorKeysAlt = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysShift = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysControl = new System.Windows.Forms.CheckBox();
            labelCursorKeysSlow = new System.Windows.Forms.Label();
            labelCursorKeysFast = new System.Windows.Forms.Label();
            labelCursorKeysSpeed = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            checkBox1 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            label16 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            panelCursorKeysWASD = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            checkBoxCursorKeysA = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysD = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysS = new System.Windows.Forms.CheckBox();
            checkBoxCursorKeysW = new System.Windows.Forms.CheckBox();
            label12 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            checkBoxCursorKeysWASD = new System.Windows.Forms.CheckBox();
            label11 = new System.Windows.Forms.Label();
            groupBoxRender = new System.Windows.Forms.GroupBox();
            numericRefreshRate = new System.Windows.Forms.NumericUpDown();
            labelRefreshRate = new System.Windows.Forms.Label();
            labelRenderType = new System.Windows.Forms.Label();
            groupBoxTrackingOther = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            groupBoxTrackMode = new System.Windows.Forms.GroupBox();
            tableLayoutTrackMode = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            panelTrackMode2 = new System.Windows.Forms.Panel();
            numericFrameSize = new System.Windows.Forms.NumericUpDown();
            labelFrameSize = new System.Windows.Forms.Label();
            radioButtonTrackMode4 = new System.Windows.Forms.RadioButton();
            radioButtonTrackMode2 = new System.Windows.Forms.RadioButton();
            radioButtonTrackMode3 = new System.Windows.Forms.RadioButton();
            panelTrackMode3 = new System.Windows.Forms.Panel();
            numericBorderSize = new System.Windows.Forms.NumericUpDown();
            labelBorderSize = new System.Windows.Forms.Label();
            panelTrackMode1 = new System.Windows.Forms.Panel();
            radioButtonTrackMode1 = new System.Windows.Forms.RadioButton();
            panelTrackMode4 = new System.Windows.Forms.Panel();
            numericBorderSize2 = new System.Windows.Forms.NumericUpDown();
            labelBorderSize2 = new System.Windows.Forms.Label();
            radioButtonTrackMode5 = new System.Windows.Forms.RadioButton();
            panelTrackMode5 = new System.Windows.Forms.Panel();
            numericLocationZoom = new System.Windows.Forms.NumericUpDown();
            numericLocationY = new System.Windows.Forms.NumericUpDown();
            labelLocationY = new System.Windows.Forms.Label();
            numericLocationX = new System.Windows.Forms.NumericUpDown();
            labelLocationX = new System.Windows.Forms.Label();
            checkBoxLocationZoom = new System.Windows.Forms.CheckBox();
            radioButtonTrackMode6 = new System.Windows.Forms.RadioButton();
            panelTrackModeToggle = new System.Windows.Forms.Panel();
            checkBoxTrackInclude6 = new System.Windows.Forms.CheckBox();
            checkBoxTrackInclude5 = new System.Windows.Forms.CheckBox();
            textBoxTrackModeToggleKey = new System.Windows.Forms.TextBox();
            labelTrackModeToggle = new System.Windows.Forms.Label();
            groupBoxTrackSpeed = new System.Windows.Forms.GroupBox();
            tableLayoutTrackSpeed = new System.Windows.Forms.TableLayoutPanel();
            trackBarTrackSpeed = new System.Windows.Forms.TrackBar();
            labelTrackSpeed = new System.Windows.Forms.Label();
            labelTrackSpeedFaster = new System.Windows.Forms.Label();
            labelTrackSpeedSlower = new System.Windows.Forms.Label();
            groupBoxZoomSpeed = new System.Windows.Forms.GroupBox();
            tableLayoutZoomSpeed = new System.Windows.Forms.TableLayoutPanel();
            trackBarZoomSpeed = new System.Windows.Forms.TrackBar();
            labelZoomSpeed = new System.Windows.Forms.Label();
            labelZoomFaster = new System.Windows.Forms.Label();
            labelZoomSlower = new System.Windows.Forms.Label();
            panelSpeedToggle = new System.Windows.Forms.Panel();
            textBoxZoomSpeedKey = new System.Windows.Forms.TextBox();
            labelSpeedToggle = new System.Windows.Forms.Label();
            labelTitle = new System.Windows.Forms.Label();
            pictureBoxLogo = new System.Windows.Forms.PictureBox();
            tabControlMain = new System.Windows.Forms.TabControl();
            tabPageZoom = new System.Windows.Forms.TabPage();
            tableLayoutZoomTab = new System.Windows.Forms.TableLayoutPanel();
            tabPageTrack = new System.Windows.Forms.TabPage();
            tableLayoutTrackTab = new System.Windows.Forms.TableLayoutPanel();
            tabPageColour = new System.Windows.Forms.TabPage();
            tableColourTab = new System.Windows.Forms.TableLayoutPanel();
            tabPageAbout = new System.Windows.Forms.TabPage();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBoxReading = new System.Windows.Forms.GroupBox();
            buttonReadingOn = new System.Windows.Forms.Button();
            panelReading = new System.Windows.Forms.Panel();
            checkBoxReadingHeightMinus = new System.Windows.Forms.CheckBox();
            checkBoxReadingSpeedReturn = new System.Windows.Forms.CheckBox();
            checkBoxReadingSpeedMinus = new System.Windows.Forms.CheckBox();
            checkBoxReadingSpeedPlus = new System.Windows.Forms.CheckBox();
            checkBoxReadingHeightPlus = new System.Windows.Forms.CheckBox();
            checkBoxReadingDown = new System.Windows.Forms.CheckBox();
            checkBoxReadingUp = new System.Windows.Forms.CheckBox();
            labelReadingHeightMinus = new System.Windows.Forms.Label();
            labelReadingUp = new System.Windows.Forms.Label();
            labelReadingHeightPlus = new System.Windows.Forms.Label();
            labelReadingSpeedMinus = new System.Windows.Forms.Label();
            labelReadingHeightDown = new System.Windows.Forms.Label();
            labelReadingSpeedPlus = new System.Windows.Forms.Label();
            labelReadingReturn = new System.Windows.Forms.Label();
            panelReadingModeOnOff = new System.Windows.Forms.Panel();
            textBoxReadingModeToggleKey = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            trayIcon = new System.Windows.Forms.NotifyIcon(components);

            contextMenuRestore.SuspendLayout();
            contextMenuTrayIcon.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBoxAmount.SuspendLayout();
            panelAmountToggle.SuspendLayout();
            tableLayoutZoomAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarZoomAmount).BeginInit();
            groupBoxColourMode.SuspendLayout();
            tableLayoutColourMode.SuspendLayout();
            panelColourMode5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericColourContrastAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxColourContrast).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBarColourContrast).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            panelColourMode2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericColourInvertSaturation).BeginInit();
            panelColourMode3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericColourAdjustAmount).BeginInit();
            panelColourMode4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxColourTint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericColourTintAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBarColourTint).BeginInit();
            panelColourModeToggle.SuspendLayout();
            groupBoxColourTransition.SuspendLayout();
            tableLayoutColourTransition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarColourTransition).BeginInit();
            groupBoxKeyboard.SuspendLayout();
            panelKeyboard.SuspendLayout();
            groupBoxMisc.SuspendLayout();
            tableAutoZoomOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericAutoZoomTime).BeginInit();
            groupBoxMouse.SuspendLayout();
            tableLayoutMouseOptions.SuspendLayout();
            groupBoxCursorKeys.SuspendLayout();
            panelCursorKeysArrows.SuspendLayout();
            panelCursorKeysModifiers.SuspendLayout();
            panel1.SuspendLayout();
            panelCursorKeysWASD.SuspendLayout();
            groupBoxRender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericRefreshRate).BeginInit();
            groupBoxTrackingOther.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBoxTrackMode.SuspendLayout();
            tableLayoutTrackMode.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panelTrackMode2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericFrameSize).BeginInit();
            panelTrackMode3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericBorderSize).BeginInit();
            panelTrackMode4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericBorderSize2).BeginInit();
            panelTrackMode5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericLocationZoom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericLocationY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericLocationX).BeginInit();
            panelTrackModeToggle.SuspendLayout();
            groupBoxTrackSpeed.SuspendLayout();
            tableLayoutTrackSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarTrackSpeed).BeginInit();
            groupBoxZoomSpeed.SuspendLayout();
            tableLayoutZoomSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarZoomSpeed).BeginInit();
            panelSpeedToggle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).BeginInit();
            tabControlMain.SuspendLayout();
            tabPageZoom.SuspendLayout();
            tableLayoutZoomTab.SuspendLayout();
            tabPageTrack.SuspendLayout();
            tableLayoutTrackTab.SuspendLayout();
            tabPageColour.SuspendLayout();
            tableColourTab.SuspendLayout();
            tabPageAbout.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBoxReading.SuspendLayout();
            panelReading.SuspendLayout();
            panelReadingModeOnOff.SuspendLayout();
            SuspendLayout();

            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Font = new System.Drawing.Font("Microsoft YaHei", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonCancel.Location = new System.Drawing.Point(362, 572);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(97, 30);
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "取消";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Microsoft YaHei", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonOK.Location = new System.Drawing.Point(258, 572);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(97, 30);
            buttonOK.TabIndex = 1;
            buttonOK.Text = "确定";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new System.EventHandler(buttonOK_Click);
            // 
            // buttonRestoreDefaults
            // 
            buttonRestoreDefaults.Font = new System.Drawing.Font("Microsoft YaHei", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonRestoreDefaults.Location = new System.Drawing.Point(8, 572);
            buttonRestoreDefaults.Name = "buttonRestoreDefaults";
            buttonRestoreDefaults.Size = new System.Drawing.Size(147, 30);
            buttonRestoreDefaults.TabIndex = 3;
            buttonRestoreDefaults.Text = "恢复默认设置";
            buttonRestoreDefaults.UseVisualStyleBackColor = true;
            buttonRestoreDefaults.Click += new System.EventHandler(buttonRestoreDefaults_Click);
            // 
            // checkBoxAddFrame
            // 
            checkBoxAddFrame.AutoSize = true;
            checkBoxAddFrame.Checked = true;
            checkBoxAddFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxAddFrame.Location = new System.Drawing.Point(114, 48);
            checkBoxAddFrame.Margin = new System.Windows.Forms.Padding(0);
            checkBoxAddFrame.Name = "checkBoxAddFrame";
            checkBoxAddFrame.Size = new System.Drawing.Size(102, 20);
            checkBoxAddFrame.TabIndex = 5;
            checkBoxAddFrame.Text = "边框边缘";
            toolTip1.SetToolTip(checkBoxAddFrame, "在屏幕边缘添加边框");
            checkBoxAddFrame.UseVisualStyleBackColor = true;
            checkBoxAddFrame.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxAmountInclude0
            // 
            checkBoxAmountInclude0.AccessibleName = "在变更列表中包含数量为 0 的项目";
            checkBoxAmountInclude0.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxAmountInclude0.AutoSize = true;
            checkBoxAmountInclude0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxAmountInclude0.Checked = true;
            checkBoxAmountInclude0.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxAmountInclude0.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxAmountInclude0.Location = new System.Drawing.Point(57, 3);
            checkBoxAmountInclude0.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxAmountInclude0.Name = "checkBoxAmountInclude0";
            checkBoxAmountInclude0.Size = new System.Drawing.Size(27, 20);
            checkBoxAmountInclude0.TabIndex = 1;
            checkBoxAmountInclude0.Text = "     ";
            checkBoxAmountInclude0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxAmountInclude0, "在循环列表中包含“微量”");
            checkBoxAmountInclude0.UseVisualStyleBackColor = true;
            checkBoxAmountInclude0.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxAmountInclude1
            // 
            checkBoxAmountInclude1.AccessibleName = "包含数量 25";
            checkBoxAmountInclude1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxAmountInclude1.AutoSize = true;
            checkBoxAmountInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxAmountInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxAmountInclude1.Location = new System.Drawing.Point(106, 3);
            checkBoxAmountInclude1.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxAmountInclude1.Name = "checkBoxAmountInclude1";
            checkBoxAmountInclude1.Size = new System.Drawing.Size(27, 20);
            checkBoxAmountInclude1.TabIndex = 2;
            checkBoxAmountInclude1.Text = "     ";
            checkBoxAmountInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxAmountInclude1, "在循环列表中包含“小”数量");
            checkBoxAmountInclude1.UseVisualStyleBackColor = true;
            checkBoxAmountInclude1.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxAmountInclude2
            // 
            checkBoxAmountInclude2.AccessibleName = "包含数量 50";
            checkBoxAmountInclude2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxAmountInclude2.AutoSize = true;
            checkBoxAmountInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxAmountInclude2.Checked = true;
            checkBoxAmountInclude2.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxAmountInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxAmountInclude2.Location = new System.Drawing.Point(156, 3);
            checkBoxAmountInclude2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxAmountInclude2.Name = "checkBoxAmountInclude2";
            checkBoxAmountInclude2.Size = new System.Drawing.Size(27, 20);
            checkBoxAmountInclude2.TabIndex = 3;
            checkBoxAmountInclude2.Text = "     ";
            checkBoxAmountInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxAmountInclude2, "在周期列表中包含“中等”数量");
            checkBoxAmountInclude2.UseVisualStyleBackColor = true;
            checkBoxAmountInclude2.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxAmountInclude3
            // 
            checkBoxAmountInclude3.AccessibleName = "包含数量 75";
            checkBoxAmountInclude3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxAmountInclude3.AutoSize = true;
            checkBoxAmountInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxAmountInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxAmountInclude3.Location = new System.Drawing.Point(205, 3);
            checkBoxAmountInclude3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxAmountInclude3.Name = "checkBoxAmountInclude3";
            checkBoxAmountInclude3.Size = new System.Drawing.Size(27, 20);
            checkBoxAmountInclude3.TabIndex = 4;
            checkBoxAmountInclude3.Text = "     ";
            checkBoxAmountInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxAmountInclude3, "在循环列表中包含“大”数量");
            checkBoxAmountInclude3.UseVisualStyleBackColor = true;
            checkBoxAmountInclude3.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxAmountInclude4
            // 
            checkBoxAmountInclude4.AccessibleName = "包含数量 100";
            checkBoxAmountInclude4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxAmountInclude4.AutoSize = true;
            checkBoxAmountInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxAmountInclude4.Checked = true;
            checkBoxAmountInclude4.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxAmountInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxAmountInclude4.Location = new System.Drawing.Point(254, 3);
            checkBoxAmountInclude4.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxAmountInclude4.Name = "checkBoxAmountInclude4";
            checkBoxAmountInclude4.Size = new System.Drawing.Size(27, 20);
            checkBoxAmountInclude4.TabIndex = 5;
            checkBoxAmountInclude4.Text = "     ";
            checkBoxAmountInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxAmountInclude4, "将“巨大”数量包含在循环列表中");
            checkBoxAmountInclude4.UseVisualStyleBackColor = true;
            checkBoxAmountInclude4.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxAutoZoomOut
            // 
            checkBoxAutoZoomOut.AccessibleName = "自动缩小";
            checkBoxAutoZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxAutoZoomOut.AutoSize = true;
            checkBoxAutoZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxAutoZoomOut.Location = new System.Drawing.Point(0, 2);
            checkBoxAutoZoomOut.Margin = new System.Windows.Forms.Padding(0);
            checkBoxAutoZoomOut.Name = "checkBoxAutoZoomOut";
            checkBoxAutoZoomOut.Size = new System.Drawing.Size(146, 20);
            checkBoxAutoZoomOut.TabIndex = 0;
            checkBoxAutoZoomOut.Text = "之后关闭“缩放”功能";
            toolTip1.SetToolTip(checkBoxAutoZoomOut, "空闲达到指定秒数时");
            checkBoxAutoZoomOut.UseVisualStyleBackColor = true;
            checkBoxAutoZoomOut.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxClampEdge
            // 
            checkBoxClampEdge.AutoSize = true;
            checkBoxClampEdge.BackColor = System.Drawing.Color.Transparent;
            checkBoxClampEdge.Checked = true;
            checkBoxClampEdge.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxClampEdge.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxClampEdge.Location = new System.Drawing.Point(114, 24);
            checkBoxClampEdge.Margin = new System.Windows.Forms.Padding(0);
            checkBoxClampEdge.Name = "checkBoxClampEdge";
            checkBoxClampEdge.Size = new System.Drawing.Size(102, 20);
            checkBoxClampEdge.TabIndex = 4;
            checkBoxClampEdge.Text = "夹紧边缘";
            toolTip1.SetToolTip(checkBoxClampEdge, "将缩放视图的边缘限制在屏幕空间内");
            checkBoxClampEdge.UseVisualStyleBackColor = false;
            checkBoxClampEdge.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourAdjustSimulate
            // 
            checkBoxColourAdjustSimulate.AccessibleName = "调整模拟";
            checkBoxColourAdjustSimulate.AutoSize = true;
            checkBoxColourAdjustSimulate.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourAdjustSimulate.Location = new System.Drawing.Point(253, 5);
            checkBoxColourAdjustSimulate.Name = "checkBoxColourAdjustSimulate";
            checkBoxColourAdjustSimulate.Size = new System.Drawing.Size(79, 20);
            checkBoxColourAdjustSimulate.TabIndex = 7;
            checkBoxColourAdjustSimulate.Text = "模拟";
            checkBoxColourAdjustSimulate.UseVisualStyleBackColor = true;
            checkBoxColourAdjustSimulate.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourContrastInvert
            // 
            checkBoxColourContrastInvert.AutoSize = true;
            checkBoxColourContrastInvert.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourContrastInvert.Location = new System.Drawing.Point(253, 4);
            checkBoxColourContrastInvert.Margin = new System.Windows.Forms.Padding(2);
            checkBoxColourContrastInvert.Name = "checkBoxColourContrastInvert";
            checkBoxColourContrastInvert.Size = new System.Drawing.Size(59, 20);
            checkBoxColourContrastInvert.TabIndex = 14;
            checkBoxColourContrastInvert.Text = "反相";
            checkBoxColourContrastInvert.UseVisualStyleBackColor = true;
            checkBoxColourContrastInvert.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourInclude1
            // 
            checkBoxColourInclude1.AccessibleName = "将默认模式包含在循环列表中";
            checkBoxColourInclude1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxColourInclude1.BackColor = System.Drawing.Color.Transparent;
            checkBoxColourInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxColourInclude1.Checked = true;
            checkBoxColourInclude1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxColourInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourInclude1.Location = new System.Drawing.Point(148, 32);
            checkBoxColourInclude1.Margin = new System.Windows.Forms.Padding(0);
            checkBoxColourInclude1.Name = "checkBoxColourInclude1";
            checkBoxColourInclude1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxColourInclude1.Size = new System.Drawing.Size(23, 28);
            checkBoxColourInclude1.TabIndex = 0;
            checkBoxColourInclude1.Text = "    ";
            checkBoxColourInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxColourInclude1, "将“默认模式”包含在循环列表中");
            checkBoxColourInclude1.UseVisualStyleBackColor = false;
            checkBoxColourInclude1.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourInclude2
            // 
            checkBoxColourInclude2.AccessibleName = "将“反相模式”包含在循环列表中";
            checkBoxColourInclude2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxColourInclude2.BackColor = System.Drawing.Color.Transparent;
            checkBoxColourInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxColourInclude2.Checked = true;
            checkBoxColourInclude2.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxColourInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourInclude2.Location = new System.Drawing.Point(148, 60);
            checkBoxColourInclude2.Margin = new System.Windows.Forms.Padding(0);
            checkBoxColourInclude2.Name = "checkBoxColourInclude2";
            checkBoxColourInclude2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxColourInclude2.Size = new System.Drawing.Size(23, 28);
            checkBoxColourInclude2.TabIndex = 1;
            checkBoxColourInclude2.Text = "    ";
            checkBoxColourInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxColourInclude2, "将“反相模式”包含在循环列表中");
            checkBoxColourInclude2.UseVisualStyleBackColor = false;
            checkBoxColourInclude2.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourInclude3
            // 
            checkBoxColourInclude3.AccessibleName = "将“饱和度模式”包含在循环列表中";
            checkBoxColourInclude3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxColourInclude3.BackColor = System.Drawing.Color.Transparent;
            checkBoxColourInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxColourInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourInclude3.Location = new System.Drawing.Point(148, 88);
            checkBoxColourInclude3.Margin = new System.Windows.Forms.Padding(0);
            checkBoxColourInclude3.Name = "checkBoxColourInclude3";
            checkBoxColourInclude3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxColourInclude3.Size = new System.Drawing.Size(23, 28);
            checkBoxColourInclude3.TabIndex = 2;
            checkBoxColourInclude3.Text = "    ";
            checkBoxColourInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxColourInclude3, "将“饱和度模式”包含在循环列表中");
            checkBoxColourInclude3.UseVisualStyleBackColor = false;
            checkBoxColourInclude3.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourInclude4
            // 
            checkBoxColourInclude4.AccessibleName = "将“色相模式”加入循环列表";
            checkBoxColourInclude4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxColourInclude4.BackColor = System.Drawing.Color.Transparent;
            checkBoxColourInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxColourInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourInclude4.Location = new System.Drawing.Point(148, 116);
            checkBoxColourInclude4.Margin = new System.Windows.Forms.Padding(0);
            checkBoxColourInclude4.Name = "checkBoxColourInclude4";
            checkBoxColourInclude4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxColourInclude4.Size = new System.Drawing.Size(23, 28);
            checkBoxColourInclude4.TabIndex = 3;
            checkBoxColourInclude4.Text = "    ";
            checkBoxColourInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxColourInclude4, "将“色相模式”加入循环列表");
            checkBoxColourInclude4.UseVisualStyleBackColor = false;
            checkBoxColourInclude4.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourInclude5
            // 
            checkBoxColourInclude5.AccessibleName = "将“对比度模式”加入循环列表";
            checkBoxColourInclude5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxColourInclude5.BackColor = System.Drawing.Color.Transparent;
            checkBoxColourInclude5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxColourInclude5.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourInclude5.Location = new System.Drawing.Point(148, 143);
            checkBoxColourInclude5.Margin = new System.Windows.Forms.Padding(0);
            checkBoxColourInclude5.Name = "checkBoxColourInclude5";
            checkBoxColourInclude5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxColourInclude5.Size = new System.Drawing.Size(23, 28);
            checkBoxColourInclude5.TabIndex = 4;
            checkBoxColourInclude5.Text = "    ";
            checkBoxColourInclude5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxColourInclude5, "将“对比度模式”加入循环列表");
            checkBoxColourInclude5.UseVisualStyleBackColor = false;
            checkBoxColourInclude5.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxColourSameAsZoomSpeed
            // 
            checkBoxColourSameAsZoomSpeed.AccessibleName = "将颜色过渡锁定至缩放速度";
            checkBoxColourSameAsZoomSpeed.AutoSize = true;
            checkBoxColourSameAsZoomSpeed.Checked = true;
            checkBoxColourSameAsZoomSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxColourSameAsZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxColourSameAsZoomSpeed.Location = new System.Drawing.Point(9, 70);
            checkBoxColourSameAsZoomSpeed.Name = "checkBoxColourSameAsZoomSpeed";
            checkBoxColourSameAsZoomSpeed.Size = new System.Drawing.Size(72, 20);
            checkBoxColourSameAsZoomSpeed.TabIndex = 1;
            checkBoxColourSameAsZoomSpeed.Text = "已锁定";
            toolTip1.SetToolTip(checkBoxColourSameAsZoomSpeed, "将“颜色过渡”锁定至“缩放速度”");
            checkBoxColourSameAsZoomSpeed.UseVisualStyleBackColor = true;
            checkBoxColourSameAsZoomSpeed.CheckStateChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxKeyboardEnabled
            // 
            checkBoxKeyboardEnabled.AutoSize = true;
            checkBoxKeyboardEnabled.Checked = true;
            checkBoxKeyboardEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxKeyboardEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxKeyboardEnabled.Location = new System.Drawing.Point(8, 18);
            checkBoxKeyboardEnabled.Margin = new System.Windows.Forms.Padding(0);
            checkBoxKeyboardEnabled.Name = "checkBoxKeyboardEnabled";
            checkBoxKeyboardEnabled.Size = new System.Drawing.Size(78, 20);
            checkBoxKeyboardEnabled.TabIndex = 1;
            checkBoxKeyboardEnabled.Text = "启用";
            toolTip1.SetToolTip(checkBoxKeyboardEnabled, "启用键盘快捷键");
            checkBoxKeyboardEnabled.UseVisualStyleBackColor = true;
            checkBoxKeyboardEnabled.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxMouseAccelerate
            // 
            checkBoxMouseAccelerate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxMouseAccelerate.AutoSize = true;
            checkBoxMouseAccelerate.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxMouseAccelerate.Location = new System.Drawing.Point(284, 41);
            checkBoxMouseAccelerate.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            checkBoxMouseAccelerate.Name = "checkBoxMouseAccelerate";
            checkBoxMouseAccelerate.Size = new System.Drawing.Size(92, 20);
            checkBoxMouseAccelerate.TabIndex = 4;
            checkBoxMouseAccelerate.Text = "加速";
            toolTip1.SetToolTip(checkBoxMouseAccelerate, "加快缩放速度");
            checkBoxMouseAccelerate.UseVisualStyleBackColor = true;
            checkBoxMouseAccelerate.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxMouseAltKey
            // 
            checkBoxMouseAltKey.AccessibleName = "包含 Alt 键";
            checkBoxMouseAltKey.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            checkBoxMouseAltKey.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxMouseAltKey.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxMouseAltKey.Location = new System.Drawing.Point(88, 63);
            checkBoxMouseAltKey.Margin = new System.Windows.Forms.Padding(0);
            checkBoxMouseAltKey.Name = "checkBoxMouseAltKey";
            checkBoxMouseAltKey.Size = new System.Drawing.Size(47, 26);
            checkBoxMouseAltKey.TabIndex = 2;
            checkBoxMouseAltKey.Text = "Alt";
            checkBoxMouseAltKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxMouseAltKey, "包含 Alt 键'");
            checkBoxMouseAltKey.UseVisualStyleBackColor = true;
            checkBoxMouseAltKey.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxMouseCtrlKey
            // 
            checkBoxMouseCtrlKey.AccessibleName = "包含控制键";
            checkBoxMouseCtrlKey.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            checkBoxMouseCtrlKey.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxMouseCtrlKey.Checked = true;
            checkBoxMouseCtrlKey.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxMouseCtrlKey.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxMouseCtrlKey.Location = new System.Drawing.Point(4, 63);
            checkBoxMouseCtrlKey.Margin = new System.Windows.Forms.Padding(0);
            checkBoxMouseCtrlKey.Name = "checkBoxMouseCtrlKey";
            checkBoxMouseCtrlKey.Size = new System.Drawing.Size(38, 26);
            checkBoxMouseCtrlKey.TabIndex = 0;
            checkBoxMouseCtrlKey.Text = "Ctrl";
            checkBoxMouseCtrlKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxMouseCtrlKey, "包含“控制键”");
            checkBoxMouseCtrlKey.UseVisualStyleBackColor = true;
            checkBoxMouseCtrlKey.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxMouseFlip
            // 
            checkBoxMouseFlip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxMouseFlip.AutoSize = true;
            checkBoxMouseFlip.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxMouseFlip.Location = new System.Drawing.Point(284, 68);
            checkBoxMouseFlip.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            checkBoxMouseFlip.Name = "checkBoxMouseFlip";
            checkBoxMouseFlip.Size = new System.Drawing.Size(105, 20);
            checkBoxMouseFlip.TabIndex = 5;
            checkBoxMouseFlip.Text = "翻转方向";
            toolTip1.SetToolTip(checkBoxMouseFlip, "使用鼠标滚轮反转缩放方向");
            checkBoxMouseFlip.UseVisualStyleBackColor = true;
            checkBoxMouseFlip.Visible = false;
            checkBoxMouseFlip.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxMouseShiftKey
            // 
            checkBoxMouseShiftKey.AccessibleName = "包含 Shift 键";
            checkBoxMouseShiftKey.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            checkBoxMouseShiftKey.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxMouseShiftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxMouseShiftKey.Location = new System.Drawing.Point(4, 37);
            checkBoxMouseShiftKey.Margin = new System.Windows.Forms.Padding(0);
            checkBoxMouseShiftKey.Name = "checkBoxMouseShiftKey";
            checkBoxMouseShiftKey.Size = new System.Drawing.Size(69, 26);
            checkBoxMouseShiftKey.TabIndex = 3;
            checkBoxMouseShiftKey.Text = "Shift";
            checkBoxMouseShiftKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxMouseShiftKey, "包括“Shift 键”");
            checkBoxMouseShiftKey.UseVisualStyleBackColor = true;
            checkBoxMouseShiftKey.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxMouseWinKey
            // 
            checkBoxMouseWinKey.AccessibleName = "包含 Windows 键";
            checkBoxMouseWinKey.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            checkBoxMouseWinKey.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxMouseWinKey.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxMouseWinKey.Location = new System.Drawing.Point(43, 63);
            checkBoxMouseWinKey.Margin = new System.Windows.Forms.Padding(0);
            checkBoxMouseWinKey.Name = "checkBoxMouseWinKey";
            checkBoxMouseWinKey.Size = new System.Drawing.Size(44, 26);
            checkBoxMouseWinKey.TabIndex = 1;
            checkBoxMouseWinKey.Text = "Win";
            checkBoxMouseWinKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxMouseWinKey, "包含“Windows 键”");
            checkBoxMouseWinKey.UseVisualStyleBackColor = true;
            checkBoxMouseWinKey.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxPartyMode
            // 
            checkBoxPartyMode.AccessibleName = "随机色调";
            checkBoxPartyMode.AutoSize = true;
            checkBoxPartyMode.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxPartyMode.Location = new System.Drawing.Point(253, 5);
            checkBoxPartyMode.Name = "checkBoxPartyMode";
            checkBoxPartyMode.Size = new System.Drawing.Size(79, 20);
            checkBoxPartyMode.TabIndex = 11;
            checkBoxPartyMode.Text = "随机";
            checkBoxPartyMode.UseVisualStyleBackColor = true;
            checkBoxPartyMode.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxProVersion
            // 
            checkBoxProVersion.AutoSize = true;
            checkBoxProVersion.Location = new System.Drawing.Point(5, 74);
            checkBoxProVersion.Name = "checkBoxProVersion";
            checkBoxProVersion.Size = new System.Drawing.Size(127, 20);
            checkBoxProVersion.TabIndex = 10;
            checkBoxProVersion.Text = "高级模式";
            toolTip1.SetToolTip(checkBoxProVersion, "启用高级设置");
            checkBoxProVersion.UseVisualStyleBackColor = true;
            checkBoxProVersion.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxPushEdge
            // 
            checkBoxPushEdge.AutoSize = true;
            checkBoxPushEdge.BackColor = System.Drawing.Color.Transparent;
            checkBoxPushEdge.Checked = true;
            checkBoxPushEdge.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxPushEdge.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxPushEdge.Location = new System.Drawing.Point(114, 0);
            checkBoxPushEdge.Margin = new System.Windows.Forms.Padding(0);
            checkBoxPushEdge.Name = "checkBoxPushEdge";
            checkBoxPushEdge.Size = new System.Drawing.Size(93, 20);
            checkBoxPushEdge.TabIndex = 3;
            checkBoxPushEdge.Text = "边缘推送";
            toolTip1.SetToolTip(checkBoxPushEdge, "当焦点到达边缘时，推动缩放视图的边缘。");
            checkBoxPushEdge.UseVisualStyleBackColor = false;
            checkBoxPushEdge.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxSpeedInclude0
            // 
            checkBoxSpeedInclude0.AccessibleName = "将速度 0 包含在更改列表中";
            checkBoxSpeedInclude0.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxSpeedInclude0.AutoSize = true;
            checkBoxSpeedInclude0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxSpeedInclude0.Checked = true;
            checkBoxSpeedInclude0.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxSpeedInclude0.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxSpeedInclude0.Location = new System.Drawing.Point(57, 3);
            checkBoxSpeedInclude0.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxSpeedInclude0.Name = "checkBoxSpeedInclude0";
            checkBoxSpeedInclude0.Size = new System.Drawing.Size(27, 20);
            checkBoxSpeedInclude0.TabIndex = 0;
            checkBoxSpeedInclude0.Text = "     ";
            checkBoxSpeedInclude0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxSpeedInclude0, "在循环列表中包含“最慢”速度");
            checkBoxSpeedInclude0.UseVisualStyleBackColor = true;
            checkBoxSpeedInclude0.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxSpeedInclude1
            // 
            checkBoxSpeedInclude1.AccessibleName = "包含速度 25";
            checkBoxSpeedInclude1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxSpeedInclude1.AutoSize = true;
            checkBoxSpeedInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxSpeedInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxSpeedInclude1.Location = new System.Drawing.Point(106, 3);
            checkBoxSpeedInclude1.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxSpeedInclude1.Name = "checkBoxSpeedInclude1";
            checkBoxSpeedInclude1.Size = new System.Drawing.Size(27, 20);
            checkBoxSpeedInclude1.TabIndex = 2;
            checkBoxSpeedInclude1.Text = "     ";
            checkBoxSpeedInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxSpeedInclude1, "在循环列表中包含“慢速”");
            checkBoxSpeedInclude1.UseVisualStyleBackColor = true;
            checkBoxSpeedInclude1.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxSpeedInclude2
            // 
            checkBoxSpeedInclude2.AccessibleName = "包含速度 50";
            checkBoxSpeedInclude2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxSpeedInclude2.AutoSize = true;
            checkBoxSpeedInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxSpeedInclude2.Checked = true;
            checkBoxSpeedInclude2.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxSpeedInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxSpeedInclude2.Location = new System.Drawing.Point(156, 3);
            checkBoxSpeedInclude2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxSpeedInclude2.Name = "checkBoxSpeedInclude2";
            checkBoxSpeedInclude2.Size = new System.Drawing.Size(27, 20);
            checkBoxSpeedInclude2.TabIndex = 3;
            checkBoxSpeedInclude2.Text = "     ";
            checkBoxSpeedInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxSpeedInclude2, "在循环列表中包含“中速”");
            checkBoxSpeedInclude2.UseVisualStyleBackColor = true;
            checkBoxSpeedInclude2.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxSpeedInclude3
            // 
            checkBoxSpeedInclude3.AccessibleName = "包含速度 75";
            checkBoxSpeedInclude3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxSpeedInclude3.AutoSize = true;
            checkBoxSpeedInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxSpeedInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxSpeedInclude3.Location = new System.Drawing.Point(205, 3);
            checkBoxSpeedInclude3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxSpeedInclude3.Name = "checkBoxSpeedInclude3";
            checkBoxSpeedInclude3.Size = new System.Drawing.Size(27, 20);
            checkBoxSpeedInclude3.TabIndex = 4;
            checkBoxSpeedInclude3.Text = "     ";
            checkBoxSpeedInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxSpeedInclude3, "将“快速”档位加入循环列表");
            checkBoxSpeedInclude3.UseVisualStyleBackColor = true;
            checkBoxSpeedInclude3.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxSpeedInclude4
            // 
            checkBoxSpeedInclude4.AccessibleName = "包含速度 100";
            checkBoxSpeedInclude4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            checkBoxSpeedInclude4.AutoSize = true;
            checkBoxSpeedInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxSpeedInclude4.Checked = true;
            checkBoxSpeedInclude4.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxSpeedInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxSpeedInclude4.Location = new System.Drawing.Point(254, 3);
            checkBoxSpeedInclude4.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            checkBoxSpeedInclude4.Name = "checkBoxSpeedInclude4";
            checkBoxSpeedInclude4.Size = new System.Drawing.Size(27, 20);
            checkBoxSpeedInclude4.TabIndex = 5;
            checkBoxSpeedInclude4.Text = "     ";
            checkBoxSpeedInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxSpeedInclude4, "将“瞬间”速度包含在循环列表中。");
            checkBoxSpeedInclude4.UseVisualStyleBackColor = true;
            checkBoxSpeedInclude4.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxTrackFocus
            // 
            checkBoxTrackFocus.AutoSize = true;
            checkBoxTrackFocus.Checked = true;
            checkBoxTrackFocus.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxTrackFocus.Location = new System.Drawing.Point(0, 24);
            checkBoxTrackFocus.Margin = new System.Windows.Forms.Padding(0);
            checkBoxTrackFocus.Name = "checkBoxTrackFocus";
            checkBoxTrackFocus.Size = new System.Drawing.Size(102, 20);
            checkBoxTrackFocus.TabIndex = 1;
            checkBoxTrackFocus.Text = "跟踪焦点";
            toolTip1.SetToolTip(checkBoxTrackFocus, "跟踪焦点 UI 元素");
            checkBoxTrackFocus.UseVisualStyleBackColor = true;
            checkBoxTrackFocus.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxTrackInclude1
            // 
            checkBoxTrackInclude1.AccessibleName = "将“居中模式”包含在变更列表中";
            checkBoxTrackInclude1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxTrackInclude1.BackColor = System.Drawing.Color.Transparent;
            checkBoxTrackInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxTrackInclude1.Checked = true;
            checkBoxTrackInclude1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxTrackInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxTrackInclude1.Location = new System.Drawing.Point(148, 32);
            checkBoxTrackInclude1.Margin = new System.Windows.Forms.Padding(0);
            checkBoxTrackInclude1.Name = "checkBoxTrackInclude1";
            checkBoxTrackInclude1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxTrackInclude1.Size = new System.Drawing.Size(22, 28);
            checkBoxTrackInclude1.TabIndex = 0;
            checkBoxTrackInclude1.Text = "     ";
            checkBoxTrackInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxTrackInclude1, "将“居中模式”包含在循环列表中");
            checkBoxTrackInclude1.UseVisualStyleBackColor = false;
            checkBoxTrackInclude1.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxTrackInclude2
            // 
            checkBoxTrackInclude2.AccessibleName = "在循环列表中包含一致模式";
            checkBoxTrackInclude2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxTrackInclude2.BackColor = System.Drawing.Color.Transparent;
            checkBoxTrackInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxTrackInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxTrackInclude2.Location = new System.Drawing.Point(148, 60);
            checkBoxTrackInclude2.Margin = new System.Windows.Forms.Padding(0);
            checkBoxTrackInclude2.Name = "checkBoxTrackInclude2";
            checkBoxTrackInclude2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxTrackInclude2.Size = new System.Drawing.Size(22, 28);
            checkBoxTrackInclude2.TabIndex = 1;
            checkBoxTrackInclude2.Text = "     ";
            checkBoxTrackInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(checkBoxTrackInclude2, "将“一致模式”包含在循环列表中");
            checkBoxTrackInclude2.UseVisualStyleBackColor = false;
            checkBoxTrackInclude2.CheckedChanged += new System.EventHandler(settingControl_Changed);
            // 
            // checkBoxTrackInclude3
            // 
            checkBoxTrackInclude3.AccessibleName = "将边框模式包含在循环列表中";
            checkBoxTrackInclude3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxTrackInclude3.BackColor = System.Drawing.Color.Transparent;
            checkBoxTrackInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxTrackInclude3.Checked = true;
            checkBoxTrackInclude3.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxTrackInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            checkBoxTrackInclude3.Location = new System.Drawing.Point(148, 88);
            checkBoxTrackInclude3.Margin = new System.Windows.Forms.Padding(0);
            checkBoxTrackInclude3.Name = "checkBoxTrackInclude3";
            checkBoxTrackInclude3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            InitializeMenusAndColour();
            InitializeMouseAndTracking();
            InitializeTabsAndReading();
            InitializeTrayAndForm();
        }
    }
}
