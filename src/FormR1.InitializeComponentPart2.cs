/*
 * Positions controls and wires each slider, step button, preset menu item and LED combo box to its
 * own handler.
 */
using System;
namespace SelnoMex {
    public partial class FormR1 : System.Windows.Forms.Form {
        /// <summary>
        /// Requires these controls to exist already; sets slider ranges, attaches right-click
        /// menus, and fills panelThrottle with its launch and power-delay controls hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormR1));
            this.labelPushControl.Size = new System.Drawing.Size(35, 24);
            this.labelPushControl.TabIndex = 72;
            this.labelPushControl.Text = "Push\r\nControl";
            this.labelPushControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelPushControl, resources.GetString("labelPushControl.ToolTip"));
            // 
            // labelPushControlLED
            // 
            this.labelPushControlLED.BackColor = System.Drawing.Color.Black;
            this.labelPushControlLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPushControlLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPushControlLED.Location = new System.Drawing.Point(108, 48);
            this.labelPushControlLED.Name = "labelPushControlLED";
            this.labelPushControlLED.Size = new System.Drawing.Size(32, 20);
            this.labelPushControlLED.TabIndex = 69;
            this.labelPushControlLED.Text = "PC";
            this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upbutton3b
            // 
            this.upbutton3b.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton3b.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton3b.ForeColor = System.Drawing.Color.Black;
            this.upbutton3b.Location = new System.Drawing.Point(107, 12);
            this.upbutton3b.Name = "upbutton3b";
            this.upbutton3b.Size = new System.Drawing.Size(32, 32);
            this.upbutton3b.TabIndex = 70;
            this.upbutton3b.TabStop = false;
            this.upbutton3b.Text = "^";
            this.upbutton3b.UseVisualStyleBackColor = true;
            this.upbutton3b.Click += new System.EventHandler(this.upbuttonPushControl_Click);
            // 
            // trackBarPushControl
            // 
            this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
            this.trackBarPushControl.LargeChange = 1;
            this.trackBarPushControl.Location = new System.Drawing.Point(108, 72);
            this.trackBarPushControl.Maximum = 100;
            this.trackBarPushControl.Name = "trackBarPushControl";
            this.trackBarPushControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarPushControl.Size = new System.Drawing.Size(45, 105);
            this.trackBarPushControl.SmallChange = 5;
            this.trackBarPushControl.TabIndex = 3;
            this.trackBarPushControl.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarPushControl, "Right Click Sliders\r\nfor more options!");
            this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBarPushControl_Scroll);
            // 
            // contextMenuPushControl
            // 
            this.contextMenuPushControl.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuPushControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuPushControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPCMax,
            this.toolStripMenuItemPCMin,
            this.toolStripMenuItemPCDefault,
            this.toolStripSeparator8,
            this.toolStripPushControlComboBox});
            this.contextMenuPushControl.Name = "contextMenuDragBrake";
            this.contextMenuPushControl.ShowImageMargin = false;
            this.contextMenuPushControl.Size = new System.Drawing.Size(146, 160);
            // 
            // toolStripMenuItemPCMax
            // 
            this.toolStripMenuItemPCMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemPCMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
            this.toolStripMenuItemPCMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCMax.Text = "&Maximum";
            this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
            // 
            // toolStripMenuItemPCMin
            // 
            this.toolStripMenuItemPCMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemPCMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
            this.toolStripMenuItemPCMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCMin.Text = "Mi&nimum";
            this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
            // 
            // toolStripMenuItemPCDefault
            // 
            this.toolStripMenuItemPCDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemPCDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemPCDefault.Name = "toolStripMenuItemPCDefault";
            this.toolStripMenuItemPCDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCDefault.Text = "&Default";
            this.toolStripMenuItemPCDefault.Click += new System.EventHandler(this.toolStripMenuItemPushControlDefault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripPushControlComboBox
            // 
            this.toolStripPushControlComboBox.AutoSize = false;
            this.toolStripPushControlComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.toolStripPushControlComboBox.DropDownHeight = 80;
            this.toolStripPushControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripPushControlComboBox.DropDownWidth = 80;
            this.toolStripPushControlComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripPushControlComboBox.ForeColor = System.Drawing.SystemColors.Menu;
            this.toolStripPushControlComboBox.IntegralHeight = false;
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
            this.toolStripPushControlComboBox.Name = "toolStripPushControlComboBox";
            this.toolStripPushControlComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripPushControlComboBox.Text = "On Board PC LEDs";
            this.toolStripPushControlComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripPushControlComboBox_Changed);
            // 
            // downbutton3b
            // 
            this.downbutton3b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton3b.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton3b.ForeColor = System.Drawing.Color.Black;
            this.downbutton3b.Location = new System.Drawing.Point(108, 205);
            this.downbutton3b.Name = "downbutton3b";
            this.downbutton3b.Size = new System.Drawing.Size(32, 32);
            this.downbutton3b.TabIndex = 71;
            this.downbutton3b.TabStop = false;
            this.downbutton3b.Text = "v";
            this.downbutton3b.UseVisualStyleBackColor = true;
            this.downbutton3b.Click += new System.EventHandler(this.downbuttonPushControl_Click);
            // 
            // labelBrakeStrength
            // 
            this.labelBrakeStrength.AutoSize = true;
            this.labelBrakeStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeStrength.Location = new System.Drawing.Point(55, 178);
            this.labelBrakeStrength.Name = "labelBrakeStrength";
            this.labelBrakeStrength.Size = new System.Drawing.Size(40, 24);
            this.labelBrakeStrength.TabIndex = 17;
            this.labelBrakeStrength.Text = "Brake\r\nStrength";
            this.labelBrakeStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelBrakeStrength, resources.GetString("labelBrakeStrength.ToolTip"));
            // 
            // labelBrakeStrengthLED
            // 
            this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            this.labelBrakeStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeStrengthLED.Location = new System.Drawing.Point(53, 47);
            this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
            this.labelBrakeStrengthLED.Size = new System.Drawing.Size(40, 24);
            this.labelBrakeStrengthLED.TabIndex = 44;
            this.labelBrakeStrengthLED.Text = "BS";
            this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDragBrake
            // 
            this.labelDragBrake.AutoSize = true;
            this.labelDragBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDragBrake.Location = new System.Drawing.Point(8, 178);
            this.labelDragBrake.Name = "labelDragBrake";
            this.labelDragBrake.Size = new System.Drawing.Size(29, 24);
            this.labelDragBrake.TabIndex = 14;
            this.labelDragBrake.Text = "Drag\r\nBrake";
            this.labelDragBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDragBrake, "Drag Brake provides braking\r\nwhen in Neutral, slowing the\r\ncar down when you let off the\r\ntrigger.  Higher values increase\r\nthe amount of Drag Brake.");
            // 
            // trackBarBrakeStrength
            // 
            this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.trackBarBrakeStrength.Location = new System.Drawing.Point(57, 72);
            this.trackBarBrakeStrength.Maximum = 100;
            this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
            this.trackBarBrakeStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarBrakeStrength.Size = new System.Drawing.Size(45, 105);
            this.trackBarBrakeStrength.SmallChange = 5;
            this.trackBarBrakeStrength.TabIndex = 2;
            this.trackBarBrakeStrength.TabStop = false;
            this.trackBarBrakeStrength.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarBrakeStrength, "Right Click Sliders\r\nfor more options!");
            this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBarBrakeStrength_Scroll);
            // 
            // contextMenuBrakeStrength
            // 
            this.contextMenuBrakeStrength.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuBrakeStrength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBSMax,
            this.toolStripMenuItemBSMin,
            this.toolStripMenuItemBSDefault,
            this.toolStripSeparator2,
            this.toolStripBrakeStrengthComboBox});
            this.contextMenuBrakeStrength.Name = "contextMenuDragBrake";
            this.contextMenuBrakeStrength.ShowImageMargin = false;
            this.contextMenuBrakeStrength.Size = new System.Drawing.Size(146, 160);
            // 
            // toolStripMenuItemBSMax
            // 
            this.toolStripMenuItemBSMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBSMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemBSMax.Name = "toolStripMenuItemBSMax";
            this.toolStripMenuItemBSMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemBSMax.Text = "&Maximum";
            this.toolStripMenuItemBSMax.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSMin
            // 
            this.toolStripMenuItemBSMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBSMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemBSMin.Name = "toolStripMenuItemBSMin";
            this.toolStripMenuItemBSMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemBSMin.Text = "Mi&nimum";
            this.toolStripMenuItemBSMin.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSDefault
            // 
            this.toolStripMenuItemBSDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBSDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemBSDefault.Name = "toolStripMenuItemBSDefault";
            this.toolStripMenuItemBSDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemBSDefault.Text = "&Default";
            this.toolStripMenuItemBSDefault.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripBrakeStrengthComboBox
            // 
            this.toolStripBrakeStrengthComboBox.AutoSize = false;
            this.toolStripBrakeStrengthComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.toolStripBrakeStrengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripBrakeStrengthComboBox.DropDownWidth = 80;
            this.toolStripBrakeStrengthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripBrakeStrengthComboBox.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripBrakeStrengthComboBox.IntegralHeight = false;
            this.toolStripBrakeStrengthComboBox.Items.AddRange(new object[] {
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
            this.toolStripBrakeStrengthComboBox.MaxDropDownItems = 13;
            this.toolStripBrakeStrengthComboBox.MaxLength = 13;
            this.toolStripBrakeStrengthComboBox.Name = "toolStripBrakeStrengthComboBox";
            this.toolStripBrakeStrengthComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripBrakeStrengthComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripBrakeStrengthComboBox.Text = "On Board BS LEDs";
            this.toolStripBrakeStrengthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripBrakeStrengthComboBox_Changed);
            // 
            // labelDragBrakeLED
            // 
            this.labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            this.labelDragBrakeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragBrakeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDragBrakeLED.Location = new System.Drawing.Point(1, 47);
            this.labelDragBrakeLED.Name = "labelDragBrakeLED";
            this.labelDragBrakeLED.Size = new System.Drawing.Size(40, 24);
            this.labelDragBrakeLED.TabIndex = 19;
            this.labelDragBrakeLED.Text = "DB";
            this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upbutton0
            // 
            this.upbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton0.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton0.ForeColor = System.Drawing.Color.Black;
            this.upbutton0.Location = new System.Drawing.Point(7, 12);
            this.upbutton0.Name = "upbutton0";
            this.upbutton0.Size = new System.Drawing.Size(32, 32);
            this.upbutton0.TabIndex = 30;
            this.upbutton0.TabStop = false;
            this.upbutton0.Text = "^";
            this.upbutton0.UseVisualStyleBackColor = true;
            this.upbutton0.Click += new System.EventHandler(this.upbuttonDragBrake_Click);
            // 
            // trackBarDragBrake
            // 
            this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
            this.trackBarDragBrake.LargeChange = 1;
            this.trackBarDragBrake.Location = new System.Drawing.Point(6, 72);
            this.trackBarDragBrake.Maximum = 100;
            this.trackBarDragBrake.Minimum = 1;
            this.trackBarDragBrake.Name = "trackBarDragBrake";
            this.trackBarDragBrake.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarDragBrake.Size = new System.Drawing.Size(45, 105);
            this.trackBarDragBrake.TabIndex = 1;
            this.trackBarDragBrake.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarDragBrake, "Right Click Sliders\r\nfor more options! ");
            this.trackBarDragBrake.Value = 1;
            this.trackBarDragBrake.Scroll += new System.EventHandler(this.trackBarDragBrake_Scroll);
            // 
            // contextMenuDragBrake
            // 
            this.contextMenuDragBrake.AutoSize = false;
            this.contextMenuDragBrake.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuDragBrake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuDragBrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDragBrakeMax,
            this.toolStripMenuItemDragBrakeMin,
            this.toolStripMenuItemDragBrakeDefault,
            this.toolStripSeparator1,
            this.toolStripDragBrakeComboBox});
            this.contextMenuDragBrake.Name = "contextMenuDragBrake";
            this.contextMenuDragBrake.ShowImageMargin = false;
            this.contextMenuDragBrake.Size = new System.Drawing.Size(125, 182);
            // 
            // toolStripMenuItemDragBrakeMax
            // 
            this.toolStripMenuItemDragBrakeMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemDragBrakeMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
            this.toolStripMenuItemDragBrakeMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemDragBrakeMax.Text = "&Maximum";
            this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeMin
            // 
            this.toolStripMenuItemDragBrakeMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemDragBrakeMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
            this.toolStripMenuItemDragBrakeMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemDragBrakeMin.Text = "Mi&nimum";
            this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeDefault
            // 
            this.toolStripMenuItemDragBrakeDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemDragBrakeDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemDragBrakeDefault.Name = "toolStripMenuItemDragBrakeDefault";
            this.toolStripMenuItemDragBrakeDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemDragBrakeDefault.Text = "&Default";
            this.toolStripMenuItemDragBrakeDefault.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripDragBrakeComboBox
            // 
            this.toolStripDragBrakeComboBox.AutoSize = false;
            this.toolStripDragBrakeComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.toolStripDragBrakeComboBox.DropDownHeight = 70;
            this.toolStripDragBrakeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripDragBrakeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripDragBrakeComboBox.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripDragBrakeComboBox.IntegralHeight = false;
            this.toolStripDragBrakeComboBox.Items.AddRange(new object[] {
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
            this.toolStripDragBrakeComboBox.MaxDropDownItems = 13;
            this.toolStripDragBrakeComboBox.Name = "toolStripDragBrakeComboBox";
            this.toolStripDragBrakeComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripDragBrakeComboBox.Text = "On Board DB LEDs";
            this.toolStripDragBrakeComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripDragBrakeComboBox_Changed);
            // 
            // upbutton7
            // 
            this.upbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton7.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton7.ForeColor = System.Drawing.Color.Black;
            this.upbutton7.Location = new System.Drawing.Point(56, 12);
            this.upbutton7.Name = "upbutton7";
            this.upbutton7.Size = new System.Drawing.Size(32, 32);
            this.upbutton7.TabIndex = 67;
            this.upbutton7.TabStop = false;
            this.upbutton7.Text = "^";
            this.upbutton7.UseVisualStyleBackColor = true;
            this.upbutton7.Click += new System.EventHandler(this.upbuttonBrakeStrength_Click);
            // 
            // contextMenuReverseStrength
            // 
            this.contextMenuReverseStrength.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuReverseStrength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRSMax,
            this.toolStripMenuItemRSMin,
            this.toolStripMenuItemRSDef,
            this.toolStripSeparator10,
            this.toolStripReverseStrengthComboBox});
            this.contextMenuReverseStrength.Name = "contextMenuDragBrake";
            this.contextMenuReverseStrength.ShowImageMargin = false;
            this.contextMenuReverseStrength.Size = new System.Drawing.Size(146, 160);
            // 
            // toolStripMenuItemRSMax
            // 
            this.toolStripMenuItemRSMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemRSMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemRSMax.Name = "toolStripMenuItemRSMax";
            this.toolStripMenuItemRSMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemRSMax.Text = "&Maximum";
            this.toolStripMenuItemRSMax.Click += new System.EventHandler(this.maximumRSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRSMin
            // 
            this.toolStripMenuItemRSMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemRSMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemRSMin.Name = "toolStripMenuItemRSMin";
            this.toolStripMenuItemRSMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemRSMin.Text = "Mi&nimum";
            this.toolStripMenuItemRSMin.Click += new System.EventHandler(this.minimumRSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRSDef
            // 
            this.toolStripMenuItemRSDef.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemRSDef.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemRSDef.Name = "toolStripMenuItemRSDef";
            this.toolStripMenuItemRSDef.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemRSDef.Text = "&Default";
            this.toolStripMenuItemRSDef.Click += new System.EventHandler(this.defaultRSToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.BackColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripReverseStrengthComboBox
            // 
            this.toolStripReverseStrengthComboBox.AutoSize = false;
            this.toolStripReverseStrengthComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.toolStripReverseStrengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripReverseStrengthComboBox.DropDownWidth = 80;
            this.toolStripReverseStrengthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripReverseStrengthComboBox.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripReverseStrengthComboBox.IntegralHeight = false;
            this.toolStripReverseStrengthComboBox.Items.AddRange(new object[] {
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
            this.toolStripReverseStrengthComboBox.MaxDropDownItems = 13;
            this.toolStripReverseStrengthComboBox.MaxLength = 13;
            this.toolStripReverseStrengthComboBox.Name = "toolStripReverseStrengthComboBox";
            this.toolStripReverseStrengthComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripReverseStrengthComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripReverseStrengthComboBox.Text = "On Board RS LEDs";
            this.toolStripReverseStrengthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripReverseStrengthComboBox_Changed);
            // 
            // trackBarVoltageCutoff
            // 
            this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarVoltageCutoff.LargeChange = 1;
            this.trackBarVoltageCutoff.Location = new System.Drawing.Point(3, 72);
            this.trackBarVoltageCutoff.Maximum = 4;
            this.trackBarVoltageCutoff.Minimum = 1;
            this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
            this.trackBarVoltageCutoff.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVoltageCutoff.Size = new System.Drawing.Size(45, 105);
            this.trackBarVoltageCutoff.TabIndex = 1;
            this.toolTip1.SetToolTip(this.trackBarVoltageCutoff, "Right Click Sliders\r\nfor more options!");
            this.trackBarVoltageCutoff.Value = 1;
            this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBarVoltageCutoff_Scroll);
            // 
            // contextMenuVoltageCutoff
            // 
            this.contextMenuVoltageCutoff.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuVoltageCutoff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVCCustom,
            this.toolStripSeparator7,
            this.toolStripMenuItemVC3S,
            this.toolStripMenuItemVC2S,
            this.toolStripMenuItemVC1S});
            this.contextMenuVoltageCutoff.Name = "contextMenuDragBrake";
            this.contextMenuVoltageCutoff.ShowImageMargin = false;
            this.contextMenuVoltageCutoff.Size = new System.Drawing.Size(155, 98);
            // 
            // toolStripMenuItemVCCustom
            // 
            this.toolStripMenuItemVCCustom.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemVCCustom.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemVCCustom.Name = "toolStripMenuItemVCCustom";
            this.toolStripMenuItemVCCustom.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemVCCustom.Text = "Custom VC";
            this.toolStripMenuItemVCCustom.Click += new System.EventHandler(this.VC4ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripMenuItemVC3S
            // 
            this.toolStripMenuItemVC3S.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemVC3S.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
            this.toolStripMenuItemVC3S.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemVC3S.Text = "LED3   3S LiPo--9.6V";
            this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC2S
            // 
            this.toolStripMenuItemVC2S.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemVC2S.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
            this.toolStripMenuItemVC2S.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemVC2S.Text = "LED2   2S LiPo--6.4V";
            this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC1S
            // 
            this.toolStripMenuItemVC1S.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemVC1S.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
            this.toolStripMenuItemVC1S.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemVC1S.Text = "LED1   1S LiPo--3.2V";
            this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
            // 
            // labelTimingAdvance
            // 
            this.labelTimingAdvance.AutoSize = true;
            this.labelTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingAdvance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTimingAdvance.Location = new System.Drawing.Point(47, 176);
            this.labelTimingAdvance.Name = "labelTimingAdvance";
            this.labelTimingAdvance.Size = new System.Drawing.Size(43, 24);
            this.labelTimingAdvance.TabIndex = 14;
            this.labelTimingAdvance.Text = "Timing\r\nAdvance";
            this.labelTimingAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTimingAdvance, "Timing Advance adjusts the\r\nresponse at different speeds.\r\nHigher values advance timing\r\nand increase RPMs resulting in\r\nhigher top speeds, but reduce\r\ntorque at lower speeds.");
            // 
            // trackBarTimingAdvance
            // 
            this.trackBarTimingAdvance.ContextMenuStrip = this.contextMenuTimingAdvance;
            this.trackBarTimingAdvance.Location = new System.Drawing.Point(49, 72);
            this.trackBarTimingAdvance.Maximum = 30;
            this.trackBarTimingAdvance.Name = "trackBarTimingAdvance";
            this.trackBarTimingAdvance.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarTimingAdvance.Size = new System.Drawing.Size(45, 105);
            this.trackBarTimingAdvance.SmallChange = 5;
            this.trackBarTimingAdvance.TabIndex = 1;
            this.trackBarTimingAdvance.TickFrequency = 3;
            this.toolTip2.SetToolTip(this.trackBarTimingAdvance, "Timing Advance adjusts the\r\ntiming in Sensorless and in\r\nDual Mode, delivering extra\r\nRPMs.");
            this.trackBarTimingAdvance.Scroll += new System.EventHandler(this.trackBarTimingAdvance_Scroll);
            // 
            // contextMenuTimingAdvance
            // 
            this.contextMenuTimingAdvance.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuTimingAdvance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuTimingAdvance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator9,
            this.toolStripTimingAdvanceComboBox});
            this.contextMenuTimingAdvance.Name = "contextMenuDragBrake";
            this.contextMenuTimingAdvance.ShowImageMargin = false;
            this.contextMenuTimingAdvance.Size = new System.Drawing.Size(154, 160);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem1.Text = "&Maximum Advance";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemTimingAdvanceMax_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem2.Text = "Mi&nimum Advance";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemTimingAdvanceMin_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem3.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem3.Text = "&Default";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItemTimingAdvanceDefault_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripTimingAdvanceComboBox
            // 
            this.toolStripTimingAdvanceComboBox.AutoSize = false;
            this.toolStripTimingAdvanceComboBox.BackColor = System.Drawing.Color.Black;
            this.toolStripTimingAdvanceComboBox.DropDownHeight = 80;
            this.toolStripTimingAdvanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripTimingAdvanceComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripTimingAdvanceComboBox.ForeColor = System.Drawing.SystemColors.Menu;
            this.toolStripTimingAdvanceComboBox.IntegralHeight = false;
            this.toolStripTimingAdvanceComboBox.Items.AddRange(new object[] {
            "Neutral",
            "2.5T",
            "3.5T",
            "4.5T",
            "5.5T",
            "6.5T",
            "7.5T",
            "8.5T",
            "9.5T",
            "10.5T",
            "13.5T",
            "17.5T",
            "21.5T"});
            this.toolStripTimingAdvanceComboBox.MaxDropDownItems = 13;
            this.toolStripTimingAdvanceComboBox.Name = "toolStripTimingAdvanceComboBox";
            this.toolStripTimingAdvanceComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripTimingAdvanceComboBox.Text = "Motor Presets";
            this.toolStripTimingAdvanceComboBox.ToolTipText = "Monitor temps as you increase the\r\ntiming, sometimes adding a tooth\r\nto the pinion yields better results.";
            this.toolStripTimingAdvanceComboBox.Visible = false;
            this.toolStripTimingAdvanceComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripTimingAdvanceComboBox_Changed);
            // 
            // labelVoltageCutoff
            // 
            this.labelVoltageCutoff.AutoSize = true;
            this.labelVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVoltageCutoff.Location = new System.Drawing.Point(5, 178);
            this.labelVoltageCutoff.Name = "labelVoltageCutoff";
            this.labelVoltageCutoff.Size = new System.Drawing.Size(37, 24);
            this.labelVoltageCutoff.TabIndex = 18;
            this.labelVoltageCutoff.Text = "Voltage\r\nCutoff";
            this.labelVoltageCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelVoltageCutoff, resources.GetString("labelVoltageCutoff.ToolTip"));
            // 
            // panelThrottle
            // 
            this.panelThrottle.Controls.Add(this.downbuttonLaunchPower);
            this.panelThrottle.Controls.Add(this.upbuttonLaunchPower);
            this.panelThrottle.Controls.Add(this.labelLaunchPower);
            this.panelThrottle.Controls.Add(this.labelLEDLaunchPower);
            this.panelThrottle.Controls.Add(this.trackBarLaunchPower);
            this.panelThrottle.Controls.Add(this.upbuttonLaunch277);
            this.panelThrottle.Controls.Add(this.downbuttonLaunch277);
            this.panelThrottle.Controls.Add(this.labelLaunch277);
            this.panelThrottle.Controls.Add(this.labelLEDLaunch277);
            this.panelThrottle.Controls.Add(this.trackBarLaunch277);
            this.panelThrottle.Controls.Add(this.downbuttonPower277);
            this.panelThrottle.Controls.Add(this.upbuttonPower277);
            this.panelThrottle.Controls.Add(this.labelLEDPower277);
            this.panelThrottle.Controls.Add(this.labelPower277);
            this.panelThrottle.Controls.Add(this.trackBarPower277);
            this.panelThrottle.Controls.Add(this.downbutton3);
            this.panelThrottle.Controls.Add(this.upbuttonMaxPowerIncrement);
            this.panelThrottle.Controls.Add(this.downbuttonMaxPowerIncrement);
            this.panelThrottle.Controls.Add(this.downbuttonThrottleMinimum);
            this.panelThrottle.Controls.Add(this.upbuttonThrottleMinimum);
            this.panelThrottle.Controls.Add(this.downbutton4);
            this.panelThrottle.Controls.Add(this.upbutton4);
            this.panelThrottle.Controls.Add(this.upbutton3);
            this.panelThrottle.Controls.Add(this.downbutton6);
            this.panelThrottle.Controls.Add(this.upbutton6);
            this.panelThrottle.Controls.Add(this.downbutton2);
            this.panelThrottle.Controls.Add(this.upbutton2);
            this.panelThrottle.Controls.Add(this.numericUpDownReverseDelay);
            this.panelThrottle.Controls.Add(this.labelReverseDelay);
            this.panelThrottle.Controls.Add(this.comboBoxThrottleFrequency);
            this.panelThrottle.Controls.Add(this.textBoxMaxPowerIncrement);
            this.panelThrottle.Controls.Add(this.labelMaxPowerIncrement);
            this.panelThrottle.Controls.Add(this.throttleFrequencyTextBox);
            this.panelThrottle.Controls.Add(this.labelMaxPowerIncrementLED);
            this.panelThrottle.Controls.Add(this.labelThrottleFrequency);
            this.panelThrottle.Controls.Add(this.trackBarMaxPowerIncrement);
            this.panelThrottle.Controls.Add(this.labelThrottleMinimum);
            this.panelThrottle.Controls.Add(this.labelThrottleMinimumLED);
            this.panelThrottle.Controls.Add(this.trackBarThrottleMinimum);
            this.panelThrottle.Controls.Add(this.labelThrottleProfile);
            this.panelThrottle.Controls.Add(this.labelThrottleProfileLED);
            this.panelThrottle.Controls.Add(this.trackBarThrottleProfile);
            this.panelThrottle.Controls.Add(this.trackBarReverseStrength);
            this.panelThrottle.Controls.Add(this.labelReverseStrengthLED);
            this.panelThrottle.Controls.Add(this.labelReverseStrength);
            this.panelThrottle.Controls.Add(this.labelCurrentLimitLED);
            this.panelThrottle.Controls.Add(this.labelCurrentLimit);
            this.panelThrottle.Controls.Add(this.trackBarCurrentLimit);
            this.panelThrottle.Controls.Add(this.labelNeutralWidthLED);
            this.panelThrottle.Controls.Add(this.trackBarNeutralWidth);
            this.panelThrottle.Controls.Add(this.labelNeutralWidth);
            this.panelThrottle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelThrottle.Location = new System.Drawing.Point(0, 0);
            this.panelThrottle.Name = "panelThrottle";
            this.panelThrottle.Size = new System.Drawing.Size(295, 275);
            this.panelThrottle.TabIndex = 4;
            // 
            // downbuttonLaunchPower
            // 
            this.downbuttonLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonLaunchPower.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonLaunchPower.ForeColor = System.Drawing.Color.Black;
            this.downbuttonLaunchPower.Location = new System.Drawing.Point(208, 205);
            this.downbuttonLaunchPower.Name = "downbuttonLaunchPower";
            this.downbuttonLaunchPower.Size = new System.Drawing.Size(32, 32);
            this.downbuttonLaunchPower.TabIndex = 131;
            this.downbuttonLaunchPower.TabStop = false;
            this.downbuttonLaunchPower.Text = "v";
            this.downbuttonLaunchPower.UseVisualStyleBackColor = true;
            this.downbuttonLaunchPower.Visible = false;
            this.downbuttonLaunchPower.Click += new System.EventHandler(this.downbuttonLaunchPower_Click);
            // 
            // upbuttonLaunchPower
            // 
            this.upbuttonLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonLaunchPower.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonLaunchPower.ForeColor = System.Drawing.Color.Black;
            this.upbuttonLaunchPower.Location = new System.Drawing.Point(208, 12);
            this.upbuttonLaunchPower.Name = "upbuttonLaunchPower";
            this.upbuttonLaunchPower.Size = new System.Drawing.Size(32, 32);
            this.upbuttonLaunchPower.TabIndex = 130;
            this.upbuttonLaunchPower.TabStop = false;
            this.upbuttonLaunchPower.Text = "^";
            this.upbuttonLaunchPower.UseVisualStyleBackColor = true;
            this.upbuttonLaunchPower.Visible = false;
            this.upbuttonLaunchPower.Click += new System.EventHandler(this.upbuttonLaunchPower_Click);
            // 
            // labelLaunchPower
            // 
            this.labelLaunchPower.AutoSize = true;
            this.labelLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLaunchPower.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLaunchPower.Location = new System.Drawing.Point(205, 177);
            this.labelLaunchPower.Name = "labelLaunchPower";
            this.labelLaunchPower.Size = new System.Drawing.Size(35, 24);
            this.labelLaunchPower.TabIndex = 129;
            this.labelLaunchPower.Text = "Launch\r\nPower";
            this.labelLaunchPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelLaunchPower, "Initial throttle % that holds\r\nconstant until Power Delay\r\ntakes over. ");
            this.labelLaunchPower.Visible = false;
            // 
            // labelLEDLaunchPower
            // 
            this.labelLEDLaunchPower.BackColor = System.Drawing.Color.Black;
            this.labelLEDLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLEDLaunchPower.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLEDLaunchPower.Location = new System.Drawing.Point(205, 47);
            this.labelLEDLaunchPower.Name = "labelLEDLaunchPower";
            this.labelLEDLaunchPower.Size = new System.Drawing.Size(40, 24);
            this.labelLEDLaunchPower.TabIndex = 128;
            this.labelLEDLaunchPower.Text = "LP";
            this.labelLEDLaunchPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLEDLaunchPower.Visible = false;
            // 
            // trackBarLaunchPower
            // 
            this.trackBarLaunchPower.Location = new System.Drawing.Point(208, 72);
            this.trackBarLaunchPower.Maximum = 100;
            this.trackBarLaunchPower.Name = "trackBarLaunchPower";
            this.trackBarLaunchPower.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarLaunchPower.Size = new System.Drawing.Size(45, 105);
            this.trackBarLaunchPower.SmallChange = 5;
            this.trackBarLaunchPower.TabIndex = 127;
            this.trackBarLaunchPower.TickFrequency = 10;
            this.trackBarLaunchPower.Value = 1;
            this.trackBarLaunchPower.Visible = false;
            this.trackBarLaunchPower.Scroll += new System.EventHandler(this.trackBarLaunchPower_Scroll);
            // 
            // upbuttonLaunch277
            // 
            this.upbuttonLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonLaunch277.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonLaunch277.ForeColor = System.Drawing.Color.Black;
            this.upbuttonLaunch277.Location = new System.Drawing.Point(158, 13);
            this.upbuttonLaunch277.Name = "upbuttonLaunch277";
            this.upbuttonLaunch277.Size = new System.Drawing.Size(32, 32);
            this.upbuttonLaunch277.TabIndex = 124;
            this.upbuttonLaunch277.TabStop = false;
            this.upbuttonLaunch277.Text = "^";
            this.upbuttonLaunch277.UseVisualStyleBackColor = true;
            this.upbuttonLaunch277.Visible = false;
            this.upbuttonLaunch277.Click += new System.EventHandler(this.upbuttonLaunch277_Click);
            // 
            // downbuttonLaunch277
            // 
            this.downbuttonLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonLaunch277.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonLaunch277.ForeColor = System.Drawing.Color.Black;
            this.downbuttonLaunch277.Location = new System.Drawing.Point(159, 206);
            this.downbuttonLaunch277.Name = "downbuttonLaunch277";
            this.downbuttonLaunch277.Size = new System.Drawing.Size(32, 32);
            this.downbuttonLaunch277.TabIndex = 125;
            this.downbuttonLaunch277.TabStop = false;
            this.downbuttonLaunch277.Text = "v";
            this.downbuttonLaunch277.UseVisualStyleBackColor = true;
            this.downbuttonLaunch277.Visible = false;
            this.downbuttonLaunch277.Click += new System.EventHandler(this.downbuttonLaunch277_Click);
            // 
            // labelLaunch277
            // 
            this.labelLaunch277.AutoSize = true;
            this.labelLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLaunch277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLaunch277.Location = new System.Drawing.Point(156, 179);
            this.labelLaunch277.Name = "labelLaunch277";
            this.labelLaunch277.Size = new System.Drawing.Size(35, 24);
            this.labelLaunch277.TabIndex = 126;
            this.labelLaunch277.Text = "Launch\r\nBoost";
            this.labelLaunch277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelLaunch277, " Increases throttle % based on rpm.\u00A0\r\nHappens fast with low turn motors\r\n" +
                    "and can be touchy if tires break loose.\u00A0\r\nAdds to other throttle settings.");
            this.labelLaunch277.Visible = false;
            // 
            // labelLEDLaunch277
            // 
            this.labelLEDLaunch277.BackColor = System.Drawing.Color.Black;
            this.labelLEDLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLEDLaunch277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLEDLaunch277.Location = new System.Drawing.Point(159, 50);
            this.labelLEDLaunch277.Name = "labelLEDLaunch277";
            this.labelLEDLaunch277.Size = new System.Drawing.Size(32, 20);
            this.labelLEDLaunch277.TabIndex = 123;
            this.labelLEDLaunch277.Text = "LN";
            this.labelLEDLaunch277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLEDLaunch277.Visible = false;
            // 
            // trackBarLaunch277
            // 
            this.trackBarLaunch277.LargeChange = 1;
            this.trackBarLaunch277.Location = new System.Drawing.Point(159, 73);
            this.trackBarLaunch277.Minimum = 1;
            this.trackBarLaunch277.Name = "trackBarLaunch277";
            this.trackBarLaunch277.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarLaunch277.Size = new System.Drawing.Size(45, 105);
            this.trackBarLaunch277.SmallChange = 5;
            this.trackBarLaunch277.TabIndex = 122;
            this.trackBarLaunch277.TabStop = false;
            this.toolTip1.SetToolTip(this.trackBarLaunch277, "Right Click Sliders\r\nfor more options!");
            this.trackBarLaunch277.Value = 1;
            this.trackBarLaunch277.Visible = false;
            this.trackBarLaunch277.Scroll += new System.EventHandler(this.trackBarLaunch277_Scroll);
            // 
            // downbuttonPower277
            // 
            this.downbuttonPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonPower277.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonPower277.ForeColor = System.Drawing.Color.Black;
            this.downbuttonPower277.Location = new System.Drawing.Point(257, 205);
            this.downbuttonPower277.Name = "downbuttonPower277";
            this.downbuttonPower277.Size = new System.Drawing.Size(32, 32);
            this.downbuttonPower277.TabIndex = 121;
            this.downbuttonPower277.Text = "v";
            this.downbuttonPower277.UseVisualStyleBackColor = true;
            this.downbuttonPower277.Visible = false;
            this.downbuttonPower277.Click += new System.EventHandler(this.downbuttonPower277_Click);
            // 
            // upbuttonPower277
            // 
            this.upbuttonPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonPower277.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonPower277.ForeColor = System.Drawing.Color.Black;
            this.upbuttonPower277.Location = new System.Drawing.Point(259, 12);
            this.upbuttonPower277.Name = "upbuttonPower277";
            this.upbuttonPower277.Size = new System.Drawing.Size(32, 32);
            this.upbuttonPower277.TabIndex = 120;
            this.upbuttonPower277.TabStop = false;
            this.upbuttonPower277.Text = "^";
            this.upbuttonPower277.UseVisualStyleBackColor = true;
            this.upbuttonPower277.Visible = false;
            this.upbuttonPower277.Click += new System.EventHandler(this.upbuttonPower277_Click);
            // 
            // labelLEDPower277
            // 
            this.labelLEDPower277.BackColor = System.Drawing.Color.Black;
            this.labelLEDPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLEDPower277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLEDPower277.Location = new System.Drawing.Point(260, 51);
            this.labelLEDPower277.Name = "labelLEDPower277";
            this.labelLEDPower277.Size = new System.Drawing.Size(32, 20);
            this.labelLEDPower277.TabIndex = 119;
            this.labelLEDPower277.Text = "PW";
            this.labelLEDPower277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLEDPower277.Visible = false;
            // 
            // labelPower277
            // 
            this.labelPower277.AutoSize = true;
            this.labelPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPower277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPower277.Location = new System.Drawing.Point(257, 178);
            this.labelPower277.Name = "labelPower277";
            this.labelPower277.Size = new System.Drawing.Size(32, 24);
            this.labelPower277.TabIndex = 118;
            this.labelPower277.Text = "Power\r\nDelay";
            this.labelPower277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelPower277, "Time in seconds to get \r\nfrom 0% to 100% power.");
            this.labelPower277.Visible = false;
            // 
            // trackBarPower277
            // 
            this.trackBarPower277.LargeChange = 4;
            this.trackBarPower277.Location = new System.Drawing.Point(256, 72);
            this.trackBarPower277.Maximum = 30;
            this.trackBarPower277.Minimum = 1;
            this.trackBarPower277.Name = "trackBarPower277";
            this.trackBarPower277.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarPower277.Size = new System.Drawing.Size(45, 104);
            this.trackBarPower277.SmallChange = 3;
            this.trackBarPower277.TabIndex = 117;
            this.trackBarPower277.TickFrequency = 3;
            this.trackBarPower277.Value = 10;
            this.trackBarPower277.Visible = false;
            this.trackBarPower277.Scroll += new System.EventHandler(this.trackBarPower277_Scroll);
            // 
            // downbutton3
            // 
            this.downbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton3.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton3.ForeColor = System.Drawing.Color.Black;
            this.downbutton3.Location = new System.Drawing.Point(107, 205);
            this.downbutton3.Name = "downbutton3";
            this.downbutton3.Size = new System.Drawing.Size(32, 32);
            this.downbutton3.TabIndex = 57;
            this.downbutton3.TabStop = false;
            this.downbutton3.Text = "v";
            this.downbutton3.UseVisualStyleBackColor = true;
            this.downbutton3.Click += new System.EventHandler(this.downbuttonReverseSpeed_Click);
            // 
            // upbuttonMaxPowerIncrement
            // 
            this.upbuttonMaxPowerIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonMaxPowerIncrement.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonMaxPowerIncrement.ForeColor = System.Drawing.Color.Black;
            this.upbuttonMaxPowerIncrement.Location = new System.Drawing.Point(157, 12);
            this.upbuttonMaxPowerIncrement.Name = "upbuttonMaxPowerIncrement";
            this.upbuttonMaxPowerIncrement.Size = new System.Drawing.Size(32, 32);
            this.upbuttonMaxPowerIncrement.TabIndex = 108;
            this.upbuttonMaxPowerIncrement.TabStop = false;
            this.upbuttonMaxPowerIncrement.Text = "^";
            this.upbuttonMaxPowerIncrement.UseVisualStyleBackColor = true;
            this.upbuttonMaxPowerIncrement.Visible = false;
            this.upbuttonMaxPowerIncrement.Click += new System.EventHandler(this.upbuttonMaxPowerIncrement_Click);
            // 
            // downbuttonMaxPowerIncrement
            // 
            this.downbuttonMaxPowerIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonMaxPowerIncrement.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonMaxPowerIncrement.ForeColor = System.Drawing.Color.Black;
            this.downbuttonMaxPowerIncrement.Location = new System.Drawing.Point(158, 205);
            this.downbuttonMaxPowerIncrement.Name = "downbuttonMaxPowerIncrement";
            this.downbuttonMaxPowerIncrement.Size = new System.Drawing.Size(32, 32);
            this.downbuttonMaxPowerIncrement.TabIndex = 109;
            this.downbuttonMaxPowerIncrement.TabStop = false;
            this.downbuttonMaxPowerIncrement.Text = "v";
            this.downbuttonMaxPowerIncrement.UseVisualStyleBackColor = true;
            this.downbuttonMaxPowerIncrement.Visible = false;
            this.downbuttonMaxPowerIncrement.Click += new System.EventHandler(this.downbuttonMaxPowerIncrement_Click);
            // 
            // downbuttonThrottleMinimum
            // 
            this.downbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonThrottleMinimum.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonThrottleMinimum.ForeColor = System.Drawing.Color.Black;
            this.downbuttonThrottleMinimum.Location = new System.Drawing.Point(209, 205);
            this.downbuttonThrottleMinimum.Name = "downbuttonThrottleMinimum";
            this.downbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
            this.downbuttonThrottleMinimum.TabIndex = 68;
            this.downbuttonThrottleMinimum.TabStop = false;
            this.downbuttonThrottleMinimum.Text = "v";
            this.downbuttonThrottleMinimum.UseVisualStyleBackColor = true;
            this.downbuttonThrottleMinimum.Click += new System.EventHandler(this.downbuttonThrottleMinimum_Click);
            // 
            // upbuttonThrottleMinimum
            // 
            this.upbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonThrottleMinimum.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonThrottleMinimum.ForeColor = System.Drawing.Color.Black;
            this.upbuttonThrottleMinimum.Location = new System.Drawing.Point(209, 12);
            this.upbuttonThrottleMinimum.Name = "upbuttonThrottleMinimum";
            this.upbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
            this.upbuttonThrottleMinimum.TabIndex = 67;
            this.upbuttonThrottleMinimum.TabStop = false;
            this.upbuttonThrottleMinimum.Text = "^";
            this.upbuttonThrottleMinimum.UseVisualStyleBackColor = true;
            this.upbuttonThrottleMinimum.Click += new System.EventHandler(this.upbuttonThrottleMinimum_Click);
            // 
            // downbutton4
            // 
            this.downbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton4.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton4.ForeColor = System.Drawing.Color.Black;
            this.downbutton4.Location = new System.Drawing.Point(8, 205);
            this.downbutton4.Name = "downbutton4";
            this.downbutton4.Size = new System.Drawing.Size(32, 32);
            this.downbutton4.TabIndex = 62;
            this.downbutton4.TabStop = false;
            this.downbutton4.Text = "v";
            this.downbutton4.UseVisualStyleBackColor = true;
            this.downbutton4.Click += new System.EventHandler(this.downbuttonThrottleProfile_Click);
            // 
            // upbutton4
            // 
            this.upbutton4.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton4.ForeColor = System.Drawing.Color.Black;
            this.upbutton4.Location = new System.Drawing.Point(7, 12);
            this.upbutton4.Name = "upbutton4";
            this.upbutton4.Size = new System.Drawing.Size(32, 32);
            this.upbutton4.TabIndex = 63;
            this.upbutton4.TabStop = false;
            this.upbutton4.Text = "^";
            this.upbutton4.UseVisualStyleBackColor = false;
            this.upbutton4.Click += new System.EventHandler(this.upbuttonThrottleProfile_Click);
            // 
            // upbutton3
            // 
            this.upbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton3.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton3.ForeColor = System.Drawing.Color.Black;
            this.upbutton3.Location = new System.Drawing.Point(106, 12);
            this.upbutton3.Name = "upbutton3";
            this.upbutton3.Size = new System.Drawing.Size(32, 32);
            this.upbutton3.TabIndex = 58;
            this.upbutton3.TabStop = false;
            this.upbutton3.Text = "^";
            this.upbutton3.UseVisualStyleBackColor = true;
            this.upbutton3.Click += new System.EventHandler(this.upbuttonReverseSpeed_Click);
            // 
            // downbutton6
            // 
            this.downbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton6.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton6.ForeColor = System.Drawing.Color.Black;
            this.downbutton6.Location = new System.Drawing.Point(257, 205);
            this.downbutton6.Name = "downbutton6";
            this.downbutton6.Size = new System.Drawing.Size(32, 32);
            this.downbutton6.TabIndex = 53;
            this.downbutton6.Text = "v";
            this.downbutton6.UseVisualStyleBackColor = true;
            this.downbutton6.Click += new System.EventHandler(this.downbuttonCurrentLimit_Click);
            // 
            // upbutton6
            // 
            this.upbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton6.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton6.ForeColor = System.Drawing.Color.Black;
            this.upbutton6.Location = new System.Drawing.Point(259, 12);
            this.upbutton6.Name = "upbutton6";
            this.upbutton6.Size = new System.Drawing.Size(32, 32);
            this.upbutton6.TabIndex = 52;
            this.upbutton6.TabStop = false;
            this.upbutton6.Text = "^";
            this.upbutton6.UseVisualStyleBackColor = true;
            this.upbutton6.Click += new System.EventHandler(this.upbuttonCurrentLimit_Click);
            // 
            // downbutton2
            // 
            this.downbutton2.BackColor = System.Drawing.SystemColors.Control;
            this.downbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton2.ForeColor = System.Drawing.Color.Black;
            this.downbutton2.Location = new System.Drawing.Point(57, 205);
            this.downbutton2.Name = "downbutton2";
            this.downbutton2.Size = new System.Drawing.Size(32, 32);
            this.downbutton2.TabIndex = 38;
            this.downbutton2.TabStop = false;
            this.downbutton2.Text = "v";
            this.downbutton2.UseVisualStyleBackColor = false;
            this.downbutton2.Click += new System.EventHandler(this.downbuttonNeutralWidth_Click);
            // 
            // upbutton2
            // 
            this.upbutton2.BackColor = System.Drawing.SystemColors.Control;
            this.upbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton2.ForeColor = System.Drawing.Color.Black;
            this.upbutton2.Location = new System.Drawing.Point(56, 12);
            this.upbutton2.Name = "upbutton2";
            this.upbutton2.Size = new System.Drawing.Size(32, 32);
            this.upbutton2.TabIndex = 39;
            this.upbutton2.TabStop = false;
            this.upbutton2.Text = "^";
            this.upbutton2.UseVisualStyleBackColor = false;
            this.upbutton2.Click += new System.EventHandler(this.upbuttonNeutralWidth_Click);
            // 
            // numericUpDownReverseDelay
            // 
            this.numericUpDownReverseDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDownReverseDelay.DecimalPlaces = 2;
            this.numericUpDownReverseDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownReverseDelay.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.numericUpDownReverseDelay.Location = new System.Drawing.Point(228, 251);
        }
    }
}
