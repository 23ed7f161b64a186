/*
 * Sets position, range, style and tooltips for the setup panel's sliders, labels, menus and hidden
 * fields, and hooks each one's scroll, click or leave event to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.Remoting;

namespace SelnoMex
{
    public partial class FormR1
    {
        /// <summary>
        /// Sets up the setup panel's sliders, labels, spinners, menus and buttons: their position,
        /// range, font and tooltips, some of which are loaded from the form's resources. It also
        /// attaches right-click menus to sliders, adds controls to panelSetup and wires their
        /// handlers.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormR1));
            // 
            // numericUpDownReverseDelay
            // 
            this.numericUpDownReverseDelay.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownReverseDelay.Name = "numericUpDownReverseDelay";
            this.numericUpDownReverseDelay.ReadOnly = true;
            this.numericUpDownReverseDelay.Size = new System.Drawing.Size(35, 14);
            this.numericUpDownReverseDelay.TabIndex = 112;
            this.numericUpDownReverseDelay.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDownReverseDelay, "Amount of time in\r\nmilliseconds to\r\ndelay in neutral\r\nbefore reverse\r\nmotor is engaged");
            this.numericUpDownReverseDelay.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownReverseDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReverseDelay.Visible = false;
            // 
            // labelReverseDelay
            // 
            this.labelReverseDelay.AutoSize = true;
            this.labelReverseDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseDelay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseDelay.Location = new System.Drawing.Point(185, 243);
            this.labelReverseDelay.Name = "labelReverseDelay";
            this.labelReverseDelay.Size = new System.Drawing.Size(43, 24);
            this.labelReverseDelay.TabIndex = 113;
            this.labelReverseDelay.Text = "Reverse\r\nDelay (S)";
            this.labelReverseDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelReverseDelay, "Reverse Delay adjusts\r\nthe time the radio must\r\nremain in neutral before\r\nrever" +
        "se motor is enabled.");
            this.labelReverseDelay.Visible = false;
            // 
            // comboBoxThrottleFrequency
            // 
            this.comboBoxThrottleFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThrottleFrequency.FormattingEnabled = true;
            this.comboBoxThrottleFrequency.Location = new System.Drawing.Point(51, 245);
            this.comboBoxThrottleFrequency.Name = "comboBoxThrottleFrequency";
            this.comboBoxThrottleFrequency.Size = new System.Drawing.Size(117, 21);
            this.comboBoxThrottleFrequency.TabIndex = 116;
            this.comboBoxThrottleFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxThrottleFrequency_SelectedIndexChanged);
            // 
            // textBoxMaxPowerIncrement
            // 
            this.textBoxMaxPowerIncrement.BackColor = System.Drawing.Color.Black;
            this.textBoxMaxPowerIncrement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMaxPowerIncrement.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMaxPowerIncrement.Location = new System.Drawing.Point(235, 252);
            this.textBoxMaxPowerIncrement.MaxLength = 5;
            this.textBoxMaxPowerIncrement.Name = "textBoxMaxPowerIncrement";
            this.textBoxMaxPowerIncrement.Size = new System.Drawing.Size(56, 13);
            this.textBoxMaxPowerIncrement.TabIndex = 115;
            this.textBoxMaxPowerIncrement.TabStop = false;
            this.toolTip2.SetToolTip(this.textBoxMaxPowerIncrement, "Input the Maximum\r\nPower Increment value.");
            this.textBoxMaxPowerIncrement.Visible = false;
            this.textBoxMaxPowerIncrement.WordWrap = false;
            this.textBoxMaxPowerIncrement.Leave += new System.EventHandler(this.maxPowerIncrementTextBox_Leave);
            // 
            // labelMaxPowerIncrement
            // 
            this.labelMaxPowerIncrement.AutoSize = true;
            this.labelMaxPowerIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxPowerIncrement.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelMaxPowerIncrement.Location = new System.Drawing.Point(155, 178);
            this.labelMaxPowerIncrement.Name = "labelMaxPowerIncrement";
            this.labelMaxPowerIncrement.Size = new System.Drawing.Size(33, 24);
            this.labelMaxPowerIncrement.TabIndex = 114;
            this.labelMaxPowerIncrement.Text = "Torque\r\nLevel";
            this.labelMaxPowerIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelMaxPowerIncrement, "Adjusts the amount of force the motor\r\ngenerates under heavy acceleration.\r\nHigh" +
        "er values provide more torque,\r\nlower values less torque.");
            this.labelMaxPowerIncrement.Visible = false;
            // 
            // throttleFrequencyTextBox
            // 
            this.throttleFrequencyTextBox.BackColor = System.Drawing.Color.Red;
            this.throttleFrequencyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.throttleFrequencyTextBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.throttleFrequencyTextBox.Location = new System.Drawing.Point(51, 252);
            this.throttleFrequencyTextBox.MaxLength = 5;
            this.throttleFrequencyTextBox.Name = "throttleFrequencyTextBox";
            this.throttleFrequencyTextBox.Size = new System.Drawing.Size(56, 13);
            this.throttleFrequencyTextBox.TabIndex = 111;
            this.throttleFrequencyTextBox.TabStop = false;
            this.toolTip2.SetToolTip(this.throttleFrequencyTextBox, "Input the Throttle Frequency PWM");
            this.throttleFrequencyTextBox.Visible = false;
            this.throttleFrequencyTextBox.WordWrap = false;
            this.throttleFrequencyTextBox.Leave += new System.EventHandler(this.throttleFrequencyTextBox_Leave);
            // 
            // labelMaxPowerIncrementLED
            // 
            this.labelMaxPowerIncrementLED.BackColor = System.Drawing.Color.Black;
            this.labelMaxPowerIncrementLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxPowerIncrementLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelMaxPowerIncrementLED.Location = new System.Drawing.Point(160, 49);
            this.labelMaxPowerIncrementLED.Name = "labelMaxPowerIncrementLED";
            this.labelMaxPowerIncrementLED.Size = new System.Drawing.Size(32, 20);
            this.labelMaxPowerIncrementLED.TabIndex = 107;
            this.labelMaxPowerIncrementLED.Text = "TQ";
            this.labelMaxPowerIncrementLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMaxPowerIncrementLED.Visible = false;
            // 
            // labelThrottleFrequency
            // 
            this.labelThrottleFrequency.AutoSize = true;
            this.labelThrottleFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleFrequency.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleFrequency.Location = new System.Drawing.Point(3, 241);
            this.labelThrottleFrequency.Name = "labelThrottleFrequency";
            this.labelThrottleFrequency.Size = new System.Drawing.Size(49, 24);
            this.labelThrottleFrequency.TabIndex = 110;
            this.labelThrottleFrequency.Text = "Throttle\r\nFrequency";
            this.labelThrottleFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelThrottleFrequency, "Throttle Frequency adjust the\r\npulse width of the throttle.\r\nHigher settings pro" +
        "vide smoother\r\nthrottle power, lower settings\r\nprovide stronger throttle power" +
        ".");
            this.labelThrottleFrequency.Visible = false;
            // 
            // trackBarMaxPowerIncrement
            // 
            this.trackBarMaxPowerIncrement.LargeChange = 1;
            this.trackBarMaxPowerIncrement.Location = new System.Drawing.Point(158, 72);
            this.trackBarMaxPowerIncrement.Minimum = 1;
            this.trackBarMaxPowerIncrement.Name = "trackBarMaxPowerIncrement";
            this.trackBarMaxPowerIncrement.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarMaxPowerIncrement.Size = new System.Drawing.Size(45, 105);
            this.trackBarMaxPowerIncrement.SmallChange = 5;
            this.trackBarMaxPowerIncrement.TabIndex = 6;
            this.trackBarMaxPowerIncrement.TabStop = false;
            this.toolTip1.SetToolTip(this.trackBarMaxPowerIncrement, "Right Click Sliders\r\nfor more options!");
            this.trackBarMaxPowerIncrement.Value = 1;
            this.trackBarMaxPowerIncrement.Visible = false;
            this.trackBarMaxPowerIncrement.Scroll += new System.EventHandler(this.trackBarMaxPowerIncrement_Scroll);
            // 
            // labelThrottleMinimum
            // 
            this.labelThrottleMinimum.AutoSize = true;
            this.labelThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleMinimum.Location = new System.Drawing.Point(206, 177);
            this.labelThrottleMinimum.Name = "labelThrottleMinimum";
            this.labelThrottleMinimum.Size = new System.Drawing.Size(44, 24);
            this.labelThrottleMinimum.TabIndex = 66;
            this.labelThrottleMinimum.Text = "Throttle\r\nMinimum";
            this.labelThrottleMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelThrottleMinimum, "Throttle Mimimum adjusts the\r\nthe minimum amount of Throttle\r\nforce the speed c" +
        "ontrol will apply\r\nto the motor initially when the user\r\napplies throttle input" +
        ".");
            // 
            // labelThrottleMinimumLED
            // 
            this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;
            this.labelThrottleMinimumLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleMinimumLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleMinimumLED.Location = new System.Drawing.Point(206, 47);
            this.labelThrottleMinimumLED.Name = "labelThrottleMinimumLED";
            this.labelThrottleMinimumLED.Size = new System.Drawing.Size(40, 24);
            this.labelThrottleMinimumLED.TabIndex = 65;
            this.labelThrottleMinimumLED.Text = "TM";
            this.labelThrottleMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarThrottleMinimum
            // 
            this.trackBarThrottleMinimum.Location = new System.Drawing.Point(209, 72);
            this.trackBarThrottleMinimum.Maximum = 30;
            this.trackBarThrottleMinimum.Name = "trackBarThrottleMinimum";
            this.trackBarThrottleMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarThrottleMinimum.Size = new System.Drawing.Size(45, 105);
            this.trackBarThrottleMinimum.SmallChange = 5;
            this.trackBarThrottleMinimum.TabIndex = 5;
            this.trackBarThrottleMinimum.TickFrequency = 10;
            this.trackBarThrottleMinimum.Value = 1;
            this.trackBarThrottleMinimum.Scroll += new System.EventHandler(this.trackBarThrottleMinimum_Scroll);
            // 
            // labelThrottleProfile
            // 
            this.labelThrottleProfile.AutoSize = true;
            this.labelThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleProfile.Location = new System.Drawing.Point(6, 177);
            this.labelThrottleProfile.Name = "labelThrottleProfile";
            this.labelThrottleProfile.Size = new System.Drawing.Size(36, 24);
            this.labelThrottleProfile.TabIndex = 60;
            this.labelThrottleProfile.Text = "Throttle\r\nProfile";
            this.labelThrottleProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelThrottleProfile, resources.GetString("labelThrottleProfile.ToolTip"));
            // 
            // labelThrottleProfileLED
            // 
            this.labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            this.labelThrottleProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleProfileLED.Location = new System.Drawing.Point(6, 47);
            this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
            this.labelThrottleProfileLED.Size = new System.Drawing.Size(32, 20);
            this.labelThrottleProfileLED.TabIndex = 61;
            this.labelThrottleProfileLED.Text = "TP";
            this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarThrottleProfile
            // 
            this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.trackBarThrottleProfile.LargeChange = 1;
            this.trackBarThrottleProfile.Location = new System.Drawing.Point(9, 72);
            this.trackBarThrottleProfile.Maximum = 7;
            this.trackBarThrottleProfile.Minimum = 1;
            this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
            this.trackBarThrottleProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarThrottleProfile.Size = new System.Drawing.Size(45, 105);
            this.trackBarThrottleProfile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.trackBarThrottleProfile, "Right Click Sliders\r\nfor more options!");
            this.trackBarThrottleProfile.Value = 1;
            this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBarThrottleProfile_Scroll);
            // 
            // contextMenuThrottleProfile
            // 
            this.contextMenuThrottleProfile.AutoSize = false;
            this.contextMenuThrottleProfile.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuThrottleProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTP7,
            this.toolStripMenuItemTP6,
            this.toolStripSeparator6,
            this.toolStripMenuItemTP5,
            this.toolStripMenuItemTP4,
            this.toolStripMenuItemTP3,
            this.toolStripMenuItemTP2,
            this.toolStripMenuItemTP1});
            this.contextMenuThrottleProfile.Name = "contextMenuDragBrake";
            this.contextMenuThrottleProfile.ShowImageMargin = false;
            this.contextMenuThrottleProfile.Size = new System.Drawing.Size(185, 175);
            // 
            // toolStripMenuItemTP7
            // 
            this.toolStripMenuItemTP7.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP7.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP7.Name = "toolStripMenuItemTP7";
            this.toolStripMenuItemTP7.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP7.Text = "Custom Profile 2";
            this.toolStripMenuItemTP7.Click += new System.EventHandler(this.TP7ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP6
            // 
            this.toolStripMenuItemTP6.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP6.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
            this.toolStripMenuItemTP6.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP6.Text = "Custom Profile 1";
            this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(181, 6);
            // 
            // toolStripMenuItemTP5
            // 
            this.toolStripMenuItemTP5.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP5.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
            this.toolStripMenuItemTP5.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP5.Text = "LED5  Convex, Most Aggressive";
            this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP4
            // 
            this.toolStripMenuItemTP4.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP4.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
            this.toolStripMenuItemTP4.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP4.Text = "LED4  Convex, Aggressive Low End";
            this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP3
            // 
            this.toolStripMenuItemTP3.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP3.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
            this.toolStripMenuItemTP3.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP3.Text = "LED3  Linear";
            this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP2
            // 
            this.toolStripMenuItemTP2.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP2.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
            this.toolStripMenuItemTP2.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP2.Text = "LED2  Concave, Mild Low End";
            this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP1
            // 
            this.toolStripMenuItemTP1.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemTP1.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
            this.toolStripMenuItemTP1.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItemTP1.Text = "LED1  Concave, Mildest Low End";
            this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
            // 
            // trackBarReverseStrength
            // 
            this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
            this.trackBarReverseStrength.Location = new System.Drawing.Point(107, 72);
            this.trackBarReverseStrength.Maximum = 100;
            this.trackBarReverseStrength.Name = "trackBarReverseStrength";
            this.trackBarReverseStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarReverseStrength.Size = new System.Drawing.Size(45, 105);
            this.trackBarReverseStrength.SmallChange = 5;
            this.trackBarReverseStrength.TabIndex = 4;
            this.trackBarReverseStrength.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarReverseStrength, "Right Click Sliders\r\nfor more options!");
            this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBarReverseStrength_Scroll);
            // 
            // labelReverseStrengthLED
            // 
            this.labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            this.labelReverseStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseStrengthLED.Location = new System.Drawing.Point(103, 46);
            this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
            this.labelReverseStrengthLED.Size = new System.Drawing.Size(40, 24);
            this.labelReverseStrengthLED.TabIndex = 56;
            this.labelReverseStrengthLED.Text = "RS";
            this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReverseStrength
            // 
            this.labelReverseStrength.AutoSize = true;
            this.labelReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseStrength.Location = new System.Drawing.Point(105, 177);
            this.labelReverseStrength.Name = "labelReverseStrength";
            this.labelReverseStrength.Size = new System.Drawing.Size(41, 24);
            this.labelReverseStrength.TabIndex = 55;
            this.labelReverseStrength.Text = "Reverse\r\nSpeed";
            this.labelReverseStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelReverseStrength, resources.GetString("labelReverseStrength.ToolTip"));
            // 
            // labelCurrentLimitLED
            // 
            this.labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            this.labelCurrentLimitLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentLimitLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentLimitLED.Location = new System.Drawing.Point(260, 51);
            this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
            this.labelCurrentLimitLED.Size = new System.Drawing.Size(32, 20);
            this.labelCurrentLimitLED.TabIndex = 51;
            this.labelCurrentLimitLED.Text = "PW";
            this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrentLimit
            // 
            this.labelCurrentLimit.AutoSize = true;
            this.labelCurrentLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentLimit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentLimit.Location = new System.Drawing.Point(257, 178);
            this.labelCurrentLimit.Name = "labelCurrentLimit";
            this.labelCurrentLimit.Size = new System.Drawing.Size(36, 24);
            this.labelCurrentLimit.TabIndex = 50;
            this.labelCurrentLimit.Text = "Current\r\nLimit";
            this.labelCurrentLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelCurrentLimit, "Power adjusts the current delivered\r\n under acceleration. Low Power\r\nvalues allow" +
        " low amounts of current\r\nto pass to the motor, higher values\r\nallow higher amou" +
        "nts of current.");
            // 
            // trackBarCurrentLimit
            // 
            this.trackBarCurrentLimit.LargeChange = 4;
            this.trackBarCurrentLimit.Location = new System.Drawing.Point(256, 72);
            this.trackBarCurrentLimit.Minimum = 1;
            this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
            this.trackBarCurrentLimit.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarCurrentLimit.Size = new System.Drawing.Size(45, 104);
            this.trackBarCurrentLimit.SmallChange = 3;
            this.trackBarCurrentLimit.TabIndex = 3;
            this.trackBarCurrentLimit.TickFrequency = 10;
            this.trackBarCurrentLimit.Value = 10;
            this.trackBarCurrentLimit.Scroll += new System.EventHandler(this.trackBarCurrentLimit_Scroll);
            // 
            // labelNeutralWidthLED
            // 
            this.labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            this.labelNeutralWidthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNeutralWidthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNeutralWidthLED.Location = new System.Drawing.Point(54, 48);
            this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
            this.labelNeutralWidthLED.Size = new System.Drawing.Size(32, 20);
            this.labelNeutralWidthLED.TabIndex = 37;
            this.labelNeutralWidthLED.Text = "NW";
            this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarNeutralWidth
            // 
            this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.trackBarNeutralWidth.LargeChange = 1;
            this.trackBarNeutralWidth.Location = new System.Drawing.Point(59, 72);
            this.trackBarNeutralWidth.Maximum = 100;
            this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
            this.trackBarNeutralWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarNeutralWidth.Size = new System.Drawing.Size(45, 105);
            this.trackBarNeutralWidth.TabIndex = 2;
            this.trackBarNeutralWidth.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarNeutralWidth, "Right Click Sliders\r\nfor more options!");
            this.trackBarNeutralWidth.Scroll += new System.EventHandler(this.trackBarNeutralWidth_Scroll);
            // 
            // contextMenuNeutralWidth
            // 
            this.contextMenuNeutralWidth.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuNeutralWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuNeutralWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNeutralWidthMax,
            this.toolStripMenuItemNeutralWidthMin,
            this.toolStripMenuItemNeutralWidthDefault,
            this.toolStripSeparator5,
            this.toolStripNeutralWidthComboBox});
            this.contextMenuNeutralWidth.Name = "contextMenuDragBrake";
            this.contextMenuNeutralWidth.ShowImageMargin = false;
            this.contextMenuNeutralWidth.Size = new System.Drawing.Size(151, 160);
            // 
            // toolStripMenuItemNeutralWidthMax
            // 
            this.toolStripMenuItemNeutralWidthMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemNeutralWidthMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
            this.toolStripMenuItemNeutralWidthMax.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemNeutralWidthMax.Text = "&Maximum";
            this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
            // 
            // toolStripMenuItemNeutralWidthMin
            // 
            this.toolStripMenuItemNeutralWidthMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemNeutralWidthMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
            this.toolStripMenuItemNeutralWidthMin.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemNeutralWidthMin.Text = "Mi&nimum";
            this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
            // 
            // toolStripMenuItemNeutralWidthDefault
            // 
            this.toolStripMenuItemNeutralWidthDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemNeutralWidthDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemNeutralWidthDefault.Name = "toolStripMenuItemNeutralWidthDefault";
            this.toolStripMenuItemNeutralWidthDefault.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemNeutralWidthDefault.Text = "&Default";
            this.toolStripMenuItemNeutralWidthDefault.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthDefault_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(147, 6);
            // 
            // toolStripNeutralWidthComboBox
            // 
            this.toolStripNeutralWidthComboBox.AutoSize = false;
            this.toolStripNeutralWidthComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.toolStripNeutralWidthComboBox.DropDownHeight = 80;
            this.toolStripNeutralWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripNeutralWidthComboBox.DropDownWidth = 80;
            this.toolStripNeutralWidthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripNeutralWidthComboBox.ForeColor = System.Drawing.SystemColors.Menu;
            this.toolStripNeutralWidthComboBox.IntegralHeight = false;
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
            this.toolStripNeutralWidthComboBox.Name = "toolStripNeutralWidthComboBox";
            this.toolStripNeutralWidthComboBox.Size = new System.Drawing.Size(115, 80);
            this.toolStripNeutralWidthComboBox.Text = "On Board NW LEDs";
            this.toolStripNeutralWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripNeutralWidthComboBox_Changed);
            // 
            // labelNeutralWidth
            // 
            this.labelNeutralWidth.AutoSize = true;
            this.labelNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNeutralWidth.Location = new System.Drawing.Point(55, 177);
            this.labelNeutralWidth.Name = "labelNeutralWidth";
            this.labelNeutralWidth.Size = new System.Drawing.Size(35, 24);
            this.labelNeutralWidth.TabIndex = 36;
            this.labelNeutralWidth.Text = "Neutral\r\nWidth";
            this.labelNeutralWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelNeutralWidth, resources.GetString("labelNeutralWidth.ToolTip"));
            // 
            // contextMenuCurrentLimit
            // 
            this.contextMenuCurrentLimit.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuCurrentLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuCurrentLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCurrentLimitMax,
            this.toolStripMenuItemCurrentLimitMin,
            this.toolStripMenuItemCurrentLimitDefault,
            this.toolStripSeparator3,
            this.toolStripCurrentLimitComboBox});
            this.contextMenuCurrentLimit.Name = "contextMenuDragBrake";
            this.contextMenuCurrentLimit.ShowImageMargin = false;
            this.contextMenuCurrentLimit.Size = new System.Drawing.Size(146, 160);
            // 
            // toolStripMenuItemCurrentLimitMax
            // 
            this.toolStripMenuItemCurrentLimitMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemCurrentLimitMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
            this.toolStripMenuItemCurrentLimitMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitMax.Text = "&No Current Limit";
            this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitMin
            // 
            this.toolStripMenuItemCurrentLimitMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemCurrentLimitMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
            this.toolStripMenuItemCurrentLimitMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitMin.Text = "&Max Current Limit";
            this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitDefault
            // 
            this.toolStripMenuItemCurrentLimitDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemCurrentLimitDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemCurrentLimitDefault.Name = "toolStripMenuItemCurrentLimitDefault";
            this.toolStripMenuItemCurrentLimitDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitDefault.Text = "&Default";
            this.toolStripMenuItemCurrentLimitDefault.Click += new System.EventHandler(this.defaultCLToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripCurrentLimitComboBox
            // 
            this.toolStripCurrentLimitComboBox.AutoSize = false;
            this.toolStripCurrentLimitComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.toolStripCurrentLimitComboBox.DropDownHeight = 80;
            this.toolStripCurrentLimitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripCurrentLimitComboBox.DropDownWidth = 80;
            this.toolStripCurrentLimitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripCurrentLimitComboBox.ForeColor = System.Drawing.SystemColors.Menu;
            this.toolStripCurrentLimitComboBox.IntegralHeight = false;
            this.toolStripCurrentLimitComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6",
            "LED 5",
            "LED 4",
            "LED 3",
            "LED 2",
            "LED 1"});
            this.toolStripCurrentLimitComboBox.MaxDropDownItems = 13;
            this.toolStripCurrentLimitComboBox.Name = "toolStripCurrentLimitComboBox";
            this.toolStripCurrentLimitComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripCurrentLimitComboBox.Text = "On Board CL LEDs";
            this.toolStripCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripCurrentLimitComboBox_Changed);
            // 
            // labelMotorTypeLED
            // 
            this.labelMotorTypeLED.AutoSize = true;
            this.labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            this.labelMotorTypeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorTypeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelMotorTypeLED.Location = new System.Drawing.Point(57, 52);
            this.labelMotorTypeLED.Name = "labelMotorTypeLED";
            this.labelMotorTypeLED.Size = new System.Drawing.Size(21, 13);
            this.labelMotorTypeLED.TabIndex = 23;
            this.labelMotorTypeLED.Text = "MT";
            this.labelMotorTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimingAdvanceLED
            // 
            this.labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            this.labelTimingAdvanceLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingAdvanceLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTimingAdvanceLED.Location = new System.Drawing.Point(52, 48);
            this.labelTimingAdvanceLED.Name = "labelTimingAdvanceLED";
            this.labelTimingAdvanceLED.Size = new System.Drawing.Size(32, 20);
            this.labelTimingAdvanceLED.TabIndex = 20;
            this.labelTimingAdvanceLED.Text = "TA";
            this.labelTimingAdvanceLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelTimingAdvanceLED, "Monitor temps as you increase the\r\ntiming, sometimes adding a tooth\r\nto the pinio" +
        "n yields better results.");
            // 
            // labelBoostLED
            // 
            this.labelBoostLED.BackColor = System.Drawing.Color.Black;
            this.labelBoostLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBoostLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBoostLED.Location = new System.Drawing.Point(3, 48);
            this.labelBoostLED.Name = "labelBoostLED";
            this.labelBoostLED.Size = new System.Drawing.Size(32, 20);
            this.labelBoostLED.TabIndex = 70;
            this.labelBoostLED.Text = "BST";
            this.labelBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelBoostLED, "Monitor temps as you increase the\r\nboost, you should see higher top\r\nspeeds but m" +
        "ay suffer heat damage.");
            this.labelBoostLED.Visible = false;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Increment = new decimal(new int[] {
            7,
            0,
            0,
            131072});
            this.numericUpDown1.Location = new System.Drawing.Point(5, 50);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            179,
            0,
            0,
            65536});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            this.numericUpDown1.Size = new System.Drawing.Size(40, 14);
            this.numericUpDown1.TabIndex = 39;
            this.numericUpDown1.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDown1, resources.GetString("numericUpDown1.ToolTip"));
            this.numericUpDown1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numericUpDown1.Visible = false;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown2.Increment = new decimal(new int[] {
            115,
            0,
            0,
            196608});
            this.numericUpDown2.Location = new System.Drawing.Point(5, 49);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            21055,
            0,
            0,
            196608});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            this.numericUpDown2.Size = new System.Drawing.Size(40, 14);
            this.numericUpDown2.TabIndex = 71;
            this.numericUpDown2.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDown2, "           WARNING!!!\r\nSetting Voltage Cutoff above\r\nthe 6S Lipo rating  of 18 V" +
        "olts\r\nrequires the use of an external\r\nBEC to avoid irreparable non\r\nwarranty d" +
        "amage to the ESC!");
            this.numericUpDown2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numericUpDown2.Visible = false;
            // 
            // labelVoltageCutoffLED
            // 
            this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            this.labelVoltageCutoffLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageCutoffLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVoltageCutoffLED.Location = new System.Drawing.Point(9, 47);
            this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
            this.labelVoltageCutoffLED.Size = new System.Drawing.Size(32, 20);
            this.labelVoltageCutoffLED.TabIndex = 24;
            this.labelVoltageCutoffLED.Text = "VC";
            this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarMotorType
            // 
            this.trackBarMotorType.ContextMenuStrip = this.contextMenuMotorType;
            this.trackBarMotorType.LargeChange = 1;
            this.trackBarMotorType.Location = new System.Drawing.Point(51, 72);
            this.trackBarMotorType.Maximum = 6;
            this.trackBarMotorType.Minimum = 1;
            this.trackBarMotorType.Name = "trackBarMotorType";
            this.trackBarMotorType.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarMotorType.Size = new System.Drawing.Size(45, 106);
            this.trackBarMotorType.TabIndex = 2;
            this.toolTip1.SetToolTip(this.trackBarMotorType, "Right Click Sliders\r\nfor more options!");
            this.trackBarMotorType.Value = 1;
            this.trackBarMotorType.Scroll += new System.EventHandler(this.trackBarMotorType_Scroll);
            // 
            // contextMenuMotorType
            // 
            this.contextMenuMotorType.AutoSize = false;
            this.contextMenuMotorType.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuMotorType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuMotorType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMotorType6,
            this.toolStripMenuItemMotorType5,
            this.toolStripMenuItemMotorType4,
            this.toolStripSeparator4,
            this.toolStripMenuItemMotorType3,
            this.toolStripMenuItemMotorType2,
            this.toolStripMenuItemMotorType1});
            this.contextMenuMotorType.Name = "contextMenuDragBrake";
            this.contextMenuMotorType.ShowImageMargin = false;
            this.contextMenuMotorType.Size = new System.Drawing.Size(220, 158);
            // 
            // toolStripMenuItemMotorType6
            // 
            this.toolStripMenuItemMotorType6.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemMotorType6.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemMotorType6.Name = "toolStripMenuItemMotorType6";
            this.toolStripMenuItemMotorType6.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItemMotorType6.Text = "LED6 (BRUSHED) Fwd/Brk/Immed Rev";
            this.toolStripMenuItemMotorType6.Click += new System.EventHandler(this.MotorType6ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType5
            // 
            this.toolStripMenuItemMotorType5.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemMotorType5.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemMotorType5.Name = "toolStripMenuItemMotorType5";
            this.toolStripMenuItemMotorType5.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItemMotorType5.Text = "LED5 (BRUSHED) Fwd/Brk/Delay Rev";
            this.toolStripMenuItemMotorType5.Click += new System.EventHandler(this.MotorType5ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType4
            // 
            this.toolStripMenuItemMotorType4.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemMotorType4.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemMotorType4.Name = "toolStripMenuItemMotorType4";
            this.toolStripMenuItemMotorType4.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItemMotorType4.Text = "LED4 (BRUSHED) Fwd/Brk/No Reverse";
            this.toolStripMenuItemMotorType4.Click += new System.EventHandler(this.MotorType4ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(216, 6);
            // 
            // toolStripMenuItemMotorType3
            // 
            this.toolStripMenuItemMotorType3.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemMotorType3.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemMotorType3.Name = "toolStripMenuItemMotorType3";
            this.toolStripMenuItemMotorType3.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItemMotorType3.Text = "LED3 (BRUSHLESS) Fwd/Brk/Delay Rev";
            this.toolStripMenuItemMotorType3.Click += new System.EventHandler(this.MotorType3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType2
            // 
            this.toolStripMenuItemMotorType2.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemMotorType2.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemMotorType2.Name = "toolStripMenuItemMotorType2";
            this.toolStripMenuItemMotorType2.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItemMotorType2.Text = "LED2 (BRUSHLESS) Fwd/Brk/Immed Rev";
            this.toolStripMenuItemMotorType2.Click += new System.EventHandler(this.MotorType2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType1
            // 
            this.toolStripMenuItemMotorType1.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemMotorType1.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemMotorType1.Name = "toolStripMenuItemMotorType1";
            this.toolStripMenuItemMotorType1.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItemMotorType1.Text = "LED1 (BRUSHLESS) Fwd/Brk/No Reverse";
            this.toolStripMenuItemMotorType1.Click += new System.EventHandler(this.MotorType1ToolStripMenuItem_Click);
            // 
            // labelMotorType
            // 
            this.labelMotorType.AutoSize = true;
            this.labelMotorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelMotorType.Location = new System.Drawing.Point(54, 178);
            this.labelMotorType.Name = "labelMotorType";
            this.labelMotorType.Size = new System.Drawing.Size(30, 24);
            this.labelMotorType.TabIndex = 17;
            this.labelMotorType.Text = "Motor\r\nType";
            this.labelMotorType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelMotorType, "Motor Type chooses both\r\nthe type of motor, brushed\r\nor brushless, and determin" +
        "es\r\nthe behavior of the motor,\r\nforward only, fwd/rev, or\r\nfwd/with delayed re" +
        "verse.");
            // 
            // panelSetup
            // 
            this.panelSetup.BackColor = System.Drawing.Color.Black;
            this.panelSetup.Controls.Add(this.downbuttonTM);
            this.panelSetup.Controls.Add(this.upbuttonTM);
            this.panelSetup.Controls.Add(this.labelTimingMix);
            this.panelSetup.Controls.Add(this.labelTimingMixLED);
            this.panelSetup.Controls.Add(this.trackBarTimingMix);
            this.panelSetup.Controls.Add(this.labelNumberOfCellsRX8G2);
            this.panelSetup.Controls.Add(this.numericUpDownVoltagePerCellRX8G2);
            this.panelSetup.Controls.Add(this.labelNumberOfCells);
            this.panelSetup.Controls.Add(this.trackBarNumberOfCellsRX8G2);
            this.panelSetup.Controls.Add(this.trackBarNumberOfCells);
            this.panelSetup.Controls.Add(this.numericUpDownVoltagePerCell);
            this.panelSetup.Controls.Add(this.panelFan);
            this.panelSetup.Controls.Add(this.panelBEC);
            this.panelSetup.Controls.Add(this.buttonExportSetup);
            this.panelSetup.Controls.Add(this.buttonOnlineSetups);
            this.panelSetup.Controls.Add(this.groupBoxCustomSetup);
            this.panelSetup.Controls.Add(this.buttonSaveSetup);
            this.panelSetup.Controls.Add(this.buttonLoadSetup);
            this.panelSetup.Controls.Add(this.checkBoxMotorReverse);
            this.panelSetup.Controls.Add(this.checkBox1SLipo);
            this.panelSetup.Controls.Add(this.numericUpDown2);
            this.panelSetup.Controls.Add(this.numericUpDown1);
            this.panelSetup.Controls.Add(this.labelMotorTypeLED);
            this.panelSetup.Controls.Add(this.trackBarVoltageCutoff);
            this.panelSetup.Controls.Add(this.trackBarVoltageCutoffRX8);
            this.panelSetup.Controls.Add(this.labelVoltageCutoff);
            this.panelSetup.Controls.Add(this.labelVoltageCutoffLED);
            this.panelSetup.Controls.Add(this.upbuttonVoltageCutoffRX8);
            this.panelSetup.Controls.Add(this.downbuttonVoltageCutoffRX8);
            this.panelSetup.Controls.Add(this.upbuttonVoltageCutoff);
            this.panelSetup.Controls.Add(this.trackBarMotorType);
            this.panelSetup.Controls.Add(this.upbuttonMT);
            this.panelSetup.Controls.Add(this.labelMotorType);
            this.panelSetup.Controls.Add(this.downbuttonMT);
            this.panelSetup.Controls.Add(this.upButtonNumberOfCellsRX8G2);
            this.panelSetup.Controls.Add(this.upButtonCellNumber);
            this.panelSetup.Controls.Add(this.downButtonNumberOfCellsRX8G2);
            this.panelSetup.Controls.Add(this.downButtonCellNumber);
            this.panelSetup.Controls.Add(this.downbuttonVoltageCutoff);
            this.panelSetup.Location = new System.Drawing.Point(0, 0);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(295, 275);
            this.panelSetup.TabIndex = 7;
            // 
            // downbuttonTM
            // 
            this.downbuttonTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonTM.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonTM.ForeColor = System.Drawing.Color.Black;
            this.downbuttonTM.Location = new System.Drawing.Point(58, 205);
            this.downbuttonTM.Name = "downbuttonTM";
            this.downbuttonTM.Size = new System.Drawing.Size(32, 32);
            this.downbuttonTM.TabIndex = 150;
            this.downbuttonTM.TabStop = false;
            this.downbuttonTM.Text = "v";
            this.downbuttonTM.UseVisualStyleBackColor = true;
            this.downbuttonTM.Visible = false;
            this.downbuttonTM.Click += new System.EventHandler(this.downbuttonTM_Click);
            // 
            // upbuttonTM
            // 
            this.upbuttonTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonTM.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonTM.ForeColor = System.Drawing.Color.Black;
            this.upbuttonTM.Location = new System.Drawing.Point(56, 14);
            this.upbuttonTM.Name = "upbuttonTM";
            this.upbuttonTM.Size = new System.Drawing.Size(32, 32);
            this.upbuttonTM.TabIndex = 149;
            this.upbuttonTM.TabStop = false;
            this.upbuttonTM.Text = "^";
            this.upbuttonTM.UseVisualStyleBackColor = true;
            this.upbuttonTM.Visible = false;
            this.upbuttonTM.Click += new System.EventHandler(this.upbuttonTM_Click);
            // 
            // labelTimingMix
            // 
            this.labelTimingMix.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.labelTimingMix.AutoSize = true;
            this.labelTimingMix.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingMix.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTimingMix.Location = new System.Drawing.Point(54, 178);
            this.labelTimingMix.Name = "labelTimingMix";
            this.labelTimingMix.Size = new System.Drawing.Size(32, 24);
            this.labelTimingMix.TabIndex = 148;
            this.labelTimingMix.Text = "Timing\r\nMix";
            this.labelTimingMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTimingMix.Visible = false;
            // 
            // labelTimingMixLED
            // 
            this.labelTimingMixLED.AutoSize = true;
            this.labelTimingMixLED.BackColor = System.Drawing.Color.Black;
            this.labelTimingMixLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingMixLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTimingMixLED.Location = new System.Drawing.Point(57, 52);
            this.labelTimingMixLED.Name = "labelTimingMixLED";
            this.labelTimingMixLED.Size = new System.Drawing.Size(21, 13);
            this.labelTimingMixLED.TabIndex = 147;
            this.labelTimingMixLED.Text = "TM";
            this.labelTimingMixLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTimingMixLED.Visible = false;
            // 
            // trackBarTimingMix
            // 
            this.trackBarTimingMix.LargeChange = 1;
            this.trackBarTimingMix.Location = new System.Drawing.Point(51, 72);
            this.trackBarTimingMix.Maximum = 100;
            this.trackBarTimingMix.Name = "trackBarTimingMix";
            this.trackBarTimingMix.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarTimingMix.Size = new System.Drawing.Size(45, 106);
            this.trackBarTimingMix.TabIndex = 146;
            this.trackBarTimingMix.TickFrequency = 10;
            this.trackBarTimingMix.Value = 1;
            this.trackBarTimingMix.Visible = false;
            this.trackBarTimingMix.Scroll += new System.EventHandler(this.trackBarTimingMix_Scroll);
            // 
            // labelNumberOfCellsRX8G2
            // 
            this.labelNumberOfCellsRX8G2.AutoSize = true;
            this.labelNumberOfCellsRX8G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumberOfCellsRX8G2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNumberOfCellsRX8G2.Location = new System.Drawing.Point(6, 178);
            this.labelNumberOfCellsRX8G2.Name = "labelNumberOfCellsRX8G2";
            this.labelNumberOfCellsRX8G2.Size = new System.Drawing.Size(34, 24);
            this.labelNumberOfCellsRX8G2.TabIndex = 145;
            this.labelNumberOfCellsRX8G2.Text = "Cell\r\nCount  ";
            this.labelNumberOfCellsRX8G2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelNumberOfCellsRX8G2, resources.GetString("labelNumberOfCellsRX8G2.ToolTip"));
            // 
            // numericUpDownVoltagePerCellRX8G2
            // 
            this.numericUpDownVoltagePerCellRX8G2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDownVoltagePerCellRX8G2.DecimalPlaces = 1;
            this.numericUpDownVoltagePerCellRX8G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownVoltagePerCellRX8G2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownVoltagePerCellRX8G2.Location = new System.Drawing.Point(5, 50);
            this.numericUpDownVoltagePerCellRX8G2.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            65536});
            this.numericUpDownVoltagePerCellRX8G2.Name = "numericUpDownVoltagePerCellRX8G2";
            this.numericUpDownVoltagePerCellRX8G2.ReadOnly = true;
            this.numericUpDownVoltagePerCellRX8G2.Size = new System.Drawing.Size(40, 14);
            this.numericUpDownVoltagePerCellRX8G2.TabIndex = 144;
            this.numericUpDownVoltagePerCellRX8G2.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDownVoltagePerCellRX8G2, "           WARNING!!!\r\nThis sets the PER CELL\r\nVoltage Cutoff!  In order\r\nto avoid" +
        " damage to your\r\nbattery you must also\r\nselect the correct number\r\nof cells in" +
        " your pack!");
            this.numericUpDownVoltagePerCellRX8G2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownVoltagePerCellRX8G2.Value = new decimal(new int[] {
            32,
            0,
            0,
            65536});
            this.numericUpDownVoltagePerCellRX8G2.Visible = false;
            // 
            // labelNumberOfCells
            // 
            this.labelNumberOfCells.AutoSize = true;
            this.labelNumberOfCells.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumberOfCells.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNumberOfCells.Location = new System.Drawing.Point(6, 178);
            this.labelNumberOfCells.Name = "labelNumberOfCells";
            this.labelNumberOfCells.Size = new System.Drawing.Size(34, 24);
            this.labelNumberOfCells.TabIndex = 143;
            this.labelNumberOfCells.Text = "Cell\r\nCount  ";
            this.labelNumberOfCells.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelNumberOfCells, resources.GetString("labelNumberOfCells.ToolTip"));
            // 
            // trackBarNumberOfCellsRX8G2
            // 
            this.trackBarNumberOfCellsRX8G2.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarNumberOfCellsRX8G2.LargeChange = 1;
            this.trackBarNumberOfCellsRX8G2.Location = new System.Drawing.Point(3, 72);
            this.trackBarNumberOfCellsRX8G2.Maximum = 6;
            this.trackBarNumberOfCellsRX8G2.Minimum = 1;
            this.trackBarNumberOfCellsRX8G2.Name = "trackBarNumberOfCellsRX8G2";
            this.trackBarNumberOfCellsRX8G2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarNumberOfCellsRX8G2.Size = new System.Drawing.Size(45, 105);
            this.trackBarNumberOfCellsRX8G2.TabIndex = 142;
            this.toolTip1.SetToolTip(this.trackBarNumberOfCellsRX8G2, "Right Click Sliders\r\nfor more options!");
            this.trackBarNumberOfCellsRX8G2.Value = 1;
            this.trackBarNumberOfCellsRX8G2.Visible = false;
            this.trackBarNumberOfCellsRX8G2.Scroll += new System.EventHandler(this.trackBarNumberOfCellsRX8G2_Scroll);
            // 
            // trackBarNumberOfCells
            // 
            this.trackBarNumberOfCells.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarNumberOfCells.LargeChange = 1;
            this.trackBarNumberOfCells.Location = new System.Drawing.Point(3, 73);
            this.trackBarNumberOfCells.Maximum = 3;
            this.trackBarNumberOfCells.Minimum = 1;
            this.trackBarNumberOfCells.Name = "trackBarNumberOfCells";
            this.trackBarNumberOfCells.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarNumberOfCells.Size = new System.Drawing.Size(45, 105);
            this.trackBarNumberOfCells.TabIndex = 139;
            this.toolTip1.SetToolTip(this.trackBarNumberOfCells, "Right Click Sliders\r\nfor more options!");
            this.trackBarNumberOfCells.Value = 1;
            this.trackBarNumberOfCells.Visible = false;
            this.trackBarNumberOfCells.Scroll += new System.EventHandler(this.trackBarNumberOfCells_Scroll);
            // 
            // numericUpDownVoltagePerCell
            // 
            this.numericUpDownVoltagePerCell.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDownVoltagePerCell.DecimalPlaces = 1;
            this.numericUpDownVoltagePerCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownVoltagePerCell.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownVoltagePerCell.Location = new System.Drawing.Point(5, 49);
            this.numericUpDownVoltagePerCell.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            65536});
            this.numericUpDownVoltagePerCell.Name = "numericUpDownVoltagePerCell";
            this.numericUpDownVoltagePerCell.ReadOnly = true;
            this.numericUpDownVoltagePerCell.Size = new System.Drawing.Size(40, 14);
            this.numericUpDownVoltagePerCell.TabIndex = 138;
            this.numericUpDownVoltagePerCell.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDownVoltagePerCell, "           WARNING!!!\r\nThis sets the PER CELL\r\nVoltage Cutoff!  In order\r\nto avoid" +
        " damage to your\r\nbattery you must also\r\nselect the correct number\r\nof cells in" +
        " your pack!");
            this.numericUpDownVoltagePerCell.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownVoltagePerCell.Value = new decimal(new int[] {
            32,
            0,
            0,
            65536});
            this.numericUpDownVoltagePerCell.Visible = false;
            // 
            // panelFan
            // 
            this.panelFan.Controls.Add(this.radioButtonFanTempAuto);
            this.panelFan.Controls.Add(this.radioButtonFanTempOn);
            this.panelFan.Location = new System.Drawing.Point(212, 47);
            this.panelFan.Name = "panelFan";
            this.panelFan.Size = new System.Drawing.Size(82, 26);
            this.panelFan.TabIndex = 137;
            this.panelFan.Visible = false;
            // 
            // radioButtonFanTempAuto
            // 
            this.radioButtonFanTempAuto.AutoSize = true;
            this.radioButtonFanTempAuto.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFanTempAuto.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.radioButtonFanTempAuto.Location = new System.Drawing.Point(0, -1);
            this.radioButtonFanTempAuto.Name = "radioButtonFanTempAuto";
            this.radioButtonFanTempAuto.Size = new System.Drawing.Size(85, 17);
            this.radioButtonFanTempAuto.TabIndex = 136;
            this.radioButtonFanTempAuto.TabStop = true;
            this.radioButtonFanTempAuto.Text = "Fan Auto On";
            this.toolTip1.SetToolTip(this.radioButtonFanTempAuto, "Fan turns on at 140F (60C),\r\nturns off at 120F (49C).");
            this.radioButtonFanTempAuto.UseVisualStyleBackColor = false;
            this.radioButtonFanTempAuto.CheckedChanged += new System.EventHandler(this.radioButtonFanTempAuto_CheckedChanged);
            // 
            // radioButtonFanTempOn
            // 
            this.radioButtonFanTempOn.AutoSize = true;
            this.radioButtonFanTempOn.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFanTempOn.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.radioButtonFanTempOn.Location = new System.Drawing.Point(0, 12);
            this.radioButtonFanTempOn.Name = "radioButtonFanTempOn";
            this.radioButtonFanTempOn.Size = new System.Drawing.Size(75, 17);
            this.radioButtonFanTempOn.TabIndex = 135;
            this.radioButtonFanTempOn.TabStop = true;
            this.radioButtonFanTempOn.Text = "Always On";
        }

    }
}
