using System;

namespace BQ2415x11
{
    partial class TestMode
    {
        private System.ComponentModel.IContainer components = null;
        public LorreVia.Registers.Registers TestModeRegs;
        public System.Windows.Forms.CheckBox QuickI2C;
        public System.Windows.Forms.CheckBox DeglitchDisable;
        public System.Windows.Forms.CheckBox ExternalClock;
        public System.Windows.Forms.CheckBox DisableSafetyTimer;
        public System.Windows.Forms.CheckBox ReduceCurrents;
        public System.Windows.Forms.Button ClearMemory;
        public System.Windows.Forms.CheckBox DigTest;
        public System.Windows.Forms.CheckBox SoftTrim;
        public System.Windows.Forms.Label ClearMemHighlight;
        public System.Windows.Forms.CheckBox EnableAutoUpdates;
        public System.Windows.Forms.NumericUpDown AutoUpdatRate;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown AutoUpdateAddress;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown AutoUpdateCount;
        public System.Windows.Forms.CheckBox ForceEEPROMRead;
        public System.Windows.Forms.CheckBox BurnEEPROM;
        public System.Windows.Forms.Button RevertAll;
        public System.Windows.Forms.Button ReadAll;
        public System.Windows.Forms.Button WriteAll;
        public byte[] shadow_regs = new byte[2];
        public LEDControl.LEDControl AutoUpdateStrobeLED;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown ClockCount;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton HighState;
        public System.Windows.Forms.RadioButton LowState;
        public System.Windows.Forms.Button ClockGo;
        public System.Windows.Forms.Label label8;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null)
                    {
                    components.Dispose();
                    }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestMode));
            this.QuickI2C = new System.Windows.Forms.CheckBox();
            this.DeglitchDisable = new System.Windows.Forms.CheckBox();
            this.ExternalClock = new System.Windows.Forms.CheckBox();
            this.DisableSafetyTimer = new System.Windows.Forms.CheckBox();
            this.ReduceCurrents = new System.Windows.Forms.CheckBox();
            this.ClearMemory = new System.Windows.Forms.Button();
            this.DigTest = new System.Windows.Forms.CheckBox();
            this.SoftTrim = new System.Windows.Forms.CheckBox();
            this.ClearMemHighlight = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.EnableAutoUpdates = new System.Windows.Forms.CheckBox();
            this.AutoUpdatRate = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AutoUpdateAddress = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AutoUpdateCount = new System.Windows.Forms.NumericUpDown();
            this.ForceEEPROMRead = new System.Windows.Forms.CheckBox();
            this.BurnEEPROM = new System.Windows.Forms.CheckBox();
            this.RevertAll = new System.Windows.Forms.Button();
            this.ReadAll = new System.Windows.Forms.Button();
            this.WriteAll = new System.Windows.Forms.Button();
            this.TestModeRegs = new LorreVia.Registers.Registers();
            this.AutoUpdateStrobeLED = new LEDControl.LEDControl();
            this.label6 = new System.Windows.Forms.Label();            
            this.ClockCount = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HighState = new System.Windows.Forms.RadioButton();
            this.LowState = new System.Windows.Forms.RadioButton();
            this.ClockGo = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.AutoUpdatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoUpdateAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoUpdateCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockCount)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // QuickI2C
            // 
            this.QuickI2C.AutoSize = true;
            this.QuickI2C.Location = new System.Drawing.Point(16, 39);
            this.QuickI2C.Name = "QuickI2C";
            this.QuickI2C.Size = new System.Drawing.Size(73, 17);
            this.QuickI2C.TabIndex = 4;
            this.QuickI2C.Text = "Quick I2C";
            this.QuickI2C.UseVisualStyleBackColor = true;
            // 
            // DeglitchDisable
            // 
            this.DeglitchDisable.AutoSize = true;
            this.DeglitchDisable.Location = new System.Drawing.Point(274, 39);
            this.DeglitchDisable.Name = "DeglitchDisable";
            this.DeglitchDisable.Size = new System.Drawing.Size(103, 17);
            this.DeglitchDisable.TabIndex = 5;
            this.DeglitchDisable.Text = "Disable Deglitch";
            this.DeglitchDisable.UseVisualStyleBackColor = true;
            // 
            // ExternalClock
            // 
            this.ExternalClock.AutoSize = true;
            this.ExternalClock.Location = new System.Drawing.Point(16, 60);
            this.ExternalClock.Name = "ExternalClock";
            this.ExternalClock.Size = new System.Drawing.Size(94, 17);
            this.ExternalClock.TabIndex = 6;
            this.ExternalClock.Text = "External Clock";
            this.ExternalClock.UseVisualStyleBackColor = true;
            // 
            // DisableSafetyTimer
            // 
            this.DisableSafetyTimer.AutoSize = true;
            this.DisableSafetyTimer.Location = new System.Drawing.Point(130, 39);
            this.DisableSafetyTimer.Name = "DisableSafetyTimer";
            this.DisableSafetyTimer.Size = new System.Drawing.Size(123, 17);
            this.DisableSafetyTimer.TabIndex = 7;
            this.DisableSafetyTimer.Text = "Disable Safety Timer";
            this.DisableSafetyTimer.UseVisualStyleBackColor = true;
            // 
            // ReduceCurrents
            // 
            this.ReduceCurrents.AutoSize = true;
            this.ReduceCurrents.Location = new System.Drawing.Point(274, 60);
            this.ReduceCurrents.Name = "ReduceCurrents";
            this.ReduceCurrents.Size = new System.Drawing.Size(106, 17);
            this.ReduceCurrents.TabIndex = 8;
            this.ReduceCurrents.Text = "Reduce Currents";
            this.ReduceCurrents.UseVisualStyleBackColor = true;
            // 
            // ClearMemory
            // 
            this.ClearMemory.Location = new System.Drawing.Point(16, 78);
            this.ClearMemory.Name = "ClearMemory";
            this.ClearMemory.Size = new System.Drawing.Size(81, 23);
            this.ClearMemory.TabIndex = 9;
            this.ClearMemory.Text = "Clear Memory";
            this.ClearMemory.UseVisualStyleBackColor = true;
            // 
            // DigTest
            // 
            this.DigTest.AutoSize = true;
            this.DigTest.Location = new System.Drawing.Point(217, 12);
            this.DigTest.Name = "DigTest";
            this.DigTest.Size = new System.Drawing.Size(66, 17);
            this.DigTest.TabIndex = 10;
            this.DigTest.Text = "Dig Test";
            this.DigTest.UseVisualStyleBackColor = true;
            // 
            // SoftTrim
            // 
            this.SoftTrim.AutoSize = true;
            this.SoftTrim.Location = new System.Drawing.Point(121, 12);
            this.SoftTrim.Name = "SoftTrim";
            this.SoftTrim.Size = new System.Drawing.Size(90, 17);
            this.SoftTrim.TabIndex = 11;
            this.SoftTrim.Text = "Use Soft Trim";
            this.SoftTrim.UseVisualStyleBackColor = true;
            // 
            // ClearMemHighlight
            // 
            this.ClearMemHighlight.Location = new System.Drawing.Point(16, 78);
            this.ClearMemHighlight.Name = "ClearMemHighlight";
            this.ClearMemHighlight.Size = new System.Drawing.Size(83, 25);
            this.ClearMemHighlight.TabIndex = 12;            
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(14, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(366, 1);
            this.label1.TabIndex = 13;
            // 
            // EnableAutoUpdates
            // 
            this.EnableAutoUpdates.AutoSize = true;
            this.EnableAutoUpdates.Location = new System.Drawing.Point(74, 213);
            this.EnableAutoUpdates.Name = "EnableAutoUpdates";
            this.EnableAutoUpdates.Size = new System.Drawing.Size(181, 17);
            this.EnableAutoUpdates.TabIndex = 14;
            this.EnableAutoUpdates.Text = "Enable Test Mode Auto Updates";
            this.EnableAutoUpdates.UseVisualStyleBackColor = true;
            // 
            // AutoUpdatRate
            // 
            this.AutoUpdatRate.DecimalPlaces = 1;
            this.AutoUpdatRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.AutoUpdatRate.Location = new System.Drawing.Point(217, 236);
            this.AutoUpdatRate.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AutoUpdatRate.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.AutoUpdatRate.Name = "AutoUpdatRate";
            this.AutoUpdatRate.Size = new System.Drawing.Size(48, 20);
            this.AutoUpdatRate.TabIndex = 15;
            this.AutoUpdatRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AutoUpdatRate.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Update Rate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(271, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Seconds";
            // 
            // AutoUpdateAddress
            // 
            this.AutoUpdateAddress.Hexadecimal = true;
            this.AutoUpdateAddress.Location = new System.Drawing.Point(217, 263);
            this.AutoUpdateAddress.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.AutoUpdateAddress.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.AutoUpdateAddress.Name = "AutoUpdateAddress";
            this.AutoUpdateAddress.Size = new System.Drawing.Size(48, 20);
            this.AutoUpdateAddress.TabIndex = 18;
            this.AutoUpdateAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AutoUpdateAddress.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(127, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Starting Address";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 291);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Number of Registers to Read";
            // 
            // AutoUpdateCount
            // 
            this.AutoUpdateCount.Location = new System.Drawing.Point(217, 289);
            this.AutoUpdateCount.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AutoUpdateCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutoUpdateCount.Name = "AutoUpdateCount";
            this.AutoUpdateCount.Size = new System.Drawing.Size(48, 20);
            this.AutoUpdateCount.TabIndex = 20;
            this.AutoUpdateCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AutoUpdateCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ForceEEPROMRead
            // 
            this.ForceEEPROMRead.AutoSize = true;
            this.ForceEEPROMRead.Location = new System.Drawing.Point(130, 82);
            this.ForceEEPROMRead.Name = "ForceEEPROMRead";
            this.ForceEEPROMRead.Size = new System.Drawing.Size(131, 17);
            this.ForceEEPROMRead.TabIndex = 22;
            this.ForceEEPROMRead.Text = "Force EEPROM Read";
            this.ForceEEPROMRead.UseVisualStyleBackColor = true;
            // 
            // BurnEEPROM
            // 
            this.BurnEEPROM.AutoSize = true;
            this.BurnEEPROM.Location = new System.Drawing.Point(274, 83);
            this.BurnEEPROM.Name = "BurnEEPROM";
            this.BurnEEPROM.Size = new System.Drawing.Size(97, 17);
            this.BurnEEPROM.TabIndex = 23;
            this.BurnEEPROM.Text = "Burn EEPROM";
            this.BurnEEPROM.UseVisualStyleBackColor = true;
            // 
            // RevertAll
            // 
            this.RevertAll.Location = new System.Drawing.Point(104, 112);
            this.RevertAll.Name = "RevertAll";
            this.RevertAll.Size = new System.Drawing.Size(62, 20);
            this.RevertAll.TabIndex = 51;
            this.RevertAll.Text = "Revert All";
            this.RevertAll.UseVisualStyleBackColor = true;
            // 
            // ReadAll
            // 
            this.ReadAll.Location = new System.Drawing.Point(172, 112);
            this.ReadAll.Name = "ReadAll";
            this.ReadAll.Size = new System.Drawing.Size(55, 20);
            this.ReadAll.TabIndex = 50;
            this.ReadAll.Text = "Read All";
            this.ReadAll.UseVisualStyleBackColor = true;
            // 
            // WriteAll
            // 
            this.WriteAll.Location = new System.Drawing.Point(231, 112);
            this.WriteAll.Name = "WriteAll";
            this.WriteAll.Size = new System.Drawing.Size(55, 20);
            this.WriteAll.TabIndex = 49;
            this.WriteAll.Text = "Write All";
            this.WriteAll.UseVisualStyleBackColor = true;
            // 
            // TestModeRegs
            // 
            this.TestModeRegs.BitCount = ((byte)(8));
            this.TestModeRegs.DisplayRegValues = true;
            this.TestModeRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TestModeRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TestModeRegs.HorizontalPadding = 6;
            this.TestModeRegs.Location = new System.Drawing.Point(40, 132);
            this.TestModeRegs.Name = "TestModeRegs";
            this.TestModeRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.TestModeRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.TestModeRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.TestModeRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
            this.TestModeRegs.RegCount = ((byte)(2));
            this.TestModeRegs.RegNames = new string[] {
        "Test Mode 0 (07)",
        "Test Mode 1 (08)"};
            this.TestModeRegs.Size = new System.Drawing.Size(310, 57);
            this.TestModeRegs.TabIndex = 2;
            this.TestModeRegs.VerticalPadding = 6;
            this.TestModeRegs.WriteRequired = System.Drawing.Color.Red;
            this.TestModeRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // AutoUpdateStrobeLED
            // 
            this.AutoUpdateStrobeLED.BezelColor = System.Drawing.Color.Black;
            this.AutoUpdateStrobeLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.AutoUpdateStrobeLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(96)))), ((int)(((byte)(0)))));
            this.AutoUpdateStrobeLED.LEDColorOn = System.Drawing.Color.Lime;
            this.AutoUpdateStrobeLED.Location = new System.Drawing.Point(328, 234);
            this.AutoUpdateStrobeLED.Mode = LEDControl.LEDControl.ItemModes.FlatRect;
            this.AutoUpdateStrobeLED.Name = "AutoUpdateStrobeLED";
            this.AutoUpdateStrobeLED.Size = new System.Drawing.Size(22, 22);
            this.AutoUpdateStrobeLED.TabIndex = 52;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(14, 320);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(366, 1);
            this.label6.TabIndex = 53;
            // 
            // ClockCount
            // 
            this.ClockCount.Location = new System.Drawing.Point(259, 361);
            this.ClockCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ClockCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ClockCount.Name = "ClockCount";
            this.ClockCount.Size = new System.Drawing.Size(48, 20);
            this.ClockCount.TabIndex = 54;
            this.ClockCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ClockCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(163, 363);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 55;
            this.label7.Text = "Number of Pulses";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LowState);
            this.groupBox1.Controls.Add(this.HighState);
            this.groupBox1.Location = new System.Drawing.Point(19, 341);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(111, 43);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pin State";
            // 
            // HighState
            // 
            this.HighState.AutoSize = true;
            this.HighState.Location = new System.Drawing.Point(7, 19);
            this.HighState.Name = "HighState";
            this.HighState.Size = new System.Drawing.Size(47, 17);
            this.HighState.TabIndex = 0;
            this.HighState.TabStop = true;
            this.HighState.Text = "High";
            this.HighState.UseVisualStyleBackColor = true;
            // 
            // LowState
            // 
            this.LowState.AutoSize = true;
            this.LowState.Location = new System.Drawing.Point(60, 19);
            this.LowState.Name = "LowState";
            this.LowState.Size = new System.Drawing.Size(45, 17);
            this.LowState.TabIndex = 1;
            this.LowState.TabStop = true;
            this.LowState.Text = "Low";
            this.LowState.UseVisualStyleBackColor = true;
            // 
            // ClockGo
            // 
            this.ClockGo.Location = new System.Drawing.Point(336, 351);
            this.ClockGo.Name = "ClockGo";
            this.ClockGo.Size = new System.Drawing.Size(35, 35);
            this.ClockGo.TabIndex = 57;
            this.ClockGo.Text = "Go";
            this.ClockGo.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 323);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(301, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "Generate Pulses on Pin 2 of the USB to GPIO Adapter Header";
            // 
            // TestMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 398);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ClockGo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ClockCount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.AutoUpdateStrobeLED);
            this.Controls.Add(this.RevertAll);
            this.Controls.Add(this.ReadAll);
            this.Controls.Add(this.WriteAll);
            this.Controls.Add(this.BurnEEPROM);
            this.Controls.Add(this.ForceEEPROMRead);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AutoUpdateCount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AutoUpdateAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AutoUpdatRate);
            this.Controls.Add(this.EnableAutoUpdates);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SoftTrim);
            this.Controls.Add(this.DigTest);
            this.Controls.Add(this.ClearMemory);
            this.Controls.Add(this.ReduceCurrents);
            this.Controls.Add(this.DisableSafetyTimer);
            this.Controls.Add(this.ExternalClock);
            this.Controls.Add(this.DeglitchDisable);
            this.Controls.Add(this.QuickI2C);
            this.Controls.Add(this.TestModeRegs);
            this.Controls.Add(this.ClearMemHighlight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TestMode";
            this.Text = "BQ2415x Test Mode Control";
            ((System.ComponentModel.ISupportInitialize)(this.AutoUpdatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoUpdateAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoUpdateCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockCount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
