using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using LorreVia.Registers;

namespace BQ2415x11
{
public partial class BQ24180 : Form
{
    /// <summary>
    /// Designer-built layout; every control is created before any layout is suspended or resumed.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BQ24180));
        this.lblRSense = new Label();
        this.lblChargeCurrent = new Label();
        this.lblTerminationCurrent = new Label();
        this.ChargeCurrentComboBox = new ComboBox();
        this.TerminationCurrentComboBox = new ComboBox();
        this.RSenseComboBox = new ComboBox();
        this.FormMenuBar = new MenuStrip();
        this.fileToolStripMenuItem = new ToolStripMenuItem();
        this.loadConfigurationToolStripMenuItem = new ToolStripMenuItem();
        this.saveConfigurationToolStripMenuItem = new ToolStripMenuItem();
        this.toolsToolStripMenuItem = new ToolStripMenuItem();
        this.showI2CCommandMonitorToolStripMenuItem = new ToolStripMenuItem();
        this.i2C400kHzToolStripMenuItem = new ToolStripMenuItem();
        this.i2C100kHzToolStripMenuItem = new ToolStripMenuItem();
        this.enableTestModeToolStripMenuItem = new ToolStripMenuItem();
        this.executeScriptFileToolStripMenuItem = new ToolStripMenuItem();
        this.optionsToolStripMenuItem = new ToolStripMenuItem();
        this.colorsToolStripMenuItem = new ToolStripMenuItem();
        this.highLightToolStripMenuItem = new ToolStripMenuItem();
        this.highLightTextToolStripMenuItem = new ToolStripMenuItem();
        this.notSynchronizedToolStripMenuItem = new ToolStripMenuItem();
        this.notSynchronizedTextToolStripMenuItem = new ToolStripMenuItem();
        this.highLightedNotSynchronizedToolStripMenuItem = new ToolStripMenuItem();
        this.highLightedNotSynchronizedTextToolStripMenuItem = new ToolStripMenuItem();
        this.statusStrip1 = new StatusStrip();
        this.toolStripStatusLabel1 = new ToolStripStatusLabel();
        this.FormStatusBar = new ToolStripStatusLabel();
        this.USBStatusBar = new ToolStripStatusLabel();
        this.RevisionCodeStatusBar = new ToolStripStatusLabel();
        this.softwareVersionStatusBar = new ToolStripStatusLabel();
        this.FormToolBar = new ToolStrip();
        this.RunCalcButton = new ToolStripButton();
        this.NotePadButton = new ToolStripButton();
        this.toolStripSeparator2 = new ToolStripSeparator();
        this.TIComButton = new ToolStripButton();
        this.toolStripSeparator3 = new ToolStripSeparator();
        this.ImmediateUpdatesButton = new ToolStripButton();
        this.DeviceAddressSeperator1 = new ToolStripSeparator();
        this.AutoReadButton = new ToolStripButton();
        this.toolStripComboBox1 = new ToolStripComboBox();
        this.toolStripSeparator4 = new ToolStripSeparator();
        this.toolStripButton1 = new ToolStripButton();
        this.toolStripSeparator1 = new ToolStripSeparator();
        this.toolStripButton3 = new ToolStripButton();
        this.toolStripSeparator5 = new ToolStripSeparator();
        this.DeviceAddressLabel = new ToolStripLabel();
        this.DeviceAddress = new ToolStripTextBox();
        this.DeviceAddressSeperator2 = new ToolStripSeparator();
        this.DCOUTCurrentLimitComboBox = new ComboBox();
        this.InputCurrentLimitComboBox = new ComboBox();
        this.labelDCOUTCurrentLimit = new Label();
        this.lblInputCurrentLimit = new Label();
        this.BattRegulationVoltageComboBox = new ComboBox();
        this.lblBattRegulationVoltage = new Label();
        this.AutoResetEnable = new CheckBox();
        this.ResetTimerNowButton = new Button();
        this.AutoResetRate = new NumericUpDown();
        this.ResetRate = new Label();
        this.groupBox1 = new GroupBox();
        this.ResetStrobeLED = new LEDControl.LEDControl();
        this.FaultStatus = new ListBox();
        this.FaultReportingLabel = new Label();
        this.groupBox2 = new GroupBox();
        this.comboBoxMaximumChargeCurrent = new ComboBox();
        this.labelMaximumBatteryRegulationVoltage = new Label();
        this.comboBoxMaximumBatteryRegulationVoltage = new ComboBox();
        this.labelMaximumChargeCurrent = new Label();
        this.comboBoxSpecialChargeVoltage = new ComboBox();
        this.labelSpecialChargeVoltage = new Label();
        this.ChargeActive = new Label();
        this.BoostActive = new Label();
        this.groupBox3 = new GroupBox();
        this.PeriodicStrobeLED = new LEDControl.LEDControl();
        this.PeriodicUpdateRate = new NumericUpDown();
        this.PeriodicRate = new Label();
        this.PeriodicUpdates = new CheckBox();
        this.SampleStatusNowButton = new Button();
        this.WriteAll = new Button();
        this.RevertAll = new Button();
        this.StatausIndicationLabel = new Label();
        this.StatusListBox = new ListBox();
        this.ReadAll = new Button();
        this.RevisionLabel = new Label();
        this.OTGStatus = new Label();
        this.groupBox4 = new GroupBox();
        this.checkBoxEnableDCOUT = new CheckBox();
        this.btnChargerReset = new Button();
        this.STATPin = new CheckBox();
        this.ChargerDisable = new CheckBox();
        this.ChargeCurrentTermination = new CheckBox();
        this.HighImpedanceMode = new CheckBox();
        this.OTG = new CheckBox();
        this.groupBox6 = new GroupBox();
        this.rdoOTGLow = new RadioButton();
        this.groupBox5 = new GroupBox();
        this.rdoCharger = new RadioButton();
        this.rdoBoost = new RadioButton();
        this.rdoOTGHigh = new RadioButton();
        this.label2 = new Label();
        this.label3 = new Label();
        this.labelDPM = new Label();
        this.labelCD = new Label();
        this.groupBox8 = new GroupBox();
        this.radioButtonLow = new RadioButton();
        this.radioButtonHigh = new RadioButton();
        this.groupBox9 = new GroupBox();
        this.labelOTG = new Label();
        this.label5 = new Label();
        this.groupBox10 = new GroupBox();
        this.UserRegs = new Registers();
        this.groupBox7 = new GroupBox();
        this.label1 = new Label();
        this.SlowTimercheckBox = new CheckBox();
        this.SafetyTimerLimitcomboBox = new ComboBox();
        this.EnableTSFunctioncheckBox = new CheckBox();
        this.TSFaultModeLabel = new Label();
        this.TSFaultModelistBox = new ListBox();
        this.ChargeLED = new LEDControl.LEDControl();
        this.OTGLED = new LEDControl.LEDControl();
        this.BoostLED = new LEDControl.LEDControl();
        this.FormMenuBar.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.FormToolBar.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.AutoResetRate)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PeriodicUpdateRate)).BeginInit();
        this.groupBox4.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox8.SuspendLayout();
        this.groupBox9.SuspendLayout();
        this.groupBox10.SuspendLayout();
        this.groupBox7.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblRSense
        // 
        this.lblRSense.AutoSize = true;
        this.lblRSense.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblRSense.ForeColor = Color.Black;
        this.lblRSense.Location = new Point(180, 27);
        this.lblRSense.Name = "lblRSense";
        this.lblRSense.Size = new Size(48, 13);
        this.lblRSense.TabIndex = 1;
        this.lblRSense.Text = "R-Sense";
        this.lblRSense.TextAlign = ContentAlignment.TopRight;
        // 
        // lblChargeCurrent
        // 
        this.lblChargeCurrent.AutoSize = true;
        this.lblChargeCurrent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblChargeCurrent.ForeColor = Color.Black;
        this.lblChargeCurrent.Location = new Point(115, 54);
        this.lblChargeCurrent.Name = "lblChargeCurrent";
        this.lblChargeCurrent.Size = new Size(113, 13);
        this.lblChargeCurrent.TabIndex = 5;
        this.lblChargeCurrent.Text = "Charge Current (ICHG)";
        this.lblChargeCurrent.TextAlign = ContentAlignment.TopRight;
        // 
        // lblTerminationCurrent
        // 
        this.lblTerminationCurrent.AutoSize = true;
        this.lblTerminationCurrent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblTerminationCurrent.ForeColor = Color.Black;
        this.lblTerminationCurrent.Location = new Point(86, 81);
        this.lblTerminationCurrent.Name = "lblTerminationCurrent";
        this.lblTerminationCurrent.Size = new Size(142, 13);
        this.lblTerminationCurrent.TabIndex = 6;
        this.lblTerminationCurrent.Text = "Termination Current (ITERM)";
        this.lblTerminationCurrent.TextAlign = ContentAlignment.TopRight;
        // 
        // ChargeCurrentComboBox
        // 
        this.ChargeCurrentComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.ChargeCurrentComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.ChargeCurrentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.ChargeCurrentComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ChargeCurrentComboBox.ForeColor = Color.Black;
        this.ChargeCurrentComboBox.FormattingEnabled = true;
        this.ChargeCurrentComboBox.Location = new Point(234, 51);
        this.ChargeCurrentComboBox.MaxDropDownItems = 16;
        this.ChargeCurrentComboBox.Name = "ChargeCurrentComboBox";
        this.ChargeCurrentComboBox.Size = new Size(100, 21);
        this.ChargeCurrentComboBox.TabIndex = 7;
        this.ChargeCurrentComboBox.SelectedIndexChanged += new System.EventHandler(this.ChargeCurrentComboBox_SelectedIndexChanged);
        this.ChargeCurrentComboBox.MouseEnter += new System.EventHandler(this.ChargeCurrentComboBox_MouseEnter);
        this.ChargeCurrentComboBox.MouseLeave += new System.EventHandler(this.ChargeCurrentComboBox_MouseLeave);
        // 
        // TerminationCurrentComboBox
        // 
        this.TerminationCurrentComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.TerminationCurrentComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.TerminationCurrentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.TerminationCurrentComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.TerminationCurrentComboBox.ForeColor = Color.Black;
        this.TerminationCurrentComboBox.FormattingEnabled = true;
        this.TerminationCurrentComboBox.Location = new Point(234, 78);
        this.TerminationCurrentComboBox.Name = "TerminationCurrentComboBox";
        this.TerminationCurrentComboBox.Size = new Size(100, 21);
        this.TerminationCurrentComboBox.TabIndex = 8;
        this.TerminationCurrentComboBox.SelectedIndexChanged += new System.EventHandler(this.TerminationCurrentComboBox_SelectedIndexChanged);
        this.TerminationCurrentComboBox.MouseEnter += new System.EventHandler(this.TerminationCurrentComboBox_MouseEnter);
        this.TerminationCurrentComboBox.MouseLeave += new System.EventHandler(this.TerminationCurrentComboBox_MouseLeave);
        // 
        // RSenseComboBox
        // 
        this.RSenseComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.RSenseComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.RSenseComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.RSenseComboBox.ForeColor = Color.Black;
        this.RSenseComboBox.FormattingEnabled = true;
        this.RSenseComboBox.Location = new Point(234, 24);
        this.RSenseComboBox.Name = "RSenseComboBox";
        this.RSenseComboBox.Size = new Size(100, 21);
        this.RSenseComboBox.TabIndex = 9;
        this.RSenseComboBox.SelectedIndexChanged += new System.EventHandler(this.RSenseComboBox_SelectedIndexChanged);
        this.RSenseComboBox.MouseEnter += new System.EventHandler(this.RSenseComboBox_MouseEnter);
        this.RSenseComboBox.MouseLeave += new System.EventHandler(this.RSenseComboBox_MouseLeave);
        // 
        // FormMenuBar
        // 
        this.FormMenuBar.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.optionsToolStripMenuItem});
        this.FormMenuBar.Location = new Point(0, 0);
        this.FormMenuBar.Name = "FormMenuBar";
        this.FormMenuBar.Size = new Size(859, 24);
        this.FormMenuBar.TabIndex = 10;
        this.FormMenuBar.Text = "menuStrip1";
        // 
        // fileToolStripMenuItem
        // 
        this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.loadConfigurationToolStripMenuItem,
            this.saveConfigurationToolStripMenuItem});
        this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        this.fileToolStripMenuItem.Size = new Size(35, 20);
        this.fileToolStripMenuItem.Text = "File";
        this.fileToolStripMenuItem.Visible = false;
        // 
        // loadConfigurationToolStripMenuItem
        // 
        this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
        this.loadConfigurationToolStripMenuItem.Size = new Size(177, 22);
        this.loadConfigurationToolStripMenuItem.Text = "Load Configuration";
        this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
        // 
        // saveConfigurationToolStripMenuItem
        // 
        this.saveConfigurationToolStripMenuItem.Name = "saveConfigurationToolStripMenuItem";
        this.saveConfigurationToolStripMenuItem.Size = new Size(177, 22);
        this.saveConfigurationToolStripMenuItem.Text = "Save Configuration";
        this.saveConfigurationToolStripMenuItem.Click += new System.EventHandler(this.saveConfigurationToolStripMenuItem_Click);
        // 
        // toolsToolStripMenuItem
        // 
        this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.showI2CCommandMonitorToolStripMenuItem,
            this.i2C400kHzToolStripMenuItem,
            this.i2C100kHzToolStripMenuItem,
            this.enableTestModeToolStripMenuItem,
            this.executeScriptFileToolStripMenuItem});
        this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
        this.toolsToolStripMenuItem.Size = new Size(44, 20);
        this.toolsToolStripMenuItem.Text = "Tools";
        this.toolsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpening);
        // 
        // showI2CCommandMonitorToolStripMenuItem
        // 
        this.showI2CCommandMonitorToolStripMenuItem.Name = "showI2CCommandMonitorToolStripMenuItem";
        this.showI2CCommandMonitorToolStripMenuItem.Size = new Size(220, 22);
        this.showI2CCommandMonitorToolStripMenuItem.Text = "Show I2C Command Monitor";
        this.showI2CCommandMonitorToolStripMenuItem.Click += new System.EventHandler(this.showI2CCommandMonitorToolStripMenuItem_Click);
        // 
        // i2C400kHzToolStripMenuItem
        // 
        this.i2C400kHzToolStripMenuItem.Name = "i2C400kHzToolStripMenuItem";
        this.i2C400kHzToolStripMenuItem.Size = new Size(220, 22);
        this.i2C400kHzToolStripMenuItem.Text = "I2C 400kHz";
        this.i2C400kHzToolStripMenuItem.Click += new System.EventHandler(this.i2C400kHzToolStripMenuItem_Click);
        // 
        // i2C100kHzToolStripMenuItem
        // 
        this.i2C100kHzToolStripMenuItem.Name = "i2C100kHzToolStripMenuItem";
        this.i2C100kHzToolStripMenuItem.Size = new Size(220, 22);
        this.i2C100kHzToolStripMenuItem.Text = "I2C 100kHz";
        this.i2C100kHzToolStripMenuItem.Click += new System.EventHandler(this.i2C100kHzToolStripMenuItem_Click);
        // 
        // enableTestModeToolStripMenuItem
        // 
        this.enableTestModeToolStripMenuItem.CheckOnClick = true;
        this.enableTestModeToolStripMenuItem.Name = "enableTestModeToolStripMenuItem";
        this.enableTestModeToolStripMenuItem.Size = new Size(220, 22);
        this.enableTestModeToolStripMenuItem.Text = "Enable Test Mode";
        this.enableTestModeToolStripMenuItem.Click += new System.EventHandler(this.enableTestModeToolStripMenuItem_Click);
        // 
        // executeScriptFileToolStripMenuItem
        // 
        this.executeScriptFileToolStripMenuItem.Name = "executeScriptFileToolStripMenuItem";
        this.executeScriptFileToolStripMenuItem.Size = new Size(220, 22);
        this.executeScriptFileToolStripMenuItem.Text = "Execute Script File...";
        this.executeScriptFileToolStripMenuItem.Click += new System.EventHandler(this.executeScriptFileToolStripMenuItem_Click);
        // 
        // optionsToolStripMenuItem
        // 
        this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.colorsToolStripMenuItem});
        this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
        this.optionsToolStripMenuItem.Size = new Size(56, 20);
        this.optionsToolStripMenuItem.Text = "Options";
        this.optionsToolStripMenuItem.Visible = false;
        // 
        // colorsToolStripMenuItem
        // 
        this.colorsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.highLightToolStripMenuItem,
            this.highLightTextToolStripMenuItem,
            this.notSynchronizedToolStripMenuItem,
            this.notSynchronizedTextToolStripMenuItem,
            this.highLightedNotSynchronizedToolStripMenuItem,
            this.highLightedNotSynchronizedTextToolStripMenuItem});
        this.colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
        this.colorsToolStripMenuItem.Size = new Size(115, 22);
        this.colorsToolStripMenuItem.Text = "Colors";
        // 
        // highLightToolStripMenuItem
        // 
        this.highLightToolStripMenuItem.Name = "highLightToolStripMenuItem";
        this.highLightToolStripMenuItem.Size = new Size(266, 22);
        this.highLightToolStripMenuItem.Text = "High Light";
        this.highLightToolStripMenuItem.Click += new System.EventHandler(this.highLightToolStripMenuItem_Click);
        // 
        // highLightTextToolStripMenuItem
        // 
        this.highLightTextToolStripMenuItem.Name = "highLightTextToolStripMenuItem";
        this.highLightTextToolStripMenuItem.Size = new Size(266, 22);
        this.highLightTextToolStripMenuItem.Text = "High Light Text";
        this.highLightTextToolStripMenuItem.Click += new System.EventHandler(this.highLightTextToolStripMenuItem_Click);
        // 
        // notSynchronizedToolStripMenuItem
        // 
        this.notSynchronizedToolStripMenuItem.Name = "notSynchronizedToolStripMenuItem";
        this.notSynchronizedToolStripMenuItem.Size = new Size(266, 22);
        this.notSynchronizedToolStripMenuItem.Text = "Not Synchronized";
        this.notSynchronizedToolStripMenuItem.Click += new System.EventHandler(this.notSynchronizedToolStripMenuItem_Click);
        // 
        // notSynchronizedTextToolStripMenuItem
        // 
        this.notSynchronizedTextToolStripMenuItem.Name = "notSynchronizedTextToolStripMenuItem";
        this.notSynchronizedTextToolStripMenuItem.Size = new Size(266, 22);
        this.notSynchronizedTextToolStripMenuItem.Text = "Not Synchronized Text";
        this.notSynchronizedTextToolStripMenuItem.Click += new System.EventHandler(this.notSynchronizedTextToolStripMenuItem_Click);
        // 
        // highLightedNotSynchronizedToolStripMenuItem
        // 
        this.highLightedNotSynchronizedToolStripMenuItem.Name = "highLightedNotSynchronizedToolStripMenuItem";
        this.highLightedNotSynchronizedToolStripMenuItem.Size = new Size(266, 22);
        this.highLightedNotSynchronizedToolStripMenuItem.Text = "High Lighted && Not Synchronized";
        this.highLightedNotSynchronizedToolStripMenuItem.Click += new System.EventHandler(this.highLightedNotSynchronizedToolStripMenuItem_Click);
        // 
        // highLightedNotSynchronizedTextToolStripMenuItem
        // 
        this.highLightedNotSynchronizedTextToolStripMenuItem.Name = "highLightedNotSynchronizedTextToolStripMenuItem";
        this.highLightedNotSynchronizedTextToolStripMenuItem.Size = new Size(266, 22);
        this.highLightedNotSynchronizedTextToolStripMenuItem.Text = "High Lighted && Not Synchronized Text";
        this.highLightedNotSynchronizedTextToolStripMenuItem.Click += new System.EventHandler(this.highLightedNotSynchronizedTextToolStripMenuItem_Click);
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.FormStatusBar,
            this.USBStatusBar,
            this.RevisionCodeStatusBar,
            this.softwareVersionStatusBar});
        this.statusStrip1.Location = new Point(0, 574);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new Size(859, 25);
        this.statusStrip1.SizingGrip = false;
        this.statusStrip1.TabIndex = 11;
        this.statusStrip1.Text = "statusStrip1";
        // 
        // toolStripStatusLabel1
        // 
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        this.toolStripStatusLabel1.Size = new Size(19, 20);
        this.toolStripStatusLabel1.Text = "    ";
        // 
        // FormStatusBar
        // 
        this.FormStatusBar.AutoSize = false;
        this.FormStatusBar.BorderSides = ToolStripStatusLabelBorderSides.Right;
        this.FormStatusBar.Name = "FormStatusBar";
        this.FormStatusBar.Size = new Size(300, 20);
        this.FormStatusBar.Text = "Form Status";
        this.FormStatusBar.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // USBStatusBar
        // 
        this.USBStatusBar.AutoSize = false;
        this.USBStatusBar.BorderSides = ToolStripStatusLabelBorderSides.Right;
        this.USBStatusBar.Name = "USBStatusBar";
        this.USBStatusBar.Size = new Size(275, 20);
        this.USBStatusBar.Text = "USB Statusdfgdfgdfgdgdgdgdg";
        // 
        // RevisionCodeStatusBar
        // 
        this.RevisionCodeStatusBar.Name = "RevisionCodeStatusBar";
        this.RevisionCodeStatusBar.Size = new Size(75, 20);
        this.RevisionCodeStatusBar.Text = "Revision Code";
        this.RevisionCodeStatusBar.TextAlign = ContentAlignment.MiddleRight;
        // 
        // softwareVersionStatusBar
        // 
        this.softwareVersionStatusBar.Name = "softwareVersionStatusBar";
        this.softwareVersionStatusBar.Size = new Size(0, 20);
        // 
        // FormToolBar
        // 
        this.FormToolBar.GripStyle = ToolStripGripStyle.Hidden;
        this.FormToolBar.Items.AddRange(new ToolStripItem[] {
            this.RunCalcButton,
            this.NotePadButton,
            this.toolStripSeparator2,
            this.TIComButton,
            this.toolStripSeparator3,
            this.ImmediateUpdatesButton,
            this.DeviceAddressSeperator1,
            this.AutoReadButton,
            this.toolStripComboBox1,
            this.toolStripSeparator4,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.DeviceAddressLabel,
            this.DeviceAddress,
            this.DeviceAddressSeperator2});
        this.FormToolBar.Location = new Point(0, 24);
        this.FormToolBar.Name = "FormToolBar";
        this.FormToolBar.Size = new Size(859, 25);
        this.FormToolBar.TabIndex = 12;
        this.FormToolBar.Text = "toolStrip1";
        // 
        // RunCalcButton
        // 
        this.RunCalcButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.RunCalcButton.Image = (Image)resources.GetObject("RunCalcButton.Image");
        this.RunCalcButton.ImageTransparentColor = Color.Magenta;
        this.RunCalcButton.Name = "RunCalcButton";
        this.RunCalcButton.Size = new Size(23, 22);
        this.RunCalcButton.Text = "toolStripButton1";
        this.RunCalcButton.ToolTipText = "Run Calc.exe";
        this.RunCalcButton.Click += new System.EventHandler(this.RunCalcButton_Click);
        // 
        // NotePadButton
        // 
        this.NotePadButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.NotePadButton.Image = (Image)resources.GetObject("NotePadButton.Image");
        this.NotePadButton.ImageTransparentColor = Color.Magenta;
        this.NotePadButton.Name = "NotePadButton";
        this.NotePadButton.Size = new Size(23, 22);
        this.NotePadButton.Text = "toolStripButton1";
        this.NotePadButton.ToolTipText = "Run NotePad.exe";
        this.NotePadButton.Click += new System.EventHandler(this.NotePadButton_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new Size(6, 25);
        // 
        // TIComButton
        // 
        this.TIComButton.ImageTransparentColor = Color.Magenta;
        this.TIComButton.Name = "TIComButton";
        this.TIComButton.Size = new Size(68, 22);
        this.TIComButton.Text = "www.chipmaker.example";
        this.TIComButton.ToolTipText = " Go To www.chipmaker.example";
        this.TIComButton.Click += new System.EventHandler(this.TIComButton_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new Size(6, 25);
        // 
        // ImmediateUpdatesButton
        // 
        this.ImmediateUpdatesButton.AutoSize = false;
        this.ImmediateUpdatesButton.CheckOnClick = true;
        this.ImmediateUpdatesButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.ImmediateUpdatesButton.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
        this.ImmediateUpdatesButton.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.ImmediateUpdatesButton.Image = (Image)resources.GetObject("ImmediateUpdatesButton.Image");
        this.ImmediateUpdatesButton.ImageTransparentColor = Color.Magenta;
        this.ImmediateUpdatesButton.Name = "ImmediateUpdatesButton";
        this.ImmediateUpdatesButton.Size = new Size(150, 22);
        this.ImmediateUpdatesButton.Text = "Write On Change: OFF";
        this.ImmediateUpdatesButton.ToolTipText = "Automatic Writes On/Off";
        this.ImmediateUpdatesButton.Click += new System.EventHandler(this.ImmediateUpdatesButton_Click);
        this.ImmediateUpdatesButton.CheckedChanged += new System.EventHandler(this.ImmediateUpdatesButton_CheckedChanged);
        // 
        // DeviceAddressSeperator1
        // 
        this.DeviceAddressSeperator1.Name = "DeviceAddressSeperator1";
        this.DeviceAddressSeperator1.Size = new Size(6, 25);
        // 
        // AutoReadButton
        // 
        this.AutoReadButton.AutoSize = false;
        this.AutoReadButton.CheckOnClick = true;
        this.AutoReadButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.AutoReadButton.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
        this.AutoReadButton.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.AutoReadButton.Image = (Image)resources.GetObject("AutoReadButton.Image");
        this.AutoReadButton.ImageTransparentColor = Color.Magenta;
        this.AutoReadButton.Name = "AutoReadButton";
        this.AutoReadButton.Size = new Size(111, 22);
        this.AutoReadButton.Text = "Auto Read";
        this.AutoReadButton.ToolTipText = "Automatic Reads ON/OFF";
        this.AutoReadButton.CheckedChanged += new System.EventHandler(this.AutoReadButton_CheckedChanged);
        this.AutoReadButton.Click += new System.EventHandler(this.AutoReadButton_Click);
        // 
        // toolStripComboBox1
        // 
        this.toolStripComboBox1.Items.AddRange(new object[] {
            " 1 sec",
            " 5 sec",
            " 10 sec",
            " 20 sec"});
        this.toolStripComboBox1.Name = "toolStripComboBox1";
        this.toolStripComboBox1.Size = new Size(75, 25);
        this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
        this.toolStripComboBox1.Click += new System.EventHandler(this.toolStripComboBox1_Click);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new Size(6, 25);
        // 
        // toolStripButton1
        // 
        this.toolStripButton1.AutoSize = false;
        this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.toolStripButton1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
        this.toolStripButton1.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
        this.toolStripButton1.ImageTransparentColor = Color.Magenta;
        this.toolStripButton1.Name = "toolStripButton1";
        this.toolStripButton1.Size = new Size(53, 22);
        this.toolStripButton1.Text = "WRITE";
        this.toolStripButton1.ToolTipText = "Write All Registers Now";
        this.toolStripButton1.Click += new System.EventHandler(this.WriteAll_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new Size(6, 25);
        // 
        // toolStripButton3
        // 
        this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.toolStripButton3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
        this.toolStripButton3.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
        this.toolStripButton3.ImageTransparentColor = Color.Magenta;
        this.toolStripButton3.Name = "toolStripButton3";
        this.toolStripButton3.Size = new Size(47, 22);
        this.toolStripButton3.Text = "READ";
        this.toolStripButton3.ToolTipText = "Read all registers now";
        this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = "toolStripSeparator5";
        this.toolStripSeparator5.Size = new Size(6, 25);
        // 
        // DeviceAddressLabel
        // 
        this.DeviceAddressLabel.Name = "DeviceAddressLabel";
        this.DeviceAddressLabel.Size = new Size(81, 22);
        this.DeviceAddressLabel.Text = "Device Address";
        // 
        // DeviceAddress
        // 
        this.DeviceAddress.Name = "DeviceAddress";
        this.DeviceAddress.Size = new Size(25, 25);
        this.DeviceAddress.Text = "6B";
        this.DeviceAddress.TextBoxTextAlign = HorizontalAlignment.Center;
        // 
        // DeviceAddressSeperator2
        // 
        this.DeviceAddressSeperator2.Name = "DeviceAddressSeperator2";
        this.DeviceAddressSeperator2.Size = new Size(6, 25);
        // 
        // DCOUTCurrentLimitComboBox
        // 
        this.DCOUTCurrentLimitComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.DCOUTCurrentLimitComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.DCOUTCurrentLimitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.DCOUTCurrentLimitComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.DCOUTCurrentLimitComboBox.ForeColor = Color.Black;
        this.DCOUTCurrentLimitComboBox.FormattingEnabled = true;
        this.DCOUTCurrentLimitComboBox.Items.AddRange(new object[] {
            "350 mA",
            "750 mA",
            "1050 mA",
            "1400 mA"});
        this.DCOUTCurrentLimitComboBox.Location = new Point(234, 105);
        this.DCOUTCurrentLimitComboBox.Name = "DCOUTCurrentLimitComboBox";
        this.DCOUTCurrentLimitComboBox.Size = new Size(100, 21);
        this.DCOUTCurrentLimitComboBox.TabIndex = 13;
        this.DCOUTCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.LowBattThresholdComboBox_SelectedIndexChanged);
        this.DCOUTCurrentLimitComboBox.MouseEnter += new System.EventHandler(this.LowBattThresholdComboBox_MouseEnter);
        this.DCOUTCurrentLimitComboBox.MouseLeave += new System.EventHandler(this.LowBattThresholdComboBox_MouseLeave);
        // 
        // InputCurrentLimitComboBox
        // 
        this.InputCurrentLimitComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.InputCurrentLimitComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.InputCurrentLimitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.InputCurrentLimitComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.InputCurrentLimitComboBox.ForeColor = Color.Black;
        this.InputCurrentLimitComboBox.FormattingEnabled = true;
        this.InputCurrentLimitComboBox.Items.AddRange(new object[] {
            "100 mA",
            "500 mA",
            "800 mA",
            "No Limit"});
        this.InputCurrentLimitComboBox.Location = new Point(234, 132);
        this.InputCurrentLimitComboBox.Name = "InputCurrentLimitComboBox";
        this.InputCurrentLimitComboBox.Size = new Size(100, 21);
        this.InputCurrentLimitComboBox.TabIndex = 14;
        this.InputCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.InputCurrentLimitComboBox_SelectedIndexChanged);
        this.InputCurrentLimitComboBox.MouseEnter += new System.EventHandler(this.InputCurrentLimitComboBox_MouseEnter);
        this.InputCurrentLimitComboBox.MouseLeave += new System.EventHandler(this.InputCurrentLimitComboBox_MouseLeave);
        // 
        // labelDCOUTCurrentLimit
        // 
        this.labelDCOUTCurrentLimit.AutoSize = true;
        this.labelDCOUTCurrentLimit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelDCOUTCurrentLimit.ForeColor = Color.Black;
        this.labelDCOUTCurrentLimit.Location = new Point(122, 108);
        this.labelDCOUTCurrentLimit.Name = "labelDCOUTCurrentLimit";
        this.labelDCOUTCurrentLimit.Size = new Size(106, 13);
        this.labelDCOUTCurrentLimit.TabIndex = 15;
        this.labelDCOUTCurrentLimit.Text = "DCOUT Current Limit";
        // 
        // lblInputCurrentLimit
        // 
        this.lblInputCurrentLimit.AutoSize = true;
        this.lblInputCurrentLimit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblInputCurrentLimit.ForeColor = Color.Black;
        this.lblInputCurrentLimit.Location = new Point(112, 135);
        this.lblInputCurrentLimit.Name = "lblInputCurrentLimit";
        this.lblInputCurrentLimit.Size = new Size(115, 13);
        this.lblInputCurrentLimit.TabIndex = 16;
        this.lblInputCurrentLimit.Text = "USB Host Current Limit";
        // 
        // BattRegulationVoltageComboBox
        // 
        this.BattRegulationVoltageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.BattRegulationVoltageComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.BattRegulationVoltageComboBox.ForeColor = Color.Black;
        this.BattRegulationVoltageComboBox.FormattingEnabled = true;
        this.BattRegulationVoltageComboBox.Location = new Point(234, 159);
        this.BattRegulationVoltageComboBox.Name = "BattRegulationVoltageComboBox";
        this.BattRegulationVoltageComboBox.Size = new Size(100, 21);
        this.BattRegulationVoltageComboBox.TabIndex = 17;
        this.BattRegulationVoltageComboBox.SelectedIndexChanged += new System.EventHandler(this.BattRegulationVoltageComboBox_SelectedIndexChanged);
        this.BattRegulationVoltageComboBox.MouseEnter += new System.EventHandler(this.BattRegulationVoltageComboBox_MouseEnter);
        this.BattRegulationVoltageComboBox.MouseLeave += new System.EventHandler(this.BattRegulationVoltageComboBox_MouseLeave);
        // 
        // lblBattRegulationVoltage
        // 
        this.lblBattRegulationVoltage.AutoSize = true;
        this.lblBattRegulationVoltage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblBattRegulationVoltage.ForeColor = Color.Black;
        this.lblBattRegulationVoltage.Location = new Point(95, 162);
        this.lblBattRegulationVoltage.Name = "lblBattRegulationVoltage";
        this.lblBattRegulationVoltage.Size = new Size(133, 13);
        this.lblBattRegulationVoltage.TabIndex = 18;
        this.lblBattRegulationVoltage.Text = "Battery Regulation Voltage";
        // 
        // AutoResetEnable
        // 
        this.AutoResetEnable.AutoSize = true;
        this.AutoResetEnable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.AutoResetEnable.ForeColor = Color.Black;
        this.AutoResetEnable.Location = new Point(96, 26);
        this.AutoResetEnable.Name = "AutoResetEnable";
        this.AutoResetEnable.Size = new Size(100, 17);
        this.AutoResetEnable.TabIndex = 19;
        this.AutoResetEnable.Text = "Periodic Resets";
        this.AutoResetEnable.UseVisualStyleBackColor = true;
        this.AutoResetEnable.CheckedChanged += new System.EventHandler(this.AutoResetEnable_CheckedChanged);
        // 
        // ResetTimerNowButton
        // 
        this.ResetTimerNowButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ResetTimerNowButton.ForeColor = Color.Black;
        this.ResetTimerNowButton.Location = new Point(18, 23);
        this.ResetTimerNowButton.Name = "ResetTimerNowButton";
        this.ResetTimerNowButton.Size = new Size(64, 47);
        this.ResetTimerNowButton.TabIndex = 20;
        this.ResetTimerNowButton.Text = "Reset Timer";
        this.ResetTimerNowButton.UseVisualStyleBackColor = true;
        this.ResetTimerNowButton.MouseLeave += new System.EventHandler(this.AutoResetEnable_MouseLeave);
        this.ResetTimerNowButton.Click += new System.EventHandler(this.ResetTimerNowButton_Click);
        this.ResetTimerNowButton.MouseEnter += new System.EventHandler(this.AutoResetEnable_MouseEnter);
        this.ResetTimerNowButton.MouseEnter += new System.EventHandler(this.ResetTimerNowButton_MouseEnter);
        // 
        // AutoResetRate
        // 
        this.AutoResetRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.AutoResetRate.Location = new Point(96, 47);
        this.AutoResetRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.AutoResetRate.Name = "AutoResetRate";
        this.AutoResetRate.Size = new Size(41, 20);
        this.AutoResetRate.TabIndex = 21;
        this.AutoResetRate.TextAlign = HorizontalAlignment.Right;
        this.AutoResetRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.AutoResetRate.ValueChanged += new System.EventHandler(this.AutoResetRate_ValueChanged);
        // 
        // ResetRate
        // 
        this.ResetRate.AutoSize = true;
        this.ResetRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ResetRate.ForeColor = Color.Black;
        this.ResetRate.Location = new Point(138, 51);
        this.ResetRate.Name = "ResetRate";
        this.ResetRate.Size = new Size(29, 13);
        this.ResetRate.TabIndex = 23;
        this.ResetRate.Text = "Sec.";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.ResetStrobeLED);
        this.groupBox1.Controls.Add(this.AutoResetRate);
        this.groupBox1.Controls.Add(this.ResetRate);
        this.groupBox1.Controls.Add(this.AutoResetEnable);
        this.groupBox1.Controls.Add(this.ResetTimerNowButton);
        this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox1.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox1.Location = new Point(389, 276);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(230, 84);
        this.groupBox1.TabIndex = 24;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Watchdog Timer";
        // 
        // ResetStrobeLED
        // 
        this.ResetStrobeLED.BezelColor = Color.Black;
        this.ResetStrobeLED.HighLightColor = Color.WhiteSmoke;
        this.ResetStrobeLED.LedColorOff = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(96)))), ((int)(((byte)(0)))));
        this.ResetStrobeLED.LEDColorOn = Color.Lime;
        this.ResetStrobeLED.Location = new Point(193, 23);
        this.ResetStrobeLED.Mode = LEDControl.LEDControl.ItemModes.LED;
        this.ResetStrobeLED.Name = "ResetStrobeLED";
        this.ResetStrobeLED.Size = new Size(23, 23);
        this.ResetStrobeLED.TabIndex = 33;
        // 
        // FaultStatus
        // 
        this.FaultStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.FaultStatus.FormattingEnabled = true;
        this.FaultStatus.Items.AddRange(new object[] {
            " Normal",
            " VBUS OVP",
            " Sleep Mode",
            " Faulty Adapter or Vbus < Vuvlo",
            " DCOUT Current Limit tripped",
            " Temperature Fault",
            " Watchdog Timer Expired",
            " No Battery"});
        this.FaultStatus.Location = new Point(156, 45);
        this.FaultStatus.Name = "FaultStatus";
        this.FaultStatus.Size = new Size(178, 108);
        this.FaultStatus.TabIndex = 36;
        this.FaultStatus.Enter += new System.EventHandler(this.FaultStatus_Enter);
        this.FaultStatus.SelectedIndexChanged += new System.EventHandler(this.FaultStatus_SelectedIndexChanged);
        this.FaultStatus.MouseEnter += new System.EventHandler(this.FaultStatus_MouseEnter);
        this.FaultStatus.MouseLeave += new System.EventHandler(this.FaultStatus_MouseLeave);
        // 
        // FaultReportingLabel
        // 
        this.FaultReportingLabel.AutoSize = true;
        this.FaultReportingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.FaultReportingLabel.ForeColor = SystemColors.ActiveCaption;
        this.FaultReportingLabel.Location = new Point(157, 29);
        this.FaultReportingLabel.Name = "FaultReportingLabel";
        this.FaultReportingLabel.Size = new Size(30, 13);
        this.FaultReportingLabel.TabIndex = 37;
        this.FaultReportingLabel.Text = "Fault";
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.comboBoxMaximumChargeCurrent);
        this.groupBox2.Controls.Add(this.labelMaximumBatteryRegulationVoltage);
        this.groupBox2.Controls.Add(this.comboBoxMaximumBatteryRegulationVoltage);
        this.groupBox2.Controls.Add(this.labelMaximumChargeCurrent);
        this.groupBox2.Controls.Add(this.comboBoxSpecialChargeVoltage);
        this.groupBox2.Controls.Add(this.labelSpecialChargeVoltage);
        this.groupBox2.Controls.Add(this.lblChargeCurrent);
        this.groupBox2.Controls.Add(this.lblRSense);
        this.groupBox2.Controls.Add(this.lblTerminationCurrent);
        this.groupBox2.Controls.Add(this.ChargeCurrentComboBox);
        this.groupBox2.Controls.Add(this.TerminationCurrentComboBox);
        this.groupBox2.Controls.Add(this.RSenseComboBox);
        this.groupBox2.Controls.Add(this.DCOUTCurrentLimitComboBox);
        this.groupBox2.Controls.Add(this.InputCurrentLimitComboBox);
        this.groupBox2.Controls.Add(this.labelDCOUTCurrentLimit);
        this.groupBox2.Controls.Add(this.lblInputCurrentLimit);
        this.groupBox2.Controls.Add(this.BattRegulationVoltageComboBox);
        this.groupBox2.Controls.Add(this.lblBattRegulationVoltage);
        this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox2.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox2.Location = new Point(24, 71);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new Size(352, 289);
        this.groupBox2.TabIndex = 38;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Settings";
        this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
        // 
        // comboBoxMaximumChargeCurrent
        // 
        this.comboBoxMaximumChargeCurrent.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxMaximumChargeCurrent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxMaximumChargeCurrent.ForeColor = Color.Black;
        this.comboBoxMaximumChargeCurrent.FormattingEnabled = true;
        this.comboBoxMaximumChargeCurrent.Location = new Point(234, 247);
        this.comboBoxMaximumChargeCurrent.Name = "comboBoxMaximumChargeCurrent";
        this.comboBoxMaximumChargeCurrent.Size = new Size(100, 21);
        this.comboBoxMaximumChargeCurrent.TabIndex = 53;
        this.comboBoxMaximumChargeCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaximumChargeCurrent_SelectedIndexChanged);
        this.comboBoxMaximumChargeCurrent.MouseEnter += new System.EventHandler(this.comboBoxMaximumChargeCurrentSenseVoltage_MouseEnter);
        this.comboBoxMaximumChargeCurrent.MouseLeave += new System.EventHandler(this.comboBoxMaximumChargeCurrentSenseVoltage_MouseLeave);
        // 
        // labelMaximumBatteryRegulationVoltage
        // 
        this.labelMaximumBatteryRegulationVoltage.AutoSize = true;
        this.labelMaximumBatteryRegulationVoltage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelMaximumBatteryRegulationVoltage.ForeColor = Color.Black;
        this.labelMaximumBatteryRegulationVoltage.Location = new Point(48, 223);
        this.labelMaximumBatteryRegulationVoltage.Name = "labelMaximumBatteryRegulationVoltage";
        this.labelMaximumBatteryRegulationVoltage.Size = new Size(180, 13);
        this.labelMaximumBatteryRegulationVoltage.TabIndex = 54;
        this.labelMaximumBatteryRegulationVoltage.Text = "Maximum Battery Regulation Voltage";
        // 
        // comboBoxMaximumBatteryRegulationVoltage
        // 
        this.comboBoxMaximumBatteryRegulationVoltage.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxMaximumBatteryRegulationVoltage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxMaximumBatteryRegulationVoltage.ForeColor = Color.Black;
        this.comboBoxMaximumBatteryRegulationVoltage.FormattingEnabled = true;
        this.comboBoxMaximumBatteryRegulationVoltage.Items.AddRange(new object[] {
            "4.20 V",
            "4.22 V",
            "4.24 V",
            "4.26 V",
            "4.28 V",
            "4.30 V",
            "4.32 V",
            "4.34 V",
            "4.36 V",
            "4.38 V",
            "4.40 V",
            "4.42 V",
            "4.44 V"});
        this.comboBoxMaximumBatteryRegulationVoltage.Location = new Point(234, 221);
        this.comboBoxMaximumBatteryRegulationVoltage.Name = "comboBoxMaximumBatteryRegulationVoltage";
        this.comboBoxMaximumBatteryRegulationVoltage.Size = new Size(100, 21);
        this.comboBoxMaximumBatteryRegulationVoltage.TabIndex = 21;
        this.comboBoxMaximumBatteryRegulationVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaximumBatteryRegulationVoltage_SelectedIndexChanged);
        this.comboBoxMaximumBatteryRegulationVoltage.MouseEnter += new System.EventHandler(this.comboBoxMaximumBatteryRegulationVoltage_MouseEnter);
        this.comboBoxMaximumBatteryRegulationVoltage.MouseLeave += new System.EventHandler(this.comboBoxMaximumBatteryRegulationVoltage_MouseLeave);
        // 
        // labelMaximumChargeCurrent
        // 
        this.labelMaximumChargeCurrent.AutoSize = true;
        this.labelMaximumChargeCurrent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelMaximumChargeCurrent.ForeColor = Color.Black;
        this.labelMaximumChargeCurrent.Location = new Point(103, 250);
        this.labelMaximumChargeCurrent.Name = "labelMaximumChargeCurrent";
        this.labelMaximumChargeCurrent.Size = new Size(125, 13);
        this.labelMaximumChargeCurrent.TabIndex = 22;
        this.labelMaximumChargeCurrent.Text = "Maximum Charge Current";
        // 
        // comboBoxSpecialChargeVoltage
        // 
        this.comboBoxSpecialChargeVoltage.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSpecialChargeVoltage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxSpecialChargeVoltage.ForeColor = Color.Black;
        this.comboBoxSpecialChargeVoltage.FormattingEnabled = true;
        this.comboBoxSpecialChargeVoltage.Items.AddRange(new object[] {
            "4.20 V",
            "4.28 V",
            "4.36 V",
            "4.44 V",
            "4.52 V",
            "4.60 V",
            "4.68 V",
            "4.76 V"});
        this.comboBoxSpecialChargeVoltage.Location = new Point(234, 195);
        this.comboBoxSpecialChargeVoltage.Name = "comboBoxSpecialChargeVoltage";
        this.comboBoxSpecialChargeVoltage.Size = new Size(100, 21);
        this.comboBoxSpecialChargeVoltage.TabIndex = 19;
        this.comboBoxSpecialChargeVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpecialChargeVoltage_SelectedIndexChanged);
        this.comboBoxSpecialChargeVoltage.MouseEnter += new System.EventHandler(this.comboBoxSpecialChargeVoltage_MouseEnter);
        this.comboBoxSpecialChargeVoltage.MouseLeave += new System.EventHandler(this.comboBoxSpecialChargeVoltage_MouseLeave);
        // 
        // labelSpecialChargeVoltage
        // 
        this.labelSpecialChargeVoltage.AutoSize = true;
        this.labelSpecialChargeVoltage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelSpecialChargeVoltage.ForeColor = Color.Black;
        this.labelSpecialChargeVoltage.Location = new Point(133, 198);
        this.labelSpecialChargeVoltage.Name = "labelSpecialChargeVoltage";
        this.labelSpecialChargeVoltage.Size = new Size(94, 13);
        this.labelSpecialChargeVoltage.TabIndex = 20;
        this.labelSpecialChargeVoltage.Text = "V IN-DPM Voltage";
        // 
        // ChargeActive
        // 
        this.ChargeActive.AutoSize = true;
        this.ChargeActive.Location = new Point(649, 549);
        this.ChargeActive.Name = "ChargeActive";
        this.ChargeActive.Size = new Size(41, 13);
        this.ChargeActive.TabIndex = 35;
        this.ChargeActive.Text = "Charge";
        this.ChargeActive.Visible = false;
        // 
        // BoostActive
        // 
        this.BoostActive.AutoSize = true;
        this.BoostActive.Location = new Point(723, 551);
        this.BoostActive.Name = "BoostActive";
        this.BoostActive.Size = new Size(34, 13);
        this.BoostActive.TabIndex = 33;
        this.BoostActive.Text = "Boost";
        this.BoostActive.Visible = false;
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.PeriodicStrobeLED);
        this.groupBox3.Controls.Add(this.PeriodicUpdateRate);
        this.groupBox3.Controls.Add(this.PeriodicRate);
        this.groupBox3.Controls.Add(this.PeriodicUpdates);
        this.groupBox3.Controls.Add(this.SampleStatusNowButton);
        this.groupBox3.Controls.Add(this.WriteAll);
        this.groupBox3.Controls.Add(this.RevertAll);
        this.groupBox3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox3.ForeColor = Color.Black;
        this.groupBox3.Location = new Point(10, 0);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new Size(195, 165);
        this.groupBox3.TabIndex = 39;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Read/Write/Revert Registers";
        this.groupBox3.Visible = false;
        // 
        // PeriodicStrobeLED
        // 
        this.PeriodicStrobeLED.BezelColor = Color.Black;
        this.PeriodicStrobeLED.HighLightColor = Color.WhiteSmoke;
        this.PeriodicStrobeLED.LedColorOff = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(96)))), ((int)(((byte)(0)))));
        this.PeriodicStrobeLED.LEDColorOn = Color.Lime;
        this.PeriodicStrobeLED.Location = new Point(142, 68);
        this.PeriodicStrobeLED.Mode = LEDControl.LEDControl.ItemModes.LED;
        this.PeriodicStrobeLED.Name = "PeriodicStrobeLED";
        this.PeriodicStrobeLED.Size = new Size(23, 23);
        this.PeriodicStrobeLED.TabIndex = 33;
        // 
        // PeriodicUpdateRate
        // 
        this.PeriodicUpdateRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.PeriodicUpdateRate.Location = new Point(86, 70);
        this.PeriodicUpdateRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.PeriodicUpdateRate.Name = "PeriodicUpdateRate";
        this.PeriodicUpdateRate.Size = new Size(41, 20);
        this.PeriodicUpdateRate.TabIndex = 26;
        this.PeriodicUpdateRate.TextAlign = HorizontalAlignment.Right;
        this.PeriodicUpdateRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.PeriodicUpdateRate.ValueChanged += new System.EventHandler(this.PeriodicUpdateRate_ValueChanged);
        // 
        // PeriodicRate
        // 
        this.PeriodicRate.AutoSize = true;
        this.PeriodicRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.PeriodicRate.Location = new Point(83, 54);
        this.PeriodicRate.Name = "PeriodicRate";
        this.PeriodicRate.Size = new Size(81, 13);
        this.PeriodicRate.TabIndex = 27;
        this.PeriodicRate.Text = "Rate (Seconds)";
        // 
        // PeriodicUpdates
        // 
        this.PeriodicUpdates.AutoSize = true;
        this.PeriodicUpdates.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.PeriodicUpdates.Location = new Point(87, 30);
        this.PeriodicUpdates.Name = "PeriodicUpdates";
        this.PeriodicUpdates.Size = new Size(107, 17);
        this.PeriodicUpdates.TabIndex = 24;
        this.PeriodicUpdates.Text = "Automatic Reads";
        this.PeriodicUpdates.UseVisualStyleBackColor = true;
        this.PeriodicUpdates.CheckedChanged += new System.EventHandler(this.PeriodicUpdates_CheckedChanged);
        this.PeriodicUpdates.MouseEnter += new System.EventHandler(this.PeriodicUpdates_MouseEnter);
        this.PeriodicUpdates.MouseLeave += new System.EventHandler(this.PeriodicUpdates_MouseLeave);
        // 
        // SampleStatusNowButton
        // 
        this.SampleStatusNowButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.SampleStatusNowButton.Location = new Point(9, 28);
        this.SampleStatusNowButton.Name = "SampleStatusNowButton";
        this.SampleStatusNowButton.Size = new Size(62, 62);
        this.SampleStatusNowButton.TabIndex = 25;
        this.SampleStatusNowButton.Text = "Read All";
        this.SampleStatusNowButton.UseVisualStyleBackColor = true;
        this.SampleStatusNowButton.MouseLeave += new System.EventHandler(this.SampleStatusNowButton_MouseLeave);
        this.SampleStatusNowButton.Click += new System.EventHandler(this.SampleStatusNowButton_Click);
        this.SampleStatusNowButton.MouseEnter += new System.EventHandler(this.SampleStatusNowButton_MouseEnter);
        // 
        // WriteAll
        // 
        this.WriteAll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.WriteAll.Location = new Point(9, 111);
        this.WriteAll.Name = "WriteAll";
        this.WriteAll.Size = new Size(62, 36);
        this.WriteAll.TabIndex = 42;
        this.WriteAll.Text = "Write All";
        this.WriteAll.UseVisualStyleBackColor = true;
        this.WriteAll.MouseLeave += new System.EventHandler(this.General_MouseLeave);
        this.WriteAll.Click += new System.EventHandler(this.WriteAll_Click);
        this.WriteAll.MouseEnter += new System.EventHandler(this.WriteAll_MouseEnter);
        // 
        // RevertAll
        // 
        this.RevertAll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.RevertAll.Location = new Point(86, 111);
        this.RevertAll.Name = "RevertAll";
        this.RevertAll.Size = new Size(62, 35);
        this.RevertAll.TabIndex = 45;
        this.RevertAll.Text = "Revert All";
        this.RevertAll.UseVisualStyleBackColor = true;
        this.RevertAll.Click += new System.EventHandler(this.RevertAll_Click);
        // 
        // StatausIndicationLabel
        // 
        this.StatausIndicationLabel.AutoSize = true;
        this.StatausIndicationLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.StatausIndicationLabel.ForeColor = SystemColors.ActiveCaption;
        this.StatausIndicationLabel.Location = new Point(20, 29);
        this.StatausIndicationLabel.Name = "StatausIndicationLabel";
        this.StatausIndicationLabel.Size = new Size(37, 13);
        this.StatausIndicationLabel.TabIndex = 40;
        this.StatausIndicationLabel.Text = "Status";
        // 
        // StatusListBox
        // 
        this.StatusListBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.StatusListBox.FormattingEnabled = true;
        this.StatusListBox.Items.AddRange(new object[] {
            " Ready",
            " Charge in Progress",
            " Charge Done",
            " Fault"});
        this.StatusListBox.Location = new Point(19, 45);
        this.StatusListBox.Name = "StatusListBox";
        this.StatusListBox.Size = new Size(113, 56);
        this.StatusListBox.TabIndex = 41;
        this.StatusListBox.Enter += new System.EventHandler(this.StatusListBox_Enter);
        this.StatusListBox.SelectedIndexChanged += new System.EventHandler(this.StatusListBox_SelectedIndexChanged);
        this.StatusListBox.MouseEnter += new System.EventHandler(this.StatusListBox_MouseEnter);
        this.StatusListBox.MouseLeave += new System.EventHandler(this.StatusListBox_MouseLeave);
        // 
        // ReadAll
        // 
        this.ReadAll.Location = new Point(745, 4);
        this.ReadAll.Name = "ReadAll";
        this.ReadAll.Size = new Size(62, 20);
        this.ReadAll.TabIndex = 43;
        this.ReadAll.Text = "Read All";
        this.ReadAll.UseVisualStyleBackColor = true;
        this.ReadAll.Visible = false;
        this.ReadAll.Click += new System.EventHandler(this.ReadAll_Click);
        // 
        // RevisionLabel
        // 
        this.RevisionLabel.AutoSize = true;
        this.RevisionLabel.Location = new Point(615, 9);
        this.RevisionLabel.Name = "RevisionLabel";
        this.RevisionLabel.Size = new Size(106, 13);
        this.RevisionLabel.TabIndex = 44;
        this.RevisionLabel.Text = "Rev 8, PN 3, Vend 8";
        this.RevisionLabel.Visible = false;
        // 
        // OTGStatus
        // 
        this.OTGStatus.AutoSize = true;
        this.OTGStatus.Location = new Point(794, 551);
        this.OTGStatus.Name = "OTGStatus";
        this.OTGStatus.Size = new Size(30, 13);
        this.OTGStatus.TabIndex = 47;
        this.OTGStatus.Text = "OTG";
        this.OTGStatus.Visible = false;
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.checkBoxEnableDCOUT);
        this.groupBox4.Controls.Add(this.btnChargerReset);
        this.groupBox4.Controls.Add(this.STATPin);
        this.groupBox4.Controls.Add(this.ChargerDisable);
        this.groupBox4.Controls.Add(this.ChargeCurrentTermination);
        this.groupBox4.Controls.Add(this.HighImpedanceMode);
        this.groupBox4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox4.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox4.Location = new Point(389, 71);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new Size(230, 139);
        this.groupBox4.TabIndex = 48;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "Controls";
        // 
        // checkBoxEnableDCOUT
        // 
        this.checkBoxEnableDCOUT.AutoSize = true;
        this.checkBoxEnableDCOUT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.checkBoxEnableDCOUT.ForeColor = Color.Black;
        this.checkBoxEnableDCOUT.Location = new Point(18, 47);
        this.checkBoxEnableDCOUT.Name = "checkBoxEnableDCOUT";
        this.checkBoxEnableDCOUT.Size = new Size(100, 17);
        this.checkBoxEnableDCOUT.TabIndex = 39;
        this.checkBoxEnableDCOUT.Text = "Enable DCOUT";
        this.checkBoxEnableDCOUT.TextAlign = ContentAlignment.MiddleCenter;
        this.checkBoxEnableDCOUT.UseVisualStyleBackColor = true;
        this.checkBoxEnableDCOUT.MouseLeave += new System.EventHandler(this.checkBoxEnableDCOUT_MouseLeave);
        this.checkBoxEnableDCOUT.MouseEnter += new System.EventHandler(this.checkBoxEnableDCOUT_MouseEnter);
        this.checkBoxEnableDCOUT.CheckedChanged += new System.EventHandler(this.checkBoxEnableDCOUT_CheckedChanged);
        // 
        // btnChargerReset
        // 
        this.btnChargerReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnChargerReset.ForeColor = Color.Black;
        this.btnChargerReset.Location = new Point(179, 91);
        this.btnChargerReset.Name = "btnChargerReset";
        this.btnChargerReset.Size = new Size(45, 42);
        this.btnChargerReset.TabIndex = 37;
        this.btnChargerReset.Text = "Reset";
        this.btnChargerReset.UseVisualStyleBackColor = true;
        this.btnChargerReset.MouseLeave += new System.EventHandler(this.btnChargerReset_MouseLeave);
        this.btnChargerReset.Click += new System.EventHandler(this.btnChargerReset_Click);
        this.btnChargerReset.MouseEnter += new System.EventHandler(this.btnChargerReset_MouseEnter);
        // 
        // STATPin
        // 
        this.STATPin.AutoSize = true;
        this.STATPin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.STATPin.ForeColor = Color.Black;
        this.STATPin.Location = new Point(18, 89);
        this.STATPin.Name = "STATPin";
        this.STATPin.Size = new Size(134, 17);
        this.STATPin.TabIndex = 38;
        this.STATPin.Text = "Enable STAT Function";
        this.STATPin.TextAlign = ContentAlignment.MiddleCenter;
        this.STATPin.UseVisualStyleBackColor = true;
        this.STATPin.MouseLeave += new System.EventHandler(this.STATPin_MouseLeave);
        this.STATPin.MouseEnter += new System.EventHandler(this.STATPin_MouseEnter);
        this.STATPin.CheckedChanged += new System.EventHandler(this.STATPin_CheckedChanged);
        // 
        // ChargerDisable
        // 
        this.ChargerDisable.AutoSize = true;
        this.ChargerDisable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ChargerDisable.ForeColor = Color.Black;
        this.ChargerDisable.Location = new Point(18, 26);
        this.ChargerDisable.Name = "ChargerDisable";
        this.ChargerDisable.Size = new Size(101, 17);
        this.ChargerDisable.TabIndex = 36;
        this.ChargerDisable.Text = "Disable Charger";
        this.ChargerDisable.TextAlign = ContentAlignment.MiddleCenter;
        this.ChargerDisable.UseVisualStyleBackColor = true;
        this.ChargerDisable.MouseLeave += new System.EventHandler(this.ChargerDisable_MouseLeave);
        this.ChargerDisable.MouseEnter += new System.EventHandler(this.ChargerDisable_MouseEnter);
        this.ChargerDisable.CheckedChanged += new System.EventHandler(this.ChargerDisable_CheckedChanged);
        // 
        // ChargeCurrentTermination
        // 
        this.ChargeCurrentTermination.AutoSize = true;
        this.ChargeCurrentTermination.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ChargeCurrentTermination.ForeColor = Color.Black;
        this.ChargeCurrentTermination.Location = new Point(18, 68);
        this.ChargeCurrentTermination.Name = "ChargeCurrentTermination";
        this.ChargeCurrentTermination.Size = new Size(191, 17);
        this.ChargeCurrentTermination.TabIndex = 36;
        this.ChargeCurrentTermination.Text = "Enable Charge Current Termination";
        this.ChargeCurrentTermination.TextAlign = ContentAlignment.MiddleCenter;
        this.ChargeCurrentTermination.UseVisualStyleBackColor = true;
        this.ChargeCurrentTermination.MouseLeave += new System.EventHandler(this.ChargeCurrentTermination_MouseLeave);
        this.ChargeCurrentTermination.MouseEnter += new System.EventHandler(this.ChargeCurrentTermination_MouseEnter);
        this.ChargeCurrentTermination.CheckedChanged += new System.EventHandler(this.ChargeCurrentTermination_CheckedChanged);
        // 
        // HighImpedanceMode
        // 
        this.HighImpedanceMode.AutoSize = true;
        this.HighImpedanceMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.HighImpedanceMode.ForeColor = Color.Black;
        this.HighImpedanceMode.Location = new Point(18, 110);
        this.HighImpedanceMode.Name = "HighImpedanceMode";
        this.HighImpedanceMode.Size = new Size(134, 17);
        this.HighImpedanceMode.TabIndex = 33;
        this.HighImpedanceMode.Text = "High Impedance Mode";
        this.HighImpedanceMode.TextAlign = ContentAlignment.MiddleCenter;
        this.HighImpedanceMode.UseVisualStyleBackColor = true;
        this.HighImpedanceMode.MouseLeave += new System.EventHandler(this.HighImpedanceMode_MouseLeave);
        this.HighImpedanceMode.MouseEnter += new System.EventHandler(this.HighImpedanceMode_MouseEnter);
        this.HighImpedanceMode.CheckedChanged += new System.EventHandler(this.HighImpedanceMode_CheckedChanged);
        // 
        // OTG
        // 
        this.OTG.AutoSize = true;
        this.OTG.Location = new Point(6, 11);
        this.OTG.Name = "OTG";
        this.OTG.Size = new Size(122, 17);
        this.OTG.TabIndex = 37;
        this.OTG.Text = "USB On The Go Pin";
        this.OTG.TextAlign = ContentAlignment.MiddleCenter;
        this.OTG.UseVisualStyleBackColor = true;
        this.OTG.Visible = false;
        this.OTG.MouseLeave += new System.EventHandler(this.OTG_MouseLeave);
        this.OTG.MouseEnter += new System.EventHandler(this.OTG_MouseEnter);
        this.OTG.CheckedChanged += new System.EventHandler(this.OTG_CheckedChanged);
        // 
        // groupBox6
        // 
        this.groupBox6.Controls.Add(this.rdoOTGLow);
        this.groupBox6.Controls.Add(this.groupBox5);
        this.groupBox6.Controls.Add(this.rdoOTGHigh);
        this.groupBox6.Location = new Point(597, 576);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new Size(236, 56);
        this.groupBox6.TabIndex = 50;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "USB OTG Pin Active At";
        this.groupBox6.Visible = false;
        // 
        // rdoOTGLow
        // 
        this.rdoOTGLow.AutoSize = true;
        this.rdoOTGLow.Location = new Point(11, 15);
        this.rdoOTGLow.Name = "rdoOTGLow";
        this.rdoOTGLow.Size = new Size(74, 17);
        this.rdoOTGLow.TabIndex = 41;
        this.rdoOTGLow.TabStop = true;
        this.rdoOTGLow.Text = "Low Level";
        this.rdoOTGLow.UseVisualStyleBackColor = true;
        this.rdoOTGLow.MouseLeave += new System.EventHandler(this.rdoOTGHighLow_MouseLeave);
        this.rdoOTGLow.MouseEnter += new System.EventHandler(this.rdoOTGHighLow_MouseEnter);
        this.rdoOTGLow.CheckedChanged += new System.EventHandler(this.rdoOTGHighLow_CheckedChanged);
        // 
        // groupBox5
        // 
        this.groupBox5.Controls.Add(this.rdoCharger);
        this.groupBox5.Controls.Add(this.rdoBoost);
        this.groupBox5.Controls.Add(this.OTG);
        this.groupBox5.Controls.Add(this.groupBox3);
        this.groupBox5.Location = new Point(1, 2);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new Size(237, 34);
        this.groupBox5.TabIndex = 49;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "Operation Mode";
        this.groupBox5.Visible = false;
        // 
        // rdoCharger
        // 
        this.rdoCharger.AutoSize = true;
        this.rdoCharger.Checked = true;
        this.rdoCharger.Location = new Point(6, 17);
        this.rdoCharger.Name = "rdoCharger";
        this.rdoCharger.Size = new Size(92, 17);
        this.rdoCharger.TabIndex = 35;
        this.rdoCharger.TabStop = true;
        this.rdoCharger.Text = "Charger Mode";
        this.rdoCharger.UseVisualStyleBackColor = true;
        this.rdoCharger.MouseLeave += new System.EventHandler(this.rdoBoostCharger_MouseLeave);
        this.rdoCharger.MouseEnter += new System.EventHandler(this.rdoBoostCharger_MouseEnter);
        this.rdoCharger.CheckedChanged += new System.EventHandler(this.rdoBoostCharger_CheckedChanged);
        // 
        // rdoBoost
        // 
        this.rdoBoost.AutoSize = true;
        this.rdoBoost.Location = new Point(121, 13);
        this.rdoBoost.Name = "rdoBoost";
        this.rdoBoost.Size = new Size(82, 17);
        this.rdoBoost.TabIndex = 34;
        this.rdoBoost.TabStop = true;
        this.rdoBoost.Text = "Boost Mode";
        this.rdoBoost.UseVisualStyleBackColor = true;
        this.rdoBoost.MouseLeave += new System.EventHandler(this.rdoBoostCharger_MouseLeave);
        this.rdoBoost.MouseEnter += new System.EventHandler(this.rdoBoostCharger_MouseEnter);
        this.rdoBoost.CheckedChanged += new System.EventHandler(this.rdoBoostCharger_CheckedChanged);
        // 
        // rdoOTGHigh
        // 
        this.rdoOTGHigh.AutoSize = true;
        this.rdoOTGHigh.Location = new Point(95, 15);
        this.rdoOTGHigh.Name = "rdoOTGHigh";
        this.rdoOTGHigh.Size = new Size(76, 17);
        this.rdoOTGHigh.TabIndex = 40;
        this.rdoOTGHigh.TabStop = true;
        this.rdoOTGHigh.Text = "High Level";
        this.rdoOTGHigh.UseVisualStyleBackColor = true;
        this.rdoOTGHigh.MouseLeave += new System.EventHandler(this.rdoOTGHighLow_MouseLeave);
        this.rdoOTGHigh.MouseEnter += new System.EventHandler(this.rdoOTGHighLow_MouseEnter);
        this.rdoOTGHigh.CheckedChanged += new System.EventHandler(this.rdoOTGHighLow_CheckedChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = SystemColors.ActiveCaption;
        this.label2.Location = new Point(20, 120);
        this.label2.Name = "label2";
        this.label2.Size = new Size(64, 13);
        this.label2.TabIndex = 53;
        this.label2.Text = "DPM Mode:";
        this.label2.MouseEnter += new System.EventHandler(this.labelDPM_MouseEnter);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = SystemColors.ActiveCaption;
        this.label3.Location = new Point(484, 9);
        this.label3.Name = "label3";
        this.label3.Size = new Size(43, 13);
        this.label3.TabIndex = 54;
        this.label3.Text = "CD Pin:";
        this.label3.Visible = false;
        this.label3.MouseLeave += new System.EventHandler(this.labelCD_MouseLeave);
        this.label3.MouseEnter += new System.EventHandler(this.labelCD_MouseEnter);
        // 
        // labelDPM
        // 
        this.labelDPM.AutoSize = true;
        this.labelDPM.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelDPM.ForeColor = SystemColors.ControlText;
        this.labelDPM.Location = new Point(83, 120);
        this.labelDPM.Name = "labelDPM";
        this.labelDPM.Size = new Size(37, 13);
        this.labelDPM.TabIndex = 55;
        this.labelDPM.Text = "Active";
        this.labelDPM.MouseLeave += new System.EventHandler(this.labelDPM_MouseLeave);
        this.labelDPM.MouseEnter += new System.EventHandler(this.labelDPM_MouseEnter);
        // 
        // labelCD
        // 
        this.labelCD.AutoSize = true;
        this.labelCD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelCD.ForeColor = SystemColors.ControlText;
        this.labelCD.Location = new Point(526, 9);
        this.labelCD.Name = "labelCD";
        this.labelCD.Size = new Size(27, 13);
        this.labelCD.TabIndex = 56;
        this.labelCD.Text = "Low";
        this.labelCD.Visible = false;
        this.labelCD.MouseLeave += new System.EventHandler(this.labelCD_MouseLeave);
        this.labelCD.MouseEnter += new System.EventHandler(this.labelCD_MouseEnter);
        // 
        // groupBox8
        // 
        this.groupBox8.Controls.Add(this.radioButtonLow);
        this.groupBox8.Controls.Add(this.radioButtonHigh);
        this.groupBox8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox8.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox8.Location = new Point(389, 220);
        this.groupBox8.Name = "groupBox8";
        this.groupBox8.Size = new Size(230, 50);
        this.groupBox8.TabIndex = 51;
        this.groupBox8.TabStop = false;
        this.groupBox8.Text = "Charge Current Sense Voltage";
        // 
        // radioButtonLow
        // 
        this.radioButtonLow.AutoSize = true;
        this.radioButtonLow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonLow.ForeColor = Color.Black;
        this.radioButtonLow.Location = new Point(18, 21);
        this.radioButtonLow.Name = "radioButtonLow";
        this.radioButtonLow.Size = new Size(58, 17);
        this.radioButtonLow.TabIndex = 41;
        this.radioButtonLow.TabStop = true;
        this.radioButtonLow.Text = "Normal";
        this.radioButtonLow.UseVisualStyleBackColor = true;
        this.radioButtonLow.MouseLeave += new System.EventHandler(this.radioButtonLow_MouseLeave);
        this.radioButtonLow.MouseEnter += new System.EventHandler(this.radioButtonLow_MouseEnter);
        this.radioButtonLow.CheckedChanged += new System.EventHandler(this.radioButtonLow_CheckedChanged);
        // 
        // radioButtonHigh
        // 
        this.radioButtonHigh.AutoSize = true;
        this.radioButtonHigh.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonHigh.ForeColor = Color.Black;
        this.radioButtonHigh.Location = new Point(89, 21);
        this.radioButtonHigh.Name = "radioButtonHigh";
        this.radioButtonHigh.Size = new Size(45, 17);
        this.radioButtonHigh.TabIndex = 40;
        this.radioButtonHigh.TabStop = true;
        this.radioButtonHigh.Text = "Low";
        this.radioButtonHigh.UseVisualStyleBackColor = true;
        this.radioButtonHigh.MouseLeave += new System.EventHandler(this.radioButtonLow_MouseLeave);
        this.radioButtonHigh.MouseEnter += new System.EventHandler(this.radioButtonLow_MouseEnter);
        this.radioButtonHigh.CheckedChanged += new System.EventHandler(this.radioButtonLow_CheckedChanged);
        // 
        // groupBox9
        // 
        this.groupBox9.Controls.Add(this.labelOTG);
        this.groupBox9.Controls.Add(this.label5);
        this.groupBox9.Controls.Add(this.FaultReportingLabel);
        this.groupBox9.Controls.Add(this.FaultStatus);
        this.groupBox9.Controls.Add(this.StatausIndicationLabel);
        this.groupBox9.Controls.Add(this.labelDPM);
        this.groupBox9.Controls.Add(this.StatusListBox);
        this.groupBox9.Controls.Add(this.label2);
        this.groupBox9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox9.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox9.Location = new Point(24, 370);
        this.groupBox9.Name = "groupBox9";
        this.groupBox9.Size = new Size(352, 180);
        this.groupBox9.TabIndex = 57;
        this.groupBox9.TabStop = false;
        this.groupBox9.Text = "Status/Fault";
        // 
        // labelOTG
        // 
        this.labelOTG.AutoSize = true;
        this.labelOTG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelOTG.ForeColor = SystemColors.ControlText;
        this.labelOTG.Location = new Point(83, 137);
        this.labelOTG.Name = "labelOTG";
        this.labelOTG.Size = new Size(27, 13);
        this.labelOTG.TabIndex = 58;
        this.labelOTG.Text = "Low";
        this.labelOTG.MouseLeave += new System.EventHandler(this.labelOTG_MouseLeave);
        this.labelOTG.MouseEnter += new System.EventHandler(this.labelOTG_MouseEnter);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label5.ForeColor = SystemColors.ActiveCaption;
        this.label5.Location = new Point(29, 137);
        this.label5.Name = "label5";
        this.label5.Size = new Size(55, 13);
        this.label5.TabIndex = 57;
        this.label5.Text = "PSEL Pin:";
        this.label5.MouseLeave += new System.EventHandler(this.labelOTG_MouseLeave);
        this.label5.MouseEnter += new System.EventHandler(this.labelOTG_MouseEnter);
        // 
        // groupBox10
        // 
        this.groupBox10.Controls.Add(this.UserRegs);
        this.groupBox10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox10.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox10.Location = new Point(389, 370);
        this.groupBox10.Name = "groupBox10";
        this.groupBox10.Size = new Size(444, 180);
        this.groupBox10.TabIndex = 58;
        this.groupBox10.TabStop = false;
        this.groupBox10.Text = "Registers R0 - R7";
        // 
        // UserRegs
        // 
        this.UserRegs.Bit_Bold = true;
        this.UserRegs.BitCount = 8;
        this.UserRegs.Border_3D = true;
        this.UserRegs.DisplayRegValues = true;
        this.UserRegs.EnableReadButtons = true;
        this.UserRegs.EnableWriteButtons = true;
        this.UserRegs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.UserRegs.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.UserRegs.HighLight = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.UserRegs.HighlightRowColumn = false;
        this.UserRegs.HighLightText = Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.UserRegs.HorizontalPadding = 0;
        this.UserRegs.Location = new Point(7, 14);
        this.UserRegs.Name = "UserRegs";
        this.UserRegs.NoSync = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.UserRegs.NoSyncHighlight = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.UserRegs.NoSyncHighlightText = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
        this.UserRegs.NoSyncText = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
        this.UserRegs.RegCount = 8;
        this.UserRegs.RegNames = new string[] {
        "Status/Control   (R0) ",
        "Control   (R1) ",
        "Battery Regulation Voltage   (R2) ",
        "Vendor/Part/Revision   (R3) ",
        "Battery Termination/Fast Charge   (R4) ",
        "Voltage/Safety Timer   (R5) ",
        "Safety Limit   (R6) ",
        "NTC Monitor   (R7) "};
        this.UserRegs.Size = new Size(411, 157);
        this.UserRegs.TabIndex = 0;
        this.UserRegs.VerticalPadding = 6;
        this.UserRegs.WriteRequired = Color.Red;
        this.UserRegs.WriteRequiredText = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        // 
        // groupBox7
        // 
        this.groupBox7.Controls.Add(this.label1);
        this.groupBox7.Controls.Add(this.SlowTimercheckBox);
        this.groupBox7.Controls.Add(this.SafetyTimerLimitcomboBox);
        this.groupBox7.Controls.Add(this.EnableTSFunctioncheckBox);
        this.groupBox7.Controls.Add(this.TSFaultModeLabel);
        this.groupBox7.Controls.Add(this.TSFaultModelistBox);
        this.groupBox7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox7.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.groupBox7.Location = new Point(632, 71);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Size = new Size(201, 289);
        this.groupBox7.TabIndex = 59;
        this.groupBox7.TabStop = false;
        this.groupBox7.Text = "NTC";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = Color.Black;
        this.label1.Location = new Point(18, 116);
        this.label1.Name = "label1";
        this.label1.Size = new Size(90, 13);
        this.label1.TabIndex = 55;
        this.label1.Text = "Safety Timer Limit";
        this.label1.TextAlign = ContentAlignment.TopRight;
        this.label1.MouseLeave += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseLeave);
        this.label1.MouseEnter += new System.EventHandler(this.SafetyTimerLimitcomboBox_MouseEnter);
        // 
        // SlowTimercheckBox
        // 
        this.SlowTimercheckBox.AutoSize = true;
        this.SlowTimercheckBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.SlowTimercheckBox.ForeColor = Color.Black;
        this.SlowTimercheckBox.Location = new Point(22, 75);
        this.SlowTimercheckBox.Name = "SlowTimercheckBox";
        this.SlowTimercheckBox.Size = new Size(78, 17);
        this.SlowTimercheckBox.TabIndex = 62;
        this.SlowTimercheckBox.Text = "Slow Timer";
        this.SlowTimercheckBox.UseVisualStyleBackColor = true;
        this.SlowTimercheckBox.MouseLeave += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseLeave);
        this.SlowTimercheckBox.MouseEnter += new System.EventHandler(this.SlowTimercheckBox_MouseEnter);
        this.SlowTimercheckBox.CheckedChanged += new System.EventHandler(this.SlowTimercheckBox_CheckedChanged);
        // 
        // SafetyTimerLimitcomboBox
        // 
        this.SafetyTimerLimitcomboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.SafetyTimerLimitcomboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.SafetyTimerLimitcomboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.SafetyTimerLimitcomboBox.ForeColor = Color.Black;
        this.SafetyTimerLimitcomboBox.FormattingEnabled = true;
        this.SafetyTimerLimitcomboBox.Items.AddRange(new object[] {
            " 27 minute fast charge",
            " 3 hour fast charge",
            " 6 hour fast charge",
            " Disable safety timers"});
        this.SafetyTimerLimitcomboBox.Location = new Point(21, 131);
        this.SafetyTimerLimitcomboBox.Name = "SafetyTimerLimitcomboBox";
        this.SafetyTimerLimitcomboBox.Size = new Size(150, 21);
        this.SafetyTimerLimitcomboBox.TabIndex = 56;
        this.SafetyTimerLimitcomboBox.TabStop = false;
        this.SafetyTimerLimitcomboBox.SelectedIndexChanged += new System.EventHandler(this.SafetyTimerLimitcomboBox_SelectedIndexChanged);
        this.SafetyTimerLimitcomboBox.MouseEnter += new System.EventHandler(this.SafetyTimerLimitcomboBox_MouseEnter);
        this.SafetyTimerLimitcomboBox.MouseLeave += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseLeave);
        // 
        // EnableTSFunctioncheckBox
        // 
        this.EnableTSFunctioncheckBox.AutoSize = true;
        this.EnableTSFunctioncheckBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.EnableTSFunctioncheckBox.ForeColor = Color.Black;
        this.EnableTSFunctioncheckBox.Location = new Point(22, 38);
        this.EnableTSFunctioncheckBox.Name = "EnableTSFunctioncheckBox";
        this.EnableTSFunctioncheckBox.Size = new Size(120, 17);
        this.EnableTSFunctioncheckBox.TabIndex = 61;
        this.EnableTSFunctioncheckBox.Text = "Enable TS Function";
        this.EnableTSFunctioncheckBox.UseVisualStyleBackColor = true;
        this.EnableTSFunctioncheckBox.MouseLeave += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseLeave);
        this.EnableTSFunctioncheckBox.MouseEnter += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseEnter);
        this.EnableTSFunctioncheckBox.CheckedChanged += new System.EventHandler(this.EnableTSFunctioncheckBox_CheckedChanged);
        // 
        // TSFaultModeLabel
        // 
        this.TSFaultModeLabel.AutoSize = true;
        this.TSFaultModeLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.TSFaultModeLabel.ForeColor = SystemColors.ActiveCaption;
        this.TSFaultModeLabel.Location = new Point(19, 176);
        this.TSFaultModeLabel.Name = "TSFaultModeLabel";
        this.TSFaultModeLabel.Size = new Size(47, 13);
        this.TSFaultModeLabel.TabIndex = 59;
        this.TSFaultModeLabel.Text = "TS Fault";
        this.TSFaultModeLabel.MouseLeave += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseLeave);
        this.TSFaultModeLabel.MouseEnter += new System.EventHandler(this.TSFaultModelistBox_MouseEnter);
        // 
        // TSFaultModelistBox
        // 
        this.TSFaultModelistBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.TSFaultModelistBox.FormattingEnabled = true;
        this.TSFaultModelistBox.Items.AddRange(new object[] {
            "TS Temp <5C or TS > 55C",
            "Normal - No TS fault",
            "45C < TS temp < 55C",
            "Open"});
        this.TSFaultModelistBox.Location = new Point(19, 192);
        this.TSFaultModelistBox.Name = "TSFaultModelistBox";
        this.TSFaultModelistBox.Size = new Size(173, 56);
        this.TSFaultModelistBox.TabIndex = 60;
        this.TSFaultModelistBox.SelectedIndexChanged += new System.EventHandler(this.TSFaultModelistBox_SelectedIndexChanged);
        this.TSFaultModelistBox.Enter += new System.EventHandler(this.TSFaultModelistBox_Enter);
        this.TSFaultModelistBox.MouseEnter += new System.EventHandler(this.TSFaultModelistBox_MouseEnter);
        this.TSFaultModelistBox.MouseLeave += new System.EventHandler(this.EnableTSFunctioncheckBox_MouseLeave);
        // 
        // ChargeLED
        // 
        this.ChargeLED.BezelColor = Color.Black;
        this.ChargeLED.HighLightColor = Color.WhiteSmoke;
        this.ChargeLED.LedColorOff = Color.Black;
        this.ChargeLED.LEDColorOn = Color.Red;
        this.ChargeLED.Location = new Point(688, 546);
        this.ChargeLED.Mode = LEDControl.LEDControl.ItemModes.LED;
        this.ChargeLED.Name = "ChargeLED";
        this.ChargeLED.Size = new Size(23, 23);
        this.ChargeLED.TabIndex = 34;
        this.ChargeLED.Visible = false;
        this.ChargeLED.MouseEnter += new System.EventHandler(this.ChargeLED_MouseEnter);
        this.ChargeLED.MouseLeave += new System.EventHandler(this.ChargeLED_MouseLeave);
        // 
        // OTGLED
        // 
        this.OTGLED.BezelColor = Color.Black;
        this.OTGLED.HighLightColor = Color.WhiteSmoke;
        this.OTGLED.LedColorOff = Color.Black;
        this.OTGLED.LEDColorOn = Color.Red;
        this.OTGLED.Location = new Point(824, 547);
        this.OTGLED.Mode = LEDControl.LEDControl.ItemModes.LED;
        this.OTGLED.Name = "OTGLED";
        this.OTGLED.Size = new Size(23, 23);
        this.OTGLED.TabIndex = 46;
        this.OTGLED.Visible = false;
        // 
        // BoostLED
        // 
        this.BoostLED.BezelColor = Color.Black;
        this.BoostLED.HighLightColor = Color.WhiteSmoke;
        this.BoostLED.LedColorOff = Color.Black;
        this.BoostLED.LEDColorOn = Color.Red;
        this.BoostLED.Location = new Point(757, 546);
        this.BoostLED.Mode = LEDControl.LEDControl.ItemModes.LED;
        this.BoostLED.Name = "BoostLED";
        this.BoostLED.Size = new Size(23, 23);
        this.BoostLED.TabIndex = 32;
        this.BoostLED.Visible = false;
        this.BoostLED.MouseEnter += new System.EventHandler(this.BoostLED_MouseEnter);
        this.BoostLED.MouseLeave += new System.EventHandler(this.BoostLED_MouseLeave);
        // 
        // BQ24180
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(859, 599);
        this.Controls.Add(this.groupBox7);
        this.Controls.Add(this.groupBox10);
        this.Controls.Add(this.groupBox6);
        this.Controls.Add(this.groupBox8);
        this.Controls.Add(this.groupBox9);
        this.Controls.Add(this.labelCD);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.ChargeLED);
        this.Controls.Add(this.ChargeActive);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.RevisionLabel);
        this.Controls.Add(this.ReadAll);
        this.Controls.Add(this.OTGStatus);
        this.Controls.Add(this.FormToolBar);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.BoostActive);
        this.Controls.Add(this.FormMenuBar);
        this.Controls.Add(this.OTGLED);
        this.Controls.Add(this.BoostLED);
        this.Controls.Add(this.groupBox2);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MainMenuStrip = this.FormMenuBar;
        this.Name = "BQ24180";
        this.Load += new System.EventHandler(this.BQ2415x11_Load);
        this.Shown += new System.EventHandler(this.BQ2415x11_Shown_2);
        this.FormMenuBar.ResumeLayout(false);
        this.FormMenuBar.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.FormToolBar.ResumeLayout(false);
        this.FormToolBar.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.AutoResetRate)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PeriodicUpdateRate)).EndInit();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        this.groupBox6.ResumeLayout(false);
        this.groupBox6.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        this.groupBox8.ResumeLayout(false);
        this.groupBox8.PerformLayout();
        this.groupBox9.ResumeLayout(false);
        this.groupBox9.PerformLayout();
        this.groupBox10.ResumeLayout(false);
        this.groupBox7.ResumeLayout(false);
        this.groupBox7.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}
