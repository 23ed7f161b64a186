/*
 * Ends the tuning form's designer code: the dash labels, tab control and pages, the motion panel,
 * the throttle/brake minimum and end-RPM menus, the identity text boxes, the connection watch, the
 * parent of every control, the form's own properties and the closing EndInit/ResumeLayout calls.
 */
namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run after every control it touches has been constructed; its closing EndInit,
        /// ResumeLayout(false) and PerformLayout calls apply the settings and lay out each
        /// container.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.labelDashTimingAdvance.Size = new System.Drawing.Size(35, 12);
            this.labelDashTimingAdvance.TabIndex = 123;
            this.labelDashTimingAdvance.Text = "TIMING";
            this.labelDashTimingAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashTimingAdvance, "Adjust on the Timing tab.\r\nTiming Advance adds\r\ntiming as the motor\r\nRPM rises.");
            // 
            // labelDashThrottleMinimum
            // 
            this.labelDashThrottleMinimum.AutoSize = true;
            this.labelDashThrottleMinimum.BackColor = System.Drawing.Color.Black;
            this.labelDashThrottleMinimum.ContextMenuStrip = this.contextMenuThrottleMinimum;
            this.labelDashThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashThrottleMinimum.Location = new System.Drawing.Point(5, 235);
            this.labelDashThrottleMinimum.Name = "labelDashThrottleMinimum";
            this.labelDashThrottleMinimum.Size = new System.Drawing.Size(116, 15);
            this.labelDashThrottleMinimum.TabIndex = 124;
            this.labelDashThrottleMinimum.Text = "Throttle Minimum  0";
            this.labelDashThrottleMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashThrottleMinimum, "Adjust on the Throttle tab.\r\nThrottle Minimum sets the\r\npower applied at the first\r\ntouch of the throttle.");
            // 
            // contextMenuThrottleMinimum
            // 
            this.contextMenuThrottleMinimum.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuThrottleMinimum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.contextMenuThrottleMinimum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemThrottleMinimumMax,
            this.toolStripMenuItemThrottleMinimumMin,
            this.toolStripMenuItemThrottleMinimumDefault});
            this.contextMenuThrottleMinimum.Name = "contextMenuThrottleMinimum";
            this.contextMenuThrottleMinimum.ShowImageMargin = false;
            this.contextMenuThrottleMinimum.Size = new System.Drawing.Size(125, 70);
            // 
            // toolStripMenuItemThrottleMinimumDefault
            // 
            this.toolStripMenuItemThrottleMinimumDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemThrottleMinimumDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemThrottleMinimumDefault.Name = "toolStripMenuItemThrottleMinimumDefault";
            this.toolStripMenuItemThrottleMinimumDefault.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemThrottleMinimumDefault.Text = "&Default";
            this.toolStripMenuItemThrottleMinimumDefault.Click += new System.EventHandler(this.toolStripMenuItemThrottleMinimumDefault_Click_1);
            // 
            // toolStripMenuItemThrottleMinimumMin
            // 
            this.toolStripMenuItemThrottleMinimumMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemThrottleMinimumMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemThrottleMinimumMin.Name = "toolStripMenuItemThrottleMinimumMin";
            this.toolStripMenuItemThrottleMinimumMin.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemThrottleMinimumMin.Text = "Mi&nimum";
            this.toolStripMenuItemThrottleMinimumMin.Click += new System.EventHandler(this.toolStripMenuItemThrottleMinimumMin_Click_1);
            // 
            // toolStripMenuItemThrottleMinimumMax
            // 
            this.toolStripMenuItemThrottleMinimumMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemThrottleMinimumMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemThrottleMinimumMax.Name = "toolStripMenuItemThrottleMinimumMax";
            this.toolStripMenuItemThrottleMinimumMax.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemThrottleMinimumMax.Text = "&Maximum";
            this.toolStripMenuItemThrottleMinimumMax.Click += new System.EventHandler(this.toolStripMenuItemThrottleMinimumMax_Click_1);
            // 
            // labelDashBrakeMinimum
            // 
            this.labelDashBrakeMinimum.AutoSize = true;
            this.labelDashBrakeMinimum.BackColor = System.Drawing.Color.Black;
            this.labelDashBrakeMinimum.ContextMenuStrip = this.contextMenuBrakeMinimum;
            this.labelDashBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashBrakeMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashBrakeMinimum.Location = new System.Drawing.Point(183, 261);
            this.labelDashBrakeMinimum.Name = "labelDashBrakeMinimum";
            this.labelDashBrakeMinimum.Size = new System.Drawing.Size(103, 15);
            this.labelDashBrakeMinimum.TabIndex = 125;
            this.labelDashBrakeMinimum.Text = "Brake Minimum  0";
            this.labelDashBrakeMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashBrakeMinimum, "Adjust on the BRAKE tab.\r\nBrake Minimum sets the\r\nbrake force applied at\r\nthe first touch of brake.");
            // 
            // contextMenuBrakeMinimum
            // 
            this.contextMenuBrakeMinimum.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuBrakeMinimum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.contextMenuBrakeMinimum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBrakeMinimumMax,
            this.toolStripMenuItemBrakeMinimumMin,
            this.toolStripMenuItemBrakeMinimumDefault});
            this.contextMenuBrakeMinimum.Name = "contextMenuBrakeMinimum";
            this.contextMenuBrakeMinimum.ShowImageMargin = false;
            this.contextMenuBrakeMinimum.Size = new System.Drawing.Size(125, 70);
            // 
            // toolStripMenuItemBrakeMinimumDefault
            // 
            this.toolStripMenuItemBrakeMinimumDefault.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBrakeMinimumDefault.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemBrakeMinimumDefault.Name = "toolStripMenuItemBrakeMinimumDefault";
            this.toolStripMenuItemBrakeMinimumDefault.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBrakeMinimumDefault.Text = "&Default";
            this.toolStripMenuItemBrakeMinimumDefault.Click += new System.EventHandler(this.toolStripMenuItemBrakeMinimumDefault_Click);
            // 
            // toolStripMenuItemBrakeMinimumMin
            // 
            this.toolStripMenuItemBrakeMinimumMin.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBrakeMinimumMin.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemBrakeMinimumMin.Name = "toolStripMenuItemBrakeMinimumMin";
            this.toolStripMenuItemBrakeMinimumMin.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBrakeMinimumMin.Text = "Mi&nimum";
            this.toolStripMenuItemBrakeMinimumMin.Click += new System.EventHandler(this.toolStripMenuItemBrakeMinimumMin_Click);
            // 
            // toolStripMenuItemBrakeMinimumMax
            // 
            this.toolStripMenuItemBrakeMinimumMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBrakeMinimumMax.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItemBrakeMinimumMax.Name = "toolStripMenuItemBrakeMinimumMax";
            this.toolStripMenuItemBrakeMinimumMax.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBrakeMinimumMax.Text = "&Maximum";
            this.toolStripMenuItemBrakeMinimumMax.Click += new System.EventHandler(this.toolStripMenuItemBrakeMinimumMax_Click);
            // 
            // contextMenuEndRPMs
            // 
            this.contextMenuEndRPMs.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuEndRPMs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuEndRPMs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.contextMenuEndRPMs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripSeparator12,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20});
            this.contextMenuEndRPMs.Name = "contextMenuEndRPMs";
            this.contextMenuEndRPMs.ShowImageMargin = false;
            this.contextMenuEndRPMs.Size = new System.Drawing.Size(125, 164);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem14.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem14.Text = "3500 RPM";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem15.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem15.Text = "4000 RPM";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem16.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem16.Text = "4500 RPM";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.BackColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem17.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem17.Text = "4000 RPM";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem18.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem18.Text = "4500 RPM";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem19.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem19.Text = "5000 RPM";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem20.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem20.Text = "5500 RPM";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // textBoxEndRPM
            // 
            this.textBoxEndRPM.ContextMenuStrip = this.contextMenuEndRPMs;
            // 
            // trackBarThrottleMinimum
            // 
            this.trackBarThrottleMinimum.ContextMenuStrip = this.contextMenuThrottleMinimum;
            // 
            // trackBarBrakeMinimum
            // 
            this.trackBarBrakeMinimum.ContextMenuStrip = this.contextMenuBrakeMinimum;
            // 
            // toolTip2
            // 
            this.toolTip2.AutomaticDelay = 1000;
            this.toolTip2.AutoPopDelay = 5000;
            this.toolTip2.BackColor = System.Drawing.Color.Maroon;
            this.toolTip2.ForeColor = System.Drawing.SystemColors.Window;
            this.toolTip2.InitialDelay = 1000;
            this.toolTip2.ReshowDelay = 1000;
            // 
            // labelDashTurbo
            // 
            this.labelDashTurbo.BackColor = System.Drawing.Color.Black;
            this.labelDashTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashTurbo.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashTurbo.Location = new System.Drawing.Point(153, 138);
            this.labelDashTurbo.Name = "labelDashTurbo";
            this.labelDashTurbo.Size = new System.Drawing.Size(35, 12);
            this.labelDashTurbo.TabIndex = 126;
            this.labelDashTurbo.Text = "TURBO";
            this.labelDashTurbo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashTurbo, "Adjust on the Timing tab.\r\nTurbo Boost adds timing\r\nat full throttle once the\r\nTurbo Delay has passed.");
            // 
            // labelTPdisabled
            // 
            this.labelTPdisabled.AutoSize = true;
            this.labelTPdisabled.BackColor = System.Drawing.Color.Black;
            this.labelTPdisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTPdisabled.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTPdisabled.Location = new System.Drawing.Point(40, 130);
            this.labelTPdisabled.Name = "labelTPdisabled";
            this.labelTPdisabled.Size = new System.Drawing.Size(210, 15);
            this.labelTPdisabled.TabIndex = 127;
            this.labelTPdisabled.Text = "Throttle Profile Curves Disabled";
            this.labelTPdisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTPdisabled.Visible = false;
            // 
            // labelDashSpecMode
            // 
            this.labelDashSpecMode.AutoSize = true;
            this.labelDashSpecMode.BackColor = System.Drawing.Color.Black;
            this.labelDashSpecMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashSpecMode.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashSpecMode.Location = new System.Drawing.Point(5, 263);
            this.labelDashSpecMode.Name = "labelDashSpecMode";
            this.labelDashSpecMode.Size = new System.Drawing.Size(135, 15);
            this.labelDashSpecMode.TabIndex = 128;
            this.labelDashSpecMode.Text = "Spec Stock Mode  Off";
            this.labelDashSpecMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashSpecMode, "Adjust on the SETUP tab.\r\nSpec Stock Mode limits\r\nthe settings to those of\r\nthe stock class.");
            // 
            // labelDashActiveBrake
            // 
            this.labelDashActiveBrake.AutoSize = true;
            this.labelDashActiveBrake.BackColor = System.Drawing.Color.Black;
            this.labelDashActiveBrake.ContextMenuStrip = this.contextMenuActivebrake;
            this.labelDashActiveBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashActiveBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashActiveBrake.Location = new System.Drawing.Point(183, 274);
            this.labelDashActiveBrake.Name = "labelDashActiveBrake";
            this.labelDashActiveBrake.Size = new System.Drawing.Size(99, 15);
            this.labelDashActiveBrake.TabIndex = 129;
            this.labelDashActiveBrake.Text = "Active Brake  Off";
            this.labelDashActiveBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashActiveBrake, "Adjust on the BRAKE tab.\r\nActive Brake sets the\r\nbrake force held once\r\nthe car has stopped.");
            this.labelDashActiveBrake.Visible = false;
            // 
            // labelDashRsSpecLocked
            // 
            this.labelDashRsSpecLocked.AutoSize = true;
            this.labelDashRsSpecLocked.BackColor = System.Drawing.Color.Black;
            this.labelDashRsSpecLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashRsSpecLocked.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashRsSpecLocked.Location = new System.Drawing.Point(5, 277);
            this.labelDashRsSpecLocked.Name = "labelDashRsSpecLocked";
            this.labelDashRsSpecLocked.Size = new System.Drawing.Size(105, 15);
            this.labelDashRsSpecLocked.TabIndex = 130;
            this.labelDashRsSpecLocked.Text = "RS Spec Locked";
            this.labelDashRsSpecLocked.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashRsSpecLocked, "This speed control is locked\r\nto the spec settings.");
            this.labelDashRsSpecLocked.Visible = false;
            // 
            // labelDashCellCountRX8G2
            // 
            this.labelDashCellCountRX8G2.AutoSize = true;
            this.labelDashCellCountRX8G2.BackColor = System.Drawing.Color.Black;
            this.labelDashCellCountRX8G2.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.labelDashCellCountRX8G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashCellCountRX8G2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashCellCountRX8G2.Location = new System.Drawing.Point(5, 179);
            this.labelDashCellCountRX8G2.Name = "labelDashCellCountRX8G2";
            this.labelDashCellCountRX8G2.Size = new System.Drawing.Size(86, 15);
            this.labelDashCellCountRX8G2.TabIndex = 131;
            this.labelDashCellCountRX8G2.Text = "Cell Count  2";
            this.labelDashCellCountRX8G2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashCellCountRX8G2, "Adjust on the SETUP tab.\r\nCell Count and Voltage\r\nper Cell set the voltage\r\ncutoff.");
            this.labelDashCellCountRX8G2.Visible = false;
            // 
            // labelDashCellCount
            // 
            this.labelDashCellCount.AutoSize = true;
            this.labelDashCellCount.BackColor = System.Drawing.Color.Black;
            this.labelDashCellCount.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.labelDashCellCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashCellCount.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashCellCount.Location = new System.Drawing.Point(5, 179);
            this.labelDashCellCount.Name = "labelDashCellCount";
            this.labelDashCellCount.Size = new System.Drawing.Size(86, 15);
            this.labelDashCellCount.TabIndex = 132;
            this.labelDashCellCount.Text = "Cell Count  2";
            this.labelDashCellCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashCellCount, "Adjust on the SETUP tab.\r\nCell Count and Voltage\r\nper Cell set the voltage\r\ncutoff.");
            this.labelDashCellCount.Visible = false;
            // 
            // labelDashTorqueLimit
            // 
            this.labelDashTorqueLimit.AutoSize = true;
            this.labelDashTorqueLimit.BackColor = System.Drawing.Color.Black;
            this.labelDashTorqueLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDashTorqueLimit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDashTorqueLimit.Location = new System.Drawing.Point(5, 249);
            this.labelDashTorqueLimit.Name = "labelDashTorqueLimit";
            this.labelDashTorqueLimit.Size = new System.Drawing.Size(100, 15);
            this.labelDashTorqueLimit.TabIndex = 133;
            this.labelDashTorqueLimit.Text = "Torque Level  10";
            this.labelDashTorqueLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelDashTorqueLimit, "Adjust on the Throttle tab.\r\nTorque Level limits the\r\npower the speed control\r\ndelivers.");
            this.labelDashTorqueLimit.Visible = false;
            // 
            // tabControlPublicFeatures
            // 
            this.tabControlPublicFeatures.Controls.Add(this.tabPageDash);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageSetup);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageBrake);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageThrott);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageTiming);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageTP);
            this.tabControlPublicFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlPublicFeatures.Location = new System.Drawing.Point(0, 0);
            this.tabControlPublicFeatures.Name = "tabControlPublicFeatures";
            this.tabControlPublicFeatures.SelectedIndex = 0;
            this.tabControlPublicFeatures.Size = new System.Drawing.Size(301, 326);
            this.tabControlPublicFeatures.TabIndex = 134;
            // 
            // tabPageDash
            // 
            this.tabPageDash.Controls.Add(this.labelDashMotorType);
            this.tabPageDash.Controls.Add(this.labelDashVoltageCutoff);
            this.tabPageDash.Controls.Add(this.labelDashVoltageCutoffRX8);
            this.tabPageDash.Controls.Add(this.labelDashCellCount);
            this.tabPageDash.Controls.Add(this.labelDashCellCountRX8G2);
            this.tabPageDash.Controls.Add(this.labelDashSensoredOnly);
            this.tabPageDash.Controls.Add(this.labelDashMotorDirection);
            this.tabPageDash.Controls.Add(this.labelDashThrottleProfile);
            this.tabPageDash.Controls.Add(this.labelDashThrottleMinimum);
            this.tabPageDash.Controls.Add(this.labelDashTorqueLimit);
            this.tabPageDash.Controls.Add(this.labelDashSpecMode);
            this.tabPageDash.Controls.Add(this.labelDashRsSpecLocked);
            this.tabPageDash.Controls.Add(this.labelDashDragBrake);
            this.tabPageDash.Controls.Add(this.labelDashBrakeStrength);
            this.tabPageDash.Controls.Add(this.labelDashReverseStrength);
            this.tabPageDash.Controls.Add(this.labelDashNeutralWidth);
            this.tabPageDash.Controls.Add(this.labelDashCurrentLimit);
            this.tabPageDash.Controls.Add(this.labelDashPushControl);
            this.tabPageDash.Controls.Add(this.labelDashBrakeMinimum);
            this.tabPageDash.Controls.Add(this.labelDashActiveBrake);
            this.tabPageDash.Controls.Add(this.panelMotion);
            this.tabPageDash.BackColor = System.Drawing.Color.Black;
            this.tabPageDash.Location = new System.Drawing.Point(4, 22);
            this.tabPageDash.Name = "tabPageDash";
            this.tabPageDash.Size = new System.Drawing.Size(293, 300);
            this.tabPageDash.TabIndex = 0;
            this.tabPageDash.Text = "Dash";
            // 
            // panelMotion
            // 
            this.panelMotion.Controls.Add(this.labelDashBoost);
            this.panelMotion.Controls.Add(this.labelDashTimingAdvance);
            this.panelMotion.Controls.Add(this.labelDashTurbo);
            this.panelMotion.Controls.Add(this.labelDashStartRPM);
            this.panelMotion.Controls.Add(this.labelDashEndRPM);
            this.panelMotion.Controls.Add(this.labelDashTurboDelay);
            this.panelMotion.Controls.Add(this.labelDashTurboRamp);
            this.panelMotion.Controls.Add(this.pictureBoxMotion);
            this.panelMotion.BackColor = System.Drawing.Color.Black;
            this.panelMotion.Location = new System.Drawing.Point(0, 0);
            this.panelMotion.Name = "panelMotion";
            this.panelMotion.Size = new System.Drawing.Size(295, 160);
            this.panelMotion.TabIndex = 135;
            // 
            // pictureBoxMotion
            // 
            this.pictureBoxMotion.BackColor = System.Drawing.Color.Black;
            this.pictureBoxMotion.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMotion.Name = "pictureBoxMotion";
            this.pictureBoxMotion.Size = new System.Drawing.Size(295, 160);
            this.pictureBoxMotion.TabIndex = 136;
            this.pictureBoxMotion.TabStop = false;
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.panelSetup);
            this.tabPageSetup.BackColor = System.Drawing.Color.Black;
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(293, 300);
            this.tabPageSetup.TabIndex = 1;
            this.tabPageSetup.Text = "Setup";
            // 
            // tabPageBrake
            // 
            this.tabPageBrake.Controls.Add(this.panelBrake);
            this.tabPageBrake.BackColor = System.Drawing.Color.Black;
            this.tabPageBrake.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrake.Name = "tabPageBrake";
            this.tabPageBrake.Size = new System.Drawing.Size(293, 300);
            this.tabPageBrake.TabIndex = 2;
            this.tabPageBrake.Text = "Brake";
            // 
            // tabPageThrott
            // 
            this.tabPageThrott.Controls.Add(this.panelThrottle);
            this.tabPageThrott.BackColor = System.Drawing.Color.Black;
            this.tabPageThrott.Location = new System.Drawing.Point(4, 22);
            this.tabPageThrott.Name = "tabPageThrott";
            this.tabPageThrott.Size = new System.Drawing.Size(293, 300);
            this.tabPageThrott.TabIndex = 3;
            this.tabPageThrott.Text = "Throttle";
            // 
            // tabPageTiming
            // 
            this.tabPageTiming.Controls.Add(this.panelTiming);
            this.tabPageTiming.BackColor = System.Drawing.Color.Black;
            this.tabPageTiming.Location = new System.Drawing.Point(4, 22);
            this.tabPageTiming.Name = "tabPageTiming";
            this.tabPageTiming.Size = new System.Drawing.Size(293, 300);
            this.tabPageTiming.TabIndex = 4;
            this.tabPageTiming.Text = "Timing";
            // 
            // tabPageTP
            // 
            this.tabPageTP.Controls.Add(this.labelTPdisabled);
            this.tabPageTP.BackColor = System.Drawing.Color.Black;
            this.tabPageTP.Location = new System.Drawing.Point(4, 22);
            this.tabPageTP.Name = "tabPageTP";
            this.tabPageTP.Size = new System.Drawing.Size(293, 300);
            this.tabPageTP.TabIndex = 5;
            this.tabPageTP.Text = "Curves";
            // 
            // backgroundWorkerPinger
            // 
            this.backgroundWorkerPinger.WorkerSupportsCancellation = true;
            this.backgroundWorkerPinger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPinger_DoWork);
            this.backgroundWorkerPinger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPinger_RunWorkerCompleted);
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.BackColor = System.Drawing.Color.Black;
            this.textBoxSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSerialNumber.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxSerialNumber.Location = new System.Drawing.Point(385, 71);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(73, 13);
            this.textBoxSerialNumber.TabIndex = 137;
            this.textBoxSerialNumber.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxSerialNumber, "The serial number of\r\nthe speed control");
            this.textBoxSerialNumber.Visible = false;
            this.textBoxSerialNumber.WordWrap = false;
            // 
            // textBoxRunTime
            // 
            this.textBoxRunTime.BackColor = System.Drawing.Color.Black;
            this.textBoxRunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRunTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRunTime.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxRunTime.Location = new System.Drawing.Point(385, 99);
            this.textBoxRunTime.Name = "textBoxRunTime";
            this.textBoxRunTime.ReadOnly = true;
            this.textBoxRunTime.Size = new System.Drawing.Size(73, 13);
            this.textBoxRunTime.TabIndex = 138;
            this.textBoxRunTime.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxRunTime, "The time the speed\r\ncontrol has run");
            this.textBoxRunTime.Visible = false;
            this.textBoxRunTime.WordWrap = false;
            // 
            // textBoxBornOn
            // 
            this.textBoxBornOn.BackColor = System.Drawing.Color.Black;
            this.textBoxBornOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxBornOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBornOn.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxBornOn.Location = new System.Drawing.Point(385, 127);
            this.textBoxBornOn.Name = "textBoxBornOn";
            this.textBoxBornOn.ReadOnly = true;
            this.textBoxBornOn.Size = new System.Drawing.Size(73, 13);
            this.textBoxBornOn.TabIndex = 139;
            this.textBoxBornOn.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxBornOn, "The date the speed\r\ncontrol was made");
            this.textBoxBornOn.Visible = false;
            this.textBoxBornOn.WordWrap = false;
            // 
            // textBoxVersionType
            // 
            this.textBoxVersionType.BackColor = System.Drawing.Color.Black;
            this.textBoxVersionType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVersionType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVersionType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxVersionType.Location = new System.Drawing.Point(385, 151);
            this.textBoxVersionType.Name = "textBoxVersionType";
            this.textBoxVersionType.ReadOnly = true;
            this.textBoxVersionType.Size = new System.Drawing.Size(73, 13);
            this.textBoxVersionType.TabIndex = 140;
            this.textBoxVersionType.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxVersionType, "The version details\r\nof software currently\r\nselected.");
            this.textBoxVersionType.WordWrap = false;
            // 
            // FormR1
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(384, 326);
            this.Controls.Add(this.tabControlPublicFeatures);
            this.Controls.Add(this.buttonDataLog);
            this.Controls.Add(this.buttonLoadProfile);
            this.Controls.Add(this.buttonDisplayDefaults);
            this.Controls.Add(this.buttonCurrentValues);
            this.Controls.Add(this.buttonUpdateUserSettings);
            this.Controls.Add(this.buttonViewAllVersions);
            this.Controls.Add(this.labelModel);
            this.Controls.Add(this.textBoxUploadData);
            this.Controls.Add(this.labelCurrentVersion);
            this.Controls.Add(this.textBoxCurrentVersion);
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.textBoxSerialNumber);
            this.Controls.Add(this.labelRunTime);
            this.Controls.Add(this.textBoxRunTime);
            this.Controls.Add(this.labelBornOn);
            this.Controls.Add(this.textBoxBornOn);
            this.Controls.Add(this.labelVersionType);
            this.Controls.Add(this.textBoxVersionType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.buttonDoUpdate);
            this.Controls.Add(this.textBoxData1);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxDefaultKey);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listBoxEndRPM);
            this.Controls.Add(this.comboBoxFirmwareVersions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormR1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HotWire";
            this.Load += new System.EventHandler(this.FormR1_Load);
            this.panelBrake.ResumeLayout(false);
            this.panelBrake.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeFrequencySlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarActiveBrake)).EndInit();
            this.contextMenuActivebrake.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).EndInit();
            this.contextMenuPushControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).EndInit();
            this.contextMenuBrakeStrength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).EndInit();
            this.contextMenuDragBrake.ResumeLayout(false);
            this.contextMenuReverseStrength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).EndInit();
            this.contextMenuVoltageCutoff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).EndInit();
            this.contextMenuTimingAdvance.ResumeLayout(false);
            this.panelThrottle.ResumeLayout(false);
            this.panelThrottle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLaunchPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLaunch277)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPower277)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReverseDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMaxPowerIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
            this.contextMenuThrottleProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
            this.contextMenuNeutralWidth.ResumeLayout(false);
            this.contextMenuCurrentLimit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorType)).EndInit();
            this.contextMenuMotorType.ResumeLayout(false);
            this.panelSetup.ResumeLayout(false);
            this.panelSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltagePerCellRX8G2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNumberOfCellsRX8G2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNumberOfCells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltagePerCell)).EndInit();
            this.panelFan.ResumeLayout(false);
            this.panelFan.PerformLayout();
            this.panelBEC.ResumeLayout(false);
            this.panelBEC.PerformLayout();
            this.groupBoxCustomSetup.ResumeLayout(false);
            this.groupBoxCustomSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoffRX8)).EndInit();
            this.contextMenuVoltageCutoffRX8.ResumeLayout(false);
            this.panelTiming.ResumeLayout(false);
            this.panelTiming.PerformLayout();
            this.groupBoxTiming.ResumeLayout(false);
            this.groupBoxTiming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).EndInit();
            this.groupBoxBoost.ResumeLayout(false);
            this.groupBoxBoost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).EndInit();
            this.groupBoxTurbo.ResumeLayout(false);
            this.groupBoxTurbo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTurboDual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            this.contextMenuMotorDirection.ResumeLayout(false);
            this.contextMenuThrottleMinimum.ResumeLayout(false);
            this.contextMenuBrakeMinimum.ResumeLayout(false);
            this.contextMenuEndRPMs.ResumeLayout(false);
            this.tabControlPublicFeatures.ResumeLayout(false);
            this.tabControlPublicFeatures.PerformLayout();
            this.tabPageDash.ResumeLayout(false);
            this.tabPageDash.PerformLayout();
            this.panelMotion.ResumeLayout(false);
            this.panelMotion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotion)).EndInit();
            this.tabPageSetup.ResumeLayout(false);
            this.tabPageSetup.PerformLayout();
            this.tabPageBrake.ResumeLayout(false);
            this.tabPageBrake.PerformLayout();
            this.tabPageThrott.ResumeLayout(false);
            this.tabPageThrott.PerformLayout();
            this.tabPageTiming.ResumeLayout(false);
            this.tabPageTiming.PerformLayout();
            this.tabPageTP.ResumeLayout(false);
            this.tabPageTP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
