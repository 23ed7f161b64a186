/*
 * Designer code for the B1R0, B1R2 and BX1T settings window: four tab pages (Setup, Throttle, Brake,
 * Reverse), each holding a black panel with a column per setting - up button, LED label, slider,
 * down button and caption - and the sliders' right-click menus; beside them the column of action
 * buttons and the version box; and, shown when the form is widened for an update, the version list
 * with the text boxes bound to the chosen firmware row and the progress bars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoMex
{
    public partial class FormB1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlUserSettings = new System.Windows.Forms.TabControl();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.panelSetup = new System.Windows.Forms.Panel();
            this.tabPageThrottle = new System.Windows.Forms.TabPage();
            this.panelThrottle = new System.Windows.Forms.Panel();
            this.tabPageBrake = new System.Windows.Forms.TabPage();
            this.panelBrake = new System.Windows.Forms.Panel();
            this.tabPageReverse = new System.Windows.Forms.TabPage();
            this.panelReverse = new System.Windows.Forms.Panel();
            this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
            this.labelNeutralWidth = new System.Windows.Forms.Label();
            this.labelNeutralWidthLED = new System.Windows.Forms.Label();
            this.upbutton1 = new System.Windows.Forms.Button();
            this.downbutton1 = new System.Windows.Forms.Button();
            this.trackBarVoltageCutoff = new System.Windows.Forms.TrackBar();
            this.labelVoltageCutoff = new System.Windows.Forms.Label();
            this.labelVoltageCutoffLED = new System.Windows.Forms.Label();
            this.upbutton5 = new System.Windows.Forms.Button();
            this.downbutton5 = new System.Windows.Forms.Button();
            this.trackBarCellCount = new System.Windows.Forms.TrackBar();
            this.labelCellCount = new System.Windows.Forms.Label();
            this.labelCellCountLED = new System.Windows.Forms.Label();
            this.upbuttonCellCount = new System.Windows.Forms.Button();
            this.downbuttonCellCount = new System.Windows.Forms.Button();
            this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
            this.labelThrottleProfile = new System.Windows.Forms.Label();
            this.labelThrottleProfileLED = new System.Windows.Forms.Label();
            this.upbutton4 = new System.Windows.Forms.Button();
            this.downbutton4 = new System.Windows.Forms.Button();
            this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
            this.labelCurrentLim = new System.Windows.Forms.Label();
            this.labelCurrentLimitLED = new System.Windows.Forms.Label();
            this.upbutton2 = new System.Windows.Forms.Button();
            this.downbutton2 = new System.Windows.Forms.Button();
            this.trackBarPushControl = new System.Windows.Forms.TrackBar();
            this.labelPushControl = new System.Windows.Forms.Label();
            this.labelPushControlLED = new System.Windows.Forms.Label();
            this.upbutton3 = new System.Windows.Forms.Button();
            this.downbutton3 = new System.Windows.Forms.Button();
            this.trackBarThrottleMinimum = new System.Windows.Forms.TrackBar();
            this.labelThrottleMinimum = new System.Windows.Forms.Label();
            this.labelThrottleMinimumLED = new System.Windows.Forms.Label();
            this.upbuttonThrottleMinimum = new System.Windows.Forms.Button();
            this.downbuttonThrottleMinimum = new System.Windows.Forms.Button();
            this.trackBarDragBrake = new System.Windows.Forms.TrackBar();
            this.labelDragBrake = new System.Windows.Forms.Label();
            this.labelDragBrakeLED = new System.Windows.Forms.Label();
            this.upbutton0 = new System.Windows.Forms.Button();
            this.downbutton0 = new System.Windows.Forms.Button();
            this.trackBarBrakeStrength = new System.Windows.Forms.TrackBar();
            this.labelBrakeStrength = new System.Windows.Forms.Label();
            this.labelBrakeStrengthLED = new System.Windows.Forms.Label();
            this.upbutton8 = new System.Windows.Forms.Button();
            this.downbutton8 = new System.Windows.Forms.Button();
            this.trackBarBrakeProfile = new System.Windows.Forms.TrackBar();
            this.labelBrakeProfile = new System.Windows.Forms.Label();
            this.labelBrakeProfileLED = new System.Windows.Forms.Label();
            this.upbutton7 = new System.Windows.Forms.Button();
            this.downbutton7 = new System.Windows.Forms.Button();
            this.trackBarBrakeMinimum = new System.Windows.Forms.TrackBar();
            this.labelBrakeMinimum = new System.Windows.Forms.Label();
            this.labelBrakeMinimumLED = new System.Windows.Forms.Label();
            this.upbuttonBrakeMinimum = new System.Windows.Forms.Button();
            this.downbuttonBrakeMinimum = new System.Windows.Forms.Button();
            this.trackBarReverseType = new System.Windows.Forms.TrackBar();
            this.labelReverseType = new System.Windows.Forms.Label();
            this.labelReverseTypeLED = new System.Windows.Forms.Label();
            this.upbutton4b = new System.Windows.Forms.Button();
            this.downbutton4b = new System.Windows.Forms.Button();
            this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
            this.labelReverseStrength = new System.Windows.Forms.Label();
            this.labelReverseStrengthLED = new System.Windows.Forms.Label();
            this.upbutton6 = new System.Windows.Forms.Button();
            this.downbutton6 = new System.Windows.Forms.Button();
            this.contextMenuDragBrake = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDragBrakeMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxDragBrake = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuNeutralWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNeutralWidthMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripNeutralWidthComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuCurrentLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCurrentLimitMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCurrentLimitComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuPushControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPCMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPushControlComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuThrottleProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemTP6 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuReverseType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemReverseTypeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemReverseType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReverseType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReverseType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuVoltageCutoff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemVC1S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC2S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC3S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemVCCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuReverseStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrakeProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrakeStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBSMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxActiveDrag = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPerCellVoltage = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonCurrentValues = new System.Windows.Forms.Button();
            this.buttonUpdateUserSettings = new System.Windows.Forms.Button();
            this.buttonDisplayDefaults = new System.Windows.Forms.Button();
            this.buttonSaveProfile = new System.Windows.Forms.Button();
            this.buttonLoadProfile = new System.Windows.Forms.Button();
            this.buttonThrottleProfile = new System.Windows.Forms.Button();
            this.buttonViewAllVersions = new System.Windows.Forms.Button();
            this.textBoxCurrentVersion = new System.Windows.Forms.TextBox();
            this.comboBoxFirmwareVersions = new System.Windows.Forms.ComboBox();
            this.buttonDoUpdate = new System.Windows.Forms.Button();
            this.textBoxUploadData = new System.Windows.Forms.TextBox();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.textBoxDefaultKey = new System.Windows.Forms.TextBox();
            this.smoothProgressBar1 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar2 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar3 = new SmoothProgressBar.SmoothProgressBar();
            this.tmrProgressBar = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorkerPinger = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCellCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPerCellVoltage)).BeginInit();
            this.tabControlUserSettings.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.tabPageThrottle.SuspendLayout();
            this.tabPageBrake.SuspendLayout();
            this.tabPageReverse.SuspendLayout();
            this.panelSetup.SuspendLayout();
            this.panelThrottle.SuspendLayout();
            this.panelBrake.SuspendLayout();
            this.panelReverse.SuspendLayout();
            this.contextMenuDragBrake.SuspendLayout();
            this.contextMenuNeutralWidth.SuspendLayout();
            this.contextMenuCurrentLimit.SuspendLayout();
            this.contextMenuPushControl.SuspendLayout();
            this.contextMenuThrottleProfile.SuspendLayout();
            this.contextMenuReverseType.SuspendLayout();
            this.contextMenuVoltageCutoff.SuspendLayout();
            this.contextMenuReverseStrength.SuspendLayout();
            this.contextMenuBrakeProfile.SuspendLayout();
            this.contextMenuBrakeStrength.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlUserSettings
            // 
            this.tabControlUserSettings.Controls.Add(this.tabPageSetup);
            this.tabControlUserSettings.Controls.Add(this.tabPageThrottle);
            this.tabControlUserSettings.Controls.Add(this.tabPageBrake);
            this.tabControlUserSettings.Controls.Add(this.tabPageReverse);
            this.tabControlUserSettings.Location = new System.Drawing.Point(8, 8);
            this.tabControlUserSettings.Name = "tabControlUserSettings";
            this.tabControlUserSettings.SelectedIndex = 0;
            this.tabControlUserSettings.Size = new System.Drawing.Size(318, 330);
            this.tabControlUserSettings.TabIndex = 0;
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.panelSetup);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(310, 304);
            this.tabPageSetup.TabIndex = 0;
            this.tabPageSetup.Text = "Setup";
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // panelSetup
            // 
            this.panelSetup.BackColor = System.Drawing.Color.Black;
            this.panelSetup.Controls.Add(this.upbutton1);
            this.panelSetup.Controls.Add(this.labelNeutralWidthLED);
            this.panelSetup.Controls.Add(this.trackBarNeutralWidth);
            this.panelSetup.Controls.Add(this.downbutton1);
            this.panelSetup.Controls.Add(this.labelNeutralWidth);
            this.panelSetup.Controls.Add(this.upbutton5);
            this.panelSetup.Controls.Add(this.labelVoltageCutoffLED);
            this.panelSetup.Controls.Add(this.trackBarVoltageCutoff);
            this.panelSetup.Controls.Add(this.downbutton5);
            this.panelSetup.Controls.Add(this.labelVoltageCutoff);
            this.panelSetup.Controls.Add(this.upbuttonCellCount);
            this.panelSetup.Controls.Add(this.labelCellCountLED);
            this.panelSetup.Controls.Add(this.trackBarCellCount);
            this.panelSetup.Controls.Add(this.downbuttonCellCount);
            this.panelSetup.Controls.Add(this.labelCellCount);
            this.panelSetup.Controls.Add(this.label1);
            this.panelSetup.Controls.Add(this.numericUpDown1);
            this.panelSetup.Controls.Add(this.label2);
            this.panelSetup.Controls.Add(this.numericUpDownPerCellVoltage);
            this.panelSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSetup.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelSetup.Location = new System.Drawing.Point(0, 0);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(310, 304);
            this.panelSetup.TabIndex = 0;
            // 
            // upbutton1
            // 
            this.upbutton1.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton1.ForeColor = System.Drawing.Color.Black;
            this.upbutton1.Location = new System.Drawing.Point(24, 6);
            this.upbutton1.Name = "upbutton1";
            this.upbutton1.Size = new System.Drawing.Size(32, 32);
            this.upbutton1.TabStop = false;
            this.upbutton1.Text = "^";
            this.upbutton1.UseVisualStyleBackColor = true;
            this.upbutton1.Click += new System.EventHandler(this.upbutton1_Click);
            // 
            // labelNeutralWidthLED
            // 
            this.labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            this.labelNeutralWidthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNeutralWidthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNeutralWidthLED.Location = new System.Drawing.Point(15, 42);
            this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
            this.labelNeutralWidthLED.Size = new System.Drawing.Size(50, 20);
            this.labelNeutralWidthLED.Text = "NW";
            this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarNeutralWidth
            // 
            this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.trackBarNeutralWidth.LargeChange = 1;
            this.trackBarNeutralWidth.Location = new System.Drawing.Point(18, 64);
            this.trackBarNeutralWidth.Maximum = NWMAX;
            this.trackBarNeutralWidth.Minimum = NWMIN;
            this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
            this.trackBarNeutralWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarNeutralWidth.Size = new System.Drawing.Size(45, 128);
            this.trackBarNeutralWidth.TabIndex = 1;
            this.trackBarNeutralWidth.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarNeutralWidth, "Right Click Sliders\r\nfor more options!");
            this.trackBarNeutralWidth.Value = NWMIN;
            this.trackBarNeutralWidth.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton1
            // 
            this.downbutton1.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton1.ForeColor = System.Drawing.Color.Black;
            this.downbutton1.Location = new System.Drawing.Point(24, 196);
            this.downbutton1.Name = "downbutton1";
            this.downbutton1.Size = new System.Drawing.Size(32, 32);
            this.downbutton1.TabStop = false;
            this.downbutton1.Text = "v";
            this.downbutton1.UseVisualStyleBackColor = true;
            this.downbutton1.Click += new System.EventHandler(this.downbutton1_Click);
            // 
            // labelNeutralWidth
            // 
            this.labelNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNeutralWidth.Location = new System.Drawing.Point(4, 232);
            this.labelNeutralWidth.Name = "labelNeutralWidth";
            this.labelNeutralWidth.Size = new System.Drawing.Size(72, 28);
            this.labelNeutralWidth.Text = "Neutral\r\nWidth";
            this.labelNeutralWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelNeutralWidth, "Width of the neutral band around\r\nthe throttle's center point.");
            // 
            // upbutton5
            // 
            this.upbutton5.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton5.ForeColor = System.Drawing.Color.Black;
            this.upbutton5.Location = new System.Drawing.Point(100, 6);
            this.upbutton5.Name = "upbutton5";
            this.upbutton5.Size = new System.Drawing.Size(32, 32);
            this.upbutton5.TabStop = false;
            this.upbutton5.Text = "^";
            this.upbutton5.UseVisualStyleBackColor = true;
            this.upbutton5.Click += new System.EventHandler(this.upbutton5_Click);
            // 
            // labelVoltageCutoffLED
            // 
            this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            this.labelVoltageCutoffLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageCutoffLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVoltageCutoffLED.Location = new System.Drawing.Point(91, 42);
            this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
            this.labelVoltageCutoffLED.Size = new System.Drawing.Size(50, 20);
            this.labelVoltageCutoffLED.Text = "VC";
            this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarVoltageCutoff
            // 
            this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarVoltageCutoff.LargeChange = 1;
            this.trackBarVoltageCutoff.Location = new System.Drawing.Point(94, 64);
            this.trackBarVoltageCutoff.Maximum = VCMAX;
            this.trackBarVoltageCutoff.Minimum = VCMIN;
            this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
            this.trackBarVoltageCutoff.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVoltageCutoff.Size = new System.Drawing.Size(45, 128);
            this.trackBarVoltageCutoff.TabIndex = 2;
            this.trackBarVoltageCutoff.TickFrequency = 1;
            this.toolTip1.SetToolTip(this.trackBarVoltageCutoff, "Right Click Sliders\r\nfor more options!");
            this.trackBarVoltageCutoff.Value = VCMIN;
            this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton5
            // 
            this.downbutton5.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton5.ForeColor = System.Drawing.Color.Black;
            this.downbutton5.Location = new System.Drawing.Point(100, 196);
            this.downbutton5.Name = "downbutton5";
            this.downbutton5.Size = new System.Drawing.Size(32, 32);
            this.downbutton5.TabStop = false;
            this.downbutton5.Text = "v";
            this.downbutton5.UseVisualStyleBackColor = true;
            this.downbutton5.Click += new System.EventHandler(this.downbutton5_Click);
            // 
            // labelVoltageCutoff
            // 
            this.labelVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVoltageCutoff.Location = new System.Drawing.Point(80, 232);
            this.labelVoltageCutoff.Name = "labelVoltageCutoff";
            this.labelVoltageCutoff.Size = new System.Drawing.Size(72, 28);
            this.labelVoltageCutoff.Text = "Voltage\r\nCutoff";
            this.labelVoltageCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelVoltageCutoff, "Off, 2S or 3S LiPo cutoff, or a\r\ncustom cutoff voltage.");
            // 
            // upbuttonCellCount
            // 
            this.upbuttonCellCount.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonCellCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonCellCount.ForeColor = System.Drawing.Color.Black;
            this.upbuttonCellCount.Location = new System.Drawing.Point(176, 6);
            this.upbuttonCellCount.Name = "upbuttonCellCount";
            this.upbuttonCellCount.Size = new System.Drawing.Size(32, 32);
            this.upbuttonCellCount.TabStop = false;
            this.upbuttonCellCount.Text = "^";
            this.upbuttonCellCount.UseVisualStyleBackColor = true;
            this.upbuttonCellCount.Click += new System.EventHandler(this.buttonUpCellCount_Click);
            // 
            // labelCellCountLED
            // 
            this.labelCellCountLED.BackColor = System.Drawing.Color.Black;
            this.labelCellCountLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCellCountLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCellCountLED.Location = new System.Drawing.Point(167, 42);
            this.labelCellCountLED.Name = "labelCellCountLED";
            this.labelCellCountLED.Size = new System.Drawing.Size(50, 20);
            this.labelCellCountLED.Text = "CN";
            this.labelCellCountLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarCellCount
            // 
            this.trackBarCellCount.LargeChange = 1;
            this.trackBarCellCount.Location = new System.Drawing.Point(170, 64);
            this.trackBarCellCount.Maximum = CELLMAX;
            this.trackBarCellCount.Minimum = CELLMIN;
            this.trackBarCellCount.Name = "trackBarCellCount";
            this.trackBarCellCount.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarCellCount.Size = new System.Drawing.Size(45, 128);
            this.trackBarCellCount.TabIndex = 3;
            this.trackBarCellCount.TickFrequency = 1;
            this.toolTip1.SetToolTip(this.trackBarCellCount, "Use the arrows or\r\nmove the slider.");
            this.trackBarCellCount.Value = CELLMIN;
            this.trackBarCellCount.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbuttonCellCount
            // 
            this.downbuttonCellCount.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonCellCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonCellCount.ForeColor = System.Drawing.Color.Black;
            this.downbuttonCellCount.Location = new System.Drawing.Point(176, 196);
            this.downbuttonCellCount.Name = "downbuttonCellCount";
            this.downbuttonCellCount.Size = new System.Drawing.Size(32, 32);
            this.downbuttonCellCount.TabStop = false;
            this.downbuttonCellCount.Text = "v";
            this.downbuttonCellCount.UseVisualStyleBackColor = true;
            this.downbuttonCellCount.Click += new System.EventHandler(this.buttonDownCellCount_Click);
            // 
            // labelCellCount
            // 
            this.labelCellCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCellCount.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCellCount.Location = new System.Drawing.Point(156, 232);
            this.labelCellCount.Name = "labelCellCount";
            this.labelCellCount.Size = new System.Drawing.Size(72, 28);
            this.labelCellCount.Text = "Cell\r\nCount";
            this.labelCellCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelCellCount, "Number of LiPo cells in the pack.");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(230, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 28);
            this.label1.Text = "Custom Cutoff (V)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(230, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 28);
            this.label2.Text = "Cutoff Per Cell (V)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Increment = new decimal(new int[] {
            75,
            0,
            0,
            196608});
            this.numericUpDown1.Location = new System.Drawing.Point(236, 70);
            this.numericUpDown1.Maximum = (decimal)VC_VOLT_MAX;
            this.numericUpDown1.Minimum = (decimal)VC_VOLT_MIN;
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown1.TabIndex = 5;
            this.toolTip2.SetToolTip(this.numericUpDown1, "Custom cutoff voltage, in steps of 0.075 V.");
            this.numericUpDown1.Value = (decimal)VC_VOLT_MIN;
            this.numericUpDown1.Visible = false;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numericUpDownPerCellVoltage
            // 
            this.numericUpDownPerCellVoltage.DecimalPlaces = 2;
            this.numericUpDownPerCellVoltage.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownPerCellVoltage.Location = new System.Drawing.Point(236, 150);
            this.numericUpDownPerCellVoltage.Maximum = (decimal)VPC_COUNTER_MAX;
            this.numericUpDownPerCellVoltage.Minimum = (decimal)VPC_COUNTER_MIN;
            this.numericUpDownPerCellVoltage.Name = "numericUpDownPerCellVoltage";
            this.numericUpDownPerCellVoltage.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownPerCellVoltage.TabIndex = 6;
            this.toolTip2.SetToolTip(this.numericUpDownPerCellVoltage, "Cutoff voltage of each cell.");
            this.numericUpDownPerCellVoltage.Value = (decimal)VPC_COUNTER_DEFAULT;
            // 
            // tabPageThrottle
            // 
            this.tabPageThrottle.Controls.Add(this.panelThrottle);
            this.tabPageThrottle.Location = new System.Drawing.Point(4, 22);
            this.tabPageThrottle.Name = "tabPageThrottle";
            this.tabPageThrottle.Size = new System.Drawing.Size(310, 304);
            this.tabPageThrottle.TabIndex = 1;
            this.tabPageThrottle.Text = "Throttle";
            this.tabPageThrottle.UseVisualStyleBackColor = true;
            // 
            // panelThrottle
            // 
            this.panelThrottle.BackColor = System.Drawing.Color.Black;
            this.panelThrottle.Controls.Add(this.upbutton4);
            this.panelThrottle.Controls.Add(this.labelThrottleProfileLED);
            this.panelThrottle.Controls.Add(this.trackBarThrottleProfile);
            this.panelThrottle.Controls.Add(this.downbutton4);
            this.panelThrottle.Controls.Add(this.labelThrottleProfile);
            this.panelThrottle.Controls.Add(this.upbutton2);
            this.panelThrottle.Controls.Add(this.labelCurrentLimitLED);
            this.panelThrottle.Controls.Add(this.trackBarCurrentLimit);
            this.panelThrottle.Controls.Add(this.downbutton2);
            this.panelThrottle.Controls.Add(this.labelCurrentLim);
            this.panelThrottle.Controls.Add(this.upbutton3);
            this.panelThrottle.Controls.Add(this.labelPushControlLED);
            this.panelThrottle.Controls.Add(this.trackBarPushControl);
            this.panelThrottle.Controls.Add(this.downbutton3);
            this.panelThrottle.Controls.Add(this.labelPushControl);
            this.panelThrottle.Controls.Add(this.upbuttonThrottleMinimum);
            this.panelThrottle.Controls.Add(this.labelThrottleMinimumLED);
            this.panelThrottle.Controls.Add(this.trackBarThrottleMinimum);
            this.panelThrottle.Controls.Add(this.downbuttonThrottleMinimum);
            this.panelThrottle.Controls.Add(this.labelThrottleMinimum);
            this.panelThrottle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelThrottle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelThrottle.Location = new System.Drawing.Point(0, 0);
            this.panelThrottle.Name = "panelThrottle";
            this.panelThrottle.Size = new System.Drawing.Size(310, 304);
            this.panelThrottle.TabIndex = 0;
            // 
            // upbutton4
            // 
            this.upbutton4.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton4.ForeColor = System.Drawing.Color.Black;
            this.upbutton4.Location = new System.Drawing.Point(24, 6);
            this.upbutton4.Name = "upbutton4";
            this.upbutton4.Size = new System.Drawing.Size(32, 32);
            this.upbutton4.TabStop = false;
            this.upbutton4.Text = "^";
            this.upbutton4.UseVisualStyleBackColor = true;
            this.upbutton4.Click += new System.EventHandler(this.upbutton4_Click);
            // 
            // labelThrottleProfileLED
            // 
            this.labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            this.labelThrottleProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleProfileLED.Location = new System.Drawing.Point(15, 42);
            this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
            this.labelThrottleProfileLED.Size = new System.Drawing.Size(50, 20);
            this.labelThrottleProfileLED.Text = "TP";
            this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarThrottleProfile
            // 
            this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.trackBarThrottleProfile.LargeChange = 1;
            this.trackBarThrottleProfile.Location = new System.Drawing.Point(18, 64);
            this.trackBarThrottleProfile.Maximum = TPMAX;
            this.trackBarThrottleProfile.Minimum = TPMIN;
            this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
            this.trackBarThrottleProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarThrottleProfile.Size = new System.Drawing.Size(45, 128);
            this.trackBarThrottleProfile.TabIndex = 1;
            this.trackBarThrottleProfile.TickFrequency = 1;
            this.toolTip1.SetToolTip(this.trackBarThrottleProfile, "Right Click Sliders\r\nfor more options!");
            this.trackBarThrottleProfile.Value = TPMIN;
            this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton4
            // 
            this.downbutton4.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton4.ForeColor = System.Drawing.Color.Black;
            this.downbutton4.Location = new System.Drawing.Point(24, 196);
            this.downbutton4.Name = "downbutton4";
            this.downbutton4.Size = new System.Drawing.Size(32, 32);
            this.downbutton4.TabStop = false;
            this.downbutton4.Text = "v";
            this.downbutton4.UseVisualStyleBackColor = true;
            this.downbutton4.Click += new System.EventHandler(this.downbutton4_Click);
            // 
            // labelThrottleProfile
            // 
            this.labelThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleProfile.Location = new System.Drawing.Point(4, 232);
            this.labelThrottleProfile.Name = "labelThrottleProfile";
            this.labelThrottleProfile.Size = new System.Drawing.Size(72, 28);
            this.labelThrottleProfile.Text = "Throttle\r\nProfile";
            this.labelThrottleProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelThrottleProfile, "Forward throttle response curve.");
            // 
            // upbutton2
            // 
            this.upbutton2.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton2.ForeColor = System.Drawing.Color.Black;
            this.upbutton2.Location = new System.Drawing.Point(100, 6);
            this.upbutton2.Name = "upbutton2";
            this.upbutton2.Size = new System.Drawing.Size(32, 32);
            this.upbutton2.TabStop = false;
            this.upbutton2.Text = "^";
            this.upbutton2.UseVisualStyleBackColor = true;
            this.upbutton2.Click += new System.EventHandler(this.upbutton2_Click);
            // 
            // labelCurrentLimitLED
            // 
            this.labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            this.labelCurrentLimitLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentLimitLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentLimitLED.Location = new System.Drawing.Point(91, 42);
            this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
            this.labelCurrentLimitLED.Size = new System.Drawing.Size(50, 20);
            this.labelCurrentLimitLED.Text = "CL";
            this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarCurrentLimit
            // 
            this.trackBarCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.trackBarCurrentLimit.LargeChange = 1;
            this.trackBarCurrentLimit.Location = new System.Drawing.Point(94, 64);
            this.trackBarCurrentLimit.Maximum = CLMAX;
            this.trackBarCurrentLimit.Minimum = CLMIN;
            this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
            this.trackBarCurrentLimit.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarCurrentLimit.Size = new System.Drawing.Size(45, 128);
            this.trackBarCurrentLimit.TabIndex = 2;
            this.trackBarCurrentLimit.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarCurrentLimit, "Right Click Sliders\r\nfor more options!");
            this.trackBarCurrentLimit.Value = CLMIN;
            this.trackBarCurrentLimit.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton2
            // 
            this.downbutton2.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton2.ForeColor = System.Drawing.Color.Black;
            this.downbutton2.Location = new System.Drawing.Point(100, 196);
            this.downbutton2.Name = "downbutton2";
            this.downbutton2.Size = new System.Drawing.Size(32, 32);
            this.downbutton2.TabStop = false;
            this.downbutton2.Text = "v";
            this.downbutton2.UseVisualStyleBackColor = true;
            this.downbutton2.Click += new System.EventHandler(this.downbutton2_Click);
            // 
            // labelCurrentLim
            // 
            this.labelCurrentLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentLim.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentLim.Location = new System.Drawing.Point(80, 232);
            this.labelCurrentLim.Name = "labelCurrentLim";
            this.labelCurrentLim.Size = new System.Drawing.Size(72, 28);
            this.labelCurrentLim.Text = "Current\r\nLimit";
            this.labelCurrentLim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelCurrentLim, "Limits the motor current;\r\nthe top setting is no limit.");
            // 
            // upbutton3
            // 
            this.upbutton3.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton3.ForeColor = System.Drawing.Color.Black;
            this.upbutton3.Location = new System.Drawing.Point(176, 6);
            this.upbutton3.Name = "upbutton3";
            this.upbutton3.Size = new System.Drawing.Size(32, 32);
            this.upbutton3.TabStop = false;
            this.upbutton3.Text = "^";
            this.upbutton3.UseVisualStyleBackColor = true;
            this.upbutton3.Click += new System.EventHandler(this.upbutton3_Click);
            // 
            // labelPushControlLED
            // 
            this.labelPushControlLED.BackColor = System.Drawing.Color.Black;
            this.labelPushControlLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPushControlLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPushControlLED.Location = new System.Drawing.Point(167, 42);
            this.labelPushControlLED.Name = "labelPushControlLED";
            this.labelPushControlLED.Size = new System.Drawing.Size(50, 20);
            this.labelPushControlLED.Text = "PC";
            this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarPushControl
            // 
            this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
            this.trackBarPushControl.LargeChange = 1;
            this.trackBarPushControl.Location = new System.Drawing.Point(170, 64);
            this.trackBarPushControl.Maximum = PCMAX;
            this.trackBarPushControl.Minimum = PCMIN;
            this.trackBarPushControl.Name = "trackBarPushControl";
            this.trackBarPushControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarPushControl.Size = new System.Drawing.Size(45, 128);
            this.trackBarPushControl.TabIndex = 3;
            this.trackBarPushControl.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarPushControl, "Right Click Sliders\r\nfor more options!");
            this.trackBarPushControl.Value = PCMIN;
            this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton3
            // 
            this.downbutton3.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton3.ForeColor = System.Drawing.Color.Black;
            this.downbutton3.Location = new System.Drawing.Point(176, 196);
            this.downbutton3.Name = "downbutton3";
            this.downbutton3.Size = new System.Drawing.Size(32, 32);
            this.downbutton3.TabStop = false;
            this.downbutton3.Text = "v";
            this.downbutton3.UseVisualStyleBackColor = true;
            this.downbutton3.Click += new System.EventHandler(this.downbutton3_Click);
            // 
            // labelPushControl
            // 
            this.labelPushControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPushControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPushControl.Location = new System.Drawing.Point(156, 232);
            this.labelPushControl.Name = "labelPushControl";
            this.labelPushControl.Size = new System.Drawing.Size(72, 28);
            this.labelPushControl.Text = "Push\r\nControl";
            this.labelPushControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelPushControl, "Limits how fast the throttle\r\nmay rise.");
            // 
            // upbuttonThrottleMinimum
            // 
            this.upbuttonThrottleMinimum.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonThrottleMinimum.ForeColor = System.Drawing.Color.Black;
            this.upbuttonThrottleMinimum.Location = new System.Drawing.Point(252, 6);
            this.upbuttonThrottleMinimum.Name = "upbuttonThrottleMinimum";
            this.upbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
            this.upbuttonThrottleMinimum.TabStop = false;
            this.upbuttonThrottleMinimum.Text = "^";
            this.upbuttonThrottleMinimum.UseVisualStyleBackColor = true;
            this.upbuttonThrottleMinimum.Click += new System.EventHandler(this.upbuttonThrottleMinimum_Click);
            // 
            // labelThrottleMinimumLED
            // 
            this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;
            this.labelThrottleMinimumLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleMinimumLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleMinimumLED.Location = new System.Drawing.Point(243, 42);
            this.labelThrottleMinimumLED.Name = "labelThrottleMinimumLED";
            this.labelThrottleMinimumLED.Size = new System.Drawing.Size(50, 20);
            this.labelThrottleMinimumLED.Text = "TM";
            this.labelThrottleMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarThrottleMinimum
            // 
            this.trackBarThrottleMinimum.LargeChange = 1;
            this.trackBarThrottleMinimum.Location = new System.Drawing.Point(246, 64);
            this.trackBarThrottleMinimum.Maximum = TMINMAX;
            this.trackBarThrottleMinimum.Minimum = TMINMIN;
            this.trackBarThrottleMinimum.Name = "trackBarThrottleMinimum";
            this.trackBarThrottleMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarThrottleMinimum.Size = new System.Drawing.Size(45, 128);
            this.trackBarThrottleMinimum.TabIndex = 4;
            this.trackBarThrottleMinimum.TickFrequency = 5;
            this.toolTip1.SetToolTip(this.trackBarThrottleMinimum, "Use the arrows or\r\nmove the slider.");
            this.trackBarThrottleMinimum.Value = TMINMIN;
            this.trackBarThrottleMinimum.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbuttonThrottleMinimum
            // 
            this.downbuttonThrottleMinimum.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonThrottleMinimum.ForeColor = System.Drawing.Color.Black;
            this.downbuttonThrottleMinimum.Location = new System.Drawing.Point(252, 196);
            this.downbuttonThrottleMinimum.Name = "downbuttonThrottleMinimum";
            this.downbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
            this.downbuttonThrottleMinimum.TabStop = false;
            this.downbuttonThrottleMinimum.Text = "v";
            this.downbuttonThrottleMinimum.UseVisualStyleBackColor = true;
            this.downbuttonThrottleMinimum.Click += new System.EventHandler(this.downbuttonThrottleMinimum_Click);
            // 
            // labelThrottleMinimum
            // 
            this.labelThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleMinimum.Location = new System.Drawing.Point(232, 232);
            this.labelThrottleMinimum.Name = "labelThrottleMinimum";
            this.labelThrottleMinimum.Size = new System.Drawing.Size(72, 28);
            this.labelThrottleMinimum.Text = "Throttle\r\nMinimum";
            this.labelThrottleMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelThrottleMinimum, "Power given at the first\r\nmovement of the trigger.");
            // 
            // tabPageBrake
            // 
            this.tabPageBrake.Controls.Add(this.panelBrake);
            this.tabPageBrake.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrake.Name = "tabPageBrake";
            this.tabPageBrake.Size = new System.Drawing.Size(310, 304);
            this.tabPageBrake.TabIndex = 2;
            this.tabPageBrake.Text = "Brake";
            this.tabPageBrake.UseVisualStyleBackColor = true;
            // 
            // panelBrake
            // 
            this.panelBrake.BackColor = System.Drawing.Color.Black;
            this.panelBrake.Controls.Add(this.upbutton0);
            this.panelBrake.Controls.Add(this.labelDragBrakeLED);
            this.panelBrake.Controls.Add(this.trackBarDragBrake);
            this.panelBrake.Controls.Add(this.downbutton0);
            this.panelBrake.Controls.Add(this.labelDragBrake);
            this.panelBrake.Controls.Add(this.upbutton8);
            this.panelBrake.Controls.Add(this.labelBrakeStrengthLED);
            this.panelBrake.Controls.Add(this.trackBarBrakeStrength);
            this.panelBrake.Controls.Add(this.downbutton8);
            this.panelBrake.Controls.Add(this.labelBrakeStrength);
            this.panelBrake.Controls.Add(this.upbutton7);
            this.panelBrake.Controls.Add(this.labelBrakeProfileLED);
            this.panelBrake.Controls.Add(this.trackBarBrakeProfile);
            this.panelBrake.Controls.Add(this.downbutton7);
            this.panelBrake.Controls.Add(this.labelBrakeProfile);
            this.panelBrake.Controls.Add(this.upbuttonBrakeMinimum);
            this.panelBrake.Controls.Add(this.labelBrakeMinimumLED);
            this.panelBrake.Controls.Add(this.trackBarBrakeMinimum);
            this.panelBrake.Controls.Add(this.downbuttonBrakeMinimum);
            this.panelBrake.Controls.Add(this.labelBrakeMinimum);
            this.panelBrake.Controls.Add(this.checkBoxActiveDrag);
            this.panelBrake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelBrake.Location = new System.Drawing.Point(0, 0);
            this.panelBrake.Name = "panelBrake";
            this.panelBrake.Size = new System.Drawing.Size(310, 304);
            this.panelBrake.TabIndex = 0;
            // 
            // upbutton0
            // 
            this.upbutton0.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton0.ForeColor = System.Drawing.Color.Black;
            this.upbutton0.Location = new System.Drawing.Point(24, 6);
            this.upbutton0.Name = "upbutton0";
            this.upbutton0.Size = new System.Drawing.Size(32, 32);
            this.upbutton0.TabStop = false;
            this.upbutton0.Text = "^";
            this.upbutton0.UseVisualStyleBackColor = true;
            this.upbutton0.Click += new System.EventHandler(this.upbutton0_Click);
            // 
            // labelDragBrakeLED
            // 
            this.labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            this.labelDragBrakeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragBrakeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDragBrakeLED.Location = new System.Drawing.Point(15, 42);
            this.labelDragBrakeLED.Name = "labelDragBrakeLED";
            this.labelDragBrakeLED.Size = new System.Drawing.Size(50, 20);
            this.labelDragBrakeLED.Text = "DB";
            this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarDragBrake
            // 
            this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
            this.trackBarDragBrake.LargeChange = 1;
            this.trackBarDragBrake.Location = new System.Drawing.Point(18, 64);
            this.trackBarDragBrake.Maximum = DBMAX;
            this.trackBarDragBrake.Minimum = DBMIN;
            this.trackBarDragBrake.Name = "trackBarDragBrake";
            this.trackBarDragBrake.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarDragBrake.Size = new System.Drawing.Size(45, 128);
            this.trackBarDragBrake.TabIndex = 1;
            this.trackBarDragBrake.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarDragBrake, "Right Click Sliders\r\nfor more options!");
            this.trackBarDragBrake.Value = DBMIN;
            this.trackBarDragBrake.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton0
            // 
            this.downbutton0.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton0.ForeColor = System.Drawing.Color.Black;
            this.downbutton0.Location = new System.Drawing.Point(24, 196);
            this.downbutton0.Name = "downbutton0";
            this.downbutton0.Size = new System.Drawing.Size(32, 32);
            this.downbutton0.TabStop = false;
            this.downbutton0.Text = "v";
            this.downbutton0.UseVisualStyleBackColor = true;
            this.downbutton0.Click += new System.EventHandler(this.downbutton0_Click);
            // 
            // labelDragBrake
            // 
            this.labelDragBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDragBrake.Location = new System.Drawing.Point(4, 232);
            this.labelDragBrake.Name = "labelDragBrake";
            this.labelDragBrake.Size = new System.Drawing.Size(72, 28);
            this.labelDragBrake.Text = "Drag\r\nBrake";
            this.labelDragBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDragBrake, "Braking applied in neutral.");
            // 
            // upbutton8
            // 
            this.upbutton8.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton8.ForeColor = System.Drawing.Color.Black;
            this.upbutton8.Location = new System.Drawing.Point(100, 6);
            this.upbutton8.Name = "upbutton8";
            this.upbutton8.Size = new System.Drawing.Size(32, 32);
            this.upbutton8.TabStop = false;
            this.upbutton8.Text = "^";
            this.upbutton8.UseVisualStyleBackColor = true;
            this.upbutton8.Click += new System.EventHandler(this.upbutton8_Click);
            // 
            // labelBrakeStrengthLED
            // 
            this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            this.labelBrakeStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeStrengthLED.Location = new System.Drawing.Point(91, 42);
            this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
            this.labelBrakeStrengthLED.Size = new System.Drawing.Size(50, 20);
            this.labelBrakeStrengthLED.Text = "BS";
            this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarBrakeStrength
            // 
            this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.trackBarBrakeStrength.LargeChange = 1;
            this.trackBarBrakeStrength.Location = new System.Drawing.Point(94, 64);
            this.trackBarBrakeStrength.Maximum = BSMAX;
            this.trackBarBrakeStrength.Minimum = BSMIN;
            this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
            this.trackBarBrakeStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarBrakeStrength.Size = new System.Drawing.Size(45, 128);
            this.trackBarBrakeStrength.TabIndex = 2;
            this.trackBarBrakeStrength.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarBrakeStrength, "Right Click Sliders\r\nfor more options!");
            this.trackBarBrakeStrength.Value = BSMIN;
            this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton8
            // 
            this.downbutton8.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton8.ForeColor = System.Drawing.Color.Black;
            this.downbutton8.Location = new System.Drawing.Point(100, 196);
            this.downbutton8.Name = "downbutton8";
            this.downbutton8.Size = new System.Drawing.Size(32, 32);
            this.downbutton8.TabStop = false;
            this.downbutton8.Text = "v";
            this.downbutton8.UseVisualStyleBackColor = true;
            this.downbutton8.Click += new System.EventHandler(this.downbutton8_Click);
            // 
            // labelBrakeStrength
            // 
            this.labelBrakeStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeStrength.Location = new System.Drawing.Point(80, 232);
            this.labelBrakeStrength.Name = "labelBrakeStrength";
            this.labelBrakeStrength.Size = new System.Drawing.Size(72, 28);
            this.labelBrakeStrength.Text = "Brake\r\nStrength";
            this.labelBrakeStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelBrakeStrength, "Maximum braking power.");
            // 
            // upbutton7
            // 
            this.upbutton7.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton7.ForeColor = System.Drawing.Color.Black;
            this.upbutton7.Location = new System.Drawing.Point(176, 6);
            this.upbutton7.Name = "upbutton7";
            this.upbutton7.Size = new System.Drawing.Size(32, 32);
            this.upbutton7.TabStop = false;
            this.upbutton7.Text = "^";
            this.upbutton7.UseVisualStyleBackColor = true;
            this.upbutton7.Click += new System.EventHandler(this.upbutton7_Click);
            // 
            // labelBrakeProfileLED
            // 
            this.labelBrakeProfileLED.BackColor = System.Drawing.Color.Black;
            this.labelBrakeProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeProfileLED.Location = new System.Drawing.Point(167, 42);
            this.labelBrakeProfileLED.Name = "labelBrakeProfileLED";
            this.labelBrakeProfileLED.Size = new System.Drawing.Size(50, 20);
            this.labelBrakeProfileLED.Text = "BP";
            this.labelBrakeProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarBrakeProfile
            // 
            this.trackBarBrakeProfile.ContextMenuStrip = this.contextMenuBrakeProfile;
            this.trackBarBrakeProfile.LargeChange = 1;
            this.trackBarBrakeProfile.Location = new System.Drawing.Point(170, 64);
            this.trackBarBrakeProfile.Maximum = BPMAX;
            this.trackBarBrakeProfile.Minimum = BPMIN;
            this.trackBarBrakeProfile.Name = "trackBarBrakeProfile";
            this.trackBarBrakeProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarBrakeProfile.Size = new System.Drawing.Size(45, 128);
            this.trackBarBrakeProfile.TabIndex = 3;
            this.trackBarBrakeProfile.TickFrequency = 1;
            this.toolTip1.SetToolTip(this.trackBarBrakeProfile, "Right Click Sliders\r\nfor more options!");
            this.trackBarBrakeProfile.Value = BPMIN;
            this.trackBarBrakeProfile.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton7
            // 
            this.downbutton7.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton7.ForeColor = System.Drawing.Color.Black;
            this.downbutton7.Location = new System.Drawing.Point(176, 196);
            this.downbutton7.Name = "downbutton7";
            this.downbutton7.Size = new System.Drawing.Size(32, 32);
            this.downbutton7.TabStop = false;
            this.downbutton7.Text = "v";
            this.downbutton7.UseVisualStyleBackColor = true;
            this.downbutton7.Click += new System.EventHandler(this.downbutton7_Click);
            // 
            // labelBrakeProfile
            // 
            this.labelBrakeProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeProfile.Location = new System.Drawing.Point(156, 232);
            this.labelBrakeProfile.Name = "labelBrakeProfile";
            this.labelBrakeProfile.Size = new System.Drawing.Size(72, 28);
            this.labelBrakeProfile.Text = "Brake\r\nProfile";
            this.labelBrakeProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelBrakeProfile, "Brake and reverse response curve.");
            // 
            // upbuttonBrakeMinimum
            // 
            this.upbuttonBrakeMinimum.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonBrakeMinimum.ForeColor = System.Drawing.Color.Black;
            this.upbuttonBrakeMinimum.Location = new System.Drawing.Point(252, 6);
            this.upbuttonBrakeMinimum.Name = "upbuttonBrakeMinimum";
            this.upbuttonBrakeMinimum.Size = new System.Drawing.Size(32, 32);
            this.upbuttonBrakeMinimum.TabStop = false;
            this.upbuttonBrakeMinimum.Text = "^";
            this.upbuttonBrakeMinimum.UseVisualStyleBackColor = true;
            this.upbuttonBrakeMinimum.Click += new System.EventHandler(this.upbuttonBrakeMinimum_Click);
            // 
            // labelBrakeMinimumLED
            // 
            this.labelBrakeMinimumLED.BackColor = System.Drawing.Color.Black;
            this.labelBrakeMinimumLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeMinimumLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeMinimumLED.Location = new System.Drawing.Point(243, 42);
            this.labelBrakeMinimumLED.Name = "labelBrakeMinimumLED";
            this.labelBrakeMinimumLED.Size = new System.Drawing.Size(50, 20);
            this.labelBrakeMinimumLED.Text = "BM";
            this.labelBrakeMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarBrakeMinimum
            // 
            this.trackBarBrakeMinimum.LargeChange = 1;
            this.trackBarBrakeMinimum.Location = new System.Drawing.Point(246, 64);
            this.trackBarBrakeMinimum.Maximum = BMINMAX;
            this.trackBarBrakeMinimum.Minimum = BMINMIN;
            this.trackBarBrakeMinimum.Name = "trackBarBrakeMinimum";
            this.trackBarBrakeMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarBrakeMinimum.Size = new System.Drawing.Size(45, 128);
            this.trackBarBrakeMinimum.TabIndex = 4;
            this.trackBarBrakeMinimum.TickFrequency = 5;
            this.toolTip1.SetToolTip(this.trackBarBrakeMinimum, "Use the arrows or\r\nmove the slider.");
            this.trackBarBrakeMinimum.Value = BMINMIN;
            this.trackBarBrakeMinimum.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbuttonBrakeMinimum
            // 
            this.downbuttonBrakeMinimum.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonBrakeMinimum.ForeColor = System.Drawing.Color.Black;
            this.downbuttonBrakeMinimum.Location = new System.Drawing.Point(252, 196);
            this.downbuttonBrakeMinimum.Name = "downbuttonBrakeMinimum";
            this.downbuttonBrakeMinimum.Size = new System.Drawing.Size(32, 32);
            this.downbuttonBrakeMinimum.TabStop = false;
            this.downbuttonBrakeMinimum.Text = "v";
            this.downbuttonBrakeMinimum.UseVisualStyleBackColor = true;
            this.downbuttonBrakeMinimum.Click += new System.EventHandler(this.downbuttonBrakeMinimum_Click);
            // 
            // labelBrakeMinimum
            // 
            this.labelBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeMinimum.Location = new System.Drawing.Point(232, 232);
            this.labelBrakeMinimum.Name = "labelBrakeMinimum";
            this.labelBrakeMinimum.Size = new System.Drawing.Size(72, 28);
            this.labelBrakeMinimum.Text = "Brake\r\nMinimum";
            this.labelBrakeMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelBrakeMinimum, "Braking given at the first\r\nmovement of the trigger.");
            // 
            // checkBoxActiveDrag
            // 
            this.checkBoxActiveDrag.AutoSize = true;
            this.checkBoxActiveDrag.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxActiveDrag.Location = new System.Drawing.Point(10, 272);
            this.checkBoxActiveDrag.Name = "checkBoxActiveDrag";
            this.checkBoxActiveDrag.Size = new System.Drawing.Size(116, 17);
            this.checkBoxActiveDrag.TabIndex = 5;
            this.checkBoxActiveDrag.Text = "Active Drag Brake";
            this.toolTip2.SetToolTip(this.checkBoxActiveDrag, "Holds the car still on a slope\r\nwhen in neutral.");
            this.checkBoxActiveDrag.UseVisualStyleBackColor = true;
            this.checkBoxActiveDrag.CheckedChanged += new System.EventHandler(this.checkBoxActiveDrag_CheckedChanged);
            // 
            // tabPageReverse
            // 
            this.tabPageReverse.Controls.Add(this.panelReverse);
            this.tabPageReverse.Location = new System.Drawing.Point(4, 22);
            this.tabPageReverse.Name = "tabPageReverse";
            this.tabPageReverse.Size = new System.Drawing.Size(310, 304);
            this.tabPageReverse.TabIndex = 3;
            this.tabPageReverse.Text = "Reverse";
            this.tabPageReverse.UseVisualStyleBackColor = true;
            // 
            // panelReverse
            // 
            this.panelReverse.BackColor = System.Drawing.Color.Black;
            this.panelReverse.Controls.Add(this.upbutton4b);
            this.panelReverse.Controls.Add(this.labelReverseTypeLED);
            this.panelReverse.Controls.Add(this.trackBarReverseType);
            this.panelReverse.Controls.Add(this.downbutton4b);
            this.panelReverse.Controls.Add(this.labelReverseType);
            this.panelReverse.Controls.Add(this.upbutton6);
            this.panelReverse.Controls.Add(this.labelReverseStrengthLED);
            this.panelReverse.Controls.Add(this.trackBarReverseStrength);
            this.panelReverse.Controls.Add(this.downbutton6);
            this.panelReverse.Controls.Add(this.labelReverseStrength);
            this.panelReverse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReverse.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelReverse.Location = new System.Drawing.Point(0, 0);
            this.panelReverse.Name = "panelReverse";
            this.panelReverse.Size = new System.Drawing.Size(310, 304);
            this.panelReverse.TabIndex = 0;
            // 
            // upbutton4b
            // 
            this.upbutton4b.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton4b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton4b.ForeColor = System.Drawing.Color.Black;
            this.upbutton4b.Location = new System.Drawing.Point(24, 6);
            this.upbutton4b.Name = "upbutton4b";
            this.upbutton4b.Size = new System.Drawing.Size(32, 32);
            this.upbutton4b.TabStop = false;
            this.upbutton4b.Text = "^";
            this.upbutton4b.UseVisualStyleBackColor = true;
            this.upbutton4b.Click += new System.EventHandler(this.upbutton4b_Click);
            // 
            // labelReverseTypeLED
            // 
            this.labelReverseTypeLED.BackColor = System.Drawing.Color.Black;
            this.labelReverseTypeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseTypeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseTypeLED.Location = new System.Drawing.Point(15, 42);
            this.labelReverseTypeLED.Name = "labelReverseTypeLED";
            this.labelReverseTypeLED.Size = new System.Drawing.Size(50, 20);
            this.labelReverseTypeLED.Text = "RT";
            this.labelReverseTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarReverseType
            // 
            this.trackBarReverseType.ContextMenuStrip = this.contextMenuReverseType;
            this.trackBarReverseType.LargeChange = 1;
            this.trackBarReverseType.Location = new System.Drawing.Point(18, 64);
            this.trackBarReverseType.Maximum = RTMAX;
            this.trackBarReverseType.Minimum = RTMIN;
            this.trackBarReverseType.Name = "trackBarReverseType";
            this.trackBarReverseType.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarReverseType.Size = new System.Drawing.Size(45, 128);
            this.trackBarReverseType.TabIndex = 1;
            this.trackBarReverseType.TickFrequency = 1;
            this.toolTip1.SetToolTip(this.trackBarReverseType, "Right Click Sliders\r\nfor more options!");
            this.trackBarReverseType.Value = RTMIN;
            this.trackBarReverseType.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton4b
            // 
            this.downbutton4b.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton4b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton4b.ForeColor = System.Drawing.Color.Black;
            this.downbutton4b.Location = new System.Drawing.Point(24, 196);
            this.downbutton4b.Name = "downbutton4b";
            this.downbutton4b.Size = new System.Drawing.Size(32, 32);
            this.downbutton4b.TabStop = false;
            this.downbutton4b.Text = "v";
            this.downbutton4b.UseVisualStyleBackColor = true;
            this.downbutton4b.Click += new System.EventHandler(this.downbutton4b_Click);
            // 
            // labelReverseType
            // 
            this.labelReverseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseType.Location = new System.Drawing.Point(4, 232);
            this.labelReverseType.Name = "labelReverseType";
            this.labelReverseType.Size = new System.Drawing.Size(72, 28);
            this.labelReverseType.Text = "Reverse\r\nType";
            this.labelReverseType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelReverseType, "How reverse engages after\r\nbraking.");
            // 
            // upbutton6
            // 
            this.upbutton6.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton6.ForeColor = System.Drawing.Color.Black;
            this.upbutton6.Location = new System.Drawing.Point(100, 6);
            this.upbutton6.Name = "upbutton6";
            this.upbutton6.Size = new System.Drawing.Size(32, 32);
            this.upbutton6.TabStop = false;
            this.upbutton6.Text = "^";
            this.upbutton6.UseVisualStyleBackColor = true;
            this.upbutton6.Click += new System.EventHandler(this.upbutton6_Click);
            // 
            // labelReverseStrengthLED
            // 
            this.labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            this.labelReverseStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseStrengthLED.Location = new System.Drawing.Point(91, 42);
            this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
            this.labelReverseStrengthLED.Size = new System.Drawing.Size(50, 20);
            this.labelReverseStrengthLED.Text = "RS";
            this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarReverseStrength
            // 
            this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
            this.trackBarReverseStrength.LargeChange = 1;
            this.trackBarReverseStrength.Location = new System.Drawing.Point(94, 64);
            this.trackBarReverseStrength.Maximum = RSMAX;
            this.trackBarReverseStrength.Minimum = RSMIN;
            this.trackBarReverseStrength.Name = "trackBarReverseStrength";
            this.trackBarReverseStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarReverseStrength.Size = new System.Drawing.Size(45, 128);
            this.trackBarReverseStrength.TabIndex = 2;
            this.trackBarReverseStrength.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarReverseStrength, "Right Click Sliders\r\nfor more options!");
            this.trackBarReverseStrength.Value = RSMIN;
            this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // downbutton6
            // 
            this.downbutton6.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton6.ForeColor = System.Drawing.Color.Black;
            this.downbutton6.Location = new System.Drawing.Point(100, 196);
            this.downbutton6.Name = "downbutton6";
            this.downbutton6.Size = new System.Drawing.Size(32, 32);
            this.downbutton6.TabStop = false;
            this.downbutton6.Text = "v";
            this.downbutton6.UseVisualStyleBackColor = true;
            this.downbutton6.Click += new System.EventHandler(this.downbutton6_Click);
            // 
            // labelReverseStrength
            // 
            this.labelReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseStrength.Location = new System.Drawing.Point(80, 232);
            this.labelReverseStrength.Name = "labelReverseStrength";
            this.labelReverseStrength.Size = new System.Drawing.Size(72, 28);
            this.labelReverseStrength.Text = "Reverse\r\nStrength";
            this.labelReverseStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelReverseStrength, "Maximum reverse power.");
            // 
            // contextMenuDragBrake
            // 
            this.contextMenuDragBrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDragBrakeMax,
            this.toolStripMenuItemDragBrakeMin,
            this.toolStripMenuItemDragBrakeDefault,
            this.toolStripSeparator1,
            this.toolStripComboBoxDragBrake});
            this.contextMenuDragBrake.Name = "contextMenuDragBrake";
            this.contextMenuDragBrake.ShowImageMargin = false;
            // 
            // toolStripMenuItemDragBrakeMax
            // 
            this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
            this.toolStripMenuItemDragBrakeMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemDragBrakeMax.Text = "&Maximum";
            this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeMin
            // 
            this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
            this.toolStripMenuItemDragBrakeMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemDragBrakeMin.Text = "Mi&nimum";
            this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeDefault
            // 
            this.toolStripMenuItemDragBrakeDefault.Name = "toolStripMenuItemDragBrakeDefault";
            this.toolStripMenuItemDragBrakeDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemDragBrakeDefault.Text = "&Default";
            this.toolStripMenuItemDragBrakeDefault.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripComboBoxDragBrake
            // 
            this.toolStripComboBoxDragBrake.Name = "toolStripComboBoxDragBrake";
            this.toolStripComboBoxDragBrake.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
            this.toolStripComboBoxDragBrake.MaxDropDownItems = 13;
            this.toolStripComboBoxDragBrake.Size = new System.Drawing.Size(130, 23);
            this.toolStripComboBoxDragBrake.Text = "On Board DB LEDs";
            this.toolStripComboBoxDragBrake.ToolTipText = "Pick the LEDs the speed control shows";
            this.toolStripComboBoxDragBrake.SelectedIndexChanged += new System.EventHandler(this.toolStripDragBrakeComboBox_Changed);
            // 
            // contextMenuNeutralWidth
            // 
            this.contextMenuNeutralWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNeutralWidthMax,
            this.toolStripMenuItemNeutralWidthMin,
            this.toolStripMenuItemNeutralWidthDefault,
            this.toolStripSeparator5,
            this.toolStripNeutralWidthComboBox});
            this.contextMenuNeutralWidth.Name = "contextMenuNeutralWidth";
            this.contextMenuNeutralWidth.ShowImageMargin = false;
            // 
            // toolStripMenuItemNeutralWidthMax
            // 
            this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
            this.toolStripMenuItemNeutralWidthMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemNeutralWidthMax.Text = "&Maximum";
            this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
            // 
            // toolStripMenuItemNeutralWidthMin
            // 
            this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
            this.toolStripMenuItemNeutralWidthMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemNeutralWidthMin.Text = "Mi&nimum";
            this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
            // 
            // toolStripMenuItemNeutralWidthDefault
            // 
            this.toolStripMenuItemNeutralWidthDefault.Name = "toolStripMenuItemNeutralWidthDefault";
            this.toolStripMenuItemNeutralWidthDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemNeutralWidthDefault.Text = "&Default";
            this.toolStripMenuItemNeutralWidthDefault.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthDefault_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripNeutralWidthComboBox
            // 
            this.toolStripNeutralWidthComboBox.Name = "toolStripNeutralWidthComboBox";
            this.toolStripNeutralWidthComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
            this.toolStripNeutralWidthComboBox.MaxDropDownItems = 13;
            this.toolStripNeutralWidthComboBox.Size = new System.Drawing.Size(130, 23);
            this.toolStripNeutralWidthComboBox.Text = "On Board NW LEDs";
            this.toolStripNeutralWidthComboBox.ToolTipText = "Pick the LEDs the speed control shows";
            this.toolStripNeutralWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripNeutralWidthComboBox_Changed);
            // 
            // contextMenuCurrentLimit
            // 
            this.contextMenuCurrentLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCurrentLimitMax,
            this.toolStripMenuItemCurrentLimitMin,
            this.toolStripMenuItemCurrentLimitDefault,
            this.toolStripSeparator3,
            this.toolStripCurrentLimitComboBox});
            this.contextMenuCurrentLimit.Name = "contextMenuCurrentLimit";
            this.contextMenuCurrentLimit.ShowImageMargin = false;
            // 
            // toolStripMenuItemCurrentLimitMax
            // 
            this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
            this.toolStripMenuItemCurrentLimitMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitMax.Text = "&Maximum";
            this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitMin
            // 
            this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
            this.toolStripMenuItemCurrentLimitMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitMin.Text = "Mi&nimum";
            this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitDefault
            // 
            this.toolStripMenuItemCurrentLimitDefault.Name = "toolStripMenuItemCurrentLimitDefault";
            this.toolStripMenuItemCurrentLimitDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitDefault.Text = "&Default";
            this.toolStripMenuItemCurrentLimitDefault.Click += new System.EventHandler(this.defaultCLToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripCurrentLimitComboBox
            // 
            this.toolStripCurrentLimitComboBox.Name = "toolStripCurrentLimitComboBox";
            this.toolStripCurrentLimitComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
            this.toolStripCurrentLimitComboBox.MaxDropDownItems = 13;
            this.toolStripCurrentLimitComboBox.Size = new System.Drawing.Size(130, 23);
            this.toolStripCurrentLimitComboBox.Text = "On Board CL LEDs";
            this.toolStripCurrentLimitComboBox.ToolTipText = "Pick the LEDs the speed control shows";
            this.toolStripCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripCurrentLimitComboBox_Changed);
            // 
            // contextMenuPushControl
            // 
            this.contextMenuPushControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPCMax,
            this.toolStripMenuItemPCMin,
            this.toolStripMenuItemPCDefault,
            this.toolStripSeparator8,
            this.toolStripPushControlComboBox});
            this.contextMenuPushControl.Name = "contextMenuPushControl";
            this.contextMenuPushControl.ShowImageMargin = false;
            // 
            // toolStripMenuItemPCMax
            // 
            this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
            this.toolStripMenuItemPCMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCMax.Text = "&Maximum";
            this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
            // 
            // toolStripMenuItemPCMin
            // 
            this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
            this.toolStripMenuItemPCMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCMin.Text = "Mi&nimum";
            this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
            // 
            // toolStripMenuItemPCDefault
            // 
            this.toolStripMenuItemPCDefault.Name = "toolStripMenuItemPCDefault";
            this.toolStripMenuItemPCDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCDefault.Text = "&Default";
            this.toolStripMenuItemPCDefault.Click += new System.EventHandler(this.toolStripMenuItemPushControlDefault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripPushControlComboBox
            // 
            this.toolStripPushControlComboBox.Name = "toolStripPushControlComboBox";
            this.toolStripPushControlComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
            this.toolStripPushControlComboBox.MaxDropDownItems = 13;
            this.toolStripPushControlComboBox.Size = new System.Drawing.Size(130, 23);
            this.toolStripPushControlComboBox.Text = "On Board PC LEDs";
            this.toolStripPushControlComboBox.ToolTipText = "Pick the LEDs the speed control shows";
            this.toolStripPushControlComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripPushControlComboBox_Changed);
            // 
            // contextMenuThrottleProfile
            // 
            this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTP1,
            this.toolStripMenuItemTP2,
            this.toolStripMenuItemTP3,
            this.toolStripMenuItemTP4,
            this.toolStripMenuItemTP5,
            this.toolStripSeparator6,
            this.toolStripMenuItemTP6});
            this.contextMenuThrottleProfile.Name = "contextMenuThrottleProfile";
            this.contextMenuThrottleProfile.ShowImageMargin = false;
            // 
            // toolStripMenuItemTP1
            // 
            this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
            this.toolStripMenuItemTP1.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemTP1.Text = "Profile &1";
            this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP2
            // 
            this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
            this.toolStripMenuItemTP2.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemTP2.Text = "Profile &2";
            this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP3
            // 
            this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
            this.toolStripMenuItemTP3.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemTP3.Text = "Profile &3";
            this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP4
            // 
            this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
            this.toolStripMenuItemTP4.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemTP4.Text = "Profile &4";
            this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP5
            // 
            this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
            this.toolStripMenuItemTP5.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemTP5.Text = "Profile &5";
            this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripMenuItemTP6
            // 
            this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
            this.toolStripMenuItemTP6.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemTP6.Text = "Profile &6";
            this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
            // 
            // contextMenuReverseType
            // 
            this.contextMenuReverseType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReverseTypeDefault,
            this.toolStripSeparator4,
            this.toolStripMenuItemReverseType1,
            this.toolStripMenuItemReverseType2,
            this.toolStripMenuItemReverseType3});
            this.contextMenuReverseType.Name = "contextMenuReverseType";
            this.contextMenuReverseType.ShowImageMargin = false;
            // 
            // toolStripMenuItemReverseTypeDefault
            // 
            this.toolStripMenuItemReverseTypeDefault.Name = "toolStripMenuItemReverseTypeDefault";
            this.toolStripMenuItemReverseTypeDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemReverseTypeDefault.Text = "&Default";
            this.toolStripMenuItemReverseTypeDefault.Click += new System.EventHandler(this.ReverseTypeDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripMenuItemReverseType1
            // 
            this.toolStripMenuItemReverseType1.Name = "toolStripMenuItemReverseType1";
            this.toolStripMenuItemReverseType1.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemReverseType1.Text = "Type &1";
            this.toolStripMenuItemReverseType1.Click += new System.EventHandler(this.ReverseType1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReverseType2
            // 
            this.toolStripMenuItemReverseType2.Name = "toolStripMenuItemReverseType2";
            this.toolStripMenuItemReverseType2.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemReverseType2.Text = "Type &2";
            this.toolStripMenuItemReverseType2.Click += new System.EventHandler(this.ReverseType2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReverseType3
            // 
            this.toolStripMenuItemReverseType3.Name = "toolStripMenuItemReverseType3";
            this.toolStripMenuItemReverseType3.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemReverseType3.Text = "Type &3";
            this.toolStripMenuItemReverseType3.Click += new System.EventHandler(this.ReverseType3ToolStripMenuItem_Click);
            // 
            // contextMenuVoltageCutoff
            // 
            this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVC1S,
            this.toolStripMenuItemVC2S,
            this.toolStripMenuItemVC3S,
            this.toolStripSeparator7,
            this.toolStripMenuItemVCCustom});
            this.contextMenuVoltageCutoff.Name = "contextMenuVoltageCutoff";
            this.contextMenuVoltageCutoff.ShowImageMargin = false;
            // 
            // toolStripMenuItemVC1S
            // 
            this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
            this.toolStripMenuItemVC1S.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemVC1S.Text = "&Off";
            this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC2S
            // 
            this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
            this.toolStripMenuItemVC2S.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemVC2S.Text = "&2S LiPo";
            this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC3S
            // 
            this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
            this.toolStripMenuItemVC3S.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemVC3S.Text = "&3S LiPo";
            this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripMenuItemVCCustom
            // 
            this.toolStripMenuItemVCCustom.Name = "toolStripMenuItemVCCustom";
            this.toolStripMenuItemVCCustom.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemVCCustom.Text = "&Custom";
            this.toolStripMenuItemVCCustom.Click += new System.EventHandler(this.VC4ToolStripMenuItem_Click);
            // 
            // contextMenuReverseStrength
            // 
            this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuReverseStrength.Name = "contextMenuReverseStrength";
            this.contextMenuReverseStrength.ShowImageMargin = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem1.Text = "&Maximum";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthMax_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem2.Text = "Mi&nimum";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthMin_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem3.Text = "&Default";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthDefault_Click);
            // 
            // contextMenuBrakeProfile
            // 
            this.contextMenuBrakeProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator9,
            this.toolStripMenuItem9});
            this.contextMenuBrakeProfile.Name = "contextMenuBrakeProfile";
            this.contextMenuBrakeProfile.ShowImageMargin = false;
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem4.Text = "Profile &1";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.BP1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem5.Text = "Profile &2";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.BP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem6.Text = "Profile &3";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.BP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem7.Text = "Profile &4";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.BP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem8.Text = "Profile &5";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.BP5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem9.Text = "Profile &6";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.BP6ToolStripMenuItem_Click);
            // 
            // contextMenuBrakeStrength
            // 
            this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBSMax,
            this.toolStripMenuItemBSMin,
            this.toolStripMenuItemBSDefault});
            this.contextMenuBrakeStrength.Name = "contextMenuBrakeStrength";
            this.contextMenuBrakeStrength.ShowImageMargin = false;
            // 
            // toolStripMenuItemBSMax
            // 
            this.toolStripMenuItemBSMax.Name = "toolStripMenuItemBSMax";
            this.toolStripMenuItemBSMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemBSMax.Text = "&Maximum";
            this.toolStripMenuItemBSMax.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSMin
            // 
            this.toolStripMenuItemBSMin.Name = "toolStripMenuItemBSMin";
            this.toolStripMenuItemBSMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemBSMin.Text = "Mi&nimum";
            this.toolStripMenuItemBSMin.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSDefault
            // 
            this.toolStripMenuItemBSDefault.Name = "toolStripMenuItemBSDefault";
            this.toolStripMenuItemBSDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemBSDefault.Text = "&Default";
            this.toolStripMenuItemBSDefault.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(336, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 16);
            this.label3.Text = "Software Version";
            // 
            // textBoxCurrentVersion
            // 
            this.textBoxCurrentVersion.Location = new System.Drawing.Point(336, 28);
            this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
            this.textBoxCurrentVersion.ReadOnly = true;
            this.textBoxCurrentVersion.Size = new System.Drawing.Size(124, 20);
            this.textBoxCurrentVersion.TabStop = false;
            // 
            // buttonCurrentValues
            // 
            this.buttonCurrentValues.Location = new System.Drawing.Point(336, 60);
            this.buttonCurrentValues.Name = "buttonCurrentValues";
            this.buttonCurrentValues.Size = new System.Drawing.Size(124, 30);
            this.buttonCurrentValues.TabIndex = 1;
            this.buttonCurrentValues.Text = "Get Current Values";
            this.toolTip1.SetToolTip(this.buttonCurrentValues, "Read the settings stored\r\nin the speed control.");
            this.buttonCurrentValues.UseVisualStyleBackColor = true;
            this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
            // 
            // buttonUpdateUserSettings
            // 
            this.buttonUpdateUserSettings.Location = new System.Drawing.Point(336, 98);
            this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
            this.buttonUpdateUserSettings.Size = new System.Drawing.Size(124, 30);
            this.buttonUpdateUserSettings.TabIndex = 2;
            this.buttonUpdateUserSettings.Text = "Apply";
            this.toolTip1.SetToolTip(this.buttonUpdateUserSettings, "Write the settings shown\r\nto the speed control.");
            this.buttonUpdateUserSettings.UseVisualStyleBackColor = true;
            this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
            // 
            // buttonDisplayDefaults
            // 
            this.buttonDisplayDefaults.Location = new System.Drawing.Point(336, 136);
            this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
            this.buttonDisplayDefaults.Size = new System.Drawing.Size(124, 30);
            this.buttonDisplayDefaults.TabIndex = 3;
            this.buttonDisplayDefaults.Text = "Display Defaults";
            this.toolTip1.SetToolTip(this.buttonDisplayDefaults, "Show the default settings;\r\n'Apply' writes them.");
            this.buttonDisplayDefaults.UseVisualStyleBackColor = true;
            this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
            // 
            // buttonSaveProfile
            // 
            this.buttonSaveProfile.Location = new System.Drawing.Point(336, 174);
            this.buttonSaveProfile.Name = "buttonSaveProfile";
            this.buttonSaveProfile.Size = new System.Drawing.Size(124, 30);
            this.buttonSaveProfile.TabIndex = 4;
            this.buttonSaveProfile.Text = "Save Setup";
            this.toolTip1.SetToolTip(this.buttonSaveProfile, "Save the settings shown\r\nto a setup file.");
            this.buttonSaveProfile.UseVisualStyleBackColor = true;
            this.buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);
            // 
            // buttonLoadProfile
            // 
            this.buttonLoadProfile.Location = new System.Drawing.Point(336, 212);
            this.buttonLoadProfile.Name = "buttonLoadProfile";
            this.buttonLoadProfile.Size = new System.Drawing.Size(124, 30);
            this.buttonLoadProfile.TabIndex = 5;
            this.buttonLoadProfile.Text = "Load Setup";
            this.toolTip1.SetToolTip(this.buttonLoadProfile, "Show the settings of a\r\nsaved setup file.");
            this.buttonLoadProfile.UseVisualStyleBackColor = true;
            this.buttonLoadProfile.Click += new System.EventHandler(this.buttonLoadProfile_Click);
            // 
            // buttonThrottleProfile
            // 
            this.buttonThrottleProfile.Location = new System.Drawing.Point(336, 250);
            this.buttonThrottleProfile.Name = "buttonThrottleProfile";
            this.buttonThrottleProfile.Size = new System.Drawing.Size(124, 30);
            this.buttonThrottleProfile.TabIndex = 6;
            this.buttonThrottleProfile.Text = "Throttle Profile";
            this.toolTip1.SetToolTip(this.buttonThrottleProfile, "Edit custom throttle profiles.");
            this.buttonThrottleProfile.UseVisualStyleBackColor = true;
            this.buttonThrottleProfile.Click += new System.EventHandler(this.buttonThrottleProfile_Click);
            // 
            // buttonViewAllVersions
            // 
            this.buttonViewAllVersions.Location = new System.Drawing.Point(336, 288);
            this.buttonViewAllVersions.Name = "buttonViewAllVersions";
            this.buttonViewAllVersions.Size = new System.Drawing.Size(124, 30);
            this.buttonViewAllVersions.TabIndex = 7;
            this.buttonViewAllVersions.Text = "View All Versions";
            this.toolTip1.SetToolTip(this.buttonViewAllVersions, "List the speed control software\r\nversions available for update.");
            this.buttonViewAllVersions.UseVisualStyleBackColor = true;
            this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
            // 
            // comboBoxFirmwareVersions
            // 
            this.comboBoxFirmwareVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirmwareVersions.Location = new System.Drawing.Point(476, 28);
            this.comboBoxFirmwareVersions.MaxDropDownItems = 50;
            this.comboBoxFirmwareVersions.Name = "comboBoxFirmwareVersions";
            this.comboBoxFirmwareVersions.Size = new System.Drawing.Size(180, 21);
            this.comboBoxFirmwareVersions.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBoxFirmwareVersions, "Software versions for this\r\nspeed control, newest first.");
            // 
            // buttonDoUpdate
            // 
            this.buttonDoUpdate.Enabled = false;
            this.buttonDoUpdate.Location = new System.Drawing.Point(476, 60);
            this.buttonDoUpdate.Name = "buttonDoUpdate";
            this.buttonDoUpdate.Size = new System.Drawing.Size(180, 30);
            this.buttonDoUpdate.TabIndex = 11;
            this.buttonDoUpdate.Text = "Update";
            this.toolTip1.SetToolTip(this.buttonDoUpdate, "Install the chosen version and\r\nrestore the default settings.");
            this.buttonDoUpdate.UseVisualStyleBackColor = true;
            this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
            // 
            // textBoxUploadData
            // 
            this.textBoxUploadData.Location = new System.Drawing.Point(476, 98);
            this.textBoxUploadData.Name = "textBoxUploadData";
            this.textBoxUploadData.ReadOnly = true;
            this.textBoxUploadData.Size = new System.Drawing.Size(180, 20);
            this.textBoxUploadData.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxUploadData, "Name of the chosen software.");
            // The three firmware images only carry the chosen row's text to LoadHexFiles; a
            // text box drawing a whole image is too slow under Mono, so they stay hidden.
            // 
            // textBoxDefaultKey
            // 
            this.textBoxDefaultKey.Location = new System.Drawing.Point(476, 126);
            this.textBoxDefaultKey.Name = "textBoxDefaultKey";
            this.textBoxDefaultKey.ReadOnly = true;
            this.textBoxDefaultKey.Size = new System.Drawing.Size(42, 20);
            this.textBoxDefaultKey.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxDefaultKey, "Default settings key of the chosen software.");
            this.textBoxDefaultKey.WordWrap = false;
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(522, 126);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.ReadOnly = true;
            this.textBoxData1.Size = new System.Drawing.Size(42, 20);
            this.textBoxData1.TabStop = false;
            this.textBoxData1.Visible = false;
            this.textBoxData1.WordWrap = false;
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(568, 126);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.ReadOnly = true;
            this.textBoxData2.Size = new System.Drawing.Size(42, 20);
            this.textBoxData2.TabStop = false;
            this.textBoxData2.Visible = false;
            this.textBoxData2.WordWrap = false;
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(614, 126);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.ReadOnly = true;
            this.textBoxData3.Size = new System.Drawing.Size(42, 20);
            this.textBoxData3.TabStop = false;
            this.textBoxData3.Visible = false;
            this.textBoxData3.WordWrap = false;
            // 
            // smoothProgressBar1
            // 
            this.smoothProgressBar1.Location = new System.Drawing.Point(476, 160);
            this.smoothProgressBar1.Name = "smoothProgressBar1";
            this.smoothProgressBar1.Size = new System.Drawing.Size(180, 16);
            this.smoothProgressBar1.Value = 0;
            // 
            // smoothProgressBar2
            // 
            this.smoothProgressBar2.Location = new System.Drawing.Point(476, 184);
            this.smoothProgressBar2.Name = "smoothProgressBar2";
            this.smoothProgressBar2.Size = new System.Drawing.Size(180, 16);
            this.smoothProgressBar2.Value = 0;
            // 
            // smoothProgressBar3
            // 
            this.smoothProgressBar3.Location = new System.Drawing.Point(476, 208);
            this.smoothProgressBar3.Name = "smoothProgressBar3";
            this.smoothProgressBar3.Size = new System.Drawing.Size(180, 16);
            this.smoothProgressBar3.Value = 0;
            // 
            // tmrProgressBar
            // 
            this.tmrProgressBar.Interval = 100;
            this.tmrProgressBar.Tick += new System.EventHandler(this.tmrProgressBar_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "User Profiles (*.car)|*.car";
            // 
            // backgroundWorkerPinger
            // 
            this.backgroundWorkerPinger.WorkerSupportsCancellation = true;
            this.backgroundWorkerPinger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPinger_DoWork);
            this.backgroundWorkerPinger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPinger_RunWorkerCompleted);
            // 
            // FormB1
            // 
            this.ClientSize = new System.Drawing.Size(470, 346);
            this.Controls.Add(this.tabControlUserSettings);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCurrentVersion);
            this.Controls.Add(this.buttonCurrentValues);
            this.Controls.Add(this.buttonUpdateUserSettings);
            this.Controls.Add(this.buttonDisplayDefaults);
            this.Controls.Add(this.buttonSaveProfile);
            this.Controls.Add(this.buttonLoadProfile);
            this.Controls.Add(this.buttonThrottleProfile);
            this.Controls.Add(this.buttonViewAllVersions);
            this.Controls.Add(this.comboBoxFirmwareVersions);
            this.Controls.Add(this.buttonDoUpdate);
            this.Controls.Add(this.textBoxUploadData);
            this.Controls.Add(this.textBoxData1);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxDefaultKey);
            this.Controls.Add(this.smoothProgressBar1);
            this.Controls.Add(this.smoothProgressBar2);
            this.Controls.Add(this.smoothProgressBar3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormB1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HotWire";
            this.Load += new System.EventHandler(this.FormB1_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormB1_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPerCellVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCellCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
            this.contextMenuBrakeStrength.ResumeLayout(false);
            this.contextMenuBrakeProfile.ResumeLayout(false);
            this.contextMenuReverseStrength.ResumeLayout(false);
            this.contextMenuVoltageCutoff.ResumeLayout(false);
            this.contextMenuReverseType.ResumeLayout(false);
            this.contextMenuThrottleProfile.ResumeLayout(false);
            this.contextMenuPushControl.ResumeLayout(false);
            this.contextMenuCurrentLimit.ResumeLayout(false);
            this.contextMenuNeutralWidth.ResumeLayout(false);
            this.contextMenuDragBrake.ResumeLayout(false);
            this.panelReverse.ResumeLayout(false);
            this.panelBrake.ResumeLayout(false);
            this.panelThrottle.ResumeLayout(false);
            this.panelSetup.ResumeLayout(false);
            this.tabPageReverse.ResumeLayout(false);
            this.tabPageBrake.ResumeLayout(false);
            this.tabPageThrottle.ResumeLayout(false);
            this.tabPageSetup.ResumeLayout(false);
            this.tabControlUserSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
