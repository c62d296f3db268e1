/*
 * Builds a fixed-border Windows Forms dialog for viewing and setting controller options. It has
 * three groups of check boxes, a controller-state list, a two-bit power-stage list, an
 * eight-register grid and Revert All, Read All and Write All buttons. The constructor runs
 * InitializeComponent, which creates every control, nests the check boxes in their group boxes and
 * adds everything to the form. Layout is suspended while this happens and resumed at the end.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using LorreVia.Registers;
using System.Drawing;
namespace BQ2415x11
{
    /// <summary>
    /// All controls are public fields, so code outside the form can read or set their state
    /// directly.
    /// </summary>
    public class MuxControl : Form
    {
        /// <summary>
        /// Container for designer-owned components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
         /// <summary>
         /// Configured with RegCount 8 and BitCount 8, so the grid spans 64 bits. Row n holds bits
         /// 8n+7 down to 8n; for example, row 2 is named Mem[23:16].
         /// </summary>
         public Registers MuxControlRegs;
         /// <summary>
         /// Its 16 items are in hex order, so the selected index equals the state code. For
         /// example, index 10 is the "A" entry and index 15 is "F".
         /// </summary>
         public ListBox ControllerStateListBox;
         public Label ControllerStateLabel;
         public CheckBox UseSoftTrimCheckBox;
         public CheckBox DigTestCheckBox;
         public CheckBox ForceStateCheckBox;
         public GroupBox groupBox1;
         public GroupBox groupBox2;
         public GroupBox groupBox3;
        public CheckBox TmodIIn300mASelCheckBox;
        public CheckBox TmodBTSTRefCheckBox;
        public CheckBox TmodBGCheckBox;
        public CheckBox TmodCmpPWMCheckBox;
        public CheckBox TModSoftStartCheckBox;
        public CheckBox TModHSDRDSCheckBox;
        public CheckBox TModPresetForceCheckBox;
        public CheckBox TModPFMForceCheckBox;
        public CheckBox TModQuietCheckBox;
        public CheckBox TModLSDRDSCheckBox;
        public CheckBox TModTRegTriggerCheckBox;
        public CheckBox TModTShutCheckBox;
        public CheckBox TModBSTCmpCheckBox;
        public CheckBox DisablePWMCheckBox;
        public CheckBox DisablePWMCfgCheckBox;
        public CheckBox DisableSleepCheckBox;
        public CheckBox DisableChargeCheckBox;
        public CheckBox DisableSinkCheckBox;
        public CheckBox DisableOscLPCheckBox;
        public CheckBox DisableOscCheckBox;
        public CheckBox DisableLinChgCheckBox;
        public CheckBox DisableFET500CheckBox;
        public CheckBox DisableFET100CheckBox;
        public CheckBox DisableDACsCheckBox;
        public CheckBox DisableBoostCheckBox;
        public CheckBox StatCheckBox;
        public CheckBox Osc15kCheckBox;
        public CheckBox StateMatchCheckBox;
        public CheckBox SleepCheckBox;
        public CheckBox ReChCheckBox;
        public CheckBox PoorSrcCheckBox;
        public CheckBox LowVBatMinCheckBox;
        public CheckBox ChOVBatOVCheckBox;
        public CheckBox BusUVLOBCheckBox;
        public CheckBox BusOVBstOVCheckBox;
        public CheckBox BatShortCheckBox;
        public CheckBox HSILimCheckBox;
        public CheckBox BTSTRefCheckBox;
        public CheckBox PFMCheckBox;
        public CheckBox BSTOCPCheckBox;
        public CheckBox PWMCheckBox;
        public CheckBox TShutCheckBox;
        public CheckBox TermCheckBox;
        public CheckBox SCLCheckBox;
        public CheckBox SDACheckBox;
        public CheckBox OTGCheckBox;
        public CheckBox NotLDO_GoodCheckBox;
        public CheckBox I2CReadStrCheckBox;
        public CheckBox I2CWriteStrCheckBox;
        public CheckBox I2CStartCheckBox;
        public CheckBox LSILimCheckBox;
        public Button RevertAll;
        public Button ReadAll;
        public Button WriteAll;
        public Label TModPwrStgForceListBoxLabel;
        /// <summary>
        /// Its four items are labelled with two-bit codes in order, so index 2 is the "10" entry.
        /// </summary>
        public ListBox TModPwrStgForceListBox;
        public CheckBox TModVrChDACCheckBox;
        public CheckBox TModBSTILimCheckBox;

        /// <summary>
        /// Owned components are released only on the explicit-dispose path (disposing true). Base
        /// disposal then runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MuxControl));
            this.ControllerStateListBox = new System.Windows.Forms.ListBox();
            this.ControllerStateLabel = new System.Windows.Forms.Label();
            this.UseSoftTrimCheckBox = new System.Windows.Forms.CheckBox();
            this.DigTestCheckBox = new System.Windows.Forms.CheckBox();
            this.ForceStateCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LSILimCheckBox = new System.Windows.Forms.CheckBox();
            this.I2CStartCheckBox = new System.Windows.Forms.CheckBox();
            this.I2CWriteStrCheckBox = new System.Windows.Forms.CheckBox();
            this.I2CReadStrCheckBox = new System.Windows.Forms.CheckBox();
            this.NotLDO_GoodCheckBox = new System.Windows.Forms.CheckBox();
            this.OTGCheckBox = new System.Windows.Forms.CheckBox();
            this.SDACheckBox = new System.Windows.Forms.CheckBox();
            this.SCLCheckBox = new System.Windows.Forms.CheckBox();
            this.TermCheckBox = new System.Windows.Forms.CheckBox();
            this.TShutCheckBox = new System.Windows.Forms.CheckBox();
            this.PWMCheckBox = new System.Windows.Forms.CheckBox();
            this.BSTOCPCheckBox = new System.Windows.Forms.CheckBox();
            this.PFMCheckBox = new System.Windows.Forms.CheckBox();
            this.BTSTRefCheckBox = new System.Windows.Forms.CheckBox();
            this.HSILimCheckBox = new System.Windows.Forms.CheckBox();
            this.BatShortCheckBox = new System.Windows.Forms.CheckBox();
            this.BusOVBstOVCheckBox = new System.Windows.Forms.CheckBox();
            this.BusUVLOBCheckBox = new System.Windows.Forms.CheckBox();
            this.ChOVBatOVCheckBox = new System.Windows.Forms.CheckBox();
            this.LowVBatMinCheckBox = new System.Windows.Forms.CheckBox();
            this.PoorSrcCheckBox = new System.Windows.Forms.CheckBox();
            this.ReChCheckBox = new System.Windows.Forms.CheckBox();
            this.SleepCheckBox = new System.Windows.Forms.CheckBox();
            this.StateMatchCheckBox = new System.Windows.Forms.CheckBox();
            this.Osc15kCheckBox = new System.Windows.Forms.CheckBox();
            this.StatCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TModPwrStgForceListBoxLabel = new System.Windows.Forms.Label();
            this.TModPwrStgForceListBox = new System.Windows.Forms.ListBox();
            this.TModVrChDACCheckBox = new System.Windows.Forms.CheckBox();
            this.TModBSTCmpCheckBox = new System.Windows.Forms.CheckBox();
            this.TModTShutCheckBox = new System.Windows.Forms.CheckBox();
            this.TModTRegTriggerCheckBox = new System.Windows.Forms.CheckBox();
            this.TModLSDRDSCheckBox = new System.Windows.Forms.CheckBox();
            this.TModQuietCheckBox = new System.Windows.Forms.CheckBox();
            this.TModPFMForceCheckBox = new System.Windows.Forms.CheckBox();
            this.TModPresetForceCheckBox = new System.Windows.Forms.CheckBox();
            this.TModHSDRDSCheckBox = new System.Windows.Forms.CheckBox();
            this.TModSoftStartCheckBox = new System.Windows.Forms.CheckBox();
            this.TmodCmpPWMCheckBox = new System.Windows.Forms.CheckBox();
            this.TmodBGCheckBox = new System.Windows.Forms.CheckBox();
            this.TmodIIn300mASelCheckBox = new System.Windows.Forms.CheckBox();
            this.TmodBTSTRefCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DisableBoostCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableDACsCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableFET100CheckBox = new System.Windows.Forms.CheckBox();
            this.DisableFET500CheckBox = new System.Windows.Forms.CheckBox();
            this.DisableLinChgCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableOscCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableOscLPCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableSinkCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableChargeCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableSleepCheckBox = new System.Windows.Forms.CheckBox();
            this.DisablePWMCfgCheckBox = new System.Windows.Forms.CheckBox();
            this.DisablePWMCheckBox = new System.Windows.Forms.CheckBox();
            this.MuxControlRegs = new LorreVia.Registers.Registers();
            this.RevertAll = new System.Windows.Forms.Button();
            this.ReadAll = new System.Windows.Forms.Button();
            this.WriteAll = new System.Windows.Forms.Button();
            this.TModBSTILimCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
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
            this.ControllerStateListBox.Location = new System.Drawing.Point(488, 78);
            this.ControllerStateListBox.Name = "ControllerStateListBox";
            this.ControllerStateListBox.Size = new System.Drawing.Size(113, 212);
            this.ControllerStateListBox.TabIndex = 0;

            // 
            // ControllerStateLabel
            // 
            this.ControllerStateLabel.AutoSize = true;
            this.ControllerStateLabel.Location = new System.Drawing.Point(489, 62);
            this.ControllerStateLabel.Name = "ControllerStateLabel";
            this.ControllerStateLabel.Size = new System.Drawing.Size(79, 13);
            this.ControllerStateLabel.TabIndex = 1;
            this.ControllerStateLabel.Text = "Controller State";
            // 
            // UseSoftTrimCheckBox
            // 
            this.UseSoftTrimCheckBox.AutoSize = true;
            this.UseSoftTrimCheckBox.Location = new System.Drawing.Point(226, 12);
            this.UseSoftTrimCheckBox.Name = "UseSoftTrimCheckBox";
            this.UseSoftTrimCheckBox.Size = new System.Drawing.Size(90, 17);
            this.UseSoftTrimCheckBox.TabIndex = 2;
            this.UseSoftTrimCheckBox.Text = "Use Soft Trim";
            this.UseSoftTrimCheckBox.UseVisualStyleBackColor = true;
            // 
            // DigTestCheckBox
            // 
            this.DigTestCheckBox.AutoSize = true;
            this.DigTestCheckBox.Location = new System.Drawing.Point(322, 12);
            this.DigTestCheckBox.Name = "DigTestCheckBox";
            this.DigTestCheckBox.Size = new System.Drawing.Size(66, 17);
            this.DigTestCheckBox.TabIndex = 3;
            this.DigTestCheckBox.Text = "Dig Test";
            this.DigTestCheckBox.UseVisualStyleBackColor = true;
            // 
            // ForceStateCheckBox
            // 
            this.ForceStateCheckBox.AutoSize = true;
            this.ForceStateCheckBox.Location = new System.Drawing.Point(492, 39);
            this.ForceStateCheckBox.Name = "ForceStateCheckBox";
            this.ForceStateCheckBox.Size = new System.Drawing.Size(81, 17);
            this.ForceStateCheckBox.TabIndex = 4;
            this.ForceStateCheckBox.Text = "Force State";
            this.ForceStateCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LSILimCheckBox);
            this.groupBox1.Controls.Add(this.I2CStartCheckBox);
            this.groupBox1.Controls.Add(this.I2CWriteStrCheckBox);
            this.groupBox1.Controls.Add(this.I2CReadStrCheckBox);
            this.groupBox1.Controls.Add(this.NotLDO_GoodCheckBox);
            this.groupBox1.Controls.Add(this.OTGCheckBox);
            this.groupBox1.Controls.Add(this.SDACheckBox);
            this.groupBox1.Controls.Add(this.SCLCheckBox);
            this.groupBox1.Controls.Add(this.TermCheckBox);
            this.groupBox1.Controls.Add(this.TShutCheckBox);
            this.groupBox1.Controls.Add(this.PWMCheckBox);
            this.groupBox1.Controls.Add(this.BSTOCPCheckBox);
            this.groupBox1.Controls.Add(this.PFMCheckBox);
            this.groupBox1.Controls.Add(this.BTSTRefCheckBox);
            this.groupBox1.Controls.Add(this.HSILimCheckBox);
            this.groupBox1.Controls.Add(this.BatShortCheckBox);
            this.groupBox1.Controls.Add(this.BusOVBstOVCheckBox);
            this.groupBox1.Controls.Add(this.BusUVLOBCheckBox);
            this.groupBox1.Controls.Add(this.ChOVBatOVCheckBox);
            this.groupBox1.Controls.Add(this.LowVBatMinCheckBox);
            this.groupBox1.Controls.Add(this.PoorSrcCheckBox);
            this.groupBox1.Controls.Add(this.ReChCheckBox);
            this.groupBox1.Controls.Add(this.SleepCheckBox);
            this.groupBox1.Controls.Add(this.StateMatchCheckBox);
            this.groupBox1.Controls.Add(this.Osc15kCheckBox);
            this.groupBox1.Controls.Add(this.StatCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(227, 323);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // LSILimCheckBox
            // 
            this.LSILimCheckBox.AutoSize = true;
            this.LSILimCheckBox.Location = new System.Drawing.Point(7, 296);
            this.LSILimCheckBox.Name = "LSILimCheckBox";
            this.LSILimCheckBox.Size = new System.Drawing.Size(61, 17);
            this.LSILimCheckBox.TabIndex = 26;
            this.LSILimCheckBox.Text = "LS ILim";
            this.LSILimCheckBox.UseVisualStyleBackColor = true;
            // 
            // I2CStartCheckBox
            // 
            this.I2CStartCheckBox.AutoSize = true;
            this.I2CStartCheckBox.Location = new System.Drawing.Point(129, 296);
            this.I2CStartCheckBox.Name = "I2CStartCheckBox";
            this.I2CStartCheckBox.Size = new System.Drawing.Size(67, 17);
            this.I2CStartCheckBox.TabIndex = 25;
            this.I2CStartCheckBox.Text = "I2C Start";
            this.I2CStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // I2CWriteStrCheckBox
            // 
            this.I2CWriteStrCheckBox.AutoSize = true;
            this.I2CWriteStrCheckBox.Location = new System.Drawing.Point(129, 273);
            this.I2CWriteStrCheckBox.Name = "I2CWriteStrCheckBox";
            this.I2CWriteStrCheckBox.Size = new System.Drawing.Size(86, 17);
            this.I2CWriteStrCheckBox.TabIndex = 24;
            this.I2CWriteStrCheckBox.Text = "I2C Write Str";
            this.I2CWriteStrCheckBox.UseVisualStyleBackColor = true;
            // 
            // I2CReadStrCheckBox
            // 
            this.I2CReadStrCheckBox.AutoSize = true;
            this.I2CReadStrCheckBox.Location = new System.Drawing.Point(129, 250);
            this.I2CReadStrCheckBox.Name = "I2CReadStrCheckBox";
            this.I2CReadStrCheckBox.Size = new System.Drawing.Size(87, 17);
            this.I2CReadStrCheckBox.TabIndex = 23;
            this.I2CReadStrCheckBox.Text = "I2C Read Str";
            this.I2CReadStrCheckBox.UseVisualStyleBackColor = true;
            // 
            // NotLDO_GoodCheckBox
            // 
            this.NotLDO_GoodCheckBox.AutoSize = true;
            this.NotLDO_GoodCheckBox.Location = new System.Drawing.Point(129, 227);
            this.NotLDO_GoodCheckBox.Name = "NotLDO_GoodCheckBox";
            this.NotLDO_GoodCheckBox.Size = new System.Drawing.Size(97, 17);
            this.NotLDO_GoodCheckBox.TabIndex = 22;
            this.NotLDO_GoodCheckBox.Text = "Not LDO Good";
            this.NotLDO_GoodCheckBox.UseVisualStyleBackColor = true;
            // 
            // OTGCheckBox
            // 
            this.OTGCheckBox.AutoSize = true;
            this.OTGCheckBox.Location = new System.Drawing.Point(129, 204);
            this.OTGCheckBox.Name = "OTGCheckBox";
            this.OTGCheckBox.Size = new System.Drawing.Size(49, 17);
            this.OTGCheckBox.TabIndex = 21;
            this.OTGCheckBox.Text = "OTG";
            this.OTGCheckBox.UseVisualStyleBackColor = true;
            // 
            // SDACheckBox
            // 
            this.SDACheckBox.AutoSize = true;
            this.SDACheckBox.Location = new System.Drawing.Point(129, 181);
            this.SDACheckBox.Name = "SDACheckBox";
            this.SDACheckBox.Size = new System.Drawing.Size(48, 17);
            this.SDACheckBox.TabIndex = 20;
            this.SDACheckBox.Text = "SDA";
            this.SDACheckBox.UseVisualStyleBackColor = true;
            // 
            // SCLCheckBox
            // 
            this.SCLCheckBox.AutoSize = true;
            this.SCLCheckBox.Location = new System.Drawing.Point(129, 158);
            this.SCLCheckBox.Name = "SCLCheckBox";
            this.SCLCheckBox.Size = new System.Drawing.Size(46, 17);
            this.SCLCheckBox.TabIndex = 19;
            this.SCLCheckBox.Text = "SCL";
            this.SCLCheckBox.UseVisualStyleBackColor = true;
            // 
            // TermCheckBox
            // 
            this.TermCheckBox.AutoSize = true;
            this.TermCheckBox.Location = new System.Drawing.Point(129, 135);
            this.TermCheckBox.Name = "TermCheckBox";
            this.TermCheckBox.Size = new System.Drawing.Size(50, 17);
            this.TermCheckBox.TabIndex = 17;
            this.TermCheckBox.Text = "Term";
            this.TermCheckBox.UseVisualStyleBackColor = true;
            // 
            // TShutCheckBox
            // 
            this.TShutCheckBox.AutoSize = true;
            this.TShutCheckBox.Location = new System.Drawing.Point(129, 112);
            this.TShutCheckBox.Name = "TShutCheckBox";
            this.TShutCheckBox.Size = new System.Drawing.Size(55, 17);
            this.TShutCheckBox.TabIndex = 16;
            this.TShutCheckBox.Text = "TShut";
            this.TShutCheckBox.UseVisualStyleBackColor = true;
            // 
            // PWMCheckBox
            // 
            this.PWMCheckBox.AutoSize = true;
            this.PWMCheckBox.Location = new System.Drawing.Point(129, 89);
            this.PWMCheckBox.Name = "PWMCheckBox";
            this.PWMCheckBox.Size = new System.Drawing.Size(53, 17);
            this.PWMCheckBox.TabIndex = 15;
            this.PWMCheckBox.Text = "PWM";
            this.PWMCheckBox.UseVisualStyleBackColor = true;
            // 
            // BSTOCPCheckBox
            // 
            this.BSTOCPCheckBox.AutoSize = true;
            this.BSTOCPCheckBox.Location = new System.Drawing.Point(129, 66);
            this.BSTOCPCheckBox.Name = "BSTOCPCheckBox";
            this.BSTOCPCheckBox.Size = new System.Drawing.Size(72, 17);
            this.BSTOCPCheckBox.TabIndex = 14;
            this.BSTOCPCheckBox.Text = "BST OCP";
            this.BSTOCPCheckBox.UseVisualStyleBackColor = true;
            // 
            // PFMCheckBox
            // 
            this.PFMCheckBox.AutoSize = true;
            this.PFMCheckBox.Location = new System.Drawing.Point(129, 43);
            this.PFMCheckBox.Name = "PFMCheckBox";
            this.PFMCheckBox.Size = new System.Drawing.Size(48, 17);
            this.PFMCheckBox.TabIndex = 13;
            this.PFMCheckBox.Text = "PFM";
            this.PFMCheckBox.UseVisualStyleBackColor = true;
            // 
            // BTSTRefCheckBox
            // 
            this.BTSTRefCheckBox.AutoSize = true;
            this.BTSTRefCheckBox.Location = new System.Drawing.Point(129, 20);
            this.BTSTRefCheckBox.Name = "BTSTRefCheckBox";
            this.BTSTRefCheckBox.Size = new System.Drawing.Size(77, 17);
            this.BTSTRefCheckBox.TabIndex = 12;
            this.BTSTRefCheckBox.Text = "BT ST Ref";
            this.BTSTRefCheckBox.UseVisualStyleBackColor = true;
            // 
            // HSILimCheckBox
            // 
            this.HSILimCheckBox.AutoSize = true;
            this.HSILimCheckBox.Location = new System.Drawing.Point(7, 273);
            this.HSILimCheckBox.Name = "HSILimCheckBox";
            this.HSILimCheckBox.Size = new System.Drawing.Size(63, 17);
            this.HSILimCheckBox.TabIndex = 11;
            this.HSILimCheckBox.Text = "HS ILim";
            this.HSILimCheckBox.UseVisualStyleBackColor = true;
            // 
            // BatShortCheckBox
            // 
            this.BatShortCheckBox.AutoSize = true;
            this.BatShortCheckBox.Location = new System.Drawing.Point(7, 250);
            this.BatShortCheckBox.Name = "BatShortCheckBox";
            this.BatShortCheckBox.Size = new System.Drawing.Size(70, 17);
            this.BatShortCheckBox.TabIndex = 10;
            this.BatShortCheckBox.Text = "Bat Short";
            this.BatShortCheckBox.UseVisualStyleBackColor = true;
            // 
            // BusOVBstOVCheckBox
            // 
            this.BusOVBstOVCheckBox.AutoSize = true;
            this.BusOVBstOVCheckBox.Location = new System.Drawing.Point(7, 227);
            this.BusOVBstOVCheckBox.Name = "BusOVBstOVCheckBox";
            this.BusOVBstOVCheckBox.Size = new System.Drawing.Size(100, 17);
            this.BusOVBstOVCheckBox.TabIndex = 9;
            this.BusOVBstOVCheckBox.Text = "Bus OV/Bst OV";
            this.BusOVBstOVCheckBox.UseVisualStyleBackColor = true;
            // 
            // BusUVLOBCheckBox
            // 
            this.BusUVLOBCheckBox.AutoSize = true;
            this.BusUVLOBCheckBox.Location = new System.Drawing.Point(7, 204);
            this.BusUVLOBCheckBox.Name = "BusUVLOBCheckBox";
            this.BusUVLOBCheckBox.Size = new System.Drawing.Size(86, 17);
            this.BusUVLOBCheckBox.TabIndex = 8;
            this.BusUVLOBCheckBox.Text = "Bus UV LOB";
            this.BusUVLOBCheckBox.UseVisualStyleBackColor = true;
            // 
            // ChOVBatOVCheckBox
            // 
            this.ChOVBatOVCheckBox.AutoSize = true;
            this.ChOVBatOVCheckBox.Location = new System.Drawing.Point(7, 181);
            this.ChOVBatOVCheckBox.Name = "ChOVBatOVCheckBox";
            this.ChOVBatOVCheckBox.Size = new System.Drawing.Size(96, 17);
            this.ChOVBatOVCheckBox.TabIndex = 7;
            this.ChOVBatOVCheckBox.Text = "Ch OV/Bat OV";
            this.ChOVBatOVCheckBox.UseVisualStyleBackColor = true;
            // 
            // LowVBatMinCheckBox
            // 
            this.LowVBatMinCheckBox.AutoSize = true;
            this.LowVBatMinCheckBox.Location = new System.Drawing.Point(7, 158);
            this.LowVBatMinCheckBox.Name = "LowVBatMinCheckBox";
            this.LowVBatMinCheckBox.Size = new System.Drawing.Size(92, 17);
            this.LowVBatMinCheckBox.TabIndex = 6;
            this.LowVBatMinCheckBox.Text = "Low VBat Min";
            this.LowVBatMinCheckBox.UseVisualStyleBackColor = true;
            // 
            // PoorSrcCheckBox
            // 
            this.PoorSrcCheckBox.AutoSize = true;
            this.PoorSrcCheckBox.Location = new System.Drawing.Point(7, 135);
            this.PoorSrcCheckBox.Name = "PoorSrcCheckBox";
            this.PoorSrcCheckBox.Size = new System.Drawing.Size(67, 17);
            this.PoorSrcCheckBox.TabIndex = 5;
            this.PoorSrcCheckBox.Text = "Poor Src";
            this.PoorSrcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ReChCheckBox
            // 
            this.ReChCheckBox.AutoSize = true;
            this.ReChCheckBox.Location = new System.Drawing.Point(7, 112);
            this.ReChCheckBox.Name = "ReChCheckBox";
            this.ReChCheckBox.Size = new System.Drawing.Size(53, 17);
            this.ReChCheckBox.TabIndex = 4;
            this.ReChCheckBox.Text = "ReCh";
            this.ReChCheckBox.UseVisualStyleBackColor = true;
            // 
            // SleepCheckBox
            // 
            this.SleepCheckBox.AutoSize = true;
            this.SleepCheckBox.Location = new System.Drawing.Point(7, 89);
            this.SleepCheckBox.Name = "SleepCheckBox";
            this.SleepCheckBox.Size = new System.Drawing.Size(53, 17);
            this.SleepCheckBox.TabIndex = 3;
            this.SleepCheckBox.Text = "Sleep";
            this.SleepCheckBox.UseVisualStyleBackColor = true;
            // 
            // StateMatchCheckBox
            // 
            this.StateMatchCheckBox.AutoSize = true;
            this.StateMatchCheckBox.Location = new System.Drawing.Point(7, 66);
            this.StateMatchCheckBox.Name = "StateMatchCheckBox";
            this.StateMatchCheckBox.Size = new System.Drawing.Size(84, 17);
            this.StateMatchCheckBox.TabIndex = 2;
            this.StateMatchCheckBox.Text = "State Match";
            this.StateMatchCheckBox.UseVisualStyleBackColor = true;
            // 
            // Osc15kCheckBox
            // 
            this.Osc15kCheckBox.AutoSize = true;
            this.Osc15kCheckBox.Location = new System.Drawing.Point(7, 43);
            this.Osc15kCheckBox.Name = "Osc15kCheckBox";
            this.Osc15kCheckBox.Size = new System.Drawing.Size(72, 17);
            this.Osc15kCheckBox.TabIndex = 1;
            this.Osc15kCheckBox.Text = "Osc (15k)";
            this.Osc15kCheckBox.UseVisualStyleBackColor = true;
            // 
            // StatCheckBox
            // 
            this.StatCheckBox.AutoSize = true;
            this.StatCheckBox.Location = new System.Drawing.Point(7, 20);
            this.StatCheckBox.Name = "StatCheckBox";
            this.StatCheckBox.Size = new System.Drawing.Size(45, 17);
            this.StatCheckBox.TabIndex = 0;
            this.StatCheckBox.Text = "Stat";
            this.StatCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TModBSTILimCheckBox);
            this.groupBox2.Controls.Add(this.TModPwrStgForceListBoxLabel);
            this.groupBox2.Controls.Add(this.TModPwrStgForceListBox);
            this.groupBox2.Controls.Add(this.TModVrChDACCheckBox);
            this.groupBox2.Controls.Add(this.TModBSTCmpCheckBox);
            this.groupBox2.Controls.Add(this.TModTShutCheckBox);
            this.groupBox2.Controls.Add(this.TModTRegTriggerCheckBox);
            this.groupBox2.Controls.Add(this.TModLSDRDSCheckBox);
            this.groupBox2.Controls.Add(this.TModQuietCheckBox);
            this.groupBox2.Controls.Add(this.TModPFMForceCheckBox);
            this.groupBox2.Controls.Add(this.TModPresetForceCheckBox);
            this.groupBox2.Controls.Add(this.TModHSDRDSCheckBox);
            this.groupBox2.Controls.Add(this.TModSoftStartCheckBox);
            this.groupBox2.Controls.Add(this.TmodCmpPWMCheckBox);
            this.groupBox2.Controls.Add(this.TmodBGCheckBox);
            this.groupBox2.Controls.Add(this.TmodIIn300mASelCheckBox);
            this.groupBox2.Controls.Add(this.TmodBTSTRefCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(245, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 237);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TMod";
            // 
            // TModPwrStgForceListBoxLabel
            // 
            this.TModPwrStgForceListBoxLabel.AutoSize = true;
            this.TModPwrStgForceListBoxLabel.Location = new System.Drawing.Point(125, 155);
            this.TModPwrStgForceListBoxLabel.Name = "TModPwrStgForceListBoxLabel";
            this.TModPwrStgForceListBoxLabel.Size = new System.Drawing.Size(104, 13);
            this.TModPwrStgForceListBoxLabel.TabIndex = 28;
            this.TModPwrStgForceListBoxLabel.Text = "Tmod Pwr Stg Force";
            // 
            // TModPwrStgForceListBox
            // 
            this.TModPwrStgForceListBox.FormattingEnabled = true;
            this.TModPwrStgForceListBox.Items.AddRange(new object[] {
            "00 - ",
            "01 - ",
            "10 - ",
            "11 - "});
            this.TModPwrStgForceListBox.Location = new System.Drawing.Point(129, 171);
            this.TModPwrStgForceListBox.Name = "TModPwrStgForceListBox";
            this.TModPwrStgForceListBox.Size = new System.Drawing.Size(92, 56);
            this.TModPwrStgForceListBox.TabIndex = 27;
            // 
            // TModVrChDACCheckBox
            // 
            this.TModVrChDACCheckBox.AutoSize = true;
            this.TModVrChDACCheckBox.Location = new System.Drawing.Point(129, 89);
            this.TModVrChDACCheckBox.Name = "TModVrChDACCheckBox";
            this.TModVrChDACCheckBox.Size = new System.Drawing.Size(74, 17);
            this.TModVrChDACCheckBox.TabIndex = 26;
            this.TModVrChDACCheckBox.Text = "VrCh DAC";
            this.TModVrChDACCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModBSTCmpCheckBox
            // 
            this.TModBSTCmpCheckBox.AutoSize = true;
            this.TModBSTCmpCheckBox.Location = new System.Drawing.Point(129, 112);
            this.TModBSTCmpCheckBox.Name = "TModBSTCmpCheckBox";
            this.TModBSTCmpCheckBox.Size = new System.Drawing.Size(71, 17);
            this.TModBSTCmpCheckBox.TabIndex = 12;
            this.TModBSTCmpCheckBox.Text = "BST Cmp";
            this.TModBSTCmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModTShutCheckBox
            // 
            this.TModTShutCheckBox.AutoSize = true;
            this.TModTShutCheckBox.Location = new System.Drawing.Point(129, 66);
            this.TModTShutCheckBox.Name = "TModTShutCheckBox";
            this.TModTShutCheckBox.Size = new System.Drawing.Size(55, 17);
            this.TModTShutCheckBox.TabIndex = 11;
            this.TModTShutCheckBox.Text = "TShut";
            this.TModTShutCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModTRegTriggerCheckBox
            // 
            this.TModTRegTriggerCheckBox.AutoSize = true;
            this.TModTRegTriggerCheckBox.Location = new System.Drawing.Point(129, 43);
            this.TModTRegTriggerCheckBox.Name = "TModTRegTriggerCheckBox";
            this.TModTRegTriggerCheckBox.Size = new System.Drawing.Size(89, 17);
            this.TModTRegTriggerCheckBox.TabIndex = 10;
            this.TModTRegTriggerCheckBox.Text = "TReg Trigger";
            this.TModTRegTriggerCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModLSDRDSCheckBox
            // 
            this.TModLSDRDSCheckBox.AutoSize = true;
            this.TModLSDRDSCheckBox.Location = new System.Drawing.Point(129, 20);
            this.TModLSDRDSCheckBox.Name = "TModLSDRDSCheckBox";
            this.TModLSDRDSCheckBox.Size = new System.Drawing.Size(73, 17);
            this.TModLSDRDSCheckBox.TabIndex = 9;
            this.TModLSDRDSCheckBox.Text = "LSD RDS";
            this.TModLSDRDSCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModQuietCheckBox
            // 
            this.TModQuietCheckBox.AutoSize = true;
            this.TModQuietCheckBox.Location = new System.Drawing.Point(7, 210);
            this.TModQuietCheckBox.Name = "TModQuietCheckBox";
            this.TModQuietCheckBox.Size = new System.Drawing.Size(51, 17);
            this.TModQuietCheckBox.TabIndex = 8;
            this.TModQuietCheckBox.Text = "Quiet";
            this.TModQuietCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModPFMForceCheckBox
            // 
            this.TModPFMForceCheckBox.AutoSize = true;
            this.TModPFMForceCheckBox.Location = new System.Drawing.Point(7, 185);
            this.TModPFMForceCheckBox.Name = "TModPFMForceCheckBox";
            this.TModPFMForceCheckBox.Size = new System.Drawing.Size(78, 17);
            this.TModPFMForceCheckBox.TabIndex = 7;
            this.TModPFMForceCheckBox.Text = "PFM Force";
            this.TModPFMForceCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModPresetForceCheckBox
            // 
            this.TModPresetForceCheckBox.AutoSize = true;
            this.TModPresetForceCheckBox.Location = new System.Drawing.Point(7, 162);
            this.TModPresetForceCheckBox.Name = "TModPresetForceCheckBox";
            this.TModPresetForceCheckBox.Size = new System.Drawing.Size(86, 17);
            this.TModPresetForceCheckBox.TabIndex = 6;
            this.TModPresetForceCheckBox.Text = "Preset Force";
            this.TModPresetForceCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModHSDRDSCheckBox
            // 
            this.TModHSDRDSCheckBox.AutoSize = true;
            this.TModHSDRDSCheckBox.Location = new System.Drawing.Point(7, 139);
            this.TModHSDRDSCheckBox.Name = "TModHSDRDSCheckBox";
            this.TModHSDRDSCheckBox.Size = new System.Drawing.Size(75, 17);
            this.TModHSDRDSCheckBox.TabIndex = 5;
            this.TModHSDRDSCheckBox.Text = "HSD RDS";
            this.TModHSDRDSCheckBox.UseVisualStyleBackColor = true;
            // 
            // TModSoftStartCheckBox
            // 
            this.TModSoftStartCheckBox.AutoSize = true;
            this.TModSoftStartCheckBox.Location = new System.Drawing.Point(7, 116);
            this.TModSoftStartCheckBox.Name = "TModSoftStartCheckBox";
            this.TModSoftStartCheckBox.Size = new System.Drawing.Size(70, 17);
            this.TModSoftStartCheckBox.TabIndex = 4;
            this.TModSoftStartCheckBox.Text = "Soft Start";
            this.TModSoftStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // TmodCmpPWMCheckBox
            // 
            this.TmodCmpPWMCheckBox.AutoSize = true;
            this.TmodCmpPWMCheckBox.Location = new System.Drawing.Point(7, 93);
            this.TmodCmpPWMCheckBox.Name = "TmodCmpPWMCheckBox";
            this.TmodCmpPWMCheckBox.Size = new System.Drawing.Size(77, 17);
            this.TmodCmpPWMCheckBox.TabIndex = 3;
            this.TmodCmpPWMCheckBox.Text = "Cmp PWM";
            this.TmodCmpPWMCheckBox.UseVisualStyleBackColor = true;
            // 
            // TmodBGCheckBox
            // 
            this.TmodBGCheckBox.AutoSize = true;
            this.TmodBGCheckBox.Location = new System.Drawing.Point(7, 70);
            this.TmodBGCheckBox.Name = "TmodBGCheckBox";
            this.TmodBGCheckBox.Size = new System.Drawing.Size(41, 17);
            this.TmodBGCheckBox.TabIndex = 2;
            this.TmodBGCheckBox.Text = "BG";
            this.TmodBGCheckBox.UseVisualStyleBackColor = true;
            // 
            // TmodIIn300mASelCheckBox
            // 
            this.TmodIIn300mASelCheckBox.AutoSize = true;
            this.TmodIIn300mASelCheckBox.Location = new System.Drawing.Point(7, 47);
            this.TmodIIn300mASelCheckBox.Name = "TmodIIn300mASelCheckBox";
            this.TmodIIn300mASelCheckBox.Size = new System.Drawing.Size(92, 17);
            this.TmodIIn300mASelCheckBox.TabIndex = 1;
            this.TmodIIn300mASelCheckBox.Text = "IIn 300mA Sel";
            this.TmodIIn300mASelCheckBox.UseVisualStyleBackColor = true;
            // 
            // TmodBTSTRefCheckBox
            // 
            this.TmodBTSTRefCheckBox.AutoSize = true;
            this.TmodBTSTRefCheckBox.Location = new System.Drawing.Point(7, 20);
            this.TmodBTSTRefCheckBox.Name = "TmodBTSTRefCheckBox";
            this.TmodBTSTRefCheckBox.Size = new System.Drawing.Size(77, 17);
            this.TmodBTSTRefCheckBox.TabIndex = 0;
            this.TmodBTSTRefCheckBox.Text = "BT ST Ref";
            this.TmodBTSTRefCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DisableBoostCheckBox);
            this.groupBox3.Controls.Add(this.DisableDACsCheckBox);
            this.groupBox3.Controls.Add(this.DisableFET100CheckBox);
            this.groupBox3.Controls.Add(this.DisableFET500CheckBox);
            this.groupBox3.Controls.Add(this.DisableLinChgCheckBox);
            this.groupBox3.Controls.Add(this.DisableOscCheckBox);
            this.groupBox3.Controls.Add(this.DisableOscLPCheckBox);
            this.groupBox3.Controls.Add(this.DisableSinkCheckBox);
            this.groupBox3.Controls.Add(this.DisableChargeCheckBox);
            this.groupBox3.Controls.Add(this.DisableSleepCheckBox);
            this.groupBox3.Controls.Add(this.DisablePWMCfgCheckBox);
            this.groupBox3.Controls.Add(this.DisablePWMCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(12, 364);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(267, 115);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Disable";
            // 
            // DisableBoostCheckBox
            // 
            this.DisableBoostCheckBox.AutoSize = true;
            this.DisableBoostCheckBox.Location = new System.Drawing.Point(194, 89);
            this.DisableBoostCheckBox.Name = "DisableBoostCheckBox";
            this.DisableBoostCheckBox.Size = new System.Drawing.Size(53, 17);
            this.DisableBoostCheckBox.TabIndex = 17;
            this.DisableBoostCheckBox.Text = "Boost";
            this.DisableBoostCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableDACsCheckBox
            // 
            this.DisableDACsCheckBox.AutoSize = true;
            this.DisableDACsCheckBox.Location = new System.Drawing.Point(194, 66);
            this.DisableDACsCheckBox.Name = "DisableDACsCheckBox";
            this.DisableDACsCheckBox.Size = new System.Drawing.Size(53, 17);
            this.DisableDACsCheckBox.TabIndex = 16;
            this.DisableDACsCheckBox.Text = "DACs";
            this.DisableDACsCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableFET100CheckBox
            // 
            this.DisableFET100CheckBox.AutoSize = true;
            this.DisableFET100CheckBox.Location = new System.Drawing.Point(194, 43);
            this.DisableFET100CheckBox.Name = "DisableFET100CheckBox";
            this.DisableFET100CheckBox.Size = new System.Drawing.Size(67, 17);
            this.DisableFET100CheckBox.TabIndex = 15;
            this.DisableFET100CheckBox.Text = "FET 100";
            this.DisableFET100CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableFET500CheckBox
            // 
            this.DisableFET500CheckBox.AutoSize = true;
            this.DisableFET500CheckBox.Location = new System.Drawing.Point(194, 20);
            this.DisableFET500CheckBox.Name = "DisableFET500CheckBox";
            this.DisableFET500CheckBox.Size = new System.Drawing.Size(67, 17);
            this.DisableFET500CheckBox.TabIndex = 14;
            this.DisableFET500CheckBox.Text = "FET 500";
            this.DisableFET500CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableLinChgCheckBox
            // 
            this.DisableLinChgCheckBox.AutoSize = true;
            this.DisableLinChgCheckBox.Location = new System.Drawing.Point(103, 89);
            this.DisableLinChgCheckBox.Name = "DisableLinChgCheckBox";
            this.DisableLinChgCheckBox.Size = new System.Drawing.Size(62, 17);
            this.DisableLinChgCheckBox.TabIndex = 13;
            this.DisableLinChgCheckBox.Text = "Lin Chg";
            this.DisableLinChgCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableOscCheckBox
            // 
            this.DisableOscCheckBox.AutoSize = true;
            this.DisableOscCheckBox.Location = new System.Drawing.Point(103, 66);
            this.DisableOscCheckBox.Name = "DisableOscCheckBox";
            this.DisableOscCheckBox.Size = new System.Drawing.Size(45, 17);
            this.DisableOscCheckBox.TabIndex = 12;
            this.DisableOscCheckBox.Text = "Osc";
            this.DisableOscCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableOscLPCheckBox
            // 
            this.DisableOscLPCheckBox.AutoSize = true;
            this.DisableOscLPCheckBox.Location = new System.Drawing.Point(103, 43);
            this.DisableOscLPCheckBox.Name = "DisableOscLPCheckBox";
            this.DisableOscLPCheckBox.Size = new System.Drawing.Size(61, 17);
            this.DisableOscLPCheckBox.TabIndex = 5;
            this.DisableOscLPCheckBox.Text = "Osc LP";
            this.DisableOscLPCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableSinkCheckBox
            // 
            this.DisableSinkCheckBox.AutoSize = true;
            this.DisableSinkCheckBox.Location = new System.Drawing.Point(103, 20);
            this.DisableSinkCheckBox.Name = "DisableSinkCheckBox";
            this.DisableSinkCheckBox.Size = new System.Drawing.Size(47, 17);
            this.DisableSinkCheckBox.TabIndex = 4;
            this.DisableSinkCheckBox.Text = "Sink";
            this.DisableSinkCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableChargeCheckBox
            // 
            this.DisableChargeCheckBox.AutoSize = true;
            this.DisableChargeCheckBox.Location = new System.Drawing.Point(7, 89);
            this.DisableChargeCheckBox.Name = "DisableChargeCheckBox";
            this.DisableChargeCheckBox.Size = new System.Drawing.Size(60, 17);
            this.DisableChargeCheckBox.TabIndex = 3;
            this.DisableChargeCheckBox.Text = "Charge";
            this.DisableChargeCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableSleepCheckBox
            // 
            this.DisableSleepCheckBox.AutoSize = true;
            this.DisableSleepCheckBox.Location = new System.Drawing.Point(7, 66);
            this.DisableSleepCheckBox.Name = "DisableSleepCheckBox";
            this.DisableSleepCheckBox.Size = new System.Drawing.Size(53, 17);
            this.DisableSleepCheckBox.TabIndex = 2;
            this.DisableSleepCheckBox.Text = "Sleep";
            this.DisableSleepCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisablePWMCfgCheckBox
            // 
            this.DisablePWMCfgCheckBox.AutoSize = true;
            this.DisablePWMCfgCheckBox.Location = new System.Drawing.Point(7, 43);
            this.DisablePWMCfgCheckBox.Name = "DisablePWMCfgCheckBox";
            this.DisablePWMCfgCheckBox.Size = new System.Drawing.Size(72, 17);
            this.DisablePWMCfgCheckBox.TabIndex = 1;
            this.DisablePWMCfgCheckBox.Text = "PWM Cfg";
            this.DisablePWMCfgCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisablePWMCheckBox
            // 
            this.DisablePWMCheckBox.AutoSize = true;
            this.DisablePWMCheckBox.Location = new System.Drawing.Point(7, 20);
            this.DisablePWMCheckBox.Name = "DisablePWMCheckBox";
            this.DisablePWMCheckBox.Size = new System.Drawing.Size(53, 17);
            this.DisablePWMCheckBox.TabIndex = 0;
            this.DisablePWMCheckBox.Text = "PWM";
            this.DisablePWMCheckBox.UseVisualStyleBackColor = true;
            // 
            // MuxControlRegs
            // 
            this.MuxControlRegs.BitCount = 8;
            this.MuxControlRegs.DisplayRegValues = true;
            this.MuxControlRegs.EnableReadButtons = true;
            this.MuxControlRegs.EnableWriteButtons = true;
            this.MuxControlRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MuxControlRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MuxControlRegs.HorizontalPadding = 6;
            this.MuxControlRegs.Location = new System.Drawing.Point(296, 308);
            this.MuxControlRegs.Name = "MuxControlRegs";
            this.MuxControlRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.MuxControlRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.MuxControlRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.MuxControlRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
            this.MuxControlRegs.RegCount = 8;
            this.MuxControlRegs.RegNames = new string[] {
        "Mem[7:0] (10)",
        "Mem[15:8] (11)",
        "Mem[23:16] (12)",
        "Mem[31:24] (13)",
        "Mem[39:32] (14)",
        "Mem[47:40] (15)",
        "Mem[55:48] (16)",
        "Mem[63:56] (17)"};
            this.MuxControlRegs.Size = new System.Drawing.Size(305, 171);
            this.MuxControlRegs.TabIndex = 8;
            this.MuxControlRegs.VerticalPadding = 6;
            this.MuxControlRegs.WriteRequired = System.Drawing.Color.Red;
            this.MuxControlRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // RevertAll
            // 
            this.RevertAll.Location = new System.Drawing.Point(296, 285);
            this.RevertAll.Name = "RevertAll";
            this.RevertAll.Size = new System.Drawing.Size(62, 20);
            this.RevertAll.TabIndex = 51;
            this.RevertAll.Text = "Revert All";
            this.RevertAll.UseVisualStyleBackColor = true;
            // 
            // ReadAll
            // 
            this.ReadAll.Location = new System.Drawing.Point(364, 285);
            this.ReadAll.Name = "ReadAll";
            this.ReadAll.Size = new System.Drawing.Size(55, 20);
            this.ReadAll.TabIndex = 50;
            this.ReadAll.Text = "Read All";
            this.ReadAll.UseVisualStyleBackColor = true;
            // 
            // WriteAll
            // 
            this.WriteAll.Location = new System.Drawing.Point(423, 285);
            this.WriteAll.Name = "WriteAll";
            this.WriteAll.Size = new System.Drawing.Size(55, 20);
            this.WriteAll.TabIndex = 49;
            this.WriteAll.Text = "Write All";
            this.WriteAll.UseVisualStyleBackColor = true;
            // 
            // TModBSTILimCheckBox
            // 
            this.TModBSTILimCheckBox.AutoSize = true;
            this.TModBSTILimCheckBox.Location = new System.Drawing.Point(129, 135);
            this.TModBSTILimCheckBox.Name = "TModBSTILimCheckBox";
            this.TModBSTILimCheckBox.Size = new System.Drawing.Size(69, 17);
            this.TModBSTILimCheckBox.TabIndex = 29;
            this.TModBSTILimCheckBox.Text = "BST ILim";
            this.TModBSTILimCheckBox.UseVisualStyleBackColor = true;
            // 
            // MuxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 494);
            this.Controls.Add(this.RevertAll);
            this.Controls.Add(this.ReadAll);
            this.Controls.Add(this.WriteAll);
            this.Controls.Add(this.MuxControlRegs);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ForceStateCheckBox);
            this.Controls.Add(this.DigTestCheckBox);
            this.Controls.Add(this.UseSoftTrimCheckBox);
            this.Controls.Add(this.ControllerStateLabel);
            this.Controls.Add(this.ControllerStateListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MuxControl";
            this.Text = "Mux Control";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MuxControl()
        {
            // Every control field stays null until this call creates it, so no field may be used
            // before it runs.
            InitializeComponent();

        }
    }
}
