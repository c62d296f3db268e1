/*
 * Builds a fixed-size window of test controls: option checkboxes, a list of sixteen controller
 * states, and two register grids with Revert, Read and Write buttons for each. Every control is a
 * public field, so other code can read and set them. The constructor only creates and places these
 * controls; no event handlers are attached here.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LorreVia.Registers;

namespace BQ2415x11
{
	public class DigTest : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox DigTestCheckBox;
		public System.Windows.Forms.Label ControllerStateLabel;
		/// <summary>
		/// Each item's index equals its leading hex digit, 0 to F, so index 10 is state A.
		/// </summary>
		public System.Windows.Forms.ListBox ControllerStateListBox;
		public System.Windows.Forms.CheckBox ForceStateCheckBox;
		public System.Windows.Forms.CheckBox ForceSDACheckBox;
		public System.Windows.Forms.CheckBox EnableFaultPulseCheckBox;
		public System.Windows.Forms.CheckBox EnableTimerAlarmCheckBox;
		public System.Windows.Forms.CheckBox BistControllerCheckBox;
		/// <summary>
		/// Grid of three 8-bit registers, named with hex addresses 09 to 0B.
		/// </summary>
		public LorreVia.Registers.Registers DigTestRegs;
		/// <summary>
		/// Grid of eight 8-bit registers that together form one 64-bit map, one byte each; for
		/// example, Mem[15:8] is the second byte, at address 11.
		/// </summary>
		public LorreVia.Registers.Registers BistRegs;
		/// <summary>
		/// Added to Controls last, so it sits at the back of the z-order and frames the Bist area
		/// without covering it.
		/// </summary>
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.CheckBox ValidCheckBox;
		public System.Windows.Forms.CheckBox BGGoodCheckBox;
		public System.Windows.Forms.CheckBox UVLoBCheckBox;
		public System.Windows.Forms.CheckBox BistDeglitchCheckBox;
		public System.Windows.Forms.CheckBox EnClkCheckBox;
		public System.Windows.Forms.CheckBox UseSoftTrimCheckBox;
		/// <summary>
		/// Holds the five Bist Deglitch checkboxes; their locations are relative to this group, not
		/// to the form.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.CheckBox SignalInCheckBox;
		/// <summary>
		/// These three buttons sit above DigTestRegs.
		/// </summary>
		public System.Windows.Forms.Button RevertAll;
		public System.Windows.Forms.Button ReadAll;
		public System.Windows.Forms.Button WriteAll;
		/// <summary>
		/// These three buttons sit in the framed Bist area above BistRegs.
		/// </summary>
		public System.Windows.Forms.Button BistRevertAll;
		public System.Windows.Forms.Button BistReadAll;
		public System.Windows.Forms.Button BistWriteAll;
		public System.Windows.Forms.CheckBox BistShiftOutCheckBox;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null when the form holds no container-owned components, so it
				// is checked before disposing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whatever the value of disposing, so the form's own cleanup is never skipped.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigTest));
			this.DigTestCheckBox = new System.Windows.Forms.CheckBox();
			this.ForceStateCheckBox = new System.Windows.Forms.CheckBox();
			this.ControllerStateLabel = new System.Windows.Forms.Label();
			this.ControllerStateListBox = new System.Windows.Forms.ListBox();
			this.ForceSDACheckBox = new System.Windows.Forms.CheckBox();
			this.EnableFaultPulseCheckBox = new System.Windows.Forms.CheckBox();
			this.EnableTimerAlarmCheckBox = new System.Windows.Forms.CheckBox();
			this.BistControllerCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UVLoBCheckBox = new System.Windows.Forms.CheckBox();
			this.BGGoodCheckBox = new System.Windows.Forms.CheckBox();
			this.ValidCheckBox = new System.Windows.Forms.CheckBox();
			this.EnClkCheckBox = new System.Windows.Forms.CheckBox();
			this.SignalInCheckBox = new System.Windows.Forms.CheckBox();
			this.BistDeglitchCheckBox = new System.Windows.Forms.CheckBox();
			this.DigTestRegs = new LorreVia.Registers.Registers();
			this.BistRegs = new LorreVia.Registers.Registers();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.UseSoftTrimCheckBox = new System.Windows.Forms.CheckBox();
			this.RevertAll = new System.Windows.Forms.Button();
			this.ReadAll = new System.Windows.Forms.Button();
			this.WriteAll = new System.Windows.Forms.Button();
			this.BistRevertAll = new System.Windows.Forms.Button();
			this.BistReadAll = new System.Windows.Forms.Button();
			this.BistWriteAll = new System.Windows.Forms.Button();
			this.BistShiftOutCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DigTestCheckBox
			// 
			this.DigTestCheckBox.AutoSize = true;
			this.DigTestCheckBox.Location = new System.Drawing.Point(197, 12);
			this.DigTestCheckBox.Name = "DigTestCheckBox";
			this.DigTestCheckBox.Size = new System.Drawing.Size(66, 17);
			this.DigTestCheckBox.TabIndex = 1;
			this.DigTestCheckBox.Text = "Dig Test";
			this.DigTestCheckBox.UseVisualStyleBackColor = true;
			// 
			// ForceStateCheckBox
			// 
			this.ForceStateCheckBox.AutoSize = true;
			this.ForceStateCheckBox.Location = new System.Drawing.Point(12, 68);
			this.ForceStateCheckBox.Name = "ForceStateCheckBox";
			this.ForceStateCheckBox.Size = new System.Drawing.Size(81, 17);
			this.ForceStateCheckBox.TabIndex = 7;
			this.ForceStateCheckBox.Text = "Force State";
			this.ForceStateCheckBox.UseVisualStyleBackColor = true;
			// 
			// ControllerStateLabel
			// 
			this.ControllerStateLabel.AutoSize = true;
			this.ControllerStateLabel.Location = new System.Drawing.Point(13, 96);
			this.ControllerStateLabel.Name = "ControllerStateLabel";
			this.ControllerStateLabel.Size = new System.Drawing.Size(79, 13);
			this.ControllerStateLabel.TabIndex = 6;
			this.ControllerStateLabel.Text = "Controller State";
			// 
			// ControllerStateListBox
			// 
			this.ControllerStateListBox.FormattingEnabled = true;
			this.ControllerStateListBox.Items.AddRange(new object[] {
            "0 - Power Down",
            "1 - High - Z",
            "2 - Wait",
            "3 - Sleep",
            "4 - Charge Config",
            "5 - PWM Config",
            "6 - Boost Config",
            "7 - Boost",
            "8 - Linear Charge",
            "9 - Battery Detect",
            "A - Ccharge Done",
            "B - Soft Reset",
            "C - Invalid",
            "D - Invalid",
            "E - Pre Charge Config",
            "F - Pre Boost Config"});
			this.ControllerStateListBox.Location = new System.Drawing.Point(12, 112);
			this.ControllerStateListBox.Name = "ControllerStateListBox";
			this.ControllerStateListBox.Size = new System.Drawing.Size(113, 212);
			this.ControllerStateListBox.TabIndex = 5;
			// 
			// ForceSDACheckBox
			// 
			this.ForceSDACheckBox.AutoSize = true;
			this.ForceSDACheckBox.Location = new System.Drawing.Point(146, 45);
			this.ForceSDACheckBox.Name = "ForceSDACheckBox";
			this.ForceSDACheckBox.Size = new System.Drawing.Size(78, 17);
			this.ForceSDACheckBox.TabIndex = 8;
			this.ForceSDACheckBox.Text = "Force SDA";
			this.ForceSDACheckBox.UseVisualStyleBackColor = true;
			// 
			// EnableFaultPulseCheckBox
			// 
			this.EnableFaultPulseCheckBox.AutoSize = true;
			this.EnableFaultPulseCheckBox.Location = new System.Drawing.Point(146, 68);
			this.EnableFaultPulseCheckBox.Name = "EnableFaultPulseCheckBox";
			this.EnableFaultPulseCheckBox.Size = new System.Drawing.Size(114, 17);
			this.EnableFaultPulseCheckBox.TabIndex = 9;
			this.EnableFaultPulseCheckBox.Text = "Enable Fault Pulse";
			this.EnableFaultPulseCheckBox.UseVisualStyleBackColor = true;
			// 
			// EnableTimerAlarmCheckBox
			// 
			this.EnableTimerAlarmCheckBox.AutoSize = true;
			this.EnableTimerAlarmCheckBox.Location = new System.Drawing.Point(146, 91);
			this.EnableTimerAlarmCheckBox.Name = "EnableTimerAlarmCheckBox";
			this.EnableTimerAlarmCheckBox.Size = new System.Drawing.Size(117, 17);
			this.EnableTimerAlarmCheckBox.TabIndex = 10;
			this.EnableTimerAlarmCheckBox.Text = "Enable Timer Alarm";
			this.EnableTimerAlarmCheckBox.UseVisualStyleBackColor = true;
			// 
			// BistControllerCheckBox
			// 
			this.BistControllerCheckBox.AutoSize = true;
			this.BistControllerCheckBox.Location = new System.Drawing.Point(146, 114);
			this.BistControllerCheckBox.Name = "BistControllerCheckBox";
			this.BistControllerCheckBox.Size = new System.Drawing.Size(90, 17);
			this.BistControllerCheckBox.TabIndex = 11;
			this.BistControllerCheckBox.Text = "Bist Controller";
			this.BistControllerCheckBox.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UVLoBCheckBox);
			this.groupBox1.Controls.Add(this.BGGoodCheckBox);
			this.groupBox1.Controls.Add(this.ValidCheckBox);
			this.groupBox1.Controls.Add(this.EnClkCheckBox);
			this.groupBox1.Controls.Add(this.SignalInCheckBox);
			this.groupBox1.Location = new System.Drawing.Point(140, 190);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(95, 133);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Bist Deglitch";
			// 
			// UVLoBCheckBox
			// 
			this.UVLoBCheckBox.AutoSize = true;
			this.UVLoBCheckBox.Location = new System.Drawing.Point(6, 19);
			this.UVLoBCheckBox.Name = "UVLoBCheckBox";
			this.UVLoBCheckBox.Size = new System.Drawing.Size(63, 17);
			this.UVLoBCheckBox.TabIndex = 1;
			this.UVLoBCheckBox.Text = "UV LoB";
			this.UVLoBCheckBox.UseVisualStyleBackColor = true;
			// 
			// BGGoodCheckBox
			// 
			this.BGGoodCheckBox.AutoSize = true;
			this.BGGoodCheckBox.Location = new System.Drawing.Point(6, 42);
			this.BGGoodCheckBox.Name = "BGGoodCheckBox";
			this.BGGoodCheckBox.Size = new System.Drawing.Size(70, 17);
			this.BGGoodCheckBox.TabIndex = 2;
			this.BGGoodCheckBox.Text = "BG Good";
			this.BGGoodCheckBox.UseVisualStyleBackColor = true;
			// 
			// ValidCheckBox
			// 
			this.ValidCheckBox.AutoSize = true;
			this.ValidCheckBox.Location = new System.Drawing.Point(6, 65);
			this.ValidCheckBox.Name = "ValidCheckBox";
			this.ValidCheckBox.Size = new System.Drawing.Size(49, 17);
			this.ValidCheckBox.TabIndex = 3;
			this.ValidCheckBox.Text = "Valid";
			this.ValidCheckBox.UseVisualStyleBackColor = true;
			// 
			// EnClkCheckBox
			// 
			this.EnClkCheckBox.AutoSize = true;
			this.EnClkCheckBox.Location = new System.Drawing.Point(6, 88);
			this.EnClkCheckBox.Name = "EnClkCheckBox";
			this.EnClkCheckBox.Size = new System.Drawing.Size(57, 17);
			this.EnClkCheckBox.TabIndex = 4;
			this.EnClkCheckBox.Text = "En Clk";
			this.EnClkCheckBox.UseVisualStyleBackColor = true;
			// 
			// SignalInCheckBox
			// 
			this.SignalInCheckBox.AutoSize = true;
			this.SignalInCheckBox.Location = new System.Drawing.Point(6, 111);
			this.SignalInCheckBox.Name = "SignalInCheckBox";
			this.SignalInCheckBox.Size = new System.Drawing.Size(67, 17);
			this.SignalInCheckBox.TabIndex = 5;
			this.SignalInCheckBox.Text = "Signal In";
			this.SignalInCheckBox.UseVisualStyleBackColor = true;
			// 
			// BistDeglitchCheckBox
			// 
			this.BistDeglitchCheckBox.AutoSize = true;
			this.BistDeglitchCheckBox.Location = new System.Drawing.Point(146, 167);
			this.BistDeglitchCheckBox.Name = "BistDeglitchCheckBox";
			this.BistDeglitchCheckBox.Size = new System.Drawing.Size(85, 17);
			this.BistDeglitchCheckBox.TabIndex = 0;
			this.BistDeglitchCheckBox.Text = "Bist Deglitch";
			this.BistDeglitchCheckBox.UseVisualStyleBackColor = true;
			// 
			// DigTestRegs
			// 
			this.DigTestRegs.BitCount = 8;
			this.DigTestRegs.DisplayRegValues = true;
			this.DigTestRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.DigTestRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.DigTestRegs.HorizontalPadding = 6;
			this.DigTestRegs.Location = new System.Drawing.Point(265, 32);
			this.DigTestRegs.Name = "DigTestRegs";
			this.DigTestRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.DigTestRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.DigTestRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
			this.DigTestRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
			this.DigTestRegs.RegCount = 3;
			this.DigTestRegs.RegNames = new string[] {
        "Test Mem 0 (09)",
        "Test Mem 1 (0A)",
        "Test Mem 2 (0B)"};
			this.DigTestRegs.Size = new System.Drawing.Size(308, 76);
			this.DigTestRegs.TabIndex = 13;
			this.DigTestRegs.VerticalPadding = 6;
			this.DigTestRegs.WriteRequired = System.Drawing.Color.Red;
			this.DigTestRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			// 
			// BistRegs
			// 
			this.BistRegs.BitCount = 8;
			this.BistRegs.DisplayRegValues = true;
			this.BistRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.BistRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.BistRegs.HorizontalPadding = 6;
			this.BistRegs.Location = new System.Drawing.Point(266, 151);
			this.BistRegs.Name = "BistRegs";
			this.BistRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.BistRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.BistRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
			this.BistRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
			this.BistRegs.RegCount = 8;
			this.BistRegs.RegNames = new string[] {
        "Mem[7:0] (10)",
        "Mem[15:8] (11)",
        "Mem[23:16] (12)",
        "Mem[31:24] (13)",
        "Mem[39:32] (14)",
        "Mem[47:40] (15)",
        "Mem[55:48] (16)",
        "Mem[63:56] (17)"};
			this.BistRegs.Size = new System.Drawing.Size(307, 171);
			this.BistRegs.TabIndex = 14;
			this.BistRegs.VerticalPadding = 6;
			this.BistRegs.WriteRequired = System.Drawing.Color.Red;
			this.BistRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(264, 125);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(311, 199);
			this.label2.TabIndex = 15;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(272, 129);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "Bist Bit Map";
			// 
			// UseSoftTrimCheckBox
			// 
			this.UseSoftTrimCheckBox.AutoSize = true;
			this.UseSoftTrimCheckBox.Location = new System.Drawing.Point(101, 12);
			this.UseSoftTrimCheckBox.Name = "UseSoftTrimCheckBox";
			this.UseSoftTrimCheckBox.Size = new System.Drawing.Size(90, 17);
			this.UseSoftTrimCheckBox.TabIndex = 17;
			this.UseSoftTrimCheckBox.Text = "Use Soft Trim";
			this.UseSoftTrimCheckBox.UseVisualStyleBackColor = true;
			// 
			// RevertAll
			// 
			this.RevertAll.Location = new System.Drawing.Point(373, 9);
			this.RevertAll.Name = "RevertAll";
			this.RevertAll.Size = new System.Drawing.Size(62, 20);
			this.RevertAll.TabIndex = 48;
			this.RevertAll.Text = "Revert All";
			this.RevertAll.UseVisualStyleBackColor = true;
			// 
			// ReadAll
			// 
			this.ReadAll.Location = new System.Drawing.Point(441, 9);
			this.ReadAll.Name = "ReadAll";
			this.ReadAll.Size = new System.Drawing.Size(55, 20);
			this.ReadAll.TabIndex = 47;
			this.ReadAll.Text = "Read All";
			this.ReadAll.UseVisualStyleBackColor = true;
			// 
			// WriteAll
			// 
			this.WriteAll.Location = new System.Drawing.Point(500, 9);
			this.WriteAll.Name = "WriteAll";
			this.WriteAll.Size = new System.Drawing.Size(55, 20);
			this.WriteAll.TabIndex = 46;
			this.WriteAll.Text = "Write All";
			this.WriteAll.UseVisualStyleBackColor = true;
			// 
			// BistRevertAll
			// 
			this.BistRevertAll.Location = new System.Drawing.Point(373, 131);
			this.BistRevertAll.Name = "BistRevertAll";
			this.BistRevertAll.Size = new System.Drawing.Size(62, 20);
			this.BistRevertAll.TabIndex = 51;
			this.BistRevertAll.Text = "Revert All";
			this.BistRevertAll.UseVisualStyleBackColor = true;
			// 
			// BistReadAll
			// 
			this.BistReadAll.Location = new System.Drawing.Point(441, 131);
			this.BistReadAll.Name = "BistReadAll";
			this.BistReadAll.Size = new System.Drawing.Size(55, 20);
			this.BistReadAll.TabIndex = 50;
			this.BistReadAll.Text = "Read All";
			this.BistReadAll.UseVisualStyleBackColor = true;
			// 
			// BistWriteAll
			// 
			this.BistWriteAll.Location = new System.Drawing.Point(500, 131);
			this.BistWriteAll.Name = "BistWriteAll";
			this.BistWriteAll.Size = new System.Drawing.Size(55, 20);
			this.BistWriteAll.TabIndex = 49;
			this.BistWriteAll.Text = "Write All";
			this.BistWriteAll.UseVisualStyleBackColor = true;
			// 
			// BistShiftOutCheckBox
			// 
			this.BistShiftOutCheckBox.AutoSize = true;
			this.BistShiftOutCheckBox.Location = new System.Drawing.Point(146, 137);
			this.BistShiftOutCheckBox.Name = "BistShiftOutCheckBox";
			this.BistShiftOutCheckBox.Size = new System.Drawing.Size(87, 17);
			this.BistShiftOutCheckBox.TabIndex = 52;
			this.BistShiftOutCheckBox.Text = "Bist Shift Out";
			this.BistShiftOutCheckBox.UseVisualStyleBackColor = true;
			// 
			// DigTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(588, 344);
			this.Controls.Add(this.BistShiftOutCheckBox);
			this.Controls.Add(this.BistRevertAll);
			this.Controls.Add(this.BistReadAll);
			this.Controls.Add(this.BistWriteAll);
			this.Controls.Add(this.RevertAll);
			this.Controls.Add(this.ReadAll);
			this.Controls.Add(this.WriteAll);
			this.Controls.Add(this.DigTestCheckBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.BistRegs);
			this.Controls.Add(this.DigTestRegs);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ForceStateCheckBox);
			this.Controls.Add(this.ForceSDACheckBox);
			this.Controls.Add(this.EnableFaultPulseCheckBox);
			this.Controls.Add(this.EnableTimerAlarmCheckBox);
			this.Controls.Add(this.BistControllerCheckBox);
			this.Controls.Add(this.UseSoftTrimCheckBox);
			this.Controls.Add(this.ControllerStateLabel);
			this.Controls.Add(this.ControllerStateListBox);
			this.Controls.Add(this.BistDeglitchCheckBox);
			this.Controls.Add(this.label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "DigTest";
			this.Text = "DigTest";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Every public control and both register views stay null until InitializeComponent
		/// returns.
		/// </summary>
		public DigTest()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	}
}
