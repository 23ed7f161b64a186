using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace SelnoMex
{
    public partial class FormR1
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormR1));
            this.toolTip1.SetToolTip(this.radioButtonFanTempOn, "Fan runs continuously");
            radioButtonFanTempOn.UseVisualStyleBackColor = false;
            radioButtonFanTempOn.CheckedChanged += new System.EventHandler(this.radioButtonFanTempOn_CheckedChanged);
            // 
            // panelBEC
            // 
            this.panelBEC.Controls.Add(this.radioButtonBEC8V);
            this.panelBEC.Controls.Add(this.radioButtonBEC6V);
            this.panelBEC.Location = new System.Drawing.Point(7, 236);
            this.panelBEC.Name = "panelBEC";
            this.panelBEC.Size = new System.Drawing.Size(89, 35);
            this.panelBEC.TabIndex = 134;
            this.panelBEC.Visible = false;
            // 
            // radioButtonBEC8V
            // 
            this.radioButtonBEC8V.AutoSize = true;
            this.radioButtonBEC8V.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonBEC8V.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.radioButtonBEC8V.Location = new System.Drawing.Point(11, 18);
            this.radioButtonBEC8V.Name = "radioButtonBEC8V";
            this.radioButtonBEC8V.Size = new System.Drawing.Size(71, 17);
            this.radioButtonBEC8V.TabIndex = 134;
            this.radioButtonBEC8V.TabStop = true;
            this.radioButtonBEC8V.Text = "7.4V BEC";
            this.toolTip2.SetToolTip(this.radioButtonBEC8V, resources.GetString("radioButtonBEC8V.ToolTip"));
            this.radioButtonBEC8V.UseVisualStyleBackColor = false;
            this.radioButtonBEC8V.CheckedChanged += new System.EventHandler(this.radioButtonBEC8V_CheckedChanged_1);
            // 
            // radioButtonBEC6V
            // 
            this.radioButtonBEC6V.AutoSize = true;
            this.radioButtonBEC6V.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonBEC6V.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.radioButtonBEC6V.Location = new System.Drawing.Point(11, 3);
            this.radioButtonBEC6V.Name = "radioButtonBEC6V";
            this.radioButtonBEC6V.Size = new System.Drawing.Size(71, 17);
            this.radioButtonBEC6V.TabIndex = 133;
            this.radioButtonBEC6V.TabStop = true;
            this.radioButtonBEC6V.Text = "6.0V BEC";
            this.toolTip2.SetToolTip(this.radioButtonBEC6V, resources.GetString("radioButtonBEC6V.ToolTip"));
            this.radioButtonBEC6V.UseVisualStyleBackColor = false;
            this.radioButtonBEC6V.CheckedChanged += new System.EventHandler(this.radioButtonBEC6V_CheckedChanged);
            // 
            // buttonExportSetup
            // 
            this.buttonExportSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExportSetup.BackColor = System.Drawing.SystemColors.Control;
            this.buttonExportSetup.ForeColor = System.Drawing.Color.Black;
            this.buttonExportSetup.Location = new System.Drawing.Point(212, 224);
            this.buttonExportSetup.Name = "buttonExportSetup";
            this.buttonExportSetup.Size = new System.Drawing.Size(80, 45);
            this.buttonExportSetup.TabIndex = 132;
            this.buttonExportSetup.Text = "Export Setup";
            this.toolTip1.SetToolTip(this.buttonExportSetup, "Export the current setup\r\nto \'My Documents\'.");
            this.buttonExportSetup.UseVisualStyleBackColor = true;
            this.buttonExportSetup.Click += new System.EventHandler(this.buttonExportSetup_Click);
            // 
            // buttonOnlineSetups
            // 
            this.buttonOnlineSetups.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOnlineSetups.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOnlineSetups.ForeColor = System.Drawing.Color.Black;
            this.buttonOnlineSetups.Location = new System.Drawing.Point(212, 77);
            this.buttonOnlineSetups.Name = "buttonOnlineSetups";
            this.buttonOnlineSetups.Size = new System.Drawing.Size(80, 45);
            this.buttonOnlineSetups.TabIndex = 131;
            this.buttonOnlineSetups.Text = "Online Setups";
            this.toolTip1.SetToolTip(this.buttonOnlineSetups, "Go to Lanravan\'s website\r\nto download custom\r\nuser Setups.");
            this.buttonOnlineSetups.UseVisualStyleBackColor = true;
            this.buttonOnlineSetups.Click += new System.EventHandler(this.buttonUserProfiles_Click);
            // 
            // groupBoxCustomSetup
            // 
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupGearing);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupRotor);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupEndbellTiming);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupMotor);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupBattery);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupTrackSurface);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupVehicle);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupDriver);
            this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupVersion);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupGearing);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupRotor);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupEndbellTiming);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupMotor);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupBattery);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupTrack);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupVehicle);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupDriver);
            this.groupBoxCustomSetup.Controls.Add(this.labelSetupVersion);
            this.groupBoxCustomSetup.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxCustomSetup.Location = new System.Drawing.Point(96, 6);
            this.groupBoxCustomSetup.Name = "groupBoxCustomSetup";
            this.groupBoxCustomSetup.Size = new System.Drawing.Size(112, 261);
            this.groupBoxCustomSetup.TabIndex = 128;
            this.groupBoxCustomSetup.TabStop = false;
            this.groupBoxCustomSetup.Text = "Setup Notes";
            this.toolTip2.SetToolTip(this.groupBoxCustomSetup, "Enter your setup details\r\nin the empty fields and\r\npress the \'Save Setup\'\r\nbutto" +
                    "n to save the file\r\nto your computer. If\r\nyou wish to share your\r\nsetup with othe" +
                    "rs use\r\nthe \'Export Setup\' button.");
            // 
            // textBoxSetupGearing
            // 
            this.textBoxSetupGearing.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupGearing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupGearing.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupGearing.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupGearing.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupGearing.Location = new System.Drawing.Point(6, 245);
            this.textBoxSetupGearing.MaxLength = 20;
            this.textBoxSetupGearing.Name = "textBoxSetupGearing";
            this.textBoxSetupGearing.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupGearing.TabIndex = 11;
            this.textBoxSetupGearing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // contextMenuDummyPaste
            // 
            this.contextMenuDummyPaste.Name = "contextMenuDummyPaste";
            this.contextMenuDummyPaste.Size = new System.Drawing.Size(61, 4);
            // 
            // textBoxSetupRotor
            // 
            this.textBoxSetupRotor.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupRotor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupRotor.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupRotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupRotor.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupRotor.Location = new System.Drawing.Point(6, 218);
            this.textBoxSetupRotor.MaxLength = 20;
            this.textBoxSetupRotor.Name = "textBoxSetupRotor";
            this.textBoxSetupRotor.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupRotor.TabIndex = 10;
            this.textBoxSetupRotor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupEndbellTiming
            // 
            this.textBoxSetupEndbellTiming.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupEndbellTiming.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupEndbellTiming.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupEndbellTiming.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupEndbellTiming.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupEndbellTiming.Location = new System.Drawing.Point(6, 192);
            this.textBoxSetupEndbellTiming.MaxLength = 20;
            this.textBoxSetupEndbellTiming.Name = "textBoxSetupEndbellTiming";
            this.textBoxSetupEndbellTiming.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupEndbellTiming.TabIndex = 9;
            this.textBoxSetupEndbellTiming.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupMotor
            // 
            this.textBoxSetupMotor.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupMotor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupMotor.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupMotor.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupMotor.Location = new System.Drawing.Point(6, 164);
            this.textBoxSetupMotor.MaxLength = 20;
            this.textBoxSetupMotor.Name = "textBoxSetupMotor";
            this.textBoxSetupMotor.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupMotor.TabIndex = 8;
            this.textBoxSetupMotor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupBattery
            // 
            this.textBoxSetupBattery.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupBattery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupBattery.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupBattery.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupBattery.Location = new System.Drawing.Point(6, 137);
            this.textBoxSetupBattery.MaxLength = 20;
            this.textBoxSetupBattery.Name = "textBoxSetupBattery";
            this.textBoxSetupBattery.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupBattery.TabIndex = 7;
            this.textBoxSetupBattery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupTrackSurface
            // 
            this.textBoxSetupTrackSurface.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupTrackSurface.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupTrackSurface.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupTrackSurface.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupTrackSurface.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupTrackSurface.Location = new System.Drawing.Point(6, 110);
            this.textBoxSetupTrackSurface.MaxLength = 20;
            this.textBoxSetupTrackSurface.Name = "textBoxSetupTrackSurface";
            this.textBoxSetupTrackSurface.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupTrackSurface.TabIndex = 6;
            this.textBoxSetupTrackSurface.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupVehicle
            // 
            this.textBoxSetupVehicle.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupVehicle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupVehicle.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupVehicle.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupVehicle.Location = new System.Drawing.Point(6, 80);
            this.textBoxSetupVehicle.MaxLength = 20;
            this.textBoxSetupVehicle.Name = "textBoxSetupVehicle";
            this.textBoxSetupVehicle.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupVehicle.TabIndex = 5;
            this.textBoxSetupVehicle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupDriver
            // 
            this.textBoxSetupDriver.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupDriver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupDriver.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupDriver.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupDriver.Location = new System.Drawing.Point(6, 54);
            this.textBoxSetupDriver.MaxLength = 20;
            this.textBoxSetupDriver.Name = "textBoxSetupDriver";
            this.textBoxSetupDriver.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupDriver.TabIndex = 4;
            this.textBoxSetupDriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // textBoxSetupVersion
            // 
            this.textBoxSetupVersion.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxSetupVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSetupVersion.ContextMenuStrip = this.contextMenuDummyPaste;
            this.textBoxSetupVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetupVersion.ForeColor = System.Drawing.Color.White;
            this.textBoxSetupVersion.Location = new System.Drawing.Point(6, 27);
            this.textBoxSetupVersion.MaxLength = 20;
            this.textBoxSetupVersion.Name = "textBoxSetupVersion";
            this.textBoxSetupVersion.Size = new System.Drawing.Size(100, 10);
            this.textBoxSetupVersion.TabIndex = 3;
            this.textBoxSetupVersion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
            // 
            // labelSetupGearing
            // 
            this.labelSetupGearing.AutoSize = true;
            this.labelSetupGearing.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupGearing.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupGearing.Location = new System.Drawing.Point(3, 230);
            this.labelSetupGearing.Name = "labelSetupGearing";
            this.labelSetupGearing.Size = new System.Drawing.Size(40, 12);
            this.labelSetupGearing.TabIndex = 137;
            this.labelSetupGearing.Text = "Gearing:";
            // 
            // labelSetupRotor
            // 
            this.labelSetupRotor.AutoSize = true;
            this.labelSetupRotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupRotor.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupRotor.Location = new System.Drawing.Point(3, 203);
            this.labelSetupRotor.Name = "labelSetupRotor";
            this.labelSetupRotor.Size = new System.Drawing.Size(31, 12);
            this.labelSetupRotor.TabIndex = 136;
            this.labelSetupRotor.Text = "Rotor:";
            // 
            // labelSetupEndbellTiming
            // 
            this.labelSetupEndbellTiming.AutoSize = true;
            this.labelSetupEndbellTiming.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupEndbellTiming.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupEndbellTiming.Location = new System.Drawing.Point(3, 177);
            this.labelSetupEndbellTiming.Name = "labelSetupEndbellTiming";
            this.labelSetupEndbellTiming.Size = new System.Drawing.Size(67, 12);
            this.labelSetupEndbellTiming.TabIndex = 135;
            this.labelSetupEndbellTiming.Text = "Endbell Timing:";
            // 
            // labelSetupMotor
            // 
            this.labelSetupMotor.AutoSize = true;
            this.labelSetupMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupMotor.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupMotor.Location = new System.Drawing.Point(3, 149);
            this.labelSetupMotor.Name = "labelSetupMotor";
            this.labelSetupMotor.Size = new System.Drawing.Size(33, 12);
            this.labelSetupMotor.TabIndex = 134;
            this.labelSetupMotor.Text = "Motor:";
            // 
            // labelSetupBattery
            // 
            this.labelSetupBattery.AutoSize = true;
            this.labelSetupBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupBattery.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupBattery.Location = new System.Drawing.Point(3, 122);
            this.labelSetupBattery.Name = "labelSetupBattery";
            this.labelSetupBattery.Size = new System.Drawing.Size(38, 12);
            this.labelSetupBattery.TabIndex = 133;
            this.labelSetupBattery.Text = "Battery:";
            // 
            // labelSetupTrack
            // 
            this.labelSetupTrack.AutoSize = true;
            this.labelSetupTrack.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupTrack.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupTrack.Location = new System.Drawing.Point(3, 94);
            this.labelSetupTrack.Name = "labelSetupTrack";
            this.labelSetupTrack.Size = new System.Drawing.Size(102, 12);
            this.labelSetupTrack.TabIndex = 131;
            this.labelSetupTrack.Text = "Track\\Surface\\Traction:";
            // 
            // labelSetupVehicle
            // 
            this.labelSetupVehicle.AutoSize = true;
            this.labelSetupVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupVehicle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupVehicle.Location = new System.Drawing.Point(3, 65);
            this.labelSetupVehicle.Name = "labelSetupVehicle";
            this.labelSetupVehicle.Size = new System.Drawing.Size(39, 12);
            this.labelSetupVehicle.TabIndex = 130;
            this.labelSetupVehicle.Text = "Vehicle:";
            // 
            // labelSetupDriver
            // 
            this.labelSetupDriver.AutoSize = true;
            this.labelSetupDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupDriver.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupDriver.Location = new System.Drawing.Point(3, 39);
            this.labelSetupDriver.Name = "labelSetupDriver";
            this.labelSetupDriver.Size = new System.Drawing.Size(34, 12);
            this.labelSetupDriver.TabIndex = 129;
            this.labelSetupDriver.Text = "Driver:";
            // 
            // labelSetupVersion
            // 
            this.labelSetupVersion.AutoSize = true;
            this.labelSetupVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelSetupVersion.Location = new System.Drawing.Point(3, 13);
            this.labelSetupVersion.Name = "labelSetupVersion";
            this.labelSetupVersion.Size = new System.Drawing.Size(80, 12);
            this.labelSetupVersion.TabIndex = 128;
            this.labelSetupVersion.Text = "Software Version:";
            // 
            // buttonSaveSetup
            // 
            this.buttonSaveSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSetup.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSaveSetup.ForeColor = System.Drawing.Color.Black;
            this.buttonSaveSetup.Location = new System.Drawing.Point(212, 175);
            this.buttonSaveSetup.Name = "buttonSaveSetup";
            this.buttonSaveSetup.Size = new System.Drawing.Size(80, 45);
            this.buttonSaveSetup.TabIndex = 12;
            this.buttonSaveSetup.Text = "Save Setup";
            this.toolTip1.SetToolTip(this.buttonSaveSetup, "Save the current setup\r\nand setup notes to this\r\ncomputer.");
            this.buttonSaveSetup.UseVisualStyleBackColor = true;
            this.buttonSaveSetup.Click += new System.EventHandler(this.buttonSaveProfile_Click);
            // 
            // buttonLoadSetup
            // 
            this.buttonLoadSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoadSetup.BackColor = System.Drawing.SystemColors.Control;
            this.buttonLoadSetup.ForeColor = System.Drawing.Color.Black;
            this.buttonLoadSetup.Location = new System.Drawing.Point(212, 126);
            this.buttonLoadSetup.Name = "buttonLoadSetup";
            this.buttonLoadSetup.Size = new System.Drawing.Size(80, 45);
            this.buttonLoadSetup.TabIndex = 13;
            this.buttonLoadSetup.Text = "Load Setup";
            this.toolTip1.SetToolTip(this.buttonLoadSetup, "Load a previously saved\r\ncustom setup.");
            this.buttonLoadSetup.UseVisualStyleBackColor = true;
            this.buttonLoadSetup.Click += new System.EventHandler(this.buttonLoadUserProfile_Click);
            // 
            // checkBoxMotorReverse
            // 
            this.checkBoxMotorReverse.BackColor = System.Drawing.Color.Black;
            this.checkBoxMotorReverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMotorReverse.ForeColor = System.Drawing.Color.White;
            this.checkBoxMotorReverse.Location = new System.Drawing.Point(211, 6);
            this.checkBoxMotorReverse.Name = "checkBoxMotorReverse";
            this.checkBoxMotorReverse.Size = new System.Drawing.Size(89, 16);
            this.checkBoxMotorReverse.TabIndex = 77;
            this.checkBoxMotorReverse.TabStop = false;
            this.checkBoxMotorReverse.Text = "Reverse Motor";
            this.toolTip2.SetToolTip(this.checkBoxMotorReverse, "Reverses motor run mode.\r\nUseful in setups where\r\nthe motor mounts from\r\nthe oppo" +
                    "site side, which\r\ncauses the car to travel\r\nbackwards when throttle\r\nis applied.");
            this.checkBoxMotorReverse.UseVisualStyleBackColor = false;
            this.checkBoxMotorReverse.CheckedChanged += new System.EventHandler(this.checkBoxMotorReverse_CheckedChanged);
            // 
            // checkBox1SLipo
            // 
            this.checkBox1SLipo.BackColor = System.Drawing.Color.Black;
            this.checkBox1SLipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1SLipo.ForeColor = System.Drawing.Color.White;
            this.checkBox1SLipo.Location = new System.Drawing.Point(211, 28);
            this.checkBox1SLipo.Name = "checkBox1SLipo";
            this.checkBox1SLipo.Size = new System.Drawing.Size(89, 16);
            this.checkBox1SLipo.TabIndex = 78;
            this.checkBox1SLipo.TabStop = false;
            this.checkBox1SLipo.Text = "1S LiPo";
            this.toolTip2.SetToolTip(this.checkBox1SLipo, "Optimizes the speed control\r\nto run with 1S Lipo and 4 cell\r\nNiMh packs.");
            this.checkBox1SLipo.UseVisualStyleBackColor = false;
            this.checkBox1SLipo.Visible = false;
            this.checkBox1SLipo.CheckedChanged += new System.EventHandler(this.checkBox1SLipo_CheckedChanged);
            // 
            // trackBarVoltageCutoffRX8
            // 
            this.trackBarVoltageCutoffRX8.ContextMenuStrip = this.contextMenuVoltageCutoffRX8;
            this.trackBarVoltageCutoffRX8.LargeChange = 1;
            this.trackBarVoltageCutoffRX8.Location = new System.Drawing.Point(9, 72);
            this.trackBarVoltageCutoffRX8.Maximum = 7;
            this.trackBarVoltageCutoffRX8.Minimum = 1;
            this.trackBarVoltageCutoffRX8.Name = "trackBarVoltageCutoffRX8";
            this.trackBarVoltageCutoffRX8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVoltageCutoffRX8.Size = new System.Drawing.Size(45, 105);
            this.trackBarVoltageCutoffRX8.TabIndex = 19;
            this.trackBarVoltageCutoffRX8.TabStop = false;
            this.toolTip1.SetToolTip(this.trackBarVoltageCutoffRX8, "Right Click Sliders\r\nfor more options!");
            this.trackBarVoltageCutoffRX8.Value = 1;
            this.trackBarVoltageCutoffRX8.Scroll += new System.EventHandler(this.trackBarVoltageCutoffRX8_Scroll);
            // 
            // contextMenuVoltageCutoffRX8
            // 
            this.contextMenuVoltageCutoffRX8.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuVoltageCutoffRX8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuVoltageCutoffRX8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripSeparator11,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.contextMenuVoltageCutoffRX8.Name = "contextMenuDragBrake";
            this.contextMenuVoltageCutoffRX8.ShowImageMargin = false;
            this.contextMenuVoltageCutoffRX8.Size = new System.Drawing.Size(161, 164);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem4.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem4.Text = "Custom VC";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.VC7_RX8ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem11.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem11.Text = "LED6   6S LiPo--19.2V";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.VC6_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem12.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem12.Text = "LED5   5S LiPo--16.0V";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.VC5_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem13.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem13.Text = "LED4   4S LiPo--12.8V";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.VC4_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem8.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem8.Text = "LED3   3S LiPo--9.6V";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.VC3_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem9.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem9.Text = "LED2   2S LiPo--6.4V";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.VC2_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem10.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem10.Text = "LED1   1S LiPo--3.2V";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.VC1_RX8ToolStripMenuItem_Click);
            // 
            // upbuttonVoltageCutoffRX8
            // 
            this.upbuttonVoltageCutoffRX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonVoltageCutoffRX8.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonVoltageCutoffRX8.ForeColor = System.Drawing.Color.Black;
            this.upbuttonVoltageCutoffRX8.Location = new System.Drawing.Point(7, 12);
            this.upbuttonVoltageCutoffRX8.Name = "upbuttonVoltageCutoffRX8";
            this.upbuttonVoltageCutoffRX8.Size = new System.Drawing.Size(32, 32);
            this.upbuttonVoltageCutoffRX8.TabIndex = 75;
            this.upbuttonVoltageCutoffRX8.TabStop = false;
            this.upbuttonVoltageCutoffRX8.Text = "^";
            this.upbuttonVoltageCutoffRX8.UseVisualStyleBackColor = true;
            this.upbuttonVoltageCutoffRX8.Click += new System.EventHandler(this.upbuttonVoltageCutoffRX8_Click);
            // 
            // downbuttonVoltageCutoffRX8
            // 
            this.downbuttonVoltageCutoffRX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonVoltageCutoffRX8.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonVoltageCutoffRX8.ForeColor = System.Drawing.Color.Black;
            this.downbuttonVoltageCutoffRX8.Location = new System.Drawing.Point(7, 204);
            this.downbuttonVoltageCutoffRX8.Name = "downbuttonVoltageCutoffRX8";
            this.downbuttonVoltageCutoffRX8.Size = new System.Drawing.Size(32, 32);
            this.downbuttonVoltageCutoffRX8.TabIndex = 76;
            this.downbuttonVoltageCutoffRX8.TabStop = false;
            this.downbuttonVoltageCutoffRX8.Text = "v";
            this.downbuttonVoltageCutoffRX8.UseVisualStyleBackColor = true;
            this.downbuttonVoltageCutoffRX8.Click += new System.EventHandler(this.downbuttonVoltageCutoffRX8_Click);
            // 
            // upbuttonVoltageCutoff
            // 
            this.upbuttonVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonVoltageCutoff.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonVoltageCutoff.Location = new System.Drawing.Point(7, 12);
            this.upbuttonVoltageCutoff.Name = "upbuttonVoltageCutoff";
            this.upbuttonVoltageCutoff.Size = new System.Drawing.Size(32, 32);
            this.upbuttonVoltageCutoff.TabIndex = 35;
            this.upbuttonVoltageCutoff.TabStop = false;
            this.upbuttonVoltageCutoff.Text = "^";
            this.upbuttonVoltageCutoff.UseVisualStyleBackColor = true;
            this.upbuttonVoltageCutoff.Click += new System.EventHandler(this.upbuttonVoltageCutoff_Click);
            // 
            // upbuttonMT
            // 
            this.upbuttonMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonMT.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonMT.ForeColor = System.Drawing.Color.Black;
            this.upbuttonMT.Location = new System.Drawing.Point(56, 12);
            this.upbuttonMT.Name = "upbuttonMT";
            this.upbuttonMT.Size = new System.Drawing.Size(32, 32);
            this.upbuttonMT.TabIndex = 37;
            this.upbuttonMT.TabStop = false;
            this.upbuttonMT.Text = "^";
            this.upbuttonMT.UseVisualStyleBackColor = true;
            this.upbuttonMT.Click += new System.EventHandler(this.upbuttonMT_Click);
            // 
            // downbuttonMT
            // 
            this.downbuttonMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonMT.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonMT.ForeColor = System.Drawing.Color.Black;
            this.downbuttonMT.Location = new System.Drawing.Point(57, 205);
            this.downbuttonMT.Name = "downbuttonMT";
            this.downbuttonMT.Size = new System.Drawing.Size(32, 32);
            this.downbuttonMT.TabIndex = 36;
            this.downbuttonMT.TabStop = false;
            this.downbuttonMT.Text = "v";
            this.downbuttonMT.UseVisualStyleBackColor = true;
            this.downbuttonMT.Click += new System.EventHandler(this.downbuttonMotorType);
            // 
            // upButtonNumberOfCellsRX8G2
            // 
            this.upButtonNumberOfCellsRX8G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upButtonNumberOfCellsRX8G2.BackColor = System.Drawing.SystemColors.Control;
            this.upButtonNumberOfCellsRX8G2.ForeColor = System.Drawing.Color.Black;
            this.upButtonNumberOfCellsRX8G2.Location = new System.Drawing.Point(5, 12);
            this.upButtonNumberOfCellsRX8G2.Name = "upButtonNumberOfCellsRX8G2";
            this.upButtonNumberOfCellsRX8G2.Size = new System.Drawing.Size(32, 32);
            this.upButtonNumberOfCellsRX8G2.TabIndex = 141;
            this.upButtonNumberOfCellsRX8G2.TabStop = false;
            this.upButtonNumberOfCellsRX8G2.Text = "^";
            this.upButtonNumberOfCellsRX8G2.UseVisualStyleBackColor = true;
            this.upButtonNumberOfCellsRX8G2.Click += new System.EventHandler(this.upbButtonNumberOfCellsRX8G2_Click);
            // 
            // upButtonCellNumber
            // 
            this.upButtonCellNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upButtonCellNumber.BackColor = System.Drawing.SystemColors.Control;
            this.upButtonCellNumber.ForeColor = System.Drawing.Color.Black;
            this.upButtonCellNumber.Location = new System.Drawing.Point(5, 12);
            this.upButtonCellNumber.Name = "upButtonCellNumber";
            this.upButtonCellNumber.Size = new System.Drawing.Size(32, 32);
            this.upButtonCellNumber.TabIndex = 140;
            this.upButtonCellNumber.TabStop = false;
            this.upButtonCellNumber.Text = "^";
            this.upButtonCellNumber.UseVisualStyleBackColor = true;
            this.upButtonCellNumber.Click += new System.EventHandler(this.upButtonCellNumber_Click);
            // 
            // downButtonNumberOfCellsRX8G2
            // 
            this.downButtonNumberOfCellsRX8G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downButtonNumberOfCellsRX8G2.BackColor = System.Drawing.SystemColors.Control;
            this.downButtonNumberOfCellsRX8G2.ForeColor = System.Drawing.Color.Black;
            this.downButtonNumberOfCellsRX8G2.Location = new System.Drawing.Point(9, 205);
            this.downButtonNumberOfCellsRX8G2.Name = "downButtonNumberOfCellsRX8G2";
            this.downButtonNumberOfCellsRX8G2.Size = new System.Drawing.Size(32, 32);
            this.downButtonNumberOfCellsRX8G2.TabIndex = 141;
            this.downButtonNumberOfCellsRX8G2.TabStop = false;
            this.downButtonNumberOfCellsRX8G2.Text = "v";
            this.downButtonNumberOfCellsRX8G2.UseVisualStyleBackColor = true;
            this.downButtonNumberOfCellsRX8G2.Visible = false;
            this.downButtonNumberOfCellsRX8G2.Click += new System.EventHandler(this.downButtonNumberOfCellsRX8G2_Click);
            // 
            // downButtonCellNumber
            // 
            this.downButtonCellNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downButtonCellNumber.BackColor = System.Drawing.SystemColors.Control;
            this.downButtonCellNumber.ForeColor = System.Drawing.Color.Black;
            this.downButtonCellNumber.Location = new System.Drawing.Point(8, 205);
            this.downButtonCellNumber.Name = "downButtonCellNumber";
            this.downButtonCellNumber.Size = new System.Drawing.Size(32, 32);
            this.downButtonCellNumber.TabIndex = 139;
            this.downButtonCellNumber.TabStop = false;
            this.downButtonCellNumber.Text = "v";
            this.downButtonCellNumber.UseVisualStyleBackColor = true;
            this.downButtonCellNumber.Visible = false;
            this.downButtonCellNumber.Click += new System.EventHandler(this.downButtonCellNumber_Click);
            // 
            // downbuttonVoltageCutoff
            // 
            this.downbuttonVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonVoltageCutoff.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonVoltageCutoff.ForeColor = System.Drawing.Color.Black;
            this.downbuttonVoltageCutoff.Location = new System.Drawing.Point(8, 205);
            this.downbuttonVoltageCutoff.Name = "downbuttonVoltageCutoff";
            this.downbuttonVoltageCutoff.Size = new System.Drawing.Size(32, 32);
            this.downbuttonVoltageCutoff.TabIndex = 27;
            this.downbuttonVoltageCutoff.TabStop = false;
            this.downbuttonVoltageCutoff.Text = "v";
            this.downbuttonVoltageCutoff.UseVisualStyleBackColor = true;
            this.downbuttonVoltageCutoff.Click += new System.EventHandler(this.downbuttonVoltageCutoff_Click);
            // 
            // buttonLoadProfile
            // 
            this.buttonLoadProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoadProfile.Location = new System.Drawing.Point(302, 55);
            this.buttonLoadProfile.Name = "buttonLoadProfile";
            this.buttonLoadProfile.Size = new System.Drawing.Size(80, 45);
            this.buttonLoadProfile.TabIndex = 14;
            this.buttonLoadProfile.TabStop = false;
            this.buttonLoadProfile.Text = "Online Help";
            this.toolTip1.SetToolTip(this.buttonLoadProfile, "Open a web page with\r\nprintable setup sheets.\r\nSetup sheets list settings\r\nfor co" +
                    "mmon motor and\r\nsetup configurations.");
            this.buttonLoadProfile.UseVisualStyleBackColor = true;
            this.buttonLoadProfile.Click += new System.EventHandler(this.buttonOnlineHelp_Click);
            // 
            // buttonCalcRPM
            // 
            this.buttonCalcRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalcRPM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCalcRPM.Location = new System.Drawing.Point(49, 43);
            this.buttonCalcRPM.Name = "buttonCalcRPM";
            this.buttonCalcRPM.Size = new System.Drawing.Size(59, 33);
            this.buttonCalcRPM.TabIndex = 4;
            this.buttonCalcRPM.TabStop = false;
            this.buttonCalcRPM.Text = "Calc RPM";
            this.toolTip1.SetToolTip(this.buttonCalcRPM, "Enter an End RPM first.\r\nThe End RPM is the RPM\r\nat which the Timing Boost\r\nis at" +
                    " 100%.");
            this.buttonCalcRPM.UseVisualStyleBackColor = true;
            this.buttonCalcRPM.Visible = false;
            this.buttonCalcRPM.Click += new System.EventHandler(this.buttonCalcRPM_Click);
            // 
            // buttonDisplayDefaults
            // 
            this.buttonDisplayDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDisplayDefaults.Location = new System.Drawing.Point(302, 105);
            this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
            this.buttonDisplayDefaults.Size = new System.Drawing.Size(80, 45);
            this.buttonDisplayDefaults.TabIndex = 15;
            this.buttonDisplayDefaults.Text = "Show Defaults";
            this.toolTip1.SetToolTip(this.buttonDisplayDefaults, "Show the factory default\r\nsettings for the software\r\ncurrently installed in the" +
                    "\r\nspeed control.");
            this.buttonDisplayDefaults.UseVisualStyleBackColor = true;
            this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "tek";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // buttonViewAllVersions
            // 
            this.buttonViewAllVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonViewAllVersions.Location = new System.Drawing.Point(302, 254);
            this.buttonViewAllVersions.Name = "buttonViewAllVersions";
            this.buttonViewAllVersions.Size = new System.Drawing.Size(80, 45);
            this.buttonViewAllVersions.TabIndex = 18;
            this.buttonViewAllVersions.Text = "Advanced";
            this.toolTip2.SetToolTip(this.buttonViewAllVersions, resources.GetString("buttonViewAllVersions.ToolTip"));
            this.buttonViewAllVersions.UseVisualStyleBackColor = true;
            this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
            this.buttonViewAllVersions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonViewAllVersions_KeyUp);
            // 
            // buttonUpdateUserSettings
            // 
            this.buttonUpdateUserSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateUserSettings.Location = new System.Drawing.Point(302, 205);
            this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
            this.buttonUpdateUserSettings.Size = new System.Drawing.Size(80, 45);
            this.buttonUpdateUserSettings.TabIndex = 17;
            this.buttonUpdateUserSettings.Text = "Apply Settings";
            this.toolTip1.SetToolTip(this.buttonUpdateUserSettings, "Save the currently selected\r\nsettings to the Speed Control");
            this.buttonUpdateUserSettings.UseVisualStyleBackColor = true;
            this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
            // 
            // buttonCurrentValues
            // 
            this.buttonCurrentValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCurrentValues.Location = new System.Drawing.Point(302, 155);
            this.buttonCurrentValues.Name = "buttonCurrentValues";
            this.buttonCurrentValues.Size = new System.Drawing.Size(80, 45);
            this.buttonCurrentValues.TabIndex = 16;
            this.buttonCurrentValues.Text = "Current Settings";
            this.toolTip1.SetToolTip(this.buttonCurrentValues, "Show the settings that\r\nare currently stored in\r\nthe speed control.");
            this.buttonCurrentValues.UseVisualStyleBackColor = true;
            this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
            // 
            // textBoxUploadData
            // 
            this.textBoxUploadData.BackColor = System.Drawing.Color.Black;
            this.textBoxUploadData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxUploadData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUploadData.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxUploadData.Location = new System.Drawing.Point(385, 15);
            this.textBoxUploadData.Name = "textBoxUploadData";
            this.textBoxUploadData.ReadOnly = true;
            this.textBoxUploadData.Size = new System.Drawing.Size(73, 13);
            this.textBoxUploadData.TabIndex = 17;
            this.textBoxUploadData.TabStop = false;
            this.textBoxUploadData.WordWrap = false;
            // 
            // buttonDoUpdate
            // 
            this.buttonDoUpdate.Enabled = false;
            this.buttonDoUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDoUpdate.Location = new System.Drawing.Point(387, 254);
            this.buttonDoUpdate.Name = "buttonDoUpdate";
            this.buttonDoUpdate.Size = new System.Drawing.Size(75, 45);
            this.buttonDoUpdate.TabIndex = 11;
            this.buttonDoUpdate.TabStop = false;
            this.buttonDoUpdate.Text = "Update ESC";
            this.toolTip1.SetToolTip(this.buttonDoUpdate, resources.GetString("buttonDoUpdate.ToolTip"));
            this.buttonDoUpdate.UseVisualStyleBackColor = true;
            this.buttonDoUpdate.Visible = false;
            this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
            // 
            // comboBoxFirmwareVersions
            // 
            this.comboBoxFirmwareVersions.BackColor = System.Drawing.Color.Red;
            this.comboBoxFirmwareVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirmwareVersions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxFirmwareVersions.FormattingEnabled = true;
            this.comboBoxFirmwareVersions.Location = new System.Drawing.Point(725, 253);
            this.comboBoxFirmwareVersions.MaxDropDownItems = 50;
            this.comboBoxFirmwareVersions.Name = "comboBoxFirmwareVersions";
            this.comboBoxFirmwareVersions.Size = new System.Drawing.Size(70, 21);
            this.comboBoxFirmwareVersions.TabIndex = 12;
            this.comboBoxFirmwareVersions.TabStop = false;
            this.comboBoxFirmwareVersions.Visible = false;
            this.comboBoxFirmwareVersions.DropDown += new System.EventHandler(this.mouseoverFirmwareUpdateComboBox);
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(5, 280);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(57, 20);
            this.textBoxData1.TabIndex = 23;
            this.textBoxData1.TabStop = false;
            this.textBoxData1.WordWrap = false;
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(70, 280);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(57, 20);
            this.textBoxData2.TabIndex = 24;
            this.textBoxData2.TabStop = false;
            this.textBoxData2.WordWrap = false;
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(150, 280);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(57, 20);
            this.textBoxData3.TabIndex = 25;
            this.textBoxData3.TabStop = false;
            this.textBoxData3.WordWrap = false;
            // 
            // downbuttonTimingAdvance
            // 
            this.downbuttonTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonTimingAdvance.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonTimingAdvance.ForeColor = System.Drawing.Color.Black;
            this.downbuttonTimingAdvance.Location = new System.Drawing.Point(50, 205);
            this.downbuttonTimingAdvance.Name = "downbuttonTimingAdvance";
            this.downbuttonTimingAdvance.Size = new System.Drawing.Size(32, 32);
            this.downbuttonTimingAdvance.TabIndex = 27;
            this.downbuttonTimingAdvance.TabStop = false;
            this.downbuttonTimingAdvance.Text = "v";
            this.downbuttonTimingAdvance.UseVisualStyleBackColor = true;
            this.downbuttonTimingAdvance.Click += new System.EventHandler(this.downbuttonTimingAdvance_Click);
            // 
            // upbuttonTimingAdvance
            // 
            this.upbuttonTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonTimingAdvance.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonTimingAdvance.ForeColor = System.Drawing.Color.Black;
            this.upbuttonTimingAdvance.Location = new System.Drawing.Point(50, 12);
            this.upbuttonTimingAdvance.Name = "upbuttonTimingAdvance";
            this.upbuttonTimingAdvance.Size = new System.Drawing.Size(32, 32);
            this.upbuttonTimingAdvance.TabIndex = 31;
            this.upbuttonTimingAdvance.TabStop = false;
            this.upbuttonTimingAdvance.Text = "^";
            this.upbuttonTimingAdvance.UseVisualStyleBackColor = true;
            this.upbuttonTimingAdvance.Click += new System.EventHandler(this.upbuttonTimingAdvance_Click);
            // 
            // textBoxDefaultKey
            // 
            this.textBoxDefaultKey.Location = new System.Drawing.Point(240, 280);
            this.textBoxDefaultKey.Name = "textBoxDefaultKey";
            this.textBoxDefaultKey.Size = new System.Drawing.Size(57, 20);
            this.textBoxDefaultKey.TabIndex = 38;
            this.textBoxDefaultKey.TabStop = false;
            this.textBoxDefaultKey.WordWrap = false;
            // 
            // panelTiming
            // 
            this.panelTiming.BackColor = System.Drawing.Color.Black;
            this.panelTiming.Controls.Add(this.checkBoxSpecMode);
            this.panelTiming.Controls.Add(this.checkBoxSensoredOnly);
            this.panelTiming.Controls.Add(this.checkBoxDualDriveMode);
            this.panelTiming.Controls.Add(this.checkBoxRX8sensored);
            this.panelTiming.Controls.Add(this.groupBoxTiming);
            this.panelTiming.Controls.Add(this.groupBoxBoost);
            this.panelTiming.Controls.Add(this.groupBoxTurbo);
            this.panelTiming.Controls.Add(this.labelTimingPanelDisabled);
            this.panelTiming.Location = new System.Drawing.Point(0, 0);
            this.panelTiming.Name = "panelTiming";
            this.panelTiming.Size = new System.Drawing.Size(295, 275);
            this.panelTiming.TabIndex = 17;
            // 
            // checkBoxSpecMode
            // 
            this.checkBoxSpecMode.BackColor = System.Drawing.Color.Black;
            this.checkBoxSpecMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSpecMode.ForeColor = System.Drawing.Color.White;
            this.checkBoxSpecMode.Location = new System.Drawing.Point(170, 252);
            this.checkBoxSpecMode.Name = "checkBoxSpecMode";
            this.checkBoxSpecMode.Size = new System.Drawing.Size(121, 16);
            this.checkBoxSpecMode.TabIndex = 132;
            this.checkBoxSpecMode.TabStop = false;
            this.checkBoxSpecMode.Text = "Spec Motor Optimized";
            this.toolTip2.SetToolTip(this.checkBoxSpecMode, resources.GetString("checkBoxSpecMode.ToolTip"));
            this.checkBoxSpecMode.UseVisualStyleBackColor = false;
            this.checkBoxSpecMode.CheckedChanged += new System.EventHandler(this.checkBoxSpecMode_CheckedChanged);
            // 
            // checkBoxSensoredOnly
            // 
            this.checkBoxSensoredOnly.BackColor = System.Drawing.Color.Silver;
            this.checkBoxSensoredOnly.Enabled = false;
            this.checkBoxSensoredOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSensoredOnly.ForeColor = System.Drawing.Color.White;
            this.checkBoxSensoredOnly.Location = new System.Drawing.Point(79, 251);
            this.checkBoxSensoredOnly.Name = "checkBoxSensoredOnly";
            this.checkBoxSensoredOnly.Size = new System.Drawing.Size(85, 16);
            this.checkBoxSensoredOnly.TabIndex = 131;
            this.checkBoxSensoredOnly.TabStop = false;
            this.checkBoxSensoredOnly.Text = "Sensored Only";
            this.toolTip2.SetToolTip(this.checkBoxSensoredOnly, resources.GetString("checkBoxSensoredOnly.ToolTip"));
            this.checkBoxSensoredOnly.UseVisualStyleBackColor = false;
            this.checkBoxSensoredOnly.Visible = false;
            this.checkBoxSensoredOnly.CheckedChanged += new System.EventHandler(this.checkBoxSensoredOnly_CheckedChanged);
            // 
            // checkBoxDualDriveMode
            // 
            this.checkBoxDualDriveMode.BackColor = System.Drawing.Color.Silver;
            this.checkBoxDualDriveMode.Checked = true;
            this.checkBoxDualDriveMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDualDriveMode.Enabled = false;
            this.checkBoxDualDriveMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDualDriveMode.ForeColor = System.Drawing.Color.White;
            this.checkBoxDualDriveMode.Location = new System.Drawing.Point(3, 251);
            this.checkBoxDualDriveMode.Name = "checkBoxDualDriveMode";
            this.checkBoxDualDriveMode.Size = new System.Drawing.Size(70, 16);
            this.checkBoxDualDriveMode.TabIndex = 130;
            this.checkBoxDualDriveMode.TabStop = false;
            this.checkBoxDualDriveMode.Text = "Dual Mode";
            this.toolTip2.SetToolTip(this.checkBoxDualDriveMode, resources.GetString("checkBoxDualDriveMode.ToolTip"));
            this.checkBoxDualDriveMode.UseVisualStyleBackColor = false;
            this.checkBoxDualDriveMode.Visible = false;
            this.checkBoxDualDriveMode.CheckedChanged += new System.EventHandler(this.checkBoxDualDriveMode_CheckedChanged);
            // 
            // checkBoxRX8sensored
            // 
            this.checkBoxRX8sensored.BackColor = System.Drawing.Color.Red;
            this.checkBoxRX8sensored.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxRX8sensored.BackgroundImage")));
            this.checkBoxRX8sensored.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRX8sensored.ForeColor = System.Drawing.Color.White;
            this.checkBoxRX8sensored.Location = new System.Drawing.Point(278, 252);
            this.checkBoxRX8sensored.Name = "checkBoxRX8sensored";
            this.checkBoxRX8sensored.Size = new System.Drawing.Size(42, 16);
            this.checkBoxRX8sensored.TabIndex = 129;
            this.checkBoxRX8sensored.TabStop = false;
            this.checkBoxRX8sensored.Text = "RX8";
            this.toolTip2.SetToolTip(this.checkBoxRX8sensored, resources.GetString("checkBoxRX8sensored.ToolTip"));
            this.checkBoxRX8sensored.UseVisualStyleBackColor = false;
            this.checkBoxRX8sensored.Visible = false;
            this.checkBoxRX8sensored.CheckedChanged += new System.EventHandler(this.checkBoxRX8sensored_CheckedChanged);
            // 
            // groupBoxTiming
            // 
            this.groupBoxTiming.Controls.Add(this.trackBarTimingProfile);
            this.groupBoxTiming.Controls.Add(this.upbuttonTimingAdvance);
            this.groupBoxTiming.Controls.Add(this.upbuttonTimingProfile);
            this.groupBoxTiming.Controls.Add(this.labelTimingProfileLED);
            this.groupBoxTiming.Controls.Add(this.downbuttonTimingAdvance);
            this.groupBoxTiming.Controls.Add(this.trackBarTimingAdvance);
            this.groupBoxTiming.Controls.Add(this.labelTimingProfile);
            this.groupBoxTiming.Controls.Add(this.labelTimingAdvance);
            this.groupBoxTiming.Controls.Add(this.downbuttonTimingProfile);
            this.groupBoxTiming.Controls.Add(this.labelTimingAdvanceLED);
            this.groupBoxTiming.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxTiming.Location = new System.Drawing.Point(2, 3);
            this.groupBoxTiming.Name = "groupBoxTiming";
            this.groupBoxTiming.Size = new System.Drawing.Size(95, 242);
            this.groupBoxTiming.TabIndex = 128;
            this.groupBoxTiming.TabStop = false;
            this.groupBoxTiming.Text = "Timing";
            // 
            // trackBarTimingProfile
            // 
            this.trackBarTimingProfile.LargeChange = 1;
            this.trackBarTimingProfile.Location = new System.Drawing.Point(4, 72);
            this.trackBarTimingProfile.Maximum = 7;
            this.trackBarTimingProfile.Minimum = 1;
            this.trackBarTimingProfile.Name = "trackBarTimingProfile";
            this.trackBarTimingProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarTimingProfile.Size = new System.Drawing.Size(45, 105);
            this.trackBarTimingProfile.SmallChange = 5;
            this.trackBarTimingProfile.TabIndex = 4;
            this.toolTip2.SetToolTip(this.trackBarTimingProfile, "Timing Profiles are preset\r\ntiming setups for improving\r\nperformance in various\r\n" +
                    "motor types. There are 5\r\npreset timing profiles and 2\r\nuser-defined custom p" +
                    "rofiles.");
            this.trackBarTimingProfile.Value = 1;
            this.trackBarTimingProfile.Visible = false;
            this.trackBarTimingProfile.Scroll += new System.EventHandler(this.trackBarTimingProfile_Scroll);
            // 
            // upbuttonTimingProfile
            // 
            this.upbuttonTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbuttonTimingProfile.BackColor = System.Drawing.SystemColors.Control;
            this.upbuttonTimingProfile.ForeColor = System.Drawing.Color.Black;
            this.upbuttonTimingProfile.Location = new System.Drawing.Point(3, 12);
            this.upbuttonTimingProfile.Name = "upbuttonTimingProfile";
            this.upbuttonTimingProfile.Size = new System.Drawing.Size(32, 32);
            this.upbuttonTimingProfile.TabIndex = 125;
            this.upbuttonTimingProfile.TabStop = false;
            this.upbuttonTimingProfile.Text = "^";
            this.upbuttonTimingProfile.UseVisualStyleBackColor = true;
            this.upbuttonTimingProfile.Visible = false;
            this.upbuttonTimingProfile.Click += new System.EventHandler(this.upbuttonTimingProfile_Click);
            // 
            // labelTimingProfileLED
            // 
            this.labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
            this.labelTimingProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTimingProfileLED.Location = new System.Drawing.Point(6, 49);
            this.labelTimingProfileLED.Name = "labelTimingProfileLED";
            this.labelTimingProfileLED.Size = new System.Drawing.Size(32, 20);
            this.labelTimingProfileLED.TabIndex = 124;
            this.labelTimingProfileLED.Text = "PRO";
            this.labelTimingProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTimingProfileLED.Visible = false;
            // 
            // labelTimingProfile
            // 
            this.labelTimingProfile.AutoSize = true;
            this.labelTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimingProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelTimingProfile.Location = new System.Drawing.Point(6, 175);
            this.labelTimingProfile.Name = "labelTimingProfile";
            this.labelTimingProfile.Size = new System.Drawing.Size(32, 24);
            this.labelTimingProfile.TabIndex = 127;
            this.labelTimingProfile.Text = "Timing\r\nProfile";
            this.labelTimingProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelTimingProfile, "Timing Profiles are\r\nprofiles that set the\r\nvarious timing controls\r\nto predeter" +
                    "mined values.");
            this.labelTimingProfile.Visible = false;
            // 
            // downbuttonTimingProfile
            // 
            this.downbuttonTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbuttonTimingProfile.BackColor = System.Drawing.SystemColors.Control;
            this.downbuttonTimingProfile.ForeColor = System.Drawing.Color.Black;
            this.downbuttonTimingProfile.Location = new System.Drawing.Point(3, 205);
            this.downbuttonTimingProfile.Name = "downbuttonTimingProfile";
            this.downbuttonTimingProfile.Size = new System.Drawing.Size(32, 32);
            this.downbuttonTimingProfile.TabIndex = 126;
            this.downbuttonTimingProfile.TabStop = false;
            this.downbuttonTimingProfile.Text = "v";
            this.downbuttonTimingProfile.UseVisualStyleBackColor = true;
            this.downbuttonTimingProfile.Visible = false;
            this.downbuttonTimingProfile.Click += new System.EventHandler(this.downbuttonTimingProfile_Click);
            // 
            // groupBoxBoost
            // 
            this.groupBoxBoost.Controls.Add(this.labelStartRPM);
            this.groupBoxBoost.Controls.Add(this.buttonCalcRPM);
            this.groupBoxBoost.Controls.Add(this.listBoxStartRPM);
            this.groupBoxBoost.Controls.Add(this.trackBarBoost);
            this.groupBoxBoost.Controls.Add(this.labelBoost);
            this.groupBoxBoost.Controls.Add(this.textBoxEndRPM);
            this.groupBoxBoost.Controls.Add(this.labelBoostLED);
            this.groupBoxBoost.Controls.Add(this.labelEndRPM);
            this.groupBoxBoost.Controls.Add(this.upbuttonBoost);
            this.groupBoxBoost.Controls.Add(this.downbuttonBoost);
            this.groupBoxBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxBoost.Location = new System.Drawing.Point(96, 3);
            this.groupBoxBoost.Name = "groupBoxBoost";
            this.groupBoxBoost.Size = new System.Drawing.Size(109, 242);
            this.groupBoxBoost.TabIndex = 114;
            this.groupBoxBoost.TabStop = false;
            this.groupBoxBoost.Text = "Boost";
            // 
            // labelStartRPM
            // 
            this.labelStartRPM.AutoSize = true;
            this.labelStartRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStartRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelStartRPM.Location = new System.Drawing.Point(55, 78);
            this.labelStartRPM.Name = "labelStartRPM";
            this.labelStartRPM.Size = new System.Drawing.Size(49, 12);
            this.labelStartRPM.TabIndex = 99;
            this.labelStartRPM.Text = "Start RPM";
            this.labelStartRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.labelStartRPM, "Select an RPM at which\r\nyou want your Timing\r\nBoost to begin to be\r\nactivated. In" +
                    " order to\r\nget a list of possible\r\nchoices You must  first\r\nchoose an End R" +
                    "PM then\r\npress the \'CALC RPMs\'\r\nbutton.");
            this.labelStartRPM.Visible = false;
            // 
            // listBoxStartRPM
            // 
            this.listBoxStartRPM.BackColor = System.Drawing.Color.Black;
            this.listBoxStartRPM.ForeColor = System.Drawing.Color.Transparent;
            this.listBoxStartRPM.FormattingEnabled = true;
            this.listBoxStartRPM.Location = new System.Drawing.Point(51, 91);
            this.listBoxStartRPM.Name = "listBoxStartRPM";
            this.listBoxStartRPM.Size = new System.Drawing.Size(57, 147);
            this.listBoxStartRPM.TabIndex = 5;
            this.listBoxStartRPM.TabStop = false;
            this.toolTip2.SetToolTip(this.listBoxStartRPM, "Select an RPM at which\r\nyou want your Timing\r\nBoost to begin to be\r\nactivated. In" +
                    " order to\r\nto get a list of possible\r\nchoices You must  first\r\nchoose an End R" +
                    "PM then\r\npress the \'CALC RPMs\'\r\nbutton.");
            this.listBoxStartRPM.Visible = false;
            this.listBoxStartRPM.SelectedIndexChanged += new System.EventHandler(this.listBoxStartRPM_SelectedValueChanged);
            this.listBoxStartRPM.SelectedValueChanged += new System.EventHandler(this.listBoxStartRPM_SelectedValueChanged);
            // 
            // trackBarBoost
            // 
            this.trackBarBoost.Location = new System.Drawing.Point(5, 73);
            this.trackBarBoost.Maximum = 60;
            this.trackBarBoost.Name = "trackBarBoost";
            this.trackBarBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarBoost.Size = new System.Drawing.Size(45, 105);
            this.trackBarBoost.SmallChange = 5;
            this.trackBarBoost.TabIndex = 2;
            this.trackBarBoost.TickFrequency = 5;
        }
    }
}
