/*
 * Sets fonts, positions, ranges and tooltips for boost, turbo, version and dashboard controls, and
 * wires their event handlers.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SelnoMex
{
	public partial class FormR1 : Form
	{
		/// <summary>
		/// Longer tooltip texts come from the form's resources.
		/// </summary>
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormR1));
            this.toolTip2.SetToolTip(this.trackBarBoost, resources.GetString("trackBarBoost.ToolTip"));
            this.trackBarBoost.Visible = false;
            this.trackBarBoost.Scroll += new System.EventHandler(this.trackBarBoost_Scroll);
            // 
            // labelBoost
            // 
            this.labelBoost.AutoSize = true;
            this.labelBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBoost.Location = new System.Drawing.Point(7, 176);
            this.labelBoost.Name = "labelBoost";
            this.labelBoost.Size = new System.Drawing.Size(32, 24);
            this.labelBoost.TabIndex = 69;
            this.labelBoost.Text = "Timing\r\nBoost";
            this.labelBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelBoost, "Timing Boost adjusts the\r\ntiming at High Speeds,\r\ndelivering extra RPMs.\r\nAdd the Timing Boost value\r\nto the degrees that  the\r\nmotor is advanced. Target\r\na total of about 30 degrees.");
            this.labelBoost.Visible = false;
            // 
            // textBoxEndRPM
            // 
            this.textBoxEndRPM.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxEndRPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxEndRPM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEndRPM.ForeColor = System.Drawing.Color.Transparent;
            this.textBoxEndRPM.Location = new System.Drawing.Point(51, 24);
            this.textBoxEndRPM.MaxLength = 5;
            this.textBoxEndRPM.Name = "textBoxEndRPM";
            this.textBoxEndRPM.Size = new System.Drawing.Size(56, 13);
            this.textBoxEndRPM.TabIndex = 3;
            this.textBoxEndRPM.TabStop = false;
            this.toolTip2.SetToolTip(this.textBoxEndRPM, "Input the RPM at\r\nwhich you want your\r\nTiming Boost to be fully\r\nactivated.");
            this.textBoxEndRPM.Visible = false;
            this.textBoxEndRPM.WordWrap = false;
            this.textBoxEndRPM.Leave += new System.EventHandler(this.textBoxEndRPM_Leave);
            this.textBoxEndRPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEndRPM_KeyPress);
            // 
            // labelEndRPM
            // 
            this.labelEndRPM.AutoSize = true;
            this.labelEndRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEndRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelEndRPM.Location = new System.Drawing.Point(57, 9);
            this.labelEndRPM.Name = "labelEndRPM";
            this.labelEndRPM.Size = new System.Drawing.Size(45, 12);
            this.labelEndRPM.TabIndex = 65;
            this.labelEndRPM.Text = "End RPM";
            this.labelEndRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelEndRPM, "Sets the RPM where\r\nTiming Boost will be\r\nat 100%.");
            this.labelEndRPM.Visible = false;
            // 
            // upbuttonBoost
            // 
            this.upbuttonBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonBoost.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonBoost.ForeColor = System.Drawing.Color.Black;
            this.upbuttonBoost.Location = new System.Drawing.Point(6, 12);
            this.upbuttonBoost.Name = "upbuttonBoost";
            this.upbuttonBoost.Size = new System.Drawing.Size(32, 32);
            this.upbuttonBoost.TabIndex = 72;
            this.upbuttonBoost.TabStop = false;
            this.upbuttonBoost.Text = "^";
            this.upbuttonBoost.UseVisualStyleBackColor = true;
            this.upbuttonBoost.Visible = false;
            this.upbuttonBoost.Click += new System.EventHandler(this.upbuttonBoost_Click);
            // 
            // downbuttonBoost
            // 
            this.downbuttonBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonBoost.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonBoost.ForeColor = System.Drawing.Color.Black;
            this.downbuttonBoost.Location = new System.Drawing.Point(7, 205);
            this.downbuttonBoost.Name = "downbuttonBoost";
            this.downbuttonBoost.Size = new System.Drawing.Size(32, 32);
            this.downbuttonBoost.TabIndex = 71;
            this.downbuttonBoost.TabStop = false;
            this.downbuttonBoost.Text = "v";
            this.downbuttonBoost.UseVisualStyleBackColor = true;
            this.downbuttonBoost.Visible = false;
            this.downbuttonBoost.Click += new System.EventHandler(this.downbuttonBoost_Click);
            // 
            // groupBoxTurbo
            // 
            this.groupBoxTurbo.Controls.Add(this.trackBarTurboDual);
            this.groupBoxTurbo.Controls.Add(this.downbuttonTurboDual);
            this.groupBoxTurbo.Controls.Add(this.labelTurboDual);
            this.groupBoxTurbo.Controls.Add(this.labelTurboDualLED);
            this.groupBoxTurbo.Controls.Add(this.upbuttonTurboDual);
            this.groupBoxTurbo.Controls.Add(this.labelTurboControls);
            this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboRamp);
            this.groupBoxTurbo.Controls.Add(this.labelTurboRamp);
            this.groupBoxTurbo.Controls.Add(this.numericUpDown3);
            this.groupBoxTurbo.Controls.Add(this.labelTurboDelay);
            this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboDecay);
            this.groupBoxTurbo.Controls.Add(this.labelTurboDecay);
            this.groupBoxTurbo.Controls.Add(this.trackBarTurboBoost);
            this.groupBoxTurbo.Controls.Add(this.downbuttonTurbo);
            this.groupBoxTurbo.Controls.Add(this.labelTurboBoost);
            this.groupBoxTurbo.Controls.Add(this.labelTurboBoostLED);
            this.groupBoxTurbo.Controls.Add(this.upbuttonTurbo);
            this.groupBoxTurbo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxTurbo.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxTurbo.Location = new System.Drawing.Point(204, 3);
            this.groupBoxTurbo.Name = "groupBoxTurbo";
            this.groupBoxTurbo.Size = new System.Drawing.Size(91, 242);
            this.groupBoxTurbo.TabIndex = 113;
            this.groupBoxTurbo.TabStop = false;
            this.groupBoxTurbo.Text = "Turbo";
            // 
            // trackBarTurboDual
            // 
            this.trackBarTurboDual.LargeChange = 1;
            this.trackBarTurboDual.Location = new System.Drawing.Point(5, 72);
            this.trackBarTurboDual.Maximum = 30;
            this.trackBarTurboDual.Name = "trackBarTurboDual";
            this.trackBarTurboDual.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarTurboDual.Size = new System.Drawing.Size(45, 105);
            this.trackBarTurboDual.SmallChange = 5;
            this.trackBarTurboDual.TabIndex = 113;
            this.trackBarTurboDual.TickFrequency = 5;
            this.trackBarTurboDual.Visible = false;
            this.trackBarTurboDual.Scroll += new System.EventHandler(this.trackBarTurboDual_Scroll);
            // 
            // downbuttonTurboDual
            // 
            this.downbuttonTurboDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonTurboDual.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonTurboDual.ForeColor = System.Drawing.Color.Black;
            this.downbuttonTurboDual.Location = new System.Drawing.Point(5, 204);
            this.downbuttonTurboDual.Name = "downbuttonTurboDual";
            this.downbuttonTurboDual.Size = new System.Drawing.Size(32, 32);
            this.downbuttonTurboDual.TabIndex = 116;
            this.downbuttonTurboDual.TabStop = false;
            this.downbuttonTurboDual.Text = "v";
            this.downbuttonTurboDual.UseVisualStyleBackColor = true;
            this.downbuttonTurboDual.Visible = false;
            this.downbuttonTurboDual.Click += new System.EventHandler(this.downbuttonTurboDual_Click);
            // 
            // labelTurboDual
            // 
            this.labelTurboDual.AutoSize = true;
            this.labelTurboDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboDual.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboDual.Location = new System.Drawing.Point(7, 181);
            this.labelTurboDual.Name = "labelTurboDual";
            this.labelTurboDual.Size = new System.Drawing.Size(28, 12);
            this.labelTurboDual.TabIndex = 117;
            this.labelTurboDual.Text = "Turbo";
            this.labelTurboDual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTurboDual, "Turbo Boost is extra\r\nTiming Boost that gets\r\nadded in after a user\r\nadjustable delay time.");
            this.labelTurboDual.Visible = false;
            // 
            // labelTurboDualLED
            // 
            this.labelTurboDualLED.BackColor = System.Drawing.Color.Black;
            this.labelTurboDualLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboDualLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboDualLED.Location = new System.Drawing.Point(3, 47);
            this.labelTurboDualLED.Name = "labelTurboDualLED";
            this.labelTurboDualLED.Size = new System.Drawing.Size(32, 20);
            this.labelTurboDualLED.TabIndex = 114;
            this.labelTurboDualLED.Text = "TD";
            this.labelTurboDualLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTurboDualLED.Visible = false;
            // 
            // upbuttonTurboDual
            // 
            this.upbuttonTurboDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonTurboDual.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonTurboDual.ForeColor = System.Drawing.Color.Black;
            this.upbuttonTurboDual.Location = new System.Drawing.Point(5, 11);
            this.upbuttonTurboDual.Name = "upbuttonTurboDual";
            this.upbuttonTurboDual.Size = new System.Drawing.Size(32, 32);
            this.upbuttonTurboDual.TabIndex = 115;
            this.upbuttonTurboDual.TabStop = false;
            this.upbuttonTurboDual.Text = "^";
            this.upbuttonTurboDual.UseVisualStyleBackColor = true;
            this.upbuttonTurboDual.Visible = false;
            this.upbuttonTurboDual.Click += new System.EventHandler(this.upbuttonTurboDual_Click);
            // 
            // labelTurboControls
            // 
            this.labelTurboControls.AutoSize = true;
            this.labelTurboControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboControls.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboControls.Location = new System.Drawing.Point(49, 199);
            this.labelTurboControls.Name = "labelTurboControls";
            this.labelTurboControls.Size = new System.Drawing.Size(41, 36);
            this.labelTurboControls.TabIndex = 112;
            this.labelTurboControls.Text = "Turbo\r\nControls\r\nDisabled";
            this.labelTurboControls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTurboControls, resources.GetString("labelTurboControls.ToolTip"));
            this.labelTurboControls.Visible = false;
            // 
            // numericUpDownTurboRamp
            // 
            this.numericUpDownTurboRamp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDownTurboRamp.DecimalPlaces = 1;
            this.numericUpDownTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownTurboRamp.Location = new System.Drawing.Point(52, 113);
            this.numericUpDownTurboRamp.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTurboRamp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTurboRamp.Name = "numericUpDownTurboRamp";
            this.numericUpDownTurboRamp.ReadOnly = true;
            this.numericUpDownTurboRamp.Size = new System.Drawing.Size(35, 14);
            this.numericUpDownTurboRamp.TabIndex = 108;
            this.numericUpDownTurboRamp.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDownTurboRamp, "1.0 = 2 Deg / 10th sec\r\n2.0 = 4 Deg / 10th sec\r\n3.0 = 6 Deg / 10th sec");
            this.numericUpDownTurboRamp.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownTurboRamp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTurboRamp.Visible = false;
            this.numericUpDownTurboRamp.ValueChanged += new System.EventHandler(this.numericUpDownTurboRamp_ValueChanged);
            // 
            // labelTurboRamp
            // 
            this.labelTurboRamp.AutoSize = true;
            this.labelTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboRamp.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboRamp.Location = new System.Drawing.Point(54, 84);
            this.labelTurboRamp.Name = "labelTurboRamp";
            this.labelTurboRamp.Size = new System.Drawing.Size(30, 24);
            this.labelTurboRamp.TabIndex = 109;
            this.labelTurboRamp.Text = "Turbo\r\nRamp";
            this.labelTurboRamp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTurboRamp, "Turbo Ramp adjusts\r\nthe rate at which each\r\ndegree of Turbo Boost is\r\nadded.  The ramp rate is\r\n 2 Degrees per 0.1 Sec.\r\nFor Example, Ramp 5 will\r\nadd 10 Degrees in 0.1 Sec.");
            this.labelTurboRamp.Visible = false;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown3.Location = new System.Drawing.Point(52, 53);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.ReadOnly = true;
            this.numericUpDown3.Size = new System.Drawing.Size(35, 14);
            this.numericUpDown3.TabIndex = 106;
            this.numericUpDown3.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDown3, "Amount of time in\r\nseconds to delay\r\nbefore Turbo\r\nBoost is engaged");
            this.numericUpDown3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown3.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown3.Visible = false;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // labelTurboDelay
            // 
            this.labelTurboDelay.AutoSize = true;
            this.labelTurboDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboDelay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboDelay.Location = new System.Drawing.Point(55, 24);
            this.labelTurboDelay.Name = "labelTurboDelay";
            this.labelTurboDelay.Size = new System.Drawing.Size(29, 24);
            this.labelTurboDelay.TabIndex = 107;
            this.labelTurboDelay.Text = "Turbo\r\nDelay";
            this.labelTurboDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTurboDelay, "Turbo Delay adjusts the\r\namount of time you must\r\nbe at full throttle before\r\nTurbo engages. In order\r\nfor Turbo Delay to be\r\nactive, you must set the\r\nTurbo slider.");
            this.labelTurboDelay.Visible = false;
            // 
            // numericUpDownTurboDecay
            // 
            this.numericUpDownTurboDecay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDownTurboDecay.DecimalPlaces = 1;
            this.numericUpDownTurboDecay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownTurboDecay.Location = new System.Drawing.Point(53, 170);
            this.numericUpDownTurboDecay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTurboDecay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTurboDecay.Name = "numericUpDownTurboDecay";
            this.numericUpDownTurboDecay.ReadOnly = true;
            this.numericUpDownTurboDecay.Size = new System.Drawing.Size(35, 14);
            this.numericUpDownTurboDecay.TabIndex = 110;
            this.numericUpDownTurboDecay.TabStop = false;
            this.toolTip2.SetToolTip(this.numericUpDownTurboDecay, "Amount of time in\r\nseconds to delay\r\nbefore Turbo\r\nBoost is engaged");
            this.numericUpDownTurboDecay.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownTurboDecay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTurboDecay.Visible = false;
            // 
            // labelTurboDecay
            // 
            this.labelTurboDecay.AutoSize = true;
            this.labelTurboDecay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboDecay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboDecay.Location = new System.Drawing.Point(53, 142);
            this.labelTurboDecay.Name = "labelTurboDecay";
            this.labelTurboDecay.Size = new System.Drawing.Size(32, 24);
            this.labelTurboDecay.TabIndex = 111;
            this.labelTurboDecay.Text = "Turbo\r\nDecay";
            this.labelTurboDecay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTurboDecay, "Turbo Decay adjusts\r\nthe rate at which each\r\ndegree of Turbo Boost\r\nis removed.");
            this.labelTurboDecay.Visible = false;
            // 
            // trackBarTurboBoost
            // 
            this.trackBarTurboBoost.LargeChange = 1;
            this.trackBarTurboBoost.Location = new System.Drawing.Point(5, 72);
            this.trackBarTurboBoost.Maximum = 60;
            this.trackBarTurboBoost.Name = "trackBarTurboBoost";
            this.trackBarTurboBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarTurboBoost.Size = new System.Drawing.Size(45, 105);
            this.trackBarTurboBoost.SmallChange = 5;
            this.trackBarTurboBoost.TabIndex = 3;
            this.trackBarTurboBoost.TickFrequency = 5;
            this.trackBarTurboBoost.Visible = false;
            this.trackBarTurboBoost.Scroll += new System.EventHandler(this.trackBarTurboBoost_Scroll);
            // 
            // downbuttonTurbo
            // 
            this.downbuttonTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonTurbo.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonTurbo.ForeColor = System.Drawing.Color.Black;
            this.downbuttonTurbo.Location = new System.Drawing.Point(4, 205);
            this.downbuttonTurbo.Name = "downbuttonTurbo";
            this.downbuttonTurbo.Size = new System.Drawing.Size(32, 32);
            this.downbuttonTurbo.TabIndex = 104;
            this.downbuttonTurbo.TabStop = false;
            this.downbuttonTurbo.Text = "v";
            this.downbuttonTurbo.UseVisualStyleBackColor = true;
            this.downbuttonTurbo.Visible = false;
            this.downbuttonTurbo.Click += new System.EventHandler(this.downbuttonTurbo_Click);
            // 
            // labelTurboBoost
            // 
            this.labelTurboBoost.AutoSize = true;
            this.labelTurboBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboBoost.Location = new System.Drawing.Point(6, 182);
            this.labelTurboBoost.Name = "labelTurboBoost";
            this.labelTurboBoost.Size = new System.Drawing.Size(28, 12);
            this.labelTurboBoost.TabIndex = 105;
            this.labelTurboBoost.Text = "Turbo";
            this.labelTurboBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTurboBoost, "Turbo Boost is extra\r\nTiming Boost that gets\r\nadded in after a user\r\nadjustable delay time.");
            this.labelTurboBoost.Visible = false;
            // 
            // labelTurboBoostLED
            // 
            this.labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            this.labelTurboBoostLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurboBoostLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTurboBoostLED.Location = new System.Drawing.Point(2, 48);
            this.labelTurboBoostLED.Name = "labelTurboBoostLED";
            this.labelTurboBoostLED.Size = new System.Drawing.Size(32, 20);
            this.labelTurboBoostLED.TabIndex = 102;
            this.labelTurboBoostLED.Text = "TB";
            this.labelTurboBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTurboBoostLED.Visible = false;
            // 
            // upbuttonTurbo
            // 
            this.upbuttonTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonTurbo.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonTurbo.ForeColor = System.Drawing.Color.Black;
            this.upbuttonTurbo.Location = new System.Drawing.Point(4, 12);
            this.upbuttonTurbo.Name = "upbuttonTurbo";
            this.upbuttonTurbo.Size = new System.Drawing.Size(32, 32);
            this.upbuttonTurbo.TabIndex = 103;
            this.upbuttonTurbo.TabStop = false;
            this.upbuttonTurbo.Text = "^";
            this.upbuttonTurbo.UseVisualStyleBackColor = true;
            this.upbuttonTurbo.Visible = false;
            this.upbuttonTurbo.Click += new System.EventHandler(this.upbuttonTurbo_Click);
            // 
            // labelTimingPanelDisabled
            // 
            this.labelTimingPanelDisabled.AutoSize = true;
            this.labelTimingPanelDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingPanelDisabled.ForeColor = System.Drawing.Color.Red;
            this.labelTimingPanelDisabled.Location = new System.Drawing.Point(27, 253);
            this.labelTimingPanelDisabled.Name = "labelTimingPanelDisabled";
            this.labelTimingPanelDisabled.Size = new System.Drawing.Size(243, 13);
            this.labelTimingPanelDisabled.TabIndex = 133;
            this.labelTimingPanelDisabled.Text = "Timing Controls are not available for this controller.";
            this.labelTimingPanelDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTimingPanelDisabled, "Timing Controls are not\r\navailable for the RS Spec\r\nspeed control.  For Boost\r\nand Timing features, use\r\nthe RS Gen2 or RSX speed\r\ncontrols.\r\n");
            this.labelTimingPanelDisabled.Visible = false;
            // 
            // textBoxCurrentVersion
            // 
            this.textBoxCurrentVersion.BackColor = System.Drawing.Color.Black;
            this.textBoxCurrentVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCurrentVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxCurrentVersion.Location = new System.Drawing.Point(385, 42);
            this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
            this.textBoxCurrentVersion.ReadOnly = true;
            this.textBoxCurrentVersion.Size = new System.Drawing.Size(73, 13);
            this.textBoxCurrentVersion.TabIndex = 49;
            this.textBoxCurrentVersion.TabStop = false;
            this.textBoxCurrentVersion.WordWrap = false;
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelModel.Location = new System.Drawing.Point(384, 3);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(31, 12);
            this.labelModel.TabIndex = 50;
            this.labelModel.Text = "Model";
            this.labelModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelModel, "Description of the\r\nSpeed Control firmare.");
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.AutoSize = true;
            this.labelCurrentVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentVersion.Location = new System.Drawing.Point(385, 29);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(70, 12);
            this.labelCurrentVersion.TabIndex = 51;
            this.labelCurrentVersion.Text = "Current Version";
            this.labelCurrentVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelCurrentVersion, "The version of software currently\r\ninstalled in the speed control");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(385, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 52;
            this.label3.Text = "Other Versions";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label3, "Versions of software currently\r\ndownloaded and available for\r\nthis speed control.");
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.BackColor = System.Drawing.Color.Maroon;
            this.toolTip1.ForeColor = System.Drawing.SystemColors.Window;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 1000;
            this.toolTip1.Tag = "Right-Click Sliders";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Red;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(757, 53);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(33, 13);
            this.textBox1.TabIndex = 54;
            this.textBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox1, "Default is 52");
            this.textBox1.Visible = false;
            this.textBox1.WordWrap = false;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Red;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(757, 81);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(33, 13);
            this.textBox2.TabIndex = 55;
            this.textBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox2, "Default is 72");
            this.textBox2.Visible = false;
            this.textBox2.WordWrap = false;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.Red;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(757, 110);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(33, 13);
            this.textBox3.TabIndex = 56;
            this.textBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox3, "Default is 44");
            this.textBox3.Visible = false;
            this.textBox3.WordWrap = false;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.Red;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.Location = new System.Drawing.Point(757, 137);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(33, 13);
            this.textBox4.TabIndex = 57;
            this.textBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox4, "Default is 10");
            this.textBox4.Visible = false;
            this.textBox4.WordWrap = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label4.Location = new System.Drawing.Point(721, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 59;
            this.label4.Text = "ThrReductionVolt";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label4, "The version of software currently\r\ninstalled in the speed control");
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label5.Location = new System.Drawing.Point(721, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 12);
            this.label5.TabIndex = 60;
            this.label5.Text = "10VoltBoostVolt";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label5, "The version of software currently\r\ninstalled in the speed control");
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label6.Location = new System.Drawing.Point(721, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 12);
            this.label6.TabIndex = 61;
            this.label6.Text = "PulseSkipVolt";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label6, "The version of software currently\r\ninstalled in the speed control");
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label7.Location = new System.Drawing.Point(721, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 62;
            this.label7.Text = "PulseSkipCount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label7, "The version of software currently\r\ninstalled in the speed control");
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Location = new System.Drawing.Point(723, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 12);
            this.label8.TabIndex = 63;
            this.label8.Text = "SensorRunOnly";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label8, "Disable sensorless run mode\r\n(will still run sensorless motors\r\nif no sensor cable is connected)");
            this.label8.Visible = false;
            // 
            // listBoxEndRPM
            // 
            this.listBoxEndRPM.BackColor = System.Drawing.Color.Red;
            this.listBoxEndRPM.FormattingEnabled = true;
            this.listBoxEndRPM.Items.AddRange(new object[] {
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000",
            "7500",
            "8000",
            "8500",
            "9000"});
            this.listBoxEndRPM.Location = new System.Drawing.Point(725, 174);
            this.listBoxEndRPM.Name = "listBoxEndRPM";
            this.listBoxEndRPM.ScrollAlwaysVisible = true;
            this.listBoxEndRPM.Size = new System.Drawing.Size(70, 30);
            this.listBoxEndRPM.TabIndex = 97;
            this.listBoxEndRPM.TabStop = false;
            this.toolTip1.SetToolTip(this.listBoxEndRPM, "Select an RPM where\r\nyou want your Timing\r\nBoost to be fully\r\nactivated.");
            this.listBoxEndRPM.Visible = false;
            // 
            // labelDashMotorType
            // 
            this.labelDashMotorType.AutoSize = true;
            this.labelDashMotorType.BackColor = System.Drawing.Color.Black;
            this.labelDashMotorType.ContextMenuStrip = this.contextMenuMotorType;
            this.labelDashMotorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashMotorType.ForeColor = System.Drawing.Color.Red;
            this.labelDashMotorType.Location = new System.Drawing.Point(20, 162);
            this.labelDashMotorType.Name = "labelDashMotorType";
            this.labelDashMotorType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDashMotorType.Size = new System.Drawing.Size(265, 15);
            this.labelDashMotorType.TabIndex = 113;
            this.labelDashMotorType.Text = "Brushless Forward/Brake with Delayed Reverse";
            this.labelDashMotorType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashMotorType, "Adjusts on the SETUP tab.\r\nMotor Type chooses both\r\nthe type of motor, brushed\r\nor brushless, and determines\r\nthe behavior of the motor,\r\nforward only, fwd/rev, or\r\nfwd/with delayed reverse");
            this.toolTip1.SetToolTip(this.labelDashMotorType, ".");
            // 
            // trackBar1
            // 
            this.trackBar1.ContextMenuStrip = this.contextMenuReverseStrength;
            this.trackBar1.Location = new System.Drawing.Point(164, 71);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar1.Size = new System.Drawing.Size(45, 105);
            this.trackBar1.SmallChange = 5;
            this.trackBar1.TabIndex = 54;
            this.trackBar1.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBar1, "Right Click Sliders\r\nfor more options!");
            // 
            // trackBar2
            // 
            this.trackBar2.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.trackBar2.LargeChange = 4;
            this.trackBar2.Location = new System.Drawing.Point(112, 74);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = 4;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar2.Size = new System.Drawing.Size(45, 104);
            this.trackBar2.SmallChange = 3;
            this.trackBar2.TabIndex = 49;
            this.trackBar2.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBar2, "Right Click Sliders\r\nfor more options!");
            this.trackBar2.Value = 10;
            // 
            // trackBar3
            // 
            this.trackBar3.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.trackBar3.LargeChange = 1;
            this.trackBar3.Location = new System.Drawing.Point(62, 73);
            this.trackBar3.Maximum = 100;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar3.Size = new System.Drawing.Size(45, 105);
            this.trackBar3.TabIndex = 35;
            this.trackBar3.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBar3, "Right Click Sliders\r\nfor more options!");
            // 
            // trackBar4
            // 
            this.trackBar4.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.trackBar4.LargeChange = 1;
            this.trackBar4.Location = new System.Drawing.Point(13, 73);
            this.trackBar4.Maximum = 7;
            this.trackBar4.Minimum = 1;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar4.Size = new System.Drawing.Size(45, 105);
            this.trackBar4.TabIndex = 6;
            this.toolTip1.SetToolTip(this.trackBar4, "Right Click Sliders\r\nfor more options!");
            this.trackBar4.Value = 1;
            // 
            // buttonDataLog
            // 
            this.buttonDataLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDataLog.Location = new System.Drawing.Point(302, 5);
            this.buttonDataLog.Name = "buttonDataLog";
            this.buttonDataLog.Size = new System.Drawing.Size(80, 45);
            this.buttonDataLog.TabIndex = 102;
            this.buttonDataLog.TabStop = false;
            this.buttonDataLog.Text = "Data Logs";
            this.toolTip1.SetToolTip(this.buttonDataLog, "Access Datalogging");
            this.buttonDataLog.UseVisualStyleBackColor = true;
            this.buttonDataLog.Visible = false;
            this.buttonDataLog.Click += new System.EventHandler(this.buttonDataLog_Click);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Black;
            this.listBox1.ForeColor = System.Drawing.Color.White; // was Transparent: Windows draws that white, Mono not at all
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(387, 182);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(70, 69);
            this.listBox1.TabIndex = 53;
            this.listBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.listBox1, "Select a version of\r\nfirmware to install\r\ninto the speed control.");
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNumber.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSerialNumber.Location = new System.Drawing.Point(385, 58);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(63, 12);
            this.labelSerialNumber.TabIndex = 103;
            this.labelSerialNumber.Text = "Serial Number";
            this.labelSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelSerialNumber, "The version of software currently\r\ninstalled in the speed control");
            this.labelSerialNumber.Visible = false;
            // 
            // labelRunTime
            // 
            this.labelRunTime.AutoSize = true;
            this.labelRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRunTime.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelRunTime.Location = new System.Drawing.Point(385, 86);
            this.labelRunTime.Name = "labelRunTime";
            this.labelRunTime.Size = new System.Drawing.Size(44, 12);
            this.labelRunTime.TabIndex = 105;
            this.labelRunTime.Text = "Run Time";
            this.labelRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelRunTime, "The version of software currently\r\ninstalled in the speed control");
            this.labelRunTime.Visible = false;
            // 
            // labelBornOn
            // 
            this.labelBornOn.AutoSize = true;
            this.labelBornOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBornOn.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBornOn.Location = new System.Drawing.Point(385, 114);
            this.labelBornOn.Name = "labelBornOn";
            this.labelBornOn.Size = new System.Drawing.Size(38, 12);
            this.labelBornOn.TabIndex = 106;
            this.labelBornOn.Text = "Born On";
            this.labelBornOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelBornOn, "The version of software currently\r\ninstalled in the speed control");
            this.labelBornOn.Visible = false;
            // 
            // labelVersionType
            // 
            this.labelVersionType.AutoSize = true;
            this.labelVersionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersionType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVersionType.Location = new System.Drawing.Point(385, 138);
            this.labelVersionType.Name = "labelVersionType";
            this.labelVersionType.Size = new System.Drawing.Size(59, 12);
            this.labelVersionType.TabIndex = 109;
            this.labelVersionType.Text = "Version Type";
            this.labelVersionType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelVersionType, "The version details\r\nof software currently\r\nselected.");
            // 
            // labelDashVoltageCutoff
            // 
            this.labelDashVoltageCutoff.AutoSize = true;
            this.labelDashVoltageCutoff.BackColor = System.Drawing.Color.Black;
            this.labelDashVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.labelDashVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashVoltageCutoff.Location = new System.Drawing.Point(5, 179);
            this.labelDashVoltageCutoff.Name = "labelDashVoltageCutoff";
            this.labelDashVoltageCutoff.Size = new System.Drawing.Size(103, 15);
            this.labelDashVoltageCutoff.TabIndex = 111;
            this.labelDashVoltageCutoff.Text = "Voltage Cutoff: Off";
            this.labelDashVoltageCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashVoltageCutoff, resources.GetString("labelDashVoltageCutoff.ToolTip"));
            // 
            // labelDashBoost
            // 
            this.labelDashBoost.BackColor = System.Drawing.Color.Black;
            this.labelDashBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashBoost.Location = new System.Drawing.Point(35, 48);
            this.labelDashBoost.Name = "labelDashBoost";
            this.labelDashBoost.Size = new System.Drawing.Size(23, 12);
            this.labelDashBoost.TabIndex = 21;
            this.labelDashBoost.Text = "BST";
            this.labelDashBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashBoost, resources.GetString("labelDashBoost.ToolTip"));
            // 
            // labelDashStartRPM
            // 
            this.labelDashStartRPM.BackColor = System.Drawing.Color.Black;
            this.labelDashStartRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashStartRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashStartRPM.Location = new System.Drawing.Point(7, 138);
            this.labelDashStartRPM.Name = "labelDashStartRPM";
            this.labelDashStartRPM.Size = new System.Drawing.Size(35, 12);
            this.labelDashStartRPM.TabIndex = 107;
            this.labelDashStartRPM.Text = "RPM";
            this.labelDashStartRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashStartRPM, "Adjust on the Timing tab.\r\nSets the RPM at which\r\nyou want your Timing\r\nBoost or Timing Advance\r\nto begin to be activated.");
            // 
            // labelDashEndRPM
            // 
            this.labelDashEndRPM.BackColor = System.Drawing.Color.Black;
            this.labelDashEndRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashEndRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashEndRPM.Location = new System.Drawing.Point(53, 138);
            this.labelDashEndRPM.Name = "labelDashEndRPM";
            this.labelDashEndRPM.Size = new System.Drawing.Size(35, 12);
            this.labelDashEndRPM.TabIndex = 108;
            this.labelDashEndRPM.Text = "RPM";
            this.labelDashEndRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashEndRPM, "Adjust on the Timing tab.\r\nEnd RPM sets the RPM\r\nat which Timing Boost\r\nor Timing Advance will\r\nbe fully applied.");
            // 
            // labelDashTurboDelay
            // 
            this.labelDashTurboDelay.BackColor = System.Drawing.Color.Black;
            this.labelDashTurboDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashTurboDelay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashTurboDelay.Location = new System.Drawing.Point(114, 138);
            this.labelDashTurboDelay.Name = "labelDashTurboDelay";
            this.labelDashTurboDelay.Size = new System.Drawing.Size(35, 12);
            this.labelDashTurboDelay.TabIndex = 109;
            this.labelDashTurboDelay.Text = "DELAY";
            this.labelDashTurboDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashTurboDelay, resources.GetString("labelDashTurboDelay.ToolTip"));
            // 
            // labelDashTurboRamp
            // 
            this.labelDashTurboRamp.BackColor = System.Drawing.Color.Black;
            this.labelDashTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashTurboRamp.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashTurboRamp.Location = new System.Drawing.Point(193, 138);
            this.labelDashTurboRamp.Name = "labelDashTurboRamp";
            this.labelDashTurboRamp.Size = new System.Drawing.Size(30, 12);
            this.labelDashTurboRamp.TabIndex = 110;
            this.labelDashTurboRamp.Text = "RAMP";
            this.labelDashTurboRamp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashTurboRamp, "Adjust on the Timing tab.\r\nTurbo Boost Ramp adjusts\r\nthe rate at which each\r\ndegree of Turbo Boost is\r\nadded.");
            // 
            // labelDashVoltageCutoffRX8
            // 
            this.labelDashVoltageCutoffRX8.AutoSize = true;
            this.labelDashVoltageCutoffRX8.BackColor = System.Drawing.Color.Black;
            this.labelDashVoltageCutoffRX8.ContextMenuStrip = this.contextMenuVoltageCutoffRX8;
            this.labelDashVoltageCutoffRX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashVoltageCutoffRX8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashVoltageCutoffRX8.Location = new System.Drawing.Point(5, 179);
            this.labelDashVoltageCutoffRX8.Name = "labelDashVoltageCutoffRX8";
            this.labelDashVoltageCutoffRX8.Size = new System.Drawing.Size(130, 15);
            this.labelDashVoltageCutoffRX8.TabIndex = 112;
            this.labelDashVoltageCutoffRX8.Text = "RX8 Voltage Cutoff: Off";
            this.labelDashVoltageCutoffRX8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashVoltageCutoffRX8, resources.GetString("labelDashVoltageCutoffRX8.ToolTip"));
            this.labelDashVoltageCutoffRX8.Visible = false;
            // 
            // labelDashMotorDirection
            // 
            this.labelDashMotorDirection.AutoSize = true;
            this.labelDashMotorDirection.BackColor = System.Drawing.Color.Black;
            this.labelDashMotorDirection.ContextMenuStrip = this.contextMenuMotorDirection;
            this.labelDashMotorDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashMotorDirection.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashMotorDirection.Location = new System.Drawing.Point(5, 207);
            this.labelDashMotorDirection.Name = "labelDashMotorDirection";
            this.labelDashMotorDirection.Size = new System.Drawing.Size(138, 15);
            this.labelDashMotorDirection.TabIndex = 114;
            this.labelDashMotorDirection.Text = "Motor Direction: Normal";
            this.labelDashMotorDirection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashMotorDirection, "Adjust on the SETUP tab.\r\nUseful in setups where\r\nthe motor mounts from\r\nthe opposite side, which\r\ncauses the car to travel\r\nbackwards when throttle\r\nis applied.");
            // 
            // contextMenuMotorDirection
            // 
            this.contextMenuMotorDirection.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuMotorDirection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuMotorDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.contextMenuMotorDirection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMotorDirectionNormal,
            this.toolStripMotorDirectionRev});
            this.contextMenuMotorDirection.Name = "contextMenuDragBrake";
            this.contextMenuMotorDirection.ShowImageMargin = false;
            this.contextMenuMotorDirection.Size = new System.Drawing.Size(201, 48);
            // 
            // toolStripMotorDirectionNormal
            // 
            this.toolStripMotorDirectionNormal.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMotorDirectionNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMotorDirectionNormal.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMotorDirectionNormal.Name = "toolStripMotorDirectionNormal";
            this.toolStripMotorDirectionNormal.Size = new System.Drawing.Size(200, 22);
            this.toolStripMotorDirectionNormal.Text = "Motor Direction - NORMAL";
            this.toolStripMotorDirectionNormal.Click += new System.EventHandler(this.toolStripMotorDirectionNormal_Click);
            // 
            // toolStripMotorDirectionRev
            // 
            this.toolStripMotorDirectionRev.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMotorDirectionRev.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMotorDirectionRev.Name = "toolStripMotorDirectionRev";
            this.toolStripMotorDirectionRev.Size = new System.Drawing.Size(200, 22);
            this.toolStripMotorDirectionRev.Text = "Motor Direction - REVERSE";
            this.toolStripMotorDirectionRev.Click += new System.EventHandler(this.toolStripMotorDirectionRev_Click);
            // 
            // labelDashSensoredOnly
            // 
            this.labelDashSensoredOnly.AutoSize = true;
            this.labelDashSensoredOnly.BackColor = System.Drawing.Color.Black;
            this.labelDashSensoredOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashSensoredOnly.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashSensoredOnly.Location = new System.Drawing.Point(5, 194);
            this.labelDashSensoredOnly.Name = "labelDashSensoredOnly";
            this.labelDashSensoredOnly.Size = new System.Drawing.Size(133, 15);
            this.labelDashSensoredOnly.TabIndex = 115;
            this.labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
            this.labelDashSensoredOnly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashSensoredOnly, "Adjust this on the TIMING tab.\r\nDisables/Enable Sensored\r\nonly motor run mode. Enabling\r\nSensored Mode actives advanced\r\ncontrols for Boost, Turbo, and\r\nRPM ranges.");
            // 
            // labelDashPushControl
            // 
            this.labelDashPushControl.AutoSize = true;
            this.labelDashPushControl.BackColor = System.Drawing.Color.Black;
            this.labelDashPushControl.ContextMenuStrip = this.contextMenuPushControl;
            this.labelDashPushControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashPushControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashPushControl.Location = new System.Drawing.Point(183, 248);
            this.labelDashPushControl.Name = "labelDashPushControl";
            this.labelDashPushControl.Size = new System.Drawing.Size(90, 15);
            this.labelDashPushControl.TabIndex = 116;
            this.labelDashPushControl.Text = "Push Control: 0";
            this.labelDashPushControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashPushControl, resources.GetString("labelDashPushControl.ToolTip"));
            // 
            // labelDashDragBrake
            // 
            this.labelDashDragBrake.AutoSize = true;
            this.labelDashDragBrake.BackColor = System.Drawing.Color.Black;
            this.labelDashDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
            this.labelDashDragBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashDragBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashDragBrake.Location = new System.Drawing.Point(183, 177);
            this.labelDashDragBrake.Name = "labelDashDragBrake";
            this.labelDashDragBrake.Size = new System.Drawing.Size(97, 15);
            this.labelDashDragBrake.TabIndex = 117;
            this.labelDashDragBrake.Text = "Drage Brake: Off";
            this.labelDashDragBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashDragBrake, "Adjust this on the BRAKE tab.\r\nDrag Brake provides braking\r\nwhen in Neutral, slowing the\r\ncar down when you let off the\r\ntrigger.  Higher values increase\r\nthe amount of Drag Brake.");
            // 
            // labelDashBrakeStrength
            // 
            this.labelDashBrakeStrength.AutoSize = true;
            this.labelDashBrakeStrength.BackColor = System.Drawing.Color.Black;
            this.labelDashBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.labelDashBrakeStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashBrakeStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashBrakeStrength.Location = new System.Drawing.Point(183, 193);
            this.labelDashBrakeStrength.Name = "labelDashBrakeStrength";
            this.labelDashBrakeStrength.Size = new System.Drawing.Size(101, 15);
            this.labelDashBrakeStrength.TabIndex = 118;
            this.labelDashBrakeStrength.Text = "Brake Strength: 0";
            this.labelDashBrakeStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashBrakeStrength, resources.GetString("labelDashBrakeStrength.ToolTip"));
            // 
            // labelDashThrottleProfile
            // 
            this.labelDashThrottleProfile.AutoSize = true;
            this.labelDashThrottleProfile.BackColor = System.Drawing.Color.Black;
            this.labelDashThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashThrottleProfile.Location = new System.Drawing.Point(5, 221);
            this.labelDashThrottleProfile.Name = "labelDashThrottleProfile";
            this.labelDashThrottleProfile.Size = new System.Drawing.Size(127, 15);
            this.labelDashThrottleProfile.TabIndex = 119;
            this.labelDashThrottleProfile.Text = "Throttle Profile: Linear";
            this.labelDashThrottleProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashThrottleProfile, "Adjusts on the CURVES tab.\r\nProfiles 1 & 2 are Concave,\r\n3 is Linear (default) and 4 & 5\r\nare convex.  Use 6 & 7 to\r\ncreate your own custom curves.");
            // 
            // labelDashNeutralWidth
            // 
            this.labelDashNeutralWidth.AutoSize = true;
            this.labelDashNeutralWidth.BackColor = System.Drawing.Color.Black;
            this.labelDashNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.labelDashNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashNeutralWidth.Location = new System.Drawing.Point(183, 222);
            this.labelDashNeutralWidth.Name = "labelDashNeutralWidth";
            this.labelDashNeutralWidth.Size = new System.Drawing.Size(101, 15);
            this.labelDashNeutralWidth.TabIndex = 120;
            this.labelDashNeutralWidth.Text = "Neutral Width: 60";
            this.labelDashNeutralWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashNeutralWidth, resources.GetString("labelDashNeutralWidth.ToolTip"));
            // 
            // labelDashCurrentLimit
            // 
            this.labelDashCurrentLimit.AutoSize = true;
            this.labelDashCurrentLimit.BackColor = System.Drawing.Color.Black;
            this.labelDashCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.labelDashCurrentLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashCurrentLimit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashCurrentLimit.Location = new System.Drawing.Point(183, 235);
            this.labelDashCurrentLimit.Name = "labelDashCurrentLimit";
            this.labelDashCurrentLimit.Size = new System.Drawing.Size(93, 15);
            this.labelDashCurrentLimit.TabIndex = 121;
            this.labelDashCurrentLimit.Text = "Power Limit: Off";
            this.labelDashCurrentLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashCurrentLimit, resources.GetString("labelDashCurrentLimit.ToolTip"));
            // 
            // labelDashReverseStrength
            // 
            this.labelDashReverseStrength.AutoSize = true;
            this.labelDashReverseStrength.BackColor = System.Drawing.Color.Black;
            this.labelDashReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
            this.labelDashReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashReverseStrength.Location = new System.Drawing.Point(183, 208);
            this.labelDashReverseStrength.Name = "labelDashReverseStrength";
            this.labelDashReverseStrength.Size = new System.Drawing.Size(104, 15);
            this.labelDashReverseStrength.TabIndex = 122;
            this.labelDashReverseStrength.Text = "Reverse Speed: 0";
            this.labelDashReverseStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashReverseStrength, resources.GetString("labelDashReverseStrength.ToolTip"));
            // 
            // labelDashTimingAdvance
            // 
            this.labelDashTimingAdvance.BackColor = System.Drawing.Color.Black;
            this.labelDashTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashTimingAdvance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashTimingAdvance.Location = new System.Drawing.Point(118, 42);
            this.labelDashTimingAdvance.Name = "labelDashTimingAdvance";
        }
	}
}
