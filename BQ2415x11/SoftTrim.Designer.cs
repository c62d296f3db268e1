namespace BQ2415x11 {
    partial class SoftTrim {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftTrim));
            this.SoftTrimRegs = new LorreVia.Registers.Registers();
            this.EEPROMRegs = new LorreVia.Registers.Registers();
            this.BG = new System.Windows.Forms.ComboBox();
            this.ENBSAFETYTIMER = new System.Windows.Forms.CheckBox();
            this.TESTID = new System.Windows.Forms.ComboBox();
            this.BGLabel = new System.Windows.Forms.Label();
            this.TESTIDLabel = new System.Windows.Forms.Label();
            this.IBUS100MALabel = new System.Windows.Forms.Label();
            this.IBUS400MALabel = new System.Windows.Forms.Label();
            this.IBUS100MA = new System.Windows.Forms.ComboBox();
            this.IBUS400MA = new System.Windows.Forms.ComboBox();
            this.OSCLabel = new System.Windows.Forms.Label();
            this.OSC = new System.Windows.Forms.ComboBox();
            this.VREGLabel = new System.Windows.Forms.Label();
            this.VREG = new System.Windows.Forms.ComboBox();
            this.GNICHG = new System.Windows.Forms.ComboBox();
            this.GNICHGLabel = new System.Windows.Forms.Label();
            this.OSICHG = new System.Windows.Forms.ComboBox();
            this.OSICHGLabel = new System.Windows.Forms.Label();
            this.BSTILIMLIN = new System.Windows.Forms.ComboBox();
            this.BSTILIMLINLabel = new System.Windows.Forms.Label();
            this.LSILIM = new System.Windows.Forms.ComboBox();
            this.LSILIMLabel = new System.Windows.Forms.Label();
            this.TRIMBUCKHSILIM = new System.Windows.Forms.ComboBox();
            this.TRIMBUCKHSILIMLabel = new System.Windows.Forms.Label();
            this.TRIMBSTHSILIM = new System.Windows.Forms.ComboBox();
            this.TRIMBSTHSILIMLabel = new System.Windows.Forms.Label();
            this.ENBTMPREG = new System.Windows.Forms.CheckBox();
            this.ENB_BATTSRING_VRCH = new System.Windows.Forms.CheckBox();
            this.ENB_BST = new System.Windows.Forms.CheckBox();
            this.ENBBSTOCP = new System.Windows.Forms.CheckBox();
            this.ENBBUCKHSILIM = new System.Windows.Forms.CheckBox();
            this.ENBBSTILIM = new System.Windows.Forms.CheckBox();
            this.ENBBQ24150 = new System.Windows.Forms.CheckBox();
            this.TRIM_BUCK_HSILIM_LSB = new System.Windows.Forms.CheckBox();
            this.ENBPFM = new System.Windows.Forms.CheckBox();
            this.ENB_BATDET = new System.Windows.Forms.CheckBox();
            this.ENBFIXEDRMP = new System.Windows.Forms.CheckBox();
            this.EN500MA = new System.Windows.Forms.CheckBox();
            this.UseSoftTrim = new System.Windows.Forms.CheckBox();
            this.DigTest = new System.Windows.Forms.CheckBox();
            this.RevertAll = new System.Windows.Forms.Button();
            this.ReadAll = new System.Windows.Forms.Button();
            this.WriteAll = new System.Windows.Forms.Button();
            this.EEPROMRevertAll = new System.Windows.Forms.Button();
            this.EEPROMReadAll = new System.Windows.Forms.Button();
            this.EEPROMWriteAll = new System.Windows.Forms.Button();
            this.ENBBstHSILimCheckBox = new System.Windows.Forms.CheckBox();
            this.ENBBstLSILimCheckBox = new System.Windows.Forms.CheckBox();
            this.EEPROMCopy = new System.Windows.Forms.Button();
            this.EEPROMRegsLabel = new System.Windows.Forms.Label();
            this.SoftTrimRegsLabel = new System.Windows.Forms.Label();
            this.EN_PWM_LOWQ = new System.Windows.Forms.CheckBox();
            this.EN_6V_OVP = new System.Windows.Forms.CheckBox();
            this.ENBTERMDEF = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // SoftTrimRegs
            // 
            this.SoftTrimRegs.BitCount = ((byte)(8));
            this.SoftTrimRegs.DisplayRegValues = true;
            this.SoftTrimRegs.EnableReadButtons = true;
            this.SoftTrimRegs.EnableWriteButtons = true;
            this.SoftTrimRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SoftTrimRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SoftTrimRegs.HorizontalPadding = ((byte)(6));
            this.SoftTrimRegs.Location = new System.Drawing.Point(384, 69);
            this.SoftTrimRegs.Name = "SoftTrimRegs";
            this.SoftTrimRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.SoftTrimRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.SoftTrimRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.SoftTrimRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
            this.SoftTrimRegs.RegCount = ((byte)(7));
            this.SoftTrimRegs.RegNames = new string[] {
        "Test mem 0 (09)",
        "Test mem 1 (0A)",
        "Test mem 2 (0B)",
        "Test mem 3 (0C)",
        "Test mem 4 (0D)",
        "Test mem 5 (0E)",
        "Test mem 6 (0F)"};
            this.SoftTrimRegs.Size = new System.Drawing.Size(304, 152);
            this.SoftTrimRegs.TabIndex = 0;
            this.SoftTrimRegs.VerticalPadding = ((byte)(6));
            this.SoftTrimRegs.WriteRequired = System.Drawing.Color.Red;
            this.SoftTrimRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // EEPROMRegs
            // 
            this.EEPROMRegs.BitCount = ((byte)(8));
            this.EEPROMRegs.DisplayRegValues = true;
            this.EEPROMRegs.EnableReadButtons = true;
            this.EEPROMRegs.EnableWriteButtons = true;
            this.EEPROMRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EEPROMRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.EEPROMRegs.HorizontalPadding = ((byte)(6));
            this.EEPROMRegs.Location = new System.Drawing.Point(357, 264);
            this.EEPROMRegs.Name = "EEPROMRegs";
            this.EEPROMRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.EEPROMRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.EEPROMRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.EEPROMRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
            this.EEPROMRegs.RegCount = ((byte)(7));
            this.EEPROMRegs.RegNames = new string[] {
        "EEPROM mem 0 (29)",
        "EEPROM mem 1 (2A)",
        "EEPROM mem 2 (2B)",
        "EEPROM mem 3 (2C)",
        "EEPROM mem 4 (2D)",
        "EEPROM mem 5 (2E)",
        "EEPROM mem 6 (2F)"};
            this.EEPROMRegs.Size = new System.Drawing.Size(331, 152);
            this.EEPROMRegs.TabIndex = 1;
            this.EEPROMRegs.VerticalPadding = ((byte)(6));
            this.EEPROMRegs.WriteRequired = System.Drawing.Color.Red;
            this.EEPROMRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // BG
            // 
            this.BG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG.FormattingEnabled = true;
            this.BG.Items.AddRange(new object[] {
            "0000",
            "0001",
            "0010",
            "0011",
            "0100",
            "0101",
            "0110",
            "0111",
            "1000",
            "1001",
            "1010",
            "1011",
            "1100",
            "1101",
            "1110",
            "1111"});
            this.BG.Location = new System.Drawing.Point(102, 14);
            this.BG.Name = "BG";
            this.BG.Size = new System.Drawing.Size(121, 21);
            this.BG.TabIndex = 2;
            // 
            // ENBSAFETYTIMER
            // 
            this.ENBSAFETYTIMER.AutoSize = true;
            this.ENBSAFETYTIMER.Location = new System.Drawing.Point(234, 15);
            this.ENBSAFETYTIMER.Name = "ENBSAFETYTIMER";
            this.ENBSAFETYTIMER.Size = new System.Drawing.Size(110, 17);
            this.ENBSAFETYTIMER.TabIndex = 3;
            this.ENBSAFETYTIMER.Text = "ENB Safety Timer";
            this.ENBSAFETYTIMER.UseVisualStyleBackColor = true;
            // 
            // TESTID
            // 
            this.TESTID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TESTID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TESTID.FormattingEnabled = true;
            this.TESTID.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.TESTID.Location = new System.Drawing.Point(102, 48);
            this.TESTID.Name = "TESTID";
            this.TESTID.Size = new System.Drawing.Size(121, 21);
            this.TESTID.TabIndex = 4;
            // 
            // BGLabel
            // 
            this.BGLabel.AutoSize = true;
            this.BGLabel.Location = new System.Drawing.Point(77, 19);
            this.BGLabel.Name = "BGLabel";
            this.BGLabel.Size = new System.Drawing.Size(22, 13);
            this.BGLabel.TabIndex = 5;
            this.BGLabel.Text = "BG";
            // 
            // TESTIDLabel
            // 
            this.TESTIDLabel.AutoSize = true;
            this.TESTIDLabel.Location = new System.Drawing.Point(57, 52);
            this.TESTIDLabel.Name = "TESTIDLabel";
            this.TESTIDLabel.Size = new System.Drawing.Size(42, 13);
            this.TESTIDLabel.TabIndex = 6;
            this.TESTIDLabel.Text = "Test ID";
            // 
            // IBUS100MALabel
            // 
            this.IBUS100MALabel.AutoSize = true;
            this.IBUS100MALabel.Location = new System.Drawing.Point(35, 86);
            this.IBUS100MALabel.Name = "IBUS100MALabel";
            this.IBUS100MALabel.Size = new System.Drawing.Size(64, 13);
            this.IBUS100MALabel.TabIndex = 7;
            this.IBUS100MALabel.Text = "IBus 100mA";
            // 
            // IBUS400MALabel
            // 
            this.IBUS400MALabel.AutoSize = true;
            this.IBUS400MALabel.Location = new System.Drawing.Point(35, 120);
            this.IBUS400MALabel.Name = "IBUS400MALabel";
            this.IBUS400MALabel.Size = new System.Drawing.Size(64, 13);
            this.IBUS400MALabel.TabIndex = 8;
            this.IBUS400MALabel.Text = "IBus 400mA";
            // 
            // IBUS100MA
            // 
            this.IBUS100MA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.IBUS100MA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.IBUS100MA.FormattingEnabled = true;
            this.IBUS100MA.Items.AddRange(new object[] {
            "00000",
            "00001",
            "00010",
            "00011",
            "00100",
            "00101",
            "00110",
            "00111",
            "01000",
            "01001",
            "01010",
            "01011",
            "01100",
            "01101",
            "01110",
            "01111",
            "10000",
            "10001",
            "10010",
            "10011",
            "10100",
            "10101",
            "10110",
            "10111",
            "11000",
            "11001",
            "11010",
            "11011",
            "11100",
            "11101",
            "11110",
            "11111"});
            this.IBUS100MA.Location = new System.Drawing.Point(102, 82);
            this.IBUS100MA.Name = "IBUS100MA";
            this.IBUS100MA.Size = new System.Drawing.Size(121, 21);
            this.IBUS100MA.TabIndex = 9;
            // 
            // IBUS400MA
            // 
            this.IBUS400MA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.IBUS400MA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.IBUS400MA.FormattingEnabled = true;
            this.IBUS400MA.Items.AddRange(new object[] {
            "00000",
            "00001",
            "00010",
            "00011",
            "00100",
            "00101",
            "00110",
            "00111",
            "01000",
            "01001",
            "01010",
            "01011",
            "01100",
            "01101",
            "01110",
            "01111",
            "10000",
            "10001",
            "10010",
            "10011",
            "10100",
            "10101",
            "10110",
            "10111",
            "11000",
            "11001",
            "11010",
            "11011",
            "11100",
            "11101",
            "11110",
            "11111"});
            this.IBUS400MA.Location = new System.Drawing.Point(102, 116);
            this.IBUS400MA.Name = "IBUS400MA";
            this.IBUS400MA.Size = new System.Drawing.Size(121, 21);
            this.IBUS400MA.TabIndex = 10;
            // 
            // OSCLabel
            // 
            this.OSCLabel.AutoSize = true;
            this.OSCLabel.Location = new System.Drawing.Point(70, 154);
            this.OSCLabel.Name = "OSCLabel";
            this.OSCLabel.Size = new System.Drawing.Size(26, 13);
            this.OSCLabel.TabIndex = 11;
            this.OSCLabel.Text = "Osc";
            // 
            // OSC
            // 
            this.OSC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OSC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OSC.FormattingEnabled = true;
            this.OSC.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.OSC.Location = new System.Drawing.Point(102, 150);
            this.OSC.Name = "OSC";
            this.OSC.Size = new System.Drawing.Size(121, 21);
            this.OSC.TabIndex = 12;
            // 
            // VREGLabel
            // 
            this.VREGLabel.AutoSize = true;
            this.VREGLabel.Location = new System.Drawing.Point(65, 188);
            this.VREGLabel.Name = "VREGLabel";
            this.VREGLabel.Size = new System.Drawing.Size(34, 13);
            this.VREGLabel.TabIndex = 13;
            this.VREGLabel.Text = "VReg";
            // 
            // VREG
            // 
            this.VREG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VREG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.VREG.FormattingEnabled = true;
            this.VREG.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.VREG.Location = new System.Drawing.Point(102, 184);
            this.VREG.Name = "VREG";
            this.VREG.Size = new System.Drawing.Size(121, 21);
            this.VREG.TabIndex = 14;
            // 
            // GNICHG
            // 
            this.GNICHG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GNICHG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GNICHG.FormattingEnabled = true;
            this.GNICHG.Items.AddRange(new object[] {
            "0000",
            "0001",
            "0010",
            "0011",
            "0100",
            "0101",
            "0110",
            "0111",
            "1000",
            "1001",
            "1010",
            "1011",
            "1100",
            "1101",
            "1110",
            "1111"});
            this.GNICHG.Location = new System.Drawing.Point(102, 218);
            this.GNICHG.Name = "GNICHG";
            this.GNICHG.Size = new System.Drawing.Size(121, 21);
            this.GNICHG.TabIndex = 15;
            // 
            // GNICHGLabel
            // 
            this.GNICHGLabel.AutoSize = true;
            this.GNICHGLabel.Location = new System.Drawing.Point(51, 222);
            this.GNICHGLabel.Name = "GNICHGLabel";
            this.GNICHGLabel.Size = new System.Drawing.Size(48, 13);
            this.GNICHGLabel.TabIndex = 16;
            this.GNICHGLabel.Text = "GN IChg";
            // 
            // OSICHG
            // 
            this.OSICHG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OSICHG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OSICHG.FormattingEnabled = true;
            this.OSICHG.Items.AddRange(new object[] {
            "0000",
            "0001",
            "0010",
            "0011",
            "0100",
            "0101",
            "0110",
            "0111",
            "1000",
            "1001",
            "1010",
            "1011",
            "1100",
            "1101",
            "1110",
            "1111"});
            this.OSICHG.Location = new System.Drawing.Point(102, 252);
            this.OSICHG.Name = "OSICHG";
            this.OSICHG.Size = new System.Drawing.Size(121, 21);
            this.OSICHG.TabIndex = 17;
            // 
            // OSICHGLabel
            // 
            this.OSICHGLabel.AutoSize = true;
            this.OSICHGLabel.Location = new System.Drawing.Point(52, 256);
            this.OSICHGLabel.Name = "OSICHGLabel";
            this.OSICHGLabel.Size = new System.Drawing.Size(47, 13);
            this.OSICHGLabel.TabIndex = 18;
            this.OSICHGLabel.Text = "OS IChg";
            // 
            // BSTILIMLIN
            // 
            this.BSTILIMLIN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BSTILIMLIN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BSTILIMLIN.FormattingEnabled = true;
            this.BSTILIMLIN.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.BSTILIMLIN.Location = new System.Drawing.Point(102, 286);
            this.BSTILIMLIN.Name = "BSTILIMLIN";
            this.BSTILIMLIN.Size = new System.Drawing.Size(121, 21);
            this.BSTILIMLIN.TabIndex = 21;
            // 
            // BSTILIMLINLabel
            // 
            this.BSTILIMLINLabel.AutoSize = true;
            this.BSTILIMLINLabel.Location = new System.Drawing.Point(24, 290);
            this.BSTILIMLINLabel.Name = "BSTILIMLINLabel";
            this.BSTILIMLINLabel.Size = new System.Drawing.Size(67, 13);
            this.BSTILIMLINLabel.TabIndex = 22;
            this.BSTILIMLINLabel.Text = "BST ILim Lin";
            // 
            // LSILIM
            // 
            this.LSILIM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.LSILIM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.LSILIM.FormattingEnabled = true;
            this.LSILIM.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.LSILIM.Location = new System.Drawing.Point(102, 320);
            this.LSILIM.Name = "LSILIM";
            this.LSILIM.Size = new System.Drawing.Size(121, 21);
            this.LSILIM.TabIndex = 23;
            // 
            // LSILIMLabel
            // 
            this.LSILIMLabel.AutoSize = true;
            this.LSILIMLabel.Location = new System.Drawing.Point(57, 324);
            this.LSILIMLabel.Name = "LSILIMLabel";
            this.LSILIMLabel.Size = new System.Drawing.Size(42, 13);
            this.LSILIMLabel.TabIndex = 24;
            this.LSILIMLabel.Text = "LS ILim";
            // 
            // TRIMBUCKHSILIM
            // 
            this.TRIMBUCKHSILIM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TRIMBUCKHSILIM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TRIMBUCKHSILIM.FormattingEnabled = true;
            this.TRIMBUCKHSILIM.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.TRIMBUCKHSILIM.Location = new System.Drawing.Point(102, 354);
            this.TRIMBUCKHSILIM.Name = "TRIMBUCKHSILIM";
            this.TRIMBUCKHSILIM.Size = new System.Drawing.Size(121, 21);
            this.TRIMBUCKHSILIM.TabIndex = 27;
            // 
            // TRIMBUCKHSILIMLabel
            // 
            this.TRIMBUCKHSILIMLabel.AutoSize = true;
            this.TRIMBUCKHSILIMLabel.Location = new System.Drawing.Point(4, 358);
            this.TRIMBUCKHSILIMLabel.Name = "TRIMBUCKHSILIMLabel";
            this.TRIMBUCKHSILIMLabel.Size = new System.Drawing.Size(95, 13);
            this.TRIMBUCKHSILIMLabel.TabIndex = 28;
            this.TRIMBUCKHSILIMLabel.Text = "Trim Buck HS ILim";
            // 
            // TRIMBSTHSILIM
            // 
            this.TRIMBSTHSILIM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TRIMBSTHSILIM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TRIMBSTHSILIM.FormattingEnabled = true;
            this.TRIMBSTHSILIM.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.TRIMBSTHSILIM.Location = new System.Drawing.Point(102, 388);
            this.TRIMBSTHSILIM.Name = "TRIMBSTHSILIM";
            this.TRIMBSTHSILIM.Size = new System.Drawing.Size(121, 21);
            this.TRIMBSTHSILIM.TabIndex = 29;
            // 
            // TRIMBSTHSILIMLabel
            // 
            this.TRIMBSTHSILIMLabel.AutoSize = true;
            this.TRIMBSTHSILIMLabel.Location = new System.Drawing.Point(8, 392);
            this.TRIMBSTHSILIMLabel.Name = "TRIMBSTHSILIMLabel";
            this.TRIMBSTHSILIMLabel.Size = new System.Drawing.Size(91, 13);
            this.TRIMBSTHSILIMLabel.TabIndex = 30;
            this.TRIMBSTHSILIMLabel.Text = "Trim BST HS ILim";
            // 
            // ENBTMPREG
            // 
            this.ENBTMPREG.AutoSize = true;
            this.ENBTMPREG.Location = new System.Drawing.Point(234, 56);
            this.ENBTMPREG.Name = "ENBTMPREG";
            this.ENBTMPREG.Size = new System.Drawing.Size(97, 17);
            this.ENBTMPREG.TabIndex = 31;
            this.ENBTMPREG.Text = "ENB TMP Reg";
            this.ENBTMPREG.UseVisualStyleBackColor = true;
            // 
            // ENB_BATTSRING_VRCH
            // 
            this.ENB_BATTSRING_VRCH.AutoSize = true;
            this.ENB_BATTSRING_VRCH.Location = new System.Drawing.Point(234, 79);
            this.ENB_BATTSRING_VRCH.Name = "ENB_BATTSRING_VRCH";
            this.ENB_BATTSRING_VRCH.Size = new System.Drawing.Size(146, 17);
            this.ENB_BATTSRING_VRCH.TabIndex = 32;
            this.ENB_BATTSRING_VRCH.Text = "ENB BATTSRING VRCH";
            this.ENB_BATTSRING_VRCH.UseVisualStyleBackColor = true;
            // 
            // ENB_BST
            // 
            this.ENB_BST.AutoSize = true;
            this.ENB_BST.Location = new System.Drawing.Point(234, 260);
            this.ENB_BST.Name = "ENB_BST";
            this.ENB_BST.Size = new System.Drawing.Size(72, 17);
            this.ENB_BST.TabIndex = 33;
            this.ENB_BST.Text = "ENB BST";
            this.ENB_BST.UseVisualStyleBackColor = true;
            // 
            // ENBBSTOCP
            // 
            this.ENBBSTOCP.AutoSize = true;
            this.ENBBSTOCP.Location = new System.Drawing.Point(234, 125);
            this.ENBBSTOCP.Name = "ENBBSTOCP";
            this.ENBBSTOCP.Size = new System.Drawing.Size(114, 17);
            this.ENBBSTOCP.TabIndex = 34;
            this.ENBBSTOCP.Text = "ENB Buck LS ILim";
            this.ENBBSTOCP.UseVisualStyleBackColor = true;
            // 
            // ENBBUCKHSILIM
            // 
            this.ENBBUCKHSILIM.AutoSize = true;
            this.ENBBUCKHSILIM.Location = new System.Drawing.Point(234, 148);
            this.ENBBUCKHSILIM.Name = "ENBBUCKHSILIM";
            this.ENBBUCKHSILIM.Size = new System.Drawing.Size(116, 17);
            this.ENBBUCKHSILIM.TabIndex = 35;
            this.ENBBUCKHSILIM.Text = "ENB Buck HS ILim";
            this.ENBBUCKHSILIM.UseVisualStyleBackColor = true;
            // 
            // ENBBSTILIM
            // 
            this.ENBBSTILIM.AutoSize = true;
            this.ENBBSTILIM.Location = new System.Drawing.Point(234, 171);
            this.ENBBSTILIM.Name = "ENBBSTILIM";
            this.ENBBSTILIM.Size = new System.Drawing.Size(94, 17);
            this.ENBBSTILIM.TabIndex = 36;
            this.ENBBSTILIM.Text = "ENB BST ILim";
            this.ENBBSTILIM.UseVisualStyleBackColor = true;
            // 
            // ENBBQ24150
            // 
            this.ENBBQ24150.AutoSize = true;
            this.ENBBQ24150.Location = new System.Drawing.Point(234, 237);
            this.ENBBQ24150.Name = "ENBBQ24150";
            this.ENBBQ24150.Size = new System.Drawing.Size(96, 17);
            this.ENBBQ24150.TabIndex = 37;
            this.ENBBQ24150.Text = "ENB BQ24150";
            this.ENBBQ24150.UseVisualStyleBackColor = true;
            // 
            // TRIM_BUCK_HSILIM_LSB
            // 
            this.TRIM_BUCK_HSILIM_LSB.AutoSize = true;
            this.TRIM_BUCK_HSILIM_LSB.Location = new System.Drawing.Point(234, 102);
            this.TRIM_BUCK_HSILIM_LSB.Name = "TRIM_BUCK_HSILIM_LSB";
            this.TRIM_BUCK_HSILIM_LSB.Size = new System.Drawing.Size(137, 17);
            this.TRIM_BUCK_HSILIM_LSB.TabIndex = 38;
            this.TRIM_BUCK_HSILIM_LSB.Text = "Trim Buck HS ILim LSB";
            this.TRIM_BUCK_HSILIM_LSB.UseVisualStyleBackColor = true;
            // 
            // ENBPFM
            // 
            this.ENBPFM.AutoSize = true;
            this.ENBPFM.Location = new System.Drawing.Point(234, 283);
            this.ENBPFM.Name = "ENBPFM";
            this.ENBPFM.Size = new System.Drawing.Size(73, 17);
            this.ENBPFM.TabIndex = 39;
            this.ENBPFM.Text = "ENB PFM";
            this.ENBPFM.UseVisualStyleBackColor = true;
            // 
            // ENB_BATDET
            // 
            this.ENB_BATDET.AutoSize = true;
            this.ENB_BATDET.Location = new System.Drawing.Point(234, 306);
            this.ENB_BATDET.Name = "ENB_BATDET";
            this.ENB_BATDET.Size = new System.Drawing.Size(94, 17);
            this.ENB_BATDET.TabIndex = 40;
            this.ENB_BATDET.Text = "ENB BATDET";
            this.ENB_BATDET.UseVisualStyleBackColor = true;
            // 
            // ENBFIXEDRMP
            // 
            this.ENBFIXEDRMP.AutoSize = true;
            this.ENBFIXEDRMP.Location = new System.Drawing.Point(234, 329);
            this.ENBFIXEDRMP.Name = "ENBFIXEDRMP";
            this.ENBFIXEDRMP.Size = new System.Drawing.Size(94, 17);
            this.ENBFIXEDRMP.TabIndex = 41;
            this.ENBFIXEDRMP.Text = "EN Fixed Rmp";
            this.ENBFIXEDRMP.UseVisualStyleBackColor = true;
            // 
            // EN500MA
            // 
            this.EN500MA.AutoSize = true;
            this.EN500MA.Location = new System.Drawing.Point(234, 352);
            this.EN500MA.Name = "EN500MA";
            this.EN500MA.Size = new System.Drawing.Size(77, 17);
            this.EN500MA.TabIndex = 42;
            this.EN500MA.Text = "EN 500mA";
            this.EN500MA.UseVisualStyleBackColor = true;
            // 
            // UseSoftTrim
            // 
            this.UseSoftTrim.AutoSize = true;
            this.UseSoftTrim.Location = new System.Drawing.Point(383, 20);
            this.UseSoftTrim.Name = "UseSoftTrim";
            this.UseSoftTrim.Size = new System.Drawing.Size(90, 17);
            this.UseSoftTrim.TabIndex = 43;
            this.UseSoftTrim.Text = "Use Soft Trim";
            this.UseSoftTrim.UseVisualStyleBackColor = true;
            // 
            // DigTest
            // 
            this.DigTest.AutoSize = true;
            this.DigTest.Location = new System.Drawing.Point(479, 20);
            this.DigTest.Name = "DigTest";
            this.DigTest.Size = new System.Drawing.Size(66, 17);
            this.DigTest.TabIndex = 44;
            this.DigTest.Text = "Dig Test";
            this.DigTest.UseVisualStyleBackColor = true;
            // 
            // RevertAll
            // 
            this.RevertAll.Location = new System.Drawing.Point(510, 39);
            this.RevertAll.Name = "RevertAll";
            this.RevertAll.Size = new System.Drawing.Size(62, 20);
            this.RevertAll.TabIndex = 144;
            this.RevertAll.Text = "Revert All";
            this.RevertAll.UseVisualStyleBackColor = true;
            // 
            // ReadAll
            // 
            this.ReadAll.Location = new System.Drawing.Point(578, 39);
            this.ReadAll.Name = "ReadAll";
            this.ReadAll.Size = new System.Drawing.Size(55, 20);
            this.ReadAll.TabIndex = 143;
            this.ReadAll.Text = "Read All";
            this.ReadAll.UseVisualStyleBackColor = true;
            // 
            // WriteAll
            // 
            this.WriteAll.Location = new System.Drawing.Point(637, 39);
            this.WriteAll.Name = "WriteAll";
            this.WriteAll.Size = new System.Drawing.Size(55, 20);
            this.WriteAll.TabIndex = 142;
            this.WriteAll.Text = "Write All";
            this.WriteAll.UseVisualStyleBackColor = true;
            // 
            // EEPROMRevertAll
            // 
            this.EEPROMRevertAll.Location = new System.Drawing.Point(510, 230);
            this.EEPROMRevertAll.Name = "EEPROMRevertAll";
            this.EEPROMRevertAll.Size = new System.Drawing.Size(62, 20);
            this.EEPROMRevertAll.TabIndex = 147;
            this.EEPROMRevertAll.Text = "Revert All";
            this.EEPROMRevertAll.UseVisualStyleBackColor = true;
            // 
            // EEPROMReadAll
            // 
            this.EEPROMReadAll.Location = new System.Drawing.Point(578, 230);
            this.EEPROMReadAll.Name = "EEPROMReadAll";
            this.EEPROMReadAll.Size = new System.Drawing.Size(55, 20);
            this.EEPROMReadAll.TabIndex = 146;
            this.EEPROMReadAll.Text = "Read All";
            this.EEPROMReadAll.UseVisualStyleBackColor = true;
            // 
            // EEPROMWriteAll
            // 
            this.EEPROMWriteAll.Location = new System.Drawing.Point(637, 230);
            this.EEPROMWriteAll.Name = "EEPROMWriteAll";
            this.EEPROMWriteAll.Size = new System.Drawing.Size(55, 20);
            this.EEPROMWriteAll.TabIndex = 145;
            this.EEPROMWriteAll.Text = "Write All";
            this.EEPROMWriteAll.UseVisualStyleBackColor = true;
            // 
            // ENBBstHSILimCheckBox
            // 
            this.ENBBstHSILimCheckBox.AutoSize = true;
            this.ENBBstHSILimCheckBox.Location = new System.Drawing.Point(234, 375);
            this.ENBBstHSILimCheckBox.Name = "ENBBstHSILimCheckBox";
            this.ENBBstHSILimCheckBox.Size = new System.Drawing.Size(106, 17);
            this.ENBBstHSILimCheckBox.TabIndex = 148;
            this.ENBBstHSILimCheckBox.Text = "ENB Bst HS ILim";
            this.ENBBstHSILimCheckBox.UseVisualStyleBackColor = true;
            // 
            // ENBBstLSILimCheckBox
            // 
            this.ENBBstLSILimCheckBox.AutoSize = true;
            this.ENBBstLSILimCheckBox.Location = new System.Drawing.Point(234, 398);
            this.ENBBstLSILimCheckBox.Name = "ENBBstLSILimCheckBox";
            this.ENBBstLSILimCheckBox.Size = new System.Drawing.Size(104, 17);
            this.ENBBstLSILimCheckBox.TabIndex = 149;
            this.ENBBstLSILimCheckBox.Text = "ENB Bst LS ILim";
            this.ENBBstLSILimCheckBox.UseVisualStyleBackColor = true;
            // 
            // EEPROMCopy
            // 
            this.EEPROMCopy.Location = new System.Drawing.Point(354, 230);
            this.EEPROMCopy.Name = "EEPROMCopy";
            this.EEPROMCopy.Size = new System.Drawing.Size(150, 20);
            this.EEPROMCopy.TabIndex = 150;
            this.EEPROMCopy.Text = "Copy EEPROM to Soft Trim";
            this.EEPROMCopy.UseVisualStyleBackColor = true;
            // 
            // EEPROMRegsLabel
            // 
            this.EEPROMRegsLabel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.EEPROMRegsLabel.Location = new System.Drawing.Point(353, 260);
            this.EEPROMRegsLabel.Name = "EEPROMRegsLabel";
            this.EEPROMRegsLabel.Size = new System.Drawing.Size(339, 160);
            this.EEPROMRegsLabel.TabIndex = 151;
            // 
            // SoftTrimRegsLabel
            // 
            this.SoftTrimRegsLabel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.SoftTrimRegsLabel.Location = new System.Drawing.Point(380, 65);
            this.SoftTrimRegsLabel.Name = "SoftTrimRegsLabel";
            this.SoftTrimRegsLabel.Size = new System.Drawing.Size(312, 160);
            this.SoftTrimRegsLabel.TabIndex = 152;
            // 
            // EN_PWM_LOWQ
            // 
            this.EN_PWM_LOWQ.AutoSize = true;
            this.EN_PWM_LOWQ.Location = new System.Drawing.Point(234, 215);
            this.EN_PWM_LOWQ.Name = "EN_PWM_LOWQ";
            this.EN_PWM_LOWQ.Size = new System.Drawing.Size(107, 17);
            this.EN_PWM_LOWQ.TabIndex = 154;
            this.EN_PWM_LOWQ.Text = "EN PWM LOWQ";
            this.EN_PWM_LOWQ.UseVisualStyleBackColor = true;
            // 
            // EN_6V_OVP
            // 
            this.EN_6V_OVP.AutoSize = true;
            this.EN_6V_OVP.Location = new System.Drawing.Point(234, 192);
            this.EN_6V_OVP.Name = "EN_6V_OVP";
            this.EN_6V_OVP.Size = new System.Drawing.Size(89, 17);
            this.EN_6V_OVP.TabIndex = 153;
            this.EN_6V_OVP.Text = "ENB 6V OVP";
            this.EN_6V_OVP.UseVisualStyleBackColor = true;
            // 
            // ENBTERMDEF
            // 
            this.ENBTERMDEF.AutoSize = true;
            this.ENBTERMDEF.Location = new System.Drawing.Point(234, 33);
            this.ENBTERMDEF.Name = "ENBTERMDEF";
            this.ENBTERMDEF.Size = new System.Drawing.Size(105, 17);
            this.ENBTERMDEF.TabIndex = 155;
            this.ENBTERMDEF.Text = "EN Term Default";
            this.ENBTERMDEF.UseVisualStyleBackColor = true;
            // 
            // SoftTrim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 425);
            this.Controls.Add(this.ENBTERMDEF);
            this.Controls.Add(this.EN_PWM_LOWQ);
            this.Controls.Add(this.EN_6V_OVP);
            this.Controls.Add(this.EEPROMCopy);
            this.Controls.Add(this.ENBBstLSILimCheckBox);
            this.Controls.Add(this.ENBBstHSILimCheckBox);
            this.Controls.Add(this.EEPROMRevertAll);
            this.Controls.Add(this.EEPROMReadAll);
            this.Controls.Add(this.EEPROMWriteAll);
            this.Controls.Add(this.RevertAll);
            this.Controls.Add(this.ReadAll);
            this.Controls.Add(this.WriteAll);
            this.Controls.Add(this.DigTest);
            this.Controls.Add(this.UseSoftTrim);
            this.Controls.Add(this.EN500MA);
            this.Controls.Add(this.ENBFIXEDRMP);
            this.Controls.Add(this.ENB_BATDET);
            this.Controls.Add(this.ENBPFM);
            this.Controls.Add(this.TRIM_BUCK_HSILIM_LSB);
            this.Controls.Add(this.ENBBQ24150);
            this.Controls.Add(this.ENBBSTILIM);
            this.Controls.Add(this.ENBBUCKHSILIM);
            this.Controls.Add(this.ENBBSTOCP);
            this.Controls.Add(this.ENB_BST);
            this.Controls.Add(this.ENB_BATTSRING_VRCH);
            this.Controls.Add(this.ENBTMPREG);
            this.Controls.Add(this.TRIMBSTHSILIMLabel);
            this.Controls.Add(this.TRIMBSTHSILIM);
            this.Controls.Add(this.TRIMBUCKHSILIMLabel);
            this.Controls.Add(this.TRIMBUCKHSILIM);
            this.Controls.Add(this.LSILIMLabel);
            this.Controls.Add(this.LSILIM);
            this.Controls.Add(this.BSTILIMLINLabel);
            this.Controls.Add(this.BSTILIMLIN);
            this.Controls.Add(this.OSICHGLabel);
            this.Controls.Add(this.OSICHG);
            this.Controls.Add(this.GNICHGLabel);
            this.Controls.Add(this.GNICHG);
            this.Controls.Add(this.VREG);
            this.Controls.Add(this.VREGLabel);
            this.Controls.Add(this.OSC);
            this.Controls.Add(this.OSCLabel);
            this.Controls.Add(this.IBUS400MA);
            this.Controls.Add(this.IBUS100MA);
            this.Controls.Add(this.IBUS400MALabel);
            this.Controls.Add(this.IBUS100MALabel);
            this.Controls.Add(this.TESTIDLabel);
            this.Controls.Add(this.BGLabel);
            this.Controls.Add(this.TESTID);
            this.Controls.Add(this.ENBSAFETYTIMER);
            this.Controls.Add(this.BG);
            this.Controls.Add(this.EEPROMRegs);
            this.Controls.Add(this.SoftTrimRegs);
            this.Controls.Add(this.SoftTrimRegsLabel);
            this.Controls.Add(this.EEPROMRegsLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SoftTrim";
            this.Text = "SoftTrim/EEPROM";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public LorreVia.Registers.Registers SoftTrimRegs;
        public LorreVia.Registers.Registers EEPROMRegs;
        public System.Windows.Forms.ComboBox BG;
        public System.Windows.Forms.CheckBox ENBSAFETYTIMER;
        public System.Windows.Forms.ComboBox TESTID;
        public System.Windows.Forms.Label BGLabel;
        public System.Windows.Forms.Label TESTIDLabel;
        public System.Windows.Forms.Label IBUS100MALabel;
        public System.Windows.Forms.Label IBUS400MALabel;
        public System.Windows.Forms.ComboBox IBUS100MA;
        public System.Windows.Forms.ComboBox IBUS400MA;
        public System.Windows.Forms.Label OSCLabel;
        public System.Windows.Forms.ComboBox OSC;
        public System.Windows.Forms.Label VREGLabel;
        public System.Windows.Forms.ComboBox VREG;
        public System.Windows.Forms.ComboBox GNICHG;
        public System.Windows.Forms.Label GNICHGLabel;
        public System.Windows.Forms.ComboBox OSICHG;
        public System.Windows.Forms.Label OSICHGLabel;
        public System.Windows.Forms.ComboBox BSTILIMLIN;
        public System.Windows.Forms.Label BSTILIMLINLabel;
        public System.Windows.Forms.ComboBox LSILIM;
        public System.Windows.Forms.Label LSILIMLabel;
        public System.Windows.Forms.ComboBox TRIMBUCKHSILIM;
        public System.Windows.Forms.Label TRIMBUCKHSILIMLabel;
        public System.Windows.Forms.ComboBox TRIMBSTHSILIM;
        public System.Windows.Forms.Label TRIMBSTHSILIMLabel;
        public System.Windows.Forms.CheckBox ENBTMPREG;
        public System.Windows.Forms.CheckBox ENB_BATTSRING_VRCH;
        public System.Windows.Forms.CheckBox ENB_BST;
        public System.Windows.Forms.CheckBox ENBBSTOCP;
        public System.Windows.Forms.CheckBox ENBBUCKHSILIM;
        public System.Windows.Forms.CheckBox ENBBSTILIM;
        public System.Windows.Forms.CheckBox ENBBQ24150;
        public System.Windows.Forms.CheckBox TRIM_BUCK_HSILIM_LSB;
        public System.Windows.Forms.CheckBox ENBPFM;
        public System.Windows.Forms.CheckBox ENB_BATDET;
        public System.Windows.Forms.CheckBox ENBFIXEDRMP;
        public System.Windows.Forms.CheckBox EN500MA;
        public System.Windows.Forms.CheckBox UseSoftTrim;
        public System.Windows.Forms.CheckBox DigTest;
        public System.Windows.Forms.Button RevertAll;
        public System.Windows.Forms.Button ReadAll;
        public System.Windows.Forms.Button WriteAll;
        public System.Windows.Forms.Button EEPROMRevertAll;
        public System.Windows.Forms.Button EEPROMReadAll;
        public System.Windows.Forms.Button EEPROMWriteAll;
        public System.Windows.Forms.CheckBox ENBBstHSILimCheckBox;
        public System.Windows.Forms.CheckBox ENBBstLSILimCheckBox;
        public System.Windows.Forms.Button EEPROMCopy;
        public System.Windows.Forms.Label EEPROMRegsLabel;
        public System.Windows.Forms.Label SoftTrimRegsLabel;
        public System.Windows.Forms.CheckBox EN_PWM_LOWQ;
        public System.Windows.Forms.CheckBox EN_6V_OVP;
        public System.Windows.Forms.CheckBox ENBTERMDEF;
    }
}
