/*
 * The main partial of the BQ24180 form declares its controls, timers, register grids and chip
 * settings, and its constructor wires them together. The constructor reads the command line into
 * ic and the test-mode flag, creates the child windows, and gives every register grid a
 * RegistersTag holding its bus offset and a zeroed shadow. All grids but UserRegs share one set of
 * Registers_* handlers, while UserRegs has its own handlers and hover events. State read across
 * the partials includes ic, i2c_address, UpdateFromReg and each tag's shadow array, all used by
 * the shared write path in UpdateShadow.
 */
namespace BQ2415x11 {
    using System.IO;
    using System.Windows.Forms;
    using ClassLibrary1;
    using LorreVia;

    public partial class BQ24180 : Form {
        /// <summary>
        /// Compile-time constant; changing it needs a rebuild, because nothing shown reads it from
        /// the device or from a file.
        /// </summary>
        private const int revision_code = 1;
        private CheckBox AutoResetEnable;
        private bool burst_read;
        private Button ResetTimerNowButton;
        #region Private Variables
        private System.ComponentModel.IContainer components;
        private Label lblRSense;
        private Label lblChargeCurrent;
        private Label lblTerminationCurrent;
        /// <summary>
        /// Holds 11 entries, and the selected index is the 4-bit charge-current code 0..10 written
        /// into register 4 bits 3..6.
        /// </summary>
        private ComboBox ChargeCurrentComboBox;
        /// <summary>
        /// Holds 8 entries, one for each code of the 3-bit termination field in register 4 bits
        /// 0..2, so the index is the code itself.
        /// </summary>
        private ComboBox TerminationCurrentComboBox;
        private ComboBox RSenseComboBox;
        private MenuStrip FormMenuBar;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel FormStatusBar;
        private ToolStripStatusLabel USBStatusBar;
        /// <summary>
        /// Every register write in UpdateShadow and ForceUpdate goes out through this object's
        /// WriteI2CByte, using i2c_address as the device.
        /// </summary>
        private ClassLibrary1.usb_swiss_army_knife usb;
        /// <summary>
        /// Value is the resistance in ohms that both current lists divide by. It changes only when
        /// RSenseComboBox_SelectedIndexChanged parses the combo text without a negative result.
        /// </summary>
        private NumericParser RSenseParser;
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread's message loop, so handlers can touch
        /// controls directly. A slow I2C transfer inside a handler also freezes the form for that
        /// long.
        /// </summary>
        private System.Windows.Forms.Timer ResetTimer;
        /// <summary>
        /// The constructor gives this timer a 100 ms Interval; the same holds for StatusPulse and
        /// tmAutoUpdatePulse.
        /// </summary>
        private System.Windows.Forms.Timer ResetPulse;
        private ComboBox DCOUTCurrentLimitComboBox;
        private ComboBox InputCurrentLimitComboBox;
        private Label labelDCOUTCurrentLimit;
        private Label lblInputCurrentLimit;
        private ComboBox BattRegulationVoltageComboBox;
        private Label lblBattRegulationVoltage;
        private ToolStrip FormToolBar;
        /// <summary>
        /// Its Checked state is the write-on-change switch that UpdateShadow tests, and checking it
        /// pushes every user register to the chip at once.
        /// </summary>
        private ToolStripButton ImmediateUpdatesButton;
        private ToolStripLabel DeviceAddressLabel;
        /// <summary>
        /// KeyPress limits this box to at most two uppercase hex digits, so the address typed here
        /// is never above 0xFF.
        /// </summary>
        private ToolStripTextBox DeviceAddress;
        private ToolStripSeparator DeviceAddressSeperator2;
        private NumericUpDown AutoResetRate;
        private Label ResetRate;
        private GroupBox groupBox1;
        private LEDControl.LEDControl BoostLED;
        private ListBox FaultStatus;
        private Label FaultReportingLabel;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private NumericUpDown PeriodicUpdateRate;
        private Label PeriodicRate;
        private CheckBox PeriodicUpdates;
        private Button SampleStatusNowButton;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem colorsToolStripMenuItem;
        private ToolStripMenuItem highLightToolStripMenuItem;
        private ToolStripMenuItem highLightTextToolStripMenuItem;
        private ToolStripMenuItem notSynchronizedToolStripMenuItem;
        private ToolStripMenuItem notSynchronizedTextToolStripMenuItem;
        private ToolStripMenuItem highLightedNotSynchronizedToolStripMenuItem;
        private ToolStripMenuItem highLightedNotSynchronizedTextToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem showI2CCommandMonitorToolStripMenuItem;
        private ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private ToolStripMenuItem saveConfigurationToolStripMenuItem;
        private ToolStripMenuItem i2C400kHzToolStripMenuItem;
        private ToolStripMenuItem i2C100kHzToolStripMenuItem;
        private LEDControl.LEDControl ResetStrobeLED;
        private LEDControl.LEDControl PeriodicStrobeLED;
        private Label BoostActive;
        private Label StatausIndicationLabel;
        private ListBox StatusListBox;
        /// <summary>
        /// While set, UpdateShadow skips the bus write and only recolours bits, so a value that
        /// came from a register read is not written straight back.
        /// </summary>
        private bool UpdateFromReg;
        private Button WriteAll;
        private Button ReadAll;
        /// <summary>
        /// Same UI-thread rule as the reset timers: status sampling and control updates happen one
        /// after the other, never at the same time.
        /// </summary>
        private System.Windows.Forms.Timer StatusTimer;
        private System.Windows.Forms.Timer StatusPulse;
        private Label RevisionLabel;
        private Button RevertAll;
        private ToolStripMenuItem enableTestModeToolStripMenuItem;
        /// <summary>
        /// Also a UI-thread timer; its Tick never overlaps the other timers' handlers, because they
        /// all share one message loop.
        /// </summary>
        private System.Windows.Forms.Timer tmAutoUpdateTimer;
        private System.Windows.Forms.Timer tmAutoUpdatePulse;
        private ToolStripButton RunCalcButton;
        private ToolStripButton NotePadButton;
        private ToolStripButton TIComButton;
        private ToolStripMenuItem executeScriptFileToolStripMenuItem;
        private ToolStripStatusLabel RevisionCodeStatusBar;
        private LEDControl.LEDControl ChargeLED;
        private Label ChargeActive;
        private LEDControl.LEDControl OTGLED;
        private Label OTGStatus;
        private GroupBox groupBox4;
        private CheckBox OTG;
        private CheckBox ChargeCurrentTermination;
        private CheckBox HighImpedanceMode;
        private GroupBox groupBox6;
        private RadioButton rdoOTGLow;
        private RadioButton rdoOTGHigh;
        private CheckBox STATPin;
        private CheckBox ChargerDisable;
        private Button btnChargerReset;
        private ToolStripStatusLabel softwareVersionStatusBar;
        /// <summary>
        /// Entries 0..10 are overwritten in place with computed currents whenever R-sense changes
        /// and ic is 53 or 56; for any other ic they keep their designer text.
        /// </summary>
        private ComboBox comboBoxMaximumChargeCurrent;
        private Label labelMaximumBatteryRegulationVoltage;
        private ComboBox comboBoxMaximumBatteryRegulationVoltage;
        private Label labelMaximumChargeCurrent;
        private ComboBox comboBoxSpecialChargeVoltage;
        private Label labelSpecialChargeVoltage;
        private Label label2;
        private Label label3;
        private Label labelDPM;
        private Label labelCD;
        private GroupBox groupBox8;
        private RadioButton radioButtonLow;
        private RadioButton radioButtonHigh;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label labelOTG;
        private Label label5;
        private ToolStripSeparator toolStripSeparator2;
        private CheckBox checkBoxEnableDCOUT;
        private RadioButton rdoBoost;
        private RadioButton rdoCharger;
        private GroupBox groupBox5;
        private ToolStripButton AutoReadButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator DeviceAddressSeperator1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator5;
        private GroupBox groupBox7;
        private Label TSFaultModeLabel;
        private ListBox TSFaultModelistBox;
        private CheckBox EnableTSFunctioncheckBox;
        private CheckBox SlowTimercheckBox;
        private Label label1;
        private ComboBox SafetyTimerLimitcomboBox;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton3;
        private ToolStripComboBox toolStripComboBox1;
        /// <summary>
        /// The five child windows, created in the constructor; their register grids are read from
        /// them, so they must exist before the tag loop runs.
        /// </summary>
        private TestMode tm;
        private SoftTrim st;
        private OutputData od;
        private MuxControl mc;
        private DigTest dt;
        /// <summary>
        /// Grid 0 in the tag loop, with offset 0x00. It must already exist after
        /// InitializeComponent, because the constructor sets its Tag and attaches handlers to it.
        /// </summary>
        private LorreVia.Registers.Registers UserRegs;
        private System.IO.Stream logfile;
        private bool always_allow_test_mode;
        /// <summary>
        /// Set only by a /testmode argument; otherwise it keeps the default false.
        /// </summary>
        private bool enable_test_mode_option;

        /// <summary>
        /// Cast to byte for every WriteI2CByte call, so a value set through I2C_Address above 0xFF
        /// loses its high bits: 0x16B is sent as 0x6B.
        /// </summary>
        private int i2c_address;
        private bool in_test_mode;
        private string[] cmd_line;
        /// <summary>
        /// The chip variant. It defaults to 56, and only 53 or 56 make the R-sense handler refill
        /// the maximum-charge list. At 56 the charge-current mouse-leave handler also resets bit 3
        /// of register 4.
        /// </summary>
        private int ic;
        private bool tmr_timeout;

        /// <summary>
        /// Plain pass-through with no range check, so any int is stored as given.
        /// </summary>
        public int IC
            {
            get { return ic; }
            set { ic = value; }
            }

        /// <summary>
        /// Stored without validation; nothing here limits the value to the range an I2C address can
        /// take. Callers must supply a value the adapter accepts.
        /// </summary>
        public int I2C_Address
            {
            get { return i2c_address; }
            set { i2c_address = value; }
            }
        #endregion

        /// <summary>
        /// Arguments: 53 or 56 picks the chip variant (56 by default); /testmode offers test mode
        /// and scripts in the Tools menu.
        /// </summary>
        public BQ24180(string[] args)
        {
            // Must come first, since every line below reads a control or a grid that this call
            // creates.
            InitializeComponent();
            cmd_line = args;
            // 56 is set before the arguments are read, and the last matching argument wins, so "53
            // 56" gives 56. The variant match is exact, /testmode ignores case, and any other
            // argument is ignored.
            ic = 56;
            foreach (string arg in cmd_line)
            {
                if (arg == "53" || arg == "56")
                    ic = int.Parse(arg);
                else if (arg.ToLower() == "/testmode")
                    enable_test_mode_option = true;
            }

            // KeyPress filters keys before they reach the text, and TextChanged then parses what
            // was accepted.
            this.DeviceAddress.TextChanged += new System.EventHandler(this.DeviceAddress_TextChanged);
            this.DeviceAddress.KeyPress += new KeyPressEventHandler(this.DeviceAddress_KeyPress);
            // Called once by hand, with null event args the handler never reads, to pick up the
            // starting text. If that text is not hex, i2c_address stays at the int default of 0.
            DeviceAddress_TextChanged(DeviceAddress, null);

            // The timers are built here rather than in the designer, and each Tick handler is
            // attached; none is enabled by these lines.
            this.ResetTimer = new System.Windows.Forms.Timer();
            this.ResetTimer.Tick += new System.EventHandler(this.ResetTimer_Tick);
            this.ResetPulse = new System.Windows.Forms.Timer();
            this.ResetPulse.Interval = 100;
            this.ResetPulse.Tick += new System.EventHandler(this.ResetPulse_Tick);
            this.StatusTimer = new System.Windows.Forms.Timer();
            this.StatusTimer.Tick += new System.EventHandler(this.StatusTimer_Tick);
            this.StatusPulse = new System.Windows.Forms.Timer();
            this.StatusPulse.Interval = 100;
            this.StatusPulse.Tick += new System.EventHandler(this.StatusPulse_Tick);
            this.tmAutoUpdateTimer = new System.Windows.Forms.Timer();
            this.tmAutoUpdateTimer.Tick += new System.EventHandler(this.tmAutoUpdateTimer_Tick);
            this.tmAutoUpdatePulse = new System.Windows.Forms.Timer();
            this.tmAutoUpdatePulse.Interval = 100;
            this.tmAutoUpdatePulse.Tick += new System.EventHandler(this.tmAutoUpdatePulse_Tick);

            usb = new usb_swiss_army_knife(null, "", USBStatusBar);
            RSenseParser = new NumericParser(RSenseComboBox, 3, new string[] { "Ohm" });

            tm = new TestMode();
            st = new SoftTrim();
            od = new OutputData();
            mc = new MuxControl();
            dt = new DigTest();

            // Each grid's offset is the I2C address of its first register.
            LorreVia.Registers.Registers[] grids = { UserRegs, tm.TestModeRegs, st.SoftTrimRegs, dt.DigTestRegs, mc.MuxControlRegs, dt.BistRegs, od.OutputDataRegs, st.EEPROMRegs };
            // Offsets pair with grids by index, so register n of a grid is sent to offset + n. For
            // example, SoftTrimRegs register 1 goes to 0x0A, and EEPROMRegs register 2 goes to
            // 0x2B. SoftTrim and DigTest both start at 0x09, and MuxControl and Bist both start at
            // 0x10.
            byte[] offsets = { 0x00, 0x07, 0x09, 0x09, 0x10, 0x10, 0x20, 0x29 };
            for (int i = 0; i < grids.Length; i++)
            {
                RegistersTag tag = new RegistersTag();
                tag.offset = offsets[i];
                // The shadow starts all zero. Until a forced write refreshes it, UpdateShadow's
                // recolour path marks every set bit in the grid as not synchronised, because each
                // 1 differs from the shadow's 0.
                tag.shadow = new byte[grids[i].RegCount];
                // Indexed [register, bit] to match the grid's shape; every entry starts null.
                tag.field_list = new ControlAssociation[grids[i].RegCount, grids[i].BitCount];
                grids[i].Tag = tag;
                // UserRegs, at index 0, is skipped here because it gets its own read, write and
                // bit-changed handlers further down.
                if (i > 0)
                {
                    grids[i].ReadRegister += new LorreVia.Registers.ReadRegisterDelegate(this.Registers_ReadRegister);
                    grids[i].WriteRegister += new LorreVia.Registers.WriteRegisterDelegate(this.Registers_WriteRegister);
                    grids[i].BitChanged += new LorreVia.Registers.BitChangedDelegate(this.Registers_BitChanged);
                    grids[i].BitClicked += new LorreVia.Registers.BitClickedDelegate(this.Registers_BitClicked);
                }
            }

            // Each child window's Closing event goes to a handler of its own on this form.
            this.tm.Closing += new System.ComponentModel.CancelEventHandler(this.tm_Closing);
            this.st.Closing += new System.ComponentModel.CancelEventHandler(this.st_Closing);
            this.od.Closing += new System.ComponentModel.CancelEventHandler(this.od_Closing);
            this.mc.Closing += new System.ComponentModel.CancelEventHandler(this.mc_Closing);
            this.dt.Closing += new System.ComponentModel.CancelEventHandler(this.dt_Closing);
            // The buttons on the child windows are routed to this form's handlers, so reads and
            // writes for every grid go through this form's usb object and i2c_address.
            this.tm.ReadAll.Click += new System.EventHandler(this.tmReadAll_Click);
            this.tm.WriteAll.Click += new System.EventHandler(this.tmWriteAll_Click);
            this.tm.RevertAll.Click += new System.EventHandler(this.tmRevertAll_Click);
            this.tm.ClearMemory.Click += new System.EventHandler(this.ClearMemory_Click);
            this.tm.ClockGo.Click += new System.EventHandler(this.ClockGo_Click);
            this.tm.HighState.Click += new System.EventHandler(this.HighState_Click);
            this.tm.LowState.Click += new System.EventHandler(this.LowState_Click);
            this.tm.EnableAutoUpdates.CheckedChanged += new System.EventHandler(this.tmAutoUpdateEnable_CheckedChanged);
            this.tm.AutoUpdatRate.ValueChanged += new System.EventHandler(this.tmAutoResetRate_ValueChanged);
            this.st.ReadAll.Click += new System.EventHandler(this.stReadAll_Click);
            this.st.WriteAll.Click += new System.EventHandler(this.stWriteAll_Click);
            this.st.RevertAll.Click += new System.EventHandler(this.stRevertAll_Click);
            this.st.EEPROMReadAll.Click += new System.EventHandler(this.EEPROMReadAll_Click);
            this.st.EEPROMWriteAll.Click += new System.EventHandler(this.EEPROMWriteAll_Click);
            this.st.EEPROMRevertAll.Click += new System.EventHandler(this.EEPROMRevertAll_Click);
            this.st.EEPROMCopy.Click += new System.EventHandler(this.EEPROMCopy_Click);
            this.od.ReadAll.Click += new System.EventHandler(this.odReadAll_Click);
            this.od.WriteAll.Click += new System.EventHandler(this.odWriteAll_Click);
            this.od.RevertAll.Click += new System.EventHandler(this.odRevertAll_Click);
            this.mc.ReadAll.Click += new System.EventHandler(this.mcReadAll_Click);
            this.mc.WriteAll.Click += new System.EventHandler(this.mcWriteAll_Click);
            this.mc.RevertAll.Click += new System.EventHandler(this.mcRevertAll_Click);
            this.dt.ReadAll.Click += new System.EventHandler(this.dtReadAll_Click);
            this.dt.WriteAll.Click += new System.EventHandler(this.dtWriteAll_Click);
            this.dt.RevertAll.Click += new System.EventHandler(this.dtRevertAll_Click);
            this.dt.BistReadAll.Click += new System.EventHandler(this.BistReadAll_Click);
            this.dt.BistWriteAll.Click += new System.EventHandler(this.BistWriteAll_Click);
            this.dt.BistRevertAll.Click += new System.EventHandler(this.BistRevertAll_Click);

            // DIG_TEST is test register 0 bit 0 and SOFT_TRIM bit 1; each shows in four windows.
            CheckBox[] dig_test = { tm.DigTest, st.DigTest, mc.DigTestCheckBox, dt.DigTestCheckBox };
            CheckBox[] soft_trim = { tm.SoftTrim, st.UseSoftTrim, mc.UseSoftTrimCheckBox, dt.UseSoftTrimCheckBox };
            // soft_trim is indexed with dig_test's length, so both arrays need the same count.
            // Each pass binds one more checkbox to the same bit, leaving four controls on bit 0
            // and four on bit 1 of test register 0.
            for (int i = 0; i < dig_test.Length; i++)
            {
                BindCheckBox(tm.TestModeRegs, 0, 0, DigTestCheckBox_Click, dig_test[i]);
                BindCheckBox(tm.TestModeRegs, 0, 1, SoftTrimCheckBox_Click, soft_trim[i]);
            }
            // Bit 5 is the 0x20 bit that UpdateShadow checks before writing test register 0 and
            // asks about.
            BindCheckBox(tm.TestModeRegs, 0, 5, GeneralCheckBox_Click, tm.QuickI2C);
            // Binds DigTest register 1 bit 4, the BIST deglitch bit.
            BindCheckBox(dt.DigTestRegs, 1, 4, BistDeglitchCheckBox_Click, dt.BistDeglitchCheckBox);

            // Only UserRegs gets the hover events that drive bit highlighting on the main form;
            // its BitClicked shares Registers_BitClicked with the other grids.
            this.UserRegs.ReadRegister += new LorreVia.Registers.ReadRegisterDelegate(this.UserRegs_ReadRegister);
            this.UserRegs.WriteRegister += new LorreVia.Registers.WriteRegisterDelegate(this.UserRegs_WriteRegister);
            this.UserRegs.BitChanged += new LorreVia.Registers.BitChangedDelegate(this.UserRegs_BitChanged);
            this.UserRegs.BitClicked += new LorreVia.Registers.BitClickedDelegate(this.Registers_BitClicked);
            this.UserRegs.MouseEnteringBit += new LorreVia.Registers.MouseEnteringBitDelegate(this.UserRegs_MouseEnteringBit);
            this.UserRegs.MouseLeavingBit += new LorreVia.Registers.MouseLeavingBitDelegate(this.UserRegs_MouseLeavingBit);

            // On these three combo boxes the Tag holds an ErrorProvider, not a ControlTag.
            DCOUTCurrentLimitComboBox.Tag = new ErrorProvider();
            InputCurrentLimitComboBox.Tag = new ErrorProvider();
            TerminationCurrentComboBox.Tag = new ErrorProvider();
        }

        /// <summary>
        /// A click on the checkbox runs ctrl_act, a read of the bit shows in the checkbox, and
        /// hovering it highlights the bit.
        /// </summary>
        private void BindCheckBox(LorreVia.Registers.Registers the_regs, int reg, int bit, ControlAction ctrl_act, CheckBox c)
        {
            // The control action is set first, then the response that copies a bit read into the
            // checkbox, then the highlight links.
            SetControlAction(the_regs, reg, bit, ctrl_act, c);
            // The reg_bit table has one {reg, bit} row, so the response covers a single bit.
            AddBitResponse(the_regs, reg, bit, CheckBox_BitChanged, c, new int[,] { { reg, bit } });
            SetRegHighlights(the_regs, reg, bit, c);
        }

        /// <summary>
        /// The Device Address box holds the 7-bit address in hex; text that is not hex keeps the
        /// previous address.
        /// </summary>
        private void DeviceAddress_TextChanged(object sender, System.EventArgs e)
        {
            int address;
            // The text is read as hex, so "6B" gives 0x6B = 107. Empty text fails the parse and
            // leaves the address as it was.
            if (int.TryParse(DeviceAddress.Text, System.Globalization.NumberStyles.HexNumber, null, out address))
                i2c_address = address;
        }
        }
    }
