/*
 * Drives a USB bridge for I2C, GPIO, SPI, EasyScale and ADS7870 access from a Windows Forms
 * command monitor. The public helpers such as WriteI2CByte, ReadGPIO, ReadSPI and ADS7870Convert
 * pack their arguments into a USBCommand and pass it to ExecuteUSBCommand. That method calls the
 * xUSBProtocol object, copies the results into the form's controls and appends a log entry to
 * cmd_mon. With no bridge attached, the register, GPIO and block commands skip the bridge call,
 * return zeros and are logged with a "Pseudo " prefix. Device changes arrive as WM_DEVICECHANGE in
 * WndProc; a 1.5 second timer groups them, then USB_ReInitialize checks the version and raises
 * USBConnectionChanged when the connected state flips.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ClassLibrary1
{
	/// <summary>
	/// Signature of USBConnectionChanged; the argument is the instance whose connected state has
	/// just changed.
	/// </summary>
	public delegate void USBPlugUnplug(usb_swiss_army_knife usb_obj);

	#region Encapsulation Class
	/// <summary>
	/// Owns the xUSBProtocol instance and every bridge operation; callers use the public methods,
	/// while the form shows the log and a manual register and GPIO panel.
	/// </summary>
	public class usb_swiss_army_knife : Form
	{
		#region Support Enumerations
		/// <summary>
		/// PullUps holds three of these, which setPullUps receives together with the P0_PullUps
		/// byte.
		/// </summary>
		public enum ResistorValue
		{
			openDrain,
			ohm22k,
			ohm1k,
			ohm668
		}

		/// <summary>
		/// Codes kept in st after bridge calls. StatusText replaces underscores with spaces, so
		/// I2C_Write_Bus_Busy reads as "I2C Write Bus Busy". Member order fixes the integer values.
		/// </summary>
		public enum USBStatus
		{
			Success,
			General_Failure,
			Invalid_Address,
			Invalid_Length,
			Invalid_Response,
			Driver_Error,
			Device_Not_Found,

			Unsupported_Feature,

			I2C_Write_Bus_Busy,
			I2C_Write_Invalid_Buffer_Size,
			I2C_Write_Read_Acknowledge_Timeout,
			I2C_Write_Read_Turn_Around_Timeout,
			I2C_Write_No_Acknowledge,
			I2C_Write_Ack_Timeout,
			I2C_Write_Stop_Timeout,
			I2C_Write_Restart_Timeout,
			I2C_Write_Restart_Not_Asserted,
			I2C_Write_Start_Timeout,
			I2C_Write_Start_Not_Asserted,
			I2C_Write_Bit_0_Timeout,
			I2C_Write_Bit_1_Timeout,
			I2C_Write_Bit_2_Timeout,
			I2C_Write_Bit_3_Timeout,
			I2C_Write_Bit_4_Timeout,
			I2C_Write_Bit_5_Timeout,
			I2C_Write_Bit_6_Timeout,
			I2C_Write_Bit_7_Timeout,

			I2C_Read_Bus_Busy,
			I2C_Read_Invalid_Buffer_Size,
			I2C_Read_Read_Acknowledge_Timeout,
			I2C_Read_Read_Turn_Around_Timeout,
			I2C_Read_No_Acknowledge,
			I2C_Read_Ack_Timeout,
			I2C_Read_Stop_Timeout,
			I2C_Read_Restart_Timeout,
			I2C_Read_Restart_Not_Asserted,
			I2C_Read_Start_Timeout,
			I2C_Read_Start_Not_Asserted,
			I2C_Read_Bit_0_Timeout,
			I2C_Read_Bit_1_Timeout,
			I2C_Read_Bit_2_Timeout,
			I2C_Read_Bit_3_Timeout,
			I2C_Read_Bit_4_Timeout,
			I2C_Read_Bit_5_Timeout,
			I2C_Read_Bit_6_Timeout,
			I2C_Read_Bit_7_Timeout,

			State_Timed_Out,
			I2C_Nack_During_Write,

			ADS7870_Conversion_No_Start,
			ADS7870_Conversion_Stalled
		}

		/// <summary>
		/// Selects the branch taken in ExecuteUSBCommand; each public helper below builds exactly
		/// one of these.
		/// </summary>
		public enum USBCommands
		{
			WriteReg,
			ReadReg,
			WriteGPIO,
			ReadGPIO,
			GenericWrite,
			GenericRead,
			GeneralAccess,
			EasyScaleWrite,
			SPIWrite,
			SPIRead,
			ADS7870Convert,
		}
		#endregion

		#region USB Command Class

		/// <summary>
		/// Request and reply holder passed by ref to ExecuteUSBCommand. parm1 to parm3 carry scalar
		/// arguments, and ReadReg and ReadGPIO return their result in parm2. data carries the
		/// header and payload for the block, general access, SPI, EasyScale and ADS7870 commands.
		/// </summary>
		public class USBCommand
		{
			#region Variables
			public USBCommands cmd;
			public int parm1;
			public int parm2;
			public int parm3;
			public byte[] data;
			#endregion

			#region Constructors
			/// <summary>
			/// Leaves data null, so use it only for the register and GPIO commands, which read parm
			/// fields alone.
			/// </summary>
			public USBCommand(USBCommands c)
			{
				cmd = c;
			}

			/// <summary>
			/// Allocates a zeroed buffer of len bytes; callers size it for their header plus
			/// payload.
			/// </summary>
			public USBCommand(USBCommands c, int len)
			{
				cmd = c;
				data = new byte[len];
			}
			#endregion
		}
		#endregion

		#region Variables
		/// <summary>
		/// Timing in seconds, used by the EasyScaleWrite command: bit period 50 µs (1/20000),
		/// timeout 75 µs (1.5/20000) and start/stop 10 µs (1/100000). WriteEasyScaleByte converts
		/// these to counts.
		/// </summary>
		public double EasyScaleBitPeriod = 1.0 / 20000;
		public double EasyScaleTimeOutPeriod = 1.5 / 20000;
		public double EasyScaleStartStopPeriod = 1.0 / 100000;
		#endregion

		#region Class Properties
		public USBStatus Status
		{
			get { return st; }
		}

		public string StatusText
		{
			get { return st.ToString().Replace('_', ' '); }
		}

		public event USBPlugUnplug USBConnectionChanged;

		/// <summary>
		/// Setting this resends all four pull-up settings in one setPullUps call, together with the
		/// current three-entry PullUps array; the result lands in st.
		/// </summary>
		public byte P0_PullUps
		{
			get { return the_P0_PullUps; }
			set
			{
				the_P0_PullUps = value;

				st = USB.setPullUps(the_pullups[0], the_pullups[1], the_pullups[2], the_P0_PullUps);
			}
		}

		/// <summary>
		/// Any array whose length is not exactly 3 is ignored, leaving the stored array and st
		/// unchanged. The array is stored by reference and the getter returns it, so changes made
		/// through it reach the bridge only when a setter runs again.
		/// </summary>
		public ResistorValue[] PullUps
		{
			get
			{
				return the_pullups;
			}
			set
			{
				if (value.Length == 3)
				{
					the_pullups = value;

					st = USB.setPullUps(the_pullups[0], the_pullups[1], the_pullups[2], the_P0_PullUps);
				}
			}
		}

		/// <summary>
		/// Only UpdateVersionLabel changes this, and only when the version query flips between
		/// empty and non-empty.
		/// </summary>
		public bool
		USBConnected
		{
			get { return _USBConnected; }
			private set { _USBConnected = value; }
		}

		private byte _DeviceAddressMax;
		public byte
		DeviceAddressMax
		{
			get { return _DeviceAddressMax; }
			set
			{
				// The 0x7f mask keeps the value within 7-bit addresses, for example 0xA0 becomes
				// 0x20; the DevAddress spin box limit follows it.
				_DeviceAddressMax = (byte)(value & 0x7f);
				DevAddress.Maximum = _DeviceAddressMax;
			}

		}

		private byte _DeviceAddressMin;
		public byte
		DeviceAddressMin
		{
			get { return _DeviceAddressMin; }
			set
			{
				_DeviceAddressMin = (byte)(value & 0x7f);
				DevAddress.Minimum = _DeviceAddressMin;
			}

		}

		private byte _RegisterAddressMax;
		public byte
		RegisterAddressMax
		{
			get { return _RegisterAddressMax; }
			set
			{
				// Not masked: register addresses use the full 0 to 255 range of DevRegister.
				_RegisterAddressMax = value;
				DevRegister.Maximum = _RegisterAddressMax;
			}

		}

		private byte _RegisterAddressMin;
		public byte
		RegisterAddressMin
		{
			get { return _RegisterAddressMin; }
			set
			{
				_RegisterAddressMin = value;
				DevRegister.Minimum = _RegisterAddressMin;
			}

		}

		/// <summary>
		/// The setter pushes the speed to the bridge at once. The getter returns the cached value
		/// and does not read it back from the device.
		/// </summary>
		public xUSBProtocol.xUSBProtocol.BusSpeed
		bus_speed
		{
			get { return the_bus_speed; }
			set
			{
				the_bus_speed = value;

				st = USB.setBusSpeed(the_bus_speed);
			}

		}

		#endregion

		#region Class Variables
		/// <summary>
		/// Wrapper around cmd_mon, built in the constructor with en set to true.
		/// </summary>
		public RTB_access tb;
		private xUSBProtocol.xUSBProtocol USB;
		private xUSBProtocol.xUSBProtocol.BusSpeed the_bus_speed;
		/// <summary>
		/// UpdateVersionLabel reapplies these through the PullUps setter on each connect, so a
		/// newly attached bridge receives them.
		/// </summary>
		private ResistorValue[] the_pullups = { ResistorValue.ohm22k, ResistorValue.ohm22k, ResistorValue.ohm22k };
		private byte the_P0_PullUps = 3;
		/// <summary>
		/// One-shot debounce timer: WndProc starts it, and its tick stops it and reinitializes the
		/// bridge.
		/// </summary>
		private Timer USBEventTimer;
		private USBStatus st;
		/// <summary>
		/// resource_image and version_text are passed unchanged to USB.ReInitialize on every
		/// reinitialization.
		/// </summary>
		private byte[] resource_image;
		private string version_text;

		/// <summary>
		/// Indexed as [0 = Low LED, 1 = High LED][pin - 2] for GPIO pins 2 to 7, matching the Low
		/// and High column labels.
		/// </summary>
		private LEDControl.LEDControl[][] LEDArray;
		/// <summary>
		/// Check boxes indexed by pin - 2; the WriteGPIO branch sets them to the written level.
		/// </summary>
		private CheckBox[] GPIO_States;
		#endregion

		#region Class Methods
		/// <summary>
		/// InitializeComponent must run first, because the arrays, handlers and tooltips below
		/// refer to the controls it creates.
		/// </summary>
		public usb_swiss_army_knife(byte[] resource, string version, ToolStripStatusLabel usb_status_bar)
		{
			InitializeComponent();
			tb = new RTB_access(this.cmd_mon);
			tb.en = true;
			USBEventTimer = new Timer();
			USBEventTimer.Tick += new EventHandler(USBEventTimer_Tick);

			resource_image = resource;
			version_text = version;
			status_control = usb_status_bar;

			USB = new xUSBProtocol.xUSBProtocol();
			// status_control is assigned before this call so that the first version check can
			// report to the status bar. No handler can be subscribed yet, so a bridge found here
			// raises USBConnectionChanged with no listeners.
			this.USB_ReInitialize();

			LEDArray = new LEDControl.LEDControl[2][];
			LEDArray[0] = new LEDControl.LEDControl[6];
			LEDArray[1] = new LEDControl.LEDControl[6];

			LEDArray[0][0] = this.GPIO2_Off;
			LEDArray[0][1] = this.GPIO3_Off;
			LEDArray[0][2] = this.GPIO4_Off;
			LEDArray[0][3] = this.GPIO5_Off;
			LEDArray[0][4] = this.GPIO6_Off;
			LEDArray[0][5] = this.GPIO7_Off;

			LEDArray[1][0] = this.GPIO2_On;
			LEDArray[1][1] = this.GPIO3_On;
			LEDArray[1][2] = this.GPIO4_On;
			LEDArray[1][3] = this.GPIO5_On;
			LEDArray[1][4] = this.GPIO6_On;
			LEDArray[1][5] = this.GPIO7_On;

			GPIO_States = new CheckBox[6];
			GPIO_States[0] = this.GPIO2_Setting;
			GPIO_States[1] = this.GPIO3_Setting;
			GPIO_States[2] = this.GPIO4_Setting;
			GPIO_States[3] = this.GPIO5_Setting;
			GPIO_States[4] = this.GPIO6_Setting;
			GPIO_States[5] = this.GPIO7_Setting;

			this.GPIO2_Setting.Click += new EventHandler(GPIO2_Setting_Click);
			this.GPIO3_Setting.Click += new EventHandler(GPIO3_Setting_Click);
			this.GPIO4_Setting.Click += new EventHandler(GPIO4_Setting_Click);
			this.GPIO5_Setting.Click += new EventHandler(GPIO5_Setting_Click);
			this.GPIO6_Setting.Click += new EventHandler(GPIO6_Setting_Click);
			this.GPIO7_Setting.Click += new EventHandler(GPIO7_Setting_Click);

			this.ReadGPIOButton.Click += new EventHandler(ReadGPIOButton_Click);

			this.GPIO2_Off.Click += new EventHandler(GPIO2_Off_Click);
			this.GPIO3_Off.Click += new EventHandler(GPIO3_Off_Click);
			this.GPIO4_Off.Click += new EventHandler(GPIO4_Off_Click);
			this.GPIO5_Off.Click += new EventHandler(GPIO5_Off_Click);
			this.GPIO6_Off.Click += new EventHandler(GPIO6_Off_Click);
			this.GPIO7_Off.Click += new EventHandler(GPIO7_Off_Click);

			// The High LEDs reuse the Low LEDs' handlers, so clicking either LED of a pin re-reads
			// only that pin.
			this.GPIO2_On.Click += new EventHandler(GPIO2_Off_Click);
			this.GPIO3_On.Click += new EventHandler(GPIO3_Off_Click);
			this.GPIO4_On.Click += new EventHandler(GPIO4_Off_Click);
			this.GPIO5_On.Click += new EventHandler(GPIO5_Off_Click);
			this.GPIO6_On.Click += new EventHandler(GPIO6_Off_Click);
			this.GPIO7_On.Click += new EventHandler(GPIO7_Off_Click);

			this.WriteButton.Click += new EventHandler(WriteButton_Click);
			this.ReadButton.Click += new EventHandler(ReadButton_Click);

			this.CopyButton.Click += new EventHandler(CopyButton_Click);
			this.ClearButton.Click += new EventHandler(ClearButton_Click);
			this.HideButton.Click += new EventHandler(HideButton_Click);

			// Each ToolTip is kept in its control's Tag so that later code can cast it back and
			// change the text, as ExecuteUSBCommand does for the GPIO check boxes.
			this.GPIO2_Off.Tag = new ToolTip();
			((ToolTip)this.GPIO2_Off.Tag).SetToolTip(this.GPIO2_Off, "Click to Update LED Status");
			this.GPIO3_Off.Tag = new ToolTip();
			((ToolTip)this.GPIO3_Off.Tag).SetToolTip(this.GPIO3_Off, "Click to Update LED Status");
			this.GPIO4_Off.Tag = new ToolTip();
			((ToolTip)this.GPIO4_Off.Tag).SetToolTip(this.GPIO4_Off, "Click to Update LED Status");
			this.GPIO5_Off.Tag = new ToolTip();
			((ToolTip)this.GPIO5_Off.Tag).SetToolTip(this.GPIO5_Off, "Click to Update LED Status");
			this.GPIO6_Off.Tag = new ToolTip();
			((ToolTip)this.GPIO6_Off.Tag).SetToolTip(this.GPIO6_Off, "Click to Update LED Status");
			this.GPIO7_Off.Tag = new ToolTip();
			((ToolTip)this.GPIO7_Off.Tag).SetToolTip(this.GPIO7_Off, "Click to Update LED Status");

			this.GPIO2_On.Tag = new ToolTip();
			((ToolTip)this.GPIO2_On.Tag).SetToolTip(this.GPIO2_On, "Click to Update LED Status");
			this.GPIO3_On.Tag = new ToolTip();
			((ToolTip)this.GPIO3_On.Tag).SetToolTip(this.GPIO3_On, "Click to Update LED Status");
			this.GPIO4_On.Tag = new ToolTip();
			((ToolTip)this.GPIO4_On.Tag).SetToolTip(this.GPIO4_On, "Click to Update LED Status");
			this.GPIO5_On.Tag = new ToolTip();
			((ToolTip)this.GPIO5_On.Tag).SetToolTip(this.GPIO5_On, "Click to Update LED Status");
			this.GPIO6_On.Tag = new ToolTip();
			((ToolTip)this.GPIO6_On.Tag).SetToolTip(this.GPIO6_On, "Click to Update LED Status");
			this.GPIO7_On.Tag = new ToolTip();
			((ToolTip)this.GPIO7_On.Tag).SetToolTip(this.GPIO7_On, "Click to Update LED Status");

			// The starting text reflects the check box state at construction; each GPIO write
			// updates it afterwards.
			this.GPIO2_Setting.Tag = new ToolTip();
			((ToolTip)this.GPIO2_Setting.Tag).SetToolTip(this.GPIO2_Setting,
				(!this.GPIO2_Setting.Checked?"Click to Set GPIO 2 High":"Click to Set GPIO 2 Low" ));
			this.GPIO3_Setting.Tag = new ToolTip();
			((ToolTip)this.GPIO3_Setting.Tag).SetToolTip(this.GPIO3_Setting,
				(!this.GPIO3_Setting.Checked ? "Click to Set GPIO 3 High" : "Click to Set GPIO 3 Low"));
			this.GPIO4_Setting.Tag = new ToolTip();
			((ToolTip)this.GPIO4_Setting.Tag).SetToolTip(this.GPIO4_Setting,
				(!this.GPIO4_Setting.Checked ? "Click to Set GPIO 4 High" : "Click to Set GPIO 4 Low"));
			this.GPIO5_Setting.Tag = new ToolTip();
			((ToolTip)this.GPIO5_Setting.Tag).SetToolTip(this.GPIO5_Setting,
				(!this.GPIO5_Setting.Checked ? "Click to Set GPIO 5 High" : "Click to Set GPIO 5 Low"));
			this.GPIO6_Setting.Tag = new ToolTip();
			((ToolTip)this.GPIO6_Setting.Tag).SetToolTip(this.GPIO6_Setting,
				(!this.GPIO6_Setting.Checked ? "Click to Set GPIO 6 High" : "Click to Set GPIO 6 Low"));
			this.GPIO7_Setting.Tag = new ToolTip();
			((ToolTip)this.GPIO7_Setting.Tag).SetToolTip(this.GPIO7_Setting,
				(!this.GPIO7_Setting.Checked ? "Click to Set GPIO 7 High" : "Click to Set GPIO 7 Low"));

			this.ReadGPIOButton.Tag = new ToolTip();
			((ToolTip)this.ReadGPIOButton.Tag).SetToolTip(this.ReadGPIOButton, "Click to Update Status On All LEDs");

			this.DevAddress.Tag = new ToolTip();
			((ToolTip)this.DevAddress.Tag).SetToolTip(
				this.DevAddress, "Select the Address of the Device to Access");
			this.DevAddressLabel.Tag = new ToolTip();
			((ToolTip)this.DevAddressLabel.Tag).SetToolTip(
				this.DevAddressLabel, "Select the Address of the Device to Access");
			this.DevRegister.Tag = new ToolTip();
			((ToolTip)this.DevRegister.Tag).SetToolTip(
				this.DevRegister, "Select the Register of the Device to Access");
			this.DevRegisterLabel.Tag = new ToolTip();
			((ToolTip)this.DevRegisterLabel.Tag).SetToolTip(
				this.DevRegisterLabel, "Select the Register of the Device to Access");
			this.DevData.Tag = new ToolTip();
			((ToolTip)this.DevData.Tag).SetToolTip(
				this.DevData, "Either Sets the Data Value to Write or Displays the Data Read");
			this.DevDataLabel.Tag = new ToolTip();
			((ToolTip)this.DevDataLabel.Tag).SetToolTip(
				this.DevDataLabel, "Either Sets the Data Value to Write or Displays the Data Read");

			this.WriteButton.Tag = new ToolTip();
			((ToolTip)this.WriteButton.Tag).SetToolTip(
				this.WriteButton, "Writes to the Device Addressed at the Register Indicated the Data Value");
			this.ReadButton.Tag = new ToolTip();
			((ToolTip)this.ReadButton.Tag).SetToolTip(
				this.ReadButton, "Sets the Data Value to the Data Read from the Device Addressed at the Register Indicated");

			this.CopyButton.Tag = new ToolTip();
			((ToolTip)this.CopyButton.Tag).SetToolTip(
				this.CopyButton, "Copies the Entire Command History Text to the System Clipboard");
			this.ClearButton.Tag = new ToolTip();
			((ToolTip)this.ClearButton.Tag).SetToolTip(
				this.ClearButton, "Clears the Command History, this Command Cannot Be Undone");
			this.HideButton.Tag = new ToolTip();
			((ToolTip)this.HideButton.Tag).SetToolTip(
				this.HideButton, "Hides the Command Monitor from View");

			this.cmd_mon.Tag = new ToolTip();
			((ToolTip)this.cmd_mon.Tag).SetToolTip(this.cmd_mon, "Displays a History of Commands Sent Across the USB Bridge");
			// Show followed by Hide creates the window handle without leaving the form on screen;
			// without a handle, WndProc would receive no WM_DEVICECHANGE messages.
			Show();
			Hide();
			Closing += new System.ComponentModel.CancelEventHandler(usb_swiss_army_knife_Closing);
		}

		/// <summary>
		/// Cancels every close request and hides the form instead, so the same instance, its log
		/// and its counters remain for reuse.
		/// </summary>
		void usb_swiss_army_knife_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Hide();
			e.Cancel = true;
		}

		void HideButton_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		void ClearButton_Click(object sender, EventArgs e)
		{
			this.cmd_mon.Text = "";
		}

		/// <summary>
		/// Clipboard.SetText rejects an empty string, so the copy is skipped for an empty log. The
		/// final Select collapses the selection to the end of the text.
		/// </summary>
		void CopyButton_Click(object sender, EventArgs e)
		{
			this.cmd_mon.SelectAll();
			if (this.cmd_mon.Text.Length > 0)
				Clipboard.SetText(this.cmd_mon.Text);
			this.cmd_mon.Select(cmd_mon.Text.Length, 0);
		}

		/// <summary>
		/// ReadI2CByte already writes DevAddress, DevRegister and DevData through
		/// ExecuteUSBCommand; this line sets DevData again from the returned byte.
		/// </summary>
		void ReadButton_Click(object sender, EventArgs e)
		{
			this.DevData.Value = this.ReadI2CByte((byte)this.DevAddress.Value,
				(byte)this.DevRegister.Value);
		}

		void WriteButton_Click(object sender, EventArgs e)
		{
			this.WriteI2CByte((byte)this.DevAddress.Value, (byte)this.DevRegister.Value,
				(byte)this.DevData.Value);
		}

		/// <summary>
		/// Each LED click reads one pin's bit: GPIO n maps to 1 &lt;&lt; n, so GPIO7 is 0x80 and
		/// GPIO2 is 0x04.
		/// </summary>
		void GPIO7_Off_Click(object sender, EventArgs e)
		{
			ReadGPIO(0x80);
		}

		void GPIO6_Off_Click(object sender, EventArgs e)
		{
			ReadGPIO(0x40);
		}

		void GPIO5_Off_Click(object sender, EventArgs e)
		{
			ReadGPIO(0x20);
		}

		void GPIO4_Off_Click(object sender, EventArgs e)
		{
			ReadGPIO(0x10);
		}

		void GPIO3_Off_Click(object sender, EventArgs e)
		{
			ReadGPIO(0x08);
		}

		void GPIO2_Off_Click(object sender, EventArgs e)
		{
			ReadGPIO(0x04);
		}

		/// <summary>
		/// 0xfc selects bits 2 to 7, refreshing all six LED pairs in a single read.
		/// </summary>
		void ReadGPIOButton_Click(object sender, EventArgs e)
		{
			ReadGPIO(0xfc);
		}

		/// <summary>
		/// A check box raises Click after Checked has toggled, so the new state is written. Checked
		/// sends the pin's own bit and unchecked sends 0, and the mask limits the change to that
		/// pin.
		/// </summary>
		void GPIO7_Setting_Click(object sender, EventArgs e)
		{
			WriteGPIO(0x80, (byte)((this.GPIO7_Setting.Checked) ? 0x80 : 0x00));
		}

		void GPIO6_Setting_Click(object sender, EventArgs e)
		{
			WriteGPIO(0x40, (byte)((this.GPIO6_Setting.Checked) ? 0x40 : 0x00));
		}

		void GPIO5_Setting_Click(object sender, EventArgs e)
		{
			WriteGPIO(0x20, (byte)((this.GPIO5_Setting.Checked) ? 0x20 : 0x00));
		}

		void GPIO4_Setting_Click(object sender, EventArgs e)
		{
			WriteGPIO(0x10, (byte)((this.GPIO4_Setting.Checked) ? 0x10 : 0x00));
		}

		void GPIO3_Setting_Click(object sender, EventArgs e)
		{
			WriteGPIO(0x08, (byte)((this.GPIO3_Setting.Checked) ? 0x08 : 0x00));
		}

		void GPIO2_Setting_Click(object sender, EventArgs e)
		{
			WriteGPIO(0x04, (byte)((this.GPIO2_Setting.Checked) ? 0x04 : 0x00));
		}

		private void
		InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usb_swiss_army_knife));
			this.cmd_mon = new System.Windows.Forms.RichTextBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ReadGPIOButton = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ClearButton = new System.Windows.Forms.Button();
			this.CopyButton = new System.Windows.Forms.Button();
			this.HideButton = new System.Windows.Forms.Button();
			this.ReadButton = new System.Windows.Forms.Button();
			this.WriteButton = new System.Windows.Forms.Button();
			this.DevDataLabel = new System.Windows.Forms.Label();
			this.DevData = new System.Windows.Forms.NumericUpDown();
			this.DevRegisterLabel = new System.Windows.Forms.Label();
			this.DevRegister = new System.Windows.Forms.NumericUpDown();
			this.DevAddressLabel = new System.Windows.Forms.Label();
			this.DevAddress = new System.Windows.Forms.NumericUpDown();
			this.GPIO7_On = new LEDControl.LEDControl();
			this.GPIO6_On = new LEDControl.LEDControl();
			this.GPIO5_On = new LEDControl.LEDControl();
			this.GPIO4_On = new LEDControl.LEDControl();
			this.GPIO3_On = new LEDControl.LEDControl();
			this.GPIO2_On = new LEDControl.LEDControl();
			this.GPIO7_Off = new LEDControl.LEDControl();
			this.GPIO6_Off = new LEDControl.LEDControl();
			this.GPIO5_Off = new LEDControl.LEDControl();
			this.GPIO4_Off = new LEDControl.LEDControl();
			this.GPIO3_Off = new LEDControl.LEDControl();
			this.GPIO2_Off = new LEDControl.LEDControl();
			this.GPIO7_Setting = new System.Windows.Forms.CheckBox();
			this.GPIO6_Setting = new System.Windows.Forms.CheckBox();
			this.GPIO5_Setting = new System.Windows.Forms.CheckBox();
			this.GPIO4_Setting = new System.Windows.Forms.CheckBox();
			this.GPIO3_Setting = new System.Windows.Forms.CheckBox();
			this.GPIO2_Setting = new System.Windows.Forms.CheckBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DevData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DevRegister)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DevAddress)).BeginInit();
			this.SuspendLayout();
			// 
			// cmd_mon
			// 
			this.cmd_mon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_mon.Location = new System.Drawing.Point(12, 12);
			this.cmd_mon.Name = "cmd_mon";
			this.cmd_mon.ReadOnly = true;
			this.cmd_mon.Size = new System.Drawing.Size(296, 302);
			this.cmd_mon.TabIndex = 0;
			this.cmd_mon.TabStop = false;
			this.cmd_mon.Text = "";
			this.cmd_mon.WordWrap = false;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.cmd_mon);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.ReadGPIOButton);
			this.splitContainer1.Panel2.Controls.Add(this.label5);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.ClearButton);
			this.splitContainer1.Panel2.Controls.Add(this.CopyButton);
			this.splitContainer1.Panel2.Controls.Add(this.HideButton);
			this.splitContainer1.Panel2.Controls.Add(this.ReadButton);
			this.splitContainer1.Panel2.Controls.Add(this.WriteButton);
			this.splitContainer1.Panel2.Controls.Add(this.DevDataLabel);
			this.splitContainer1.Panel2.Controls.Add(this.DevData);
			this.splitContainer1.Panel2.Controls.Add(this.DevRegisterLabel);
			this.splitContainer1.Panel2.Controls.Add(this.DevRegister);
			this.splitContainer1.Panel2.Controls.Add(this.DevAddressLabel);
			this.splitContainer1.Panel2.Controls.Add(this.DevAddress);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO7_On);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO6_On);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO5_On);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO4_On);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO3_On);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO2_On);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO7_Off);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO6_Off);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO5_Off);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO4_Off);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO3_Off);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO2_Off);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO7_Setting);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO6_Setting);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO5_Setting);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO4_Setting);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO3_Setting);
			this.splitContainer1.Panel2.Controls.Add(this.GPIO2_Setting);
			this.splitContainer1.Size = new System.Drawing.Size(455, 326);
			this.splitContainer1.SplitterDistance = 319;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 1;
			// 
			// ReadGPIOButton
			// 
			this.ReadGPIOButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ReadGPIOButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReadGPIOButton.Location = new System.Drawing.Point(5, 148);
			this.ReadGPIOButton.Name = "ReadGPIOButton";
			this.ReadGPIOButton.Size = new System.Drawing.Size(115, 23);
			this.ReadGPIOButton.TabIndex = 31;
			this.ReadGPIOButton.Text = "Update GPIO States";
			this.ReadGPIOButton.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(-1, 1);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(27, 13);
			this.label5.TabIndex = 30;
			this.label5.Text = "Low";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(28, 1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 29;
			this.label4.Text = "High";
			// 
			// ClearButton
			// 
			this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ClearButton.Location = new System.Drawing.Point(64, 273);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(56, 23);
			this.ClearButton.TabIndex = 12;
			this.ClearButton.Text = "Clear";
			this.ClearButton.UseVisualStyleBackColor = true;
			// 
			// CopyButton
			// 
			this.CopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CopyButton.Location = new System.Drawing.Point(5, 273);
			this.CopyButton.Name = "CopyButton";
			this.CopyButton.Size = new System.Drawing.Size(56, 23);
			this.CopyButton.TabIndex = 11;
			this.CopyButton.Text = "Copy";
			this.CopyButton.UseVisualStyleBackColor = true;
			// 
			// HideButton
			// 
			this.HideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.HideButton.Location = new System.Drawing.Point(5, 299);
			this.HideButton.Name = "HideButton";
			this.HideButton.Size = new System.Drawing.Size(115, 23);
			this.HideButton.TabIndex = 13;
			this.HideButton.Text = "Hide Monitor";
			this.HideButton.UseVisualStyleBackColor = true;
			// 
			// ReadButton
			// 
			this.ReadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ReadButton.Location = new System.Drawing.Point(64, 247);
			this.ReadButton.Name = "ReadButton";
			this.ReadButton.Size = new System.Drawing.Size(56, 23);
			this.ReadButton.TabIndex = 10;
			this.ReadButton.Text = "Read";
			this.ReadButton.UseVisualStyleBackColor = true;
			// 
			// WriteButton
			// 
			this.WriteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.WriteButton.Location = new System.Drawing.Point(5, 247);
			this.WriteButton.Name = "WriteButton";
			this.WriteButton.Size = new System.Drawing.Size(56, 23);
			this.WriteButton.TabIndex = 9;
			this.WriteButton.Text = "Write";
			this.WriteButton.UseVisualStyleBackColor = true;
			// 
			// DevDataLabel
			// 
			this.DevDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DevDataLabel.AutoSize = true;
			this.DevDataLabel.Location = new System.Drawing.Point(52, 225);
			this.DevDataLabel.Name = "DevDataLabel";
			this.DevDataLabel.Size = new System.Drawing.Size(30, 13);
			this.DevDataLabel.TabIndex = 23;
			this.DevDataLabel.Text = "Data";
			// 
			// DevData
			// 
			this.DevData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DevData.Hexadecimal = true;
			this.DevData.Location = new System.Drawing.Point(8, 223);
			this.DevData.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.DevData.Name = "DevData";
			this.DevData.Size = new System.Drawing.Size(44, 20);
			this.DevData.TabIndex = 8;
			// 
			// DevRegisterLabel
			// 
			this.DevRegisterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DevRegisterLabel.AutoSize = true;
			this.DevRegisterLabel.Location = new System.Drawing.Point(52, 201);
			this.DevRegisterLabel.Name = "DevRegisterLabel";
			this.DevRegisterLabel.Size = new System.Drawing.Size(69, 13);
			this.DevRegisterLabel.TabIndex = 21;
			this.DevRegisterLabel.Text = "Dev Register";
			// 
			// DevRegister
			// 
			this.DevRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DevRegister.Hexadecimal = true;
			this.DevRegister.Location = new System.Drawing.Point(8, 199);
			this.DevRegister.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.DevRegister.Name = "DevRegister";
			this.DevRegister.Size = new System.Drawing.Size(44, 20);
			this.DevRegister.TabIndex = 7;
			// 
			// DevAddressLabel
			// 
			this.DevAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DevAddressLabel.AutoSize = true;
			this.DevAddressLabel.Location = new System.Drawing.Point(52, 177);
			this.DevAddressLabel.Name = "DevAddressLabel";
			this.DevAddressLabel.Size = new System.Drawing.Size(68, 13);
			this.DevAddressLabel.TabIndex = 19;
			this.DevAddressLabel.Text = "Dev Address";
			// 
			// DevAddress
			// 
			this.DevAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DevAddress.Hexadecimal = true;
			this.DevAddress.Location = new System.Drawing.Point(8, 175);
			this.DevAddress.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
			this.DevAddress.Name = "DevAddress";
			this.DevAddress.Size = new System.Drawing.Size(44, 20);
			this.DevAddress.TabIndex = 6;
			// 
			// GPIO7_On
			// 
			this.GPIO7_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO7_On.BezelColor = System.Drawing.Color.Black;
			this.GPIO7_On.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO7_On.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO7_On.LEDColorOn = System.Drawing.Color.Lime;
			this.GPIO7_On.Location = new System.Drawing.Point(31, 124);
			this.GPIO7_On.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO7_On.Name = "GPIO7_On";
			this.GPIO7_On.Size = new System.Drawing.Size(21, 21);
			this.GPIO7_On.TabIndex = 17;
			this.GPIO7_On.TabStop = false;
			// 
			// GPIO6_On
			// 
			this.GPIO6_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO6_On.BezelColor = System.Drawing.Color.Black;
			this.GPIO6_On.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO6_On.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO6_On.LEDColorOn = System.Drawing.Color.Lime;
			this.GPIO6_On.Location = new System.Drawing.Point(31, 102);
			this.GPIO6_On.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO6_On.Name = "GPIO6_On";
			this.GPIO6_On.Size = new System.Drawing.Size(21, 21);
			this.GPIO6_On.TabIndex = 16;
			this.GPIO6_On.TabStop = false;
			// 
			// GPIO5_On
			// 
			this.GPIO5_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO5_On.BezelColor = System.Drawing.Color.Black;
			this.GPIO5_On.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO5_On.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO5_On.LEDColorOn = System.Drawing.Color.Lime;
			this.GPIO5_On.Location = new System.Drawing.Point(31, 80);
			this.GPIO5_On.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO5_On.Name = "GPIO5_On";
			this.GPIO5_On.Size = new System.Drawing.Size(21, 21);
			this.GPIO5_On.TabIndex = 15;
			this.GPIO5_On.TabStop = false;
			// 
			// GPIO4_On
			// 
			this.GPIO4_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO4_On.BezelColor = System.Drawing.Color.Black;
			this.GPIO4_On.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO4_On.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO4_On.LEDColorOn = System.Drawing.Color.Lime;
			this.GPIO4_On.Location = new System.Drawing.Point(31, 58);
			this.GPIO4_On.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO4_On.Name = "GPIO4_On";
			this.GPIO4_On.Size = new System.Drawing.Size(21, 21);
			this.GPIO4_On.TabIndex = 14;
			this.GPIO4_On.TabStop = false;
			// 
			// GPIO3_On
			// 
			this.GPIO3_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO3_On.BezelColor = System.Drawing.Color.Black;
			this.GPIO3_On.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO3_On.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO3_On.LEDColorOn = System.Drawing.Color.Lime;
			this.GPIO3_On.Location = new System.Drawing.Point(31, 36);
			this.GPIO3_On.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO3_On.Name = "GPIO3_On";
			this.GPIO3_On.Size = new System.Drawing.Size(21, 21);
			this.GPIO3_On.TabIndex = 13;
			this.GPIO3_On.TabStop = false;
			// 
			// GPIO2_On
			// 
			this.GPIO2_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO2_On.BezelColor = System.Drawing.Color.Black;
			this.GPIO2_On.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO2_On.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO2_On.LEDColorOn = System.Drawing.Color.Lime;
			this.GPIO2_On.Location = new System.Drawing.Point(31, 14);
			this.GPIO2_On.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO2_On.Name = "GPIO2_On";
			this.GPIO2_On.Size = new System.Drawing.Size(21, 21);
			this.GPIO2_On.TabIndex = 12;
			this.GPIO2_On.TabStop = false;
			// 
			// GPIO7_Off
			// 
			this.GPIO7_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO7_Off.BezelColor = System.Drawing.Color.Black;
			this.GPIO7_Off.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO7_Off.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO7_Off.LEDColorOn = System.Drawing.Color.Red;
			this.GPIO7_Off.Location = new System.Drawing.Point(5, 124);
			this.GPIO7_Off.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO7_Off.Name = "GPIO7_Off";
			this.GPIO7_Off.Size = new System.Drawing.Size(21, 21);
			this.GPIO7_Off.TabIndex = 11;
			this.GPIO7_Off.TabStop = false;
			// 
			// GPIO6_Off
			// 
			this.GPIO6_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO6_Off.BezelColor = System.Drawing.Color.Black;
			this.GPIO6_Off.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO6_Off.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO6_Off.LEDColorOn = System.Drawing.Color.Red;
			this.GPIO6_Off.Location = new System.Drawing.Point(5, 102);
			this.GPIO6_Off.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO6_Off.Name = "GPIO6_Off";
			this.GPIO6_Off.Size = new System.Drawing.Size(21, 21);
			this.GPIO6_Off.TabIndex = 10;
			this.GPIO6_Off.TabStop = false;
			// 
			// GPIO5_Off
			// 
			this.GPIO5_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO5_Off.BezelColor = System.Drawing.Color.Black;
			this.GPIO5_Off.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO5_Off.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO5_Off.LEDColorOn = System.Drawing.Color.Red;
			this.GPIO5_Off.Location = new System.Drawing.Point(5, 80);
			this.GPIO5_Off.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO5_Off.Name = "GPIO5_Off";
			this.GPIO5_Off.Size = new System.Drawing.Size(21, 21);
			this.GPIO5_Off.TabIndex = 9;
			this.GPIO5_Off.TabStop = false;
			// 
			// GPIO4_Off
			// 
			this.GPIO4_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO4_Off.BezelColor = System.Drawing.Color.Black;
			this.GPIO4_Off.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO4_Off.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO4_Off.LEDColorOn = System.Drawing.Color.Red;
			this.GPIO4_Off.Location = new System.Drawing.Point(5, 58);
			this.GPIO4_Off.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO4_Off.Name = "GPIO4_Off";
			this.GPIO4_Off.Size = new System.Drawing.Size(21, 21);
			this.GPIO4_Off.TabIndex = 8;
			this.GPIO4_Off.TabStop = false;
			// 
			// GPIO3_Off
			// 
			this.GPIO3_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO3_Off.BezelColor = System.Drawing.Color.Black;
			this.GPIO3_Off.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO3_Off.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO3_Off.LEDColorOn = System.Drawing.Color.Red;
			this.GPIO3_Off.Location = new System.Drawing.Point(5, 36);
			this.GPIO3_Off.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO3_Off.Name = "GPIO3_Off";
			this.GPIO3_Off.Size = new System.Drawing.Size(21, 21);
			this.GPIO3_Off.TabIndex = 7;
			this.GPIO3_Off.TabStop = false;
			// 
			// GPIO2_Off
			// 
			this.GPIO2_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO2_Off.BezelColor = System.Drawing.Color.Black;
			this.GPIO2_Off.HighLightColor = System.Drawing.Color.WhiteSmoke;
			this.GPIO2_Off.LedColorOff = System.Drawing.Color.LightGray;
			this.GPIO2_Off.LEDColorOn = System.Drawing.Color.Red;
			this.GPIO2_Off.Location = new System.Drawing.Point(5, 14);
			this.GPIO2_Off.Mode = LEDControl.LEDControl.ItemModes.Negative;
			this.GPIO2_Off.Name = "GPIO2_Off";
			this.GPIO2_Off.Size = new System.Drawing.Size(21, 21);
			this.GPIO2_Off.TabIndex = 6;
			this.GPIO2_Off.TabStop = false;
			// 
			// GPIO7_Setting
			// 
			this.GPIO7_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO7_Setting.AutoSize = true;
			this.GPIO7_Setting.Location = new System.Drawing.Point(58, 128);
			this.GPIO7_Setting.Name = "GPIO7_Setting";
			this.GPIO7_Setting.Size = new System.Drawing.Size(61, 17);
			this.GPIO7_Setting.TabIndex = 5;
			this.GPIO7_Setting.Text = "GPIO 7";
			this.GPIO7_Setting.UseVisualStyleBackColor = true;
			// 
			// GPIO6_Setting
			// 
			this.GPIO6_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO6_Setting.AutoSize = true;
			this.GPIO6_Setting.Location = new System.Drawing.Point(58, 106);
			this.GPIO6_Setting.Name = "GPIO6_Setting";
			this.GPIO6_Setting.Size = new System.Drawing.Size(61, 17);
			this.GPIO6_Setting.TabIndex = 4;
			this.GPIO6_Setting.Text = "GPIO 6";
			this.GPIO6_Setting.UseVisualStyleBackColor = true;
			// 
			// GPIO5_Setting
			// 
			this.GPIO5_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO5_Setting.AutoSize = true;
			this.GPIO5_Setting.Location = new System.Drawing.Point(58, 84);
			this.GPIO5_Setting.Name = "GPIO5_Setting";
			this.GPIO5_Setting.Size = new System.Drawing.Size(61, 17);
			this.GPIO5_Setting.TabIndex = 3;
			this.GPIO5_Setting.Text = "GPIO 5";
			this.GPIO5_Setting.UseVisualStyleBackColor = true;
			// 
			// GPIO4_Setting
			// 
			this.GPIO4_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO4_Setting.AutoSize = true;
			this.GPIO4_Setting.Location = new System.Drawing.Point(58, 62);
			this.GPIO4_Setting.Name = "GPIO4_Setting";
			this.GPIO4_Setting.Size = new System.Drawing.Size(61, 17);
			this.GPIO4_Setting.TabIndex = 2;
			this.GPIO4_Setting.Text = "GPIO 4";
			this.GPIO4_Setting.UseVisualStyleBackColor = true;
			// 
			// GPIO3_Setting
			// 
			this.GPIO3_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO3_Setting.AutoSize = true;
			this.GPIO3_Setting.Location = new System.Drawing.Point(58, 40);
			this.GPIO3_Setting.Name = "GPIO3_Setting";
			this.GPIO3_Setting.Size = new System.Drawing.Size(61, 17);
			this.GPIO3_Setting.TabIndex = 1;
			this.GPIO3_Setting.Text = "GPIO 3";
			this.GPIO3_Setting.UseVisualStyleBackColor = true;
			// 
			// GPIO2_Setting
			// 
			this.GPIO2_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GPIO2_Setting.AutoSize = true;
			this.GPIO2_Setting.Location = new System.Drawing.Point(58, 18);
			this.GPIO2_Setting.Name = "GPIO2_Setting";
			this.GPIO2_Setting.Size = new System.Drawing.Size(61, 17);
			this.GPIO2_Setting.TabIndex = 0;
			this.GPIO2_Setting.Text = "GPIO 2";
			this.GPIO2_Setting.UseVisualStyleBackColor = true;
			// 
			// usb_swiss_army_knife
			// 
			this.ClientSize = new System.Drawing.Size(455, 326);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 360);
			this.Name = "usb_swiss_army_knife";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "USB Bridge Command Monitor";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DevData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DevRegister)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DevAddress)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Reruns bridge setup with the stored image and version text, then refreshes the
		/// connection state. The constructor and the debounce timer both come through here.
		/// </summary>
		private void USB_ReInitialize()
		{
			USB.ReInitialize(resource_image, version_text);

			UpdateVersionLabel();
		}

		/// <summary>
		/// Clears the flag and stops the timer, so the tick fires once per burst and the next
		/// WM_DEVICECHANGE can start a fresh wait.
		/// </summary>
		private void USBEventTimer_Tick(object sender, EventArgs e)
		{
			_isUSBTimerActivated = false;

			USBEventTimer.Stop();
			OnDeviceChange();		
		}

		/// <summary>
		/// An empty version string is treated as no bridge. USBConnectionChanged is raised only on
		/// a transition, so repeated checks with the same result stay silent. On a
		/// disconnected-to-connected transition, the stored pull-up values are sent before
		/// listeners are told.
		/// </summary>
		private void
		UpdateVersionLabel()
		{
			string version = "";
			st = USB.version(ref version);

			if (version == "")
			{
				if (this.status_control != null)
					this.status_control.Text = "No USB Bridge Attached";

				this.Text = "USB Bridge Command Monitor -- No USB Bridge Attached";

				if (USBConnected)
				{
					USBConnected = false;
					if (USBConnectionChanged != null)
						USBConnectionChanged(this);
				}
			}
			else
			{
				if (this.status_control != null)
					this.status_control.Text = "USB Bridge Connected (ver. " + version + ")";

				this.Text = "USB Bridge Command Monitor -- USB Bridge Connected (ver. " + version + ")";
				if (!USBConnected)
				{
					USBConnected = true;

					// Set the pull up resistor values
					this.PullUps = this.the_pullups;

					if (USBConnectionChanged != null)
						USBConnectionChanged(this);
				}
			}
		}

		/// <summary>
		/// True while the debounce timer is pending; WndProc uses it to skip restarting the timer.
		/// </summary>
		private bool
		_isUSBTimerActivated;

		/// <summary>
		/// Internal entry point for reinitialization; the timer tick calls it after the delay.
		/// </summary>
		internal void
		OnDeviceChange()
		{
			USB_ReInitialize();
		}
		/// <summary>
		/// Each WM_DEVICECHANGE is counted and logged, but only the first of a burst starts the
		/// timer. Later messages before the tick are only logged, so several messages from one plug
		/// event cause a single reinitialization 1500 ms after the first. Exceptions, including any
		/// from base.WndProc, are shown in a message box and not propagated.
		/// </summary>
		protected override void
		WndProc(ref Message m)
		{
			Int32 WM_DEVICECHANGE = 0x0219;
			try
			{
				if(m.Msg == WM_DEVICECHANGE)
				{
					TotalWM_DEVICECHANGEs++;

					cmd_mon.AppendText("Msg = " + m.Msg.ToString() + ", Hwnd = " + m.HWnd.ToString() + ", WParam = " + m.WParam.ToString()
						+ ", LParam = " + m.LParam.ToString() + " -- Total WM_DEVICE_CHANGE Events = " + TotalWM_DEVICECHANGEs.ToString() + "\n");

					// re-initialize the USB interface here:
					if (_isUSBTimerActivated != true)
					{
						_isUSBTimerActivated = true;

						// set time delay...
						USBEventTimer.Interval = 1500;
						USBEventTimer.Start();
					}
				}
				// Every message, WM_DEVICECHANGE included, still goes on to the default handling.
				base.WndProc (ref m);
			}
			catch(Exception e)
			{
				MessageBox.Show ("Exception was thrown during the WndProc Sub. " + e.ToString(), "Error",  MessageBoxButtons.OK, MessageBoxIcon.Error);     
			}
		}

		/// <summary>
		/// Dispatches on cmd.cmd, runs the bridge call where one applies, writes results back into
		/// cmd and the form, and appends one log entry. It returns true only when a GeneralAccess
		/// request is refused before sending. Every other path returns false, so bridge failures
		/// appear only in st and in the log.
		/// </summary>
		public bool
		ExecuteUSBCommand(ref USBCommand cmd)
		{
			byte read_val = 0;
			st = USBStatus.Success;

			string disp = "";
			USBCommands cmd_type = cmd.cmd;
			// With no bridge, the register, GPIO and block cases skip their bridge call and keep
			// st at Success.
			if (USBConnected == false)
				disp = "Pseudo ";

			switch (cmd_type)
			{
				// The register and data boxes update even without a bridge. The device address
				// comes from DevAddress, not from cmd, so callers must set DevAddress first, as
				// WriteI2CByte does.
				case USBCommands.WriteReg:
					this.DevRegister.Value = cmd.parm1;
					this.DevData.Value = cmd.parm2;
					if (USBConnected)
						st = USB.i2cWriteByteToRegister((byte)this.DevAddress.Value, (byte)cmd.parm1, (byte)cmd.parm2);
					TotalRegWrites++;

					disp += "Write Register: Addr = " + ((int)this.DevAddress.Value).ToString("X2") + ", Reg = " + cmd.parm1.ToString("X2") + ", Data = " + cmd.parm2.ToString("X2") + ", Status = " + st.ToString()
						+ " -- Total Register Writes = " + TotalRegWrites.ToString() + "\n";
					break;
				case USBCommands.ReadReg:
					this.DevRegister.Value = cmd.parm1;
					if (USBConnected)
					{
						st = USB.i2cReadByteFromRegister((byte)this.DevAddress.Value, (byte)cmd.parm1, ref read_val);
						cmd.parm2 = read_val;
					}
					else
					{
						// With no bridge, the read result is reported as 0.
						cmd.parm2 = 0;
					}

					this.DevData.Value = cmd.parm2;
					TotalRegReads++;

					disp += "Read Register: Addr = " + ((int)this.DevAddress.Value).ToString("X2") + ", Reg = " + cmd.parm1.ToString("X2") + ", Data = " + cmd.parm2.ToString("X2") + ", Status = " + st.ToString()
						+ " -- Total Register Reads = " + TotalRegReads.ToString() + "\n";
					break;
				case USBCommands.WriteGPIO:
					// Inverting parm1 turns a mask of pins to change into the form passed to
					// ReadWritePort0. For example, parm1 0x04 gives mask 0xFB, and the loop below
					// treats the 0 bit as the written pin, so only GPIO2's check box changes.
					byte mask = (byte) ~cmd.parm1;
					byte state = (byte)cmd.parm2;
					if (USBConnected)
						st = USB.ReadWritePort0(mask, state, ref read_val);
					// Covers pins 2 to 7 only, since bits 0 and 1 have no check box. For example,
					// state 0x04 for pin 2 checks GPIO2 and sets its tip to "Click to Set GPIO 2
					// Low".
					for (int i = 2; i < 8; i++)
					{
						if ((mask & (1 << i)) == 0)
						{
							if ((state & (1 << i)) == 0)
								this.GPIO_States[i - 2].Checked = false;
							else
								this.GPIO_States[i - 2].Checked = true;
							((ToolTip)this.GPIO_States[i - 2].Tag).SetToolTip(this.GPIO_States[i - 2],
								(!this.GPIO_States[i - 2].Checked ? "Click to Set GPIO " + i + " High" : "Click to Set GPIO " + i + " Low"));
						}
					}
					TotalGPIOWrites++;

					disp += "Write GPIO Pins: mask = " + cmd.parm1.ToString("X2") + ", Data = " + cmd.parm2.ToString("X2") + ", Status = " + st.ToString()
						+ " -- Total GPIO Writes = " + TotalGPIOWrites.ToString() + "\n";
					break;
				case USBCommands.ReadGPIO:
					if (USBConnected)
					{
						// Mask 0xff with state 0 is what the read passes. parm2 keeps only the
						// requested bits, for example a read of 0x5C with parm1 0x0C gives 0x0C.
						st = USB.ReadWritePort0(0xff, 0, ref read_val);
						cmd.parm2 = read_val & cmd.parm1;
					}
					else
					{
						cmd.parm2 = 0;
					}

					// Only pins selected in parm1 change their LEDs. A 1 bit makes the High LED
					// Positive and the Low LED Negative, and a 0 bit does the reverse. With no
					// bridge, read_val stays 0, so the selected pins show low.
					for (int i = 2; i < 8; i++)
					{
						if ((cmd.parm1 & (1 << i)) != 0)
						{
							if ((read_val & (1 << i)) != 0)
							{
								this.LEDArray[0][i - 2].Mode = LEDControl.LEDControl.ItemModes.Negative;
								this.LEDArray[1][i - 2].Mode = LEDControl.LEDControl.ItemModes.Positive;
							}
							else
							{
								this.LEDArray[0][i - 2].Mode = LEDControl.LEDControl.ItemModes.Positive;
								this.LEDArray[1][i - 2].Mode = LEDControl.LEDControl.ItemModes.Negative;
							}
						}
					}
					TotalGPIOReads++;

					disp += "Read GPIO Pins: mask = " + cmd.parm1.ToString("X2") + ", Data = " + cmd.parm2.ToString("X2") + ", Status = " + st.ToString()
						+ " -- Total GPIO Reads = " + TotalGPIOReads.ToString() + "\n";
					break;
				// data[0] is logged as the device address and data[1] as the command. The Length
				// shown excludes those two bytes, so a 5-byte buffer logs Length = 03.
				case USBCommands.GenericWrite:
					if (USBConnected)
						st = USB.genericI2cWrite(cmd.data);
					TotalBlockWrites++;

					disp += "Write Block: DevAddr = " + cmd.data[0].ToString("X2") + ", Command = " + cmd.data[1].ToString("X2")
						+ ", Length = " + (cmd.data.Length - 2).ToString("X2") + ", Status = " + st.ToString()
						+ " -- Total Block Writes = " + TotalBlockWrites.ToString() + "\n";
					disp += "Write Data:";
					for (int i = 2; i < cmd.data.Length; i++)
					{
						// A new line starts at indexes 2, 12, 22 and so on, so each line holds ten
						// payload bytes.
						if ((i % 10) == 2)
							disp += "\n";
						disp += " " + cmd.data[i].ToString("X2");
					}
					disp += "\n";
					break;
				// parm1 is the device address, parm2 the number of bytes to write from data, and
				// parm3 the read count. The dump reads from data[2] onward and stops at the end of
				// data.
				case USBCommands.GenericRead:
					if (USBConnected)
						st = USB.genericI2cRead((byte)cmd.parm1, cmd.parm2, cmd.parm3, ref cmd.data);
					TotalBlockReads++;

					disp += "Read Block: DevAddr = " + cmd.parm1.ToString("X2") + ", Length = " + cmd.parm2.ToString("X2")
						+ ", Status = " + st.ToString() + " -- Total Block Reads = " + TotalBlockReads.ToString() + "\n";
					disp += "\nRead Data:";
					// With the 64-byte buffer that GenericReadI2C and ReadI2C allocate, a parm3 of
					// 100 logs only 62 bytes.
					for (int i = 0; i < Math.Min(cmd.parm3, cmd.data.Length - 2); i++)
					{
						if ((i % 10) == 0)
							disp += "\n";
						disp += " " + cmd.data[i + 2].ToString("X2");
					}
					disp += "\n";
					break;
				// data[0] is a flag byte tested bit by bit: 0x10 enables the write phase, 0x20 the
				// read phase, 0x01 a separate read address, 0x04 a fixed read count and 0x08 NACK
				// control, and 0x02 is logged as an embedded write count. data[1] is the write
				// address. For writes, data[2] is the count and the payload starts at data[3].
				case USBCommands.GeneralAccess:
					{
						byte wr_addr = cmd.data[1];
						byte w_count = 0;
						byte addr_imbed_write = (byte)(cmd.data[0] & 0x02);
						byte rd_addr = cmd.data[1];
						byte r_count = 0;
						byte fixed_read = (byte)(cmd.data[0] & 0x04);
						byte nack_cntl = (byte)(cmd.data[0] & 0x08);
						byte idx = 1;
						// With a write phase, idx moves past the address, the count and the
						// payload. For example, w_count 4 gives idx 1 + 6 = 7, where the optional
						// read address and read count follow.
						if ((cmd.data[0] & 0x10) != 0)
						{
							w_count = cmd.data[2];
							idx += (byte)(w_count + 2);
						}

						// Write count must fit in the buffer after the three header bytes. Otherwise
						// nothing is sent and true is returned.
						if (w_count > (cmd.data.Length - 3))
						{
							disp += "Write Length is too long.  Operation aborted.\n";
							cmd_mon.AppendText(disp);
							return true;
						}

						// The read parameters must lie within the first 64 bytes, a fixed limit
						// rather than data.Length. The read count is taken from the buffer only
						// for fixed-length reads; otherwise r_count is set to 1 so that the read
						// phase is still logged.
						if ((cmd.data[0] & 0x20) != 0)
						{
							if ((cmd.data[0] & 0x01) != 0)
							{
								// rd_addr stays equal to data[1] unless bit 0x01 supplies a
								// separate address here. idx then advances, so a fixed read count
								// sits right after that address.
								if (idx < 64)
									rd_addr = cmd.data[idx++];
								else
								{
									disp += "Read Device Address is placed too far away in output data.  Operation aborted.\n";
									cmd_mon.AppendText(disp);
									return true;
								}
							}

							if (fixed_read != 0)
							{
								if (idx < 64)
									r_count = cmd.data[idx];
								else
								{
									disp += "Read Data Count is placed too far away in output data.  Operation aborted.\n";
									cmd_mon.AppendText(disp);
									return true;
								}
							}
							else
							{
								r_count = 1;
							}
						}

						// Read counts above 62 are refused; 62 is 64 minus the two bytes in front
						// of the received data at data[2].
						if ((r_count > 62))
						{
							disp += "Requested Read Count is too large.  Operation aborted.\n";
							cmd_mon.AppendText(disp);
							return true;
						}

						TotalGeneralAccesses++;

						disp += "\nGeneral Access: -- Total Accesses = " + TotalGeneralAccesses.ToString();

						if (w_count != 0)
						{
							this.DevRegister.Value = wr_addr;
							// Addresses are logged shifted right by one bit, so wr_addr 0x90 logs
							// as 48. The register box receives the unshifted byte.
							disp += "\nWrite Address = " + (wr_addr >> 1).ToString("X2") + ", Write Count = " + w_count.ToString();
							if (addr_imbed_write != 0)
								disp += ", Imbed Write Count";
							disp += "\nWritten Data...";
							for (byte j = 0; j < w_count; j++)
							{
								if ((j % 16) == 0)
									disp += "\n";
								disp += " " + cmd.data[j + 3].ToString("X2");
							}
						}

						// The call rewrites cmd.data in place. The log below then takes the read
						// count from the low six bits of data[0] and the bytes from data[2], so it
						// shows what came back rather than what was requested.
						if (USBConnected)
							st = USB.generalI2CAccess(ref cmd.data);

						if (r_count != 0)
						{
							this.DevRegister.Value = rd_addr;
							disp += "\nRead Address = " + (rd_addr >> 1).ToString("X2") + ", Read Count = " + (cmd.data[0] & 0x3f).ToString();
							if (fixed_read != 0)
								disp += ", Fixed Length Read";
							else
								disp += ", Read Length Determined Dynamically";
							if (nack_cntl != 0)
								disp += ", Nack Controlled";
							else
								disp += ", Nack Ignored";
							disp += "\nReceived data...";
							// Limited by both the returned count and the buffer size: a count of
							// 0x3f with a 20-byte buffer dumps 18 bytes.
							for (byte j = 0; j < Math.Min(cmd.data[0] & 0x3f, cmd.data.Length - 2); j++)
							{
								if ((j % 16) == 0)
									disp += "\n";
								disp += " " + cmd.data[j + 2].ToString("X2");
							}
						}

						disp += "\nStatus = " + st.ToString();
						if (st == USBStatus.I2C_Nack_During_Write)
							disp += " at byte " + ((int)st & 0x3f).ToString();
						disp += "\n";
					}
					break;
				// data[0] to data[5] become the device address, register address, data, port bit,
				// use-ack flag and release flag, with any non-zero value meaning true. Timing
				// comes from the public period fields. WriteEasyScaleByte logs for itself, so disp
				// holds at most the "Pseudo " prefix, which is appended afterwards.
				case USBCommands.EasyScaleWrite:
					this.WriteEasyScaleByte(cmd.data[0], cmd.data[1], cmd.data[2], cmd.data[3], !(cmd.data[4] == 0), !(cmd.data[5] == 0), this.EasyScaleBitPeriod,
						this.EasyScaleStartStopPeriod, this.EasyScaleTimeOutPeriod);
					break;
				// Uses the layout that ReadSPI builds: data[1] is the chip select, data[2] the
				// command length with command bytes from data[4], and data[3] the read count.
				// read_count is saved before the call because SPIRead rewrites data. The call runs
				// even without a bridge, and its return is not kept, so the log always says
				// Success.
				case USBCommands.SPIRead:
					disp += "\nSPI Read -- I/O for CS = " + cmd.data[1].ToString();
					if (cmd.data[2] != 0)
					{
						disp += "\nRead Command Sent...";
						for (int i = 0; i < cmd.data[2]; i++)
						{
							if ((i % 16) == 0)
								disp += "\n";
							disp += " " + cmd.data[i + 4].ToString("X2");
						}
					}
					int read_count = cmd.data[3];
					USB.SPIRead(ref cmd.data);
					disp += "\nReceived data...";
					for (int i = 0; i < read_count; i++)
					{
						if ((i % 16) == 0)
							disp += "\n";
						disp += " " + cmd.data[i + 2].ToString("X2");
					}
					disp += "\nStatus = Success\n";
					break;
				// Uses the layout that WriteSPI builds: data[1] is the chip select, data[2] the
				// byte count and data[3] onward the payload. Bytes are logged before the call, and
				// as with SPIRead the outcome is not checked.
				case USBCommands.SPIWrite:
					disp += "\nSPI Write -- I/O for CS = " + cmd.data[1].ToString();
					disp += "\nData Written...";
					for (int i = 0; i < cmd.data[2]; i++)
					{
						if ((i % 16) == 0)
							disp += "\n";
						disp += " " + cmd.data[i + 3].ToString("X2");
					}
					USB.SPIWrite(ref cmd.data);
					disp += "\nStatus = Success\n";
					break;
				// data[1] holds the channel in bits 0 to 3 and a gain code in bits 4 to 6, as
				// ADS7870Convert packs them. The switch turns the code into the logged gain text,
				// so code 3 logs 5.
				case USBCommands.ADS7870Convert:
					{
						disp += "\nADS7870 Conversion -- Channel = " + (cmd.data[1] & 0x0f).ToString() + ", Gain = ";
						int gain = ((int)(cmd.data[1] >> 4)) & 0x07;
						switch (gain)
						{
							case 0:
								disp += "1";
								break;
							case 1:
								disp += "2";
								break;
							case 2:
								disp += "4";
								break;
							case 3:
								disp += "5";
								break;
							case 4:
								disp += "8";
								break;
							case 5:
								disp += "10";
								break;
							case 6:
								disp += "16";
								break;
							case 7:
								disp += "20";
								break;
						}

						st = USB.ADS7870Convert(ref cmd.data);

						// The first result is a big-endian pair at data[3] and data[4].
						disp += "\nConversion Result = " + (cmd.data[3] * 256 + cmd.data[4]).ToString();
						disp += "\nStatus = " + st.ToString() + "\n";
					}
					break;
			}

			cmd_mon.AppendText(disp);
			return false;
		}

		public byte[]
		ReadSPI(byte[] read_cmd, byte read_count, byte chip_select)
		{
			byte cmd_len = 0;
			if (read_cmd != null)
				cmd_len = (byte)read_cmd.Length;
			// The buffer fits either the command or the reply: max(command length, read_count) +
			// 4. A 3-byte command reading 10 bytes gives 14 bytes. A null read_cmd sends no
			// command bytes.
			USBCommand cmd = new USBCommand(USBCommands.SPIRead, Math.Max(cmd_len, read_count) + 4);

			// 4 is also the offset of the first command byte in this layout; the reply is copied
			// back from data[2].
			cmd.data[0] = 4;
			cmd.data[1] = (byte)(chip_select & 0x07);
			cmd.data[2] = cmd_len;
			cmd.data[3] = read_count;
			for (int i = 0; i < cmd_len; i++)
				cmd.data[i + 4] = read_cmd[i];

			this.ExecuteUSBCommand(ref cmd);

			byte[] read_buf = new byte[read_count];
			for (int i = 0; i < read_count; i++)
				read_buf[i] = cmd.data[i + 2];

			return read_buf;
		}

		/// <summary>
		/// An empty array sends nothing and logs nothing. The buffer is the payload plus 3 header
		/// bytes, and data[0] is set to 3, the payload's starting offset.
		/// </summary>
		public void
		WriteSPI(byte[] write_data, byte chip_select)
		{
			if (write_data.Length > 0)
			{
				USBCommand cmd = new USBCommand(USBCommands.SPIWrite, write_data.Length + 3);

				cmd.data[0] = 3;
				cmd.data[1] = (byte)(chip_select & 0x07);
				cmd.data[2] = (byte)(write_data.Length);
				for (int i = 0; i < write_data.Length; i++)
					cmd.data[i + 3] = write_data[i];

				this.ExecuteUSBCommand(ref cmd);
			}
		}

		/// <summary>
		/// Splits cnt conversions into requests of at most 30, reusing one 64-byte buffer. Results
		/// come back as big-endian pairs from data[3], so 30 results fill data[3] to data[62]. For
		/// example, cnt 70 runs 30, 30 and then 10, filling res[0..29], res[30..59] and
		/// res[60..69]. cnt 0 returns an empty array with no bridge call.
		/// </summary>
		public int[]
		ADS7870Convert(int cnt, int channel, int gain)
		{
			int[] res = new int[cnt];

			USBCommand cmd = new USBCommand(USBCommands.ADS7870Convert, 64);
			int base_cnt = 0;
			while (cnt >= 30)
			{
				cmd.data[0] = 5;
				// 0x88 is ORed with the gain in bits 4 to 6 and the channel in bits 0 to 3, so
				// gain 2 and channel 5 give 0x88 | 0x20 | 0x05 = 0xAD.
				cmd.data[1] = (byte)(0x88 | ((gain & 0x07) << 4) | (channel & 0x0f));
				cmd.data[2] = 30;
				this.ExecuteUSBCommand(ref cmd);

				// The loop bound reads data[2] after the call, so the count left there decides how
				// many results are taken.
				for (int i = 0; i < cmd.data[2]; i++)
					res[base_cnt + i] = cmd.data[i * 2 + 3] * 256 + cmd.data[i * 2 + 4];

				cnt -= 30;
				base_cnt += 30;
			}

			if (cnt > 0)
			{
				cmd.data[0] = 5;
				cmd.data[1] = (byte)(0x88 | ((gain & 0x07) << 4) | (channel & 0x0f));
				cmd.data[2] = (byte)cnt;
				this.ExecuteUSBCommand(ref cmd);

				for (int i = 0; i < cmd.data[2]; i++)
					res[base_cnt + i] = cmd.data[i * 2 + 3] * 256 + cmd.data[i * 2 + 4];
			}

			return res;
		}

		/// <summary>
		/// bit_mask picks the pins to change and bit_states gives their levels. For example, (0x10,
		/// 0x10) drives GPIO4 high and leaves the other check boxes alone.
		/// </summary>
		public void
		WriteGPIO(byte bit_mask, byte bit_states)
		{
			USBCommand cmd = new USBCommand(USBCommands.WriteGPIO);

			cmd.parm1 = bit_mask;
			cmd.parm2 = bit_states;

			this.ExecuteUSBCommand(ref cmd);
		}

		/// <summary>
		/// Returns only the bits in bit_mask and refreshes the LEDs of those pins; returns 0 with
		/// no bridge.
		/// </summary>
		public byte
		ReadGPIO(byte bit_mask)
		{
			USBCommand cmd = new USBCommand(USBCommands.ReadGPIO);

			cmd.parm1 = bit_mask;

			this.ExecuteUSBCommand(ref cmd);

			return (byte)cmd.parm2;
		}

		/// <summary>
		/// The address goes through DevAddress because the WriteReg branch reads it from there.
		/// Masking to 7 bits keeps it within the box's default 0 to 127 range, so 0x92 becomes
		/// 0x12.
		/// </summary>
		public void
		WriteI2CByte(byte dev_addr, byte reg_addr, byte reg_val)
		{
			this.DevAddress.Value = dev_addr & 0x7f;
			USBCommand cmd = new USBCommand(USBCommands.WriteReg);

			cmd.parm1 = reg_addr;
			cmd.parm2 = reg_val;

			this.ExecuteUSBCommand(ref cmd);
		}

		/// <summary>
		/// Handles the address as WriteI2CByte does. The byte comes back in parm2 and is 0 without
		/// a bridge.
		/// </summary>
		public byte
		ReadI2CByte(byte dev_addr, byte reg_addr)
		{
			this.DevAddress.Value = dev_addr & 0x7f;
			USBCommand cmd = new USBCommand(USBCommands.ReadReg);

			cmd.parm1 = reg_addr;
			this.ExecuteUSBCommand(ref cmd);

			return (byte)cmd.parm2;
		}

		/// <summary>
		/// Puts the unmasked device address in front of data, so data[0] lands in the slot that the
		/// GenericWrite log shows as the command.
		/// </summary>
		public void
		GenericWriteI2C(byte dev_addr, byte[] data)
		{
			this.DevAddress.Value = dev_addr & 0x7f;
			USBCommand cmd = new USBCommand(USBCommands.GenericWrite, data.Length + 1);

			cmd.data[0] = dev_addr;
			for (int i = 0; i < data.Length; i++)
				cmd.data[i + 1] = data[i];

			this.ExecuteUSBCommand(ref cmd);
		}

		/// <summary>
		/// write_data fills data from index 0, with its length in parm2. The reply is taken from
		/// data[2], at most 62 bytes of the 64-byte buffer, and the rest of the result stays 0, so
		/// read_cnt 70 returns 62 read bytes then 8 zeros.
		/// </summary>
		public byte[]
		GenericReadI2C(byte dev_addr, byte [] write_data, byte read_cnt)
		{
			this.DevAddress.Value = dev_addr & 0x7f;
			USBCommand cmd = new USBCommand(USBCommands.GenericRead, 64);

			cmd.parm1 = dev_addr;
			cmd.parm2 = write_data.Length;
			cmd.parm3 = read_cnt;
			for (int i = 0; i < write_data.Length; i++)
				cmd.data[i] = write_data[i];

			this.ExecuteUSBCommand(ref cmd);

			byte[] res = new byte[read_cnt];
			for (int i = 0; i < Math.Min(read_cnt, cmd.data.Length - 2); i++)
				res[i] = cmd.data[i + 2];

			return res;
		}

		/// <summary>
		/// Returns ExecuteUSBCommand's value, which is false on this path whatever the bridge
		/// reports; read Status for the outcome.
		/// </summary>
		public bool
		WriteI2C(byte dev_addr, byte command, byte[] data)
		{
			this.DevAddress.Value = dev_addr & 0x7f;
			USBCommand cmd = new USBCommand(USBCommands.GenericWrite, data.Length + 2);

			cmd.data[0] = dev_addr;
			cmd.data[1] = command;
			for (int i = 0; i < data.Length; i++)
				cmd.data[i + 2] = data[i];

			return this.ExecuteUSBCommand(ref cmd);
		}

		/// <summary>
		/// The command argument is not placed in the request; only the bytes in data are sent, so
		/// callers put any command byte in data themselves. data must hold at least one element
		/// because data[0] is read first.
		/// </summary>
		public byte[]
		ReadI2C(byte dev_addr, byte command, byte read_cnt, byte[] data)
		{
			byte cm = data[0];

			this.DevAddress.Value = dev_addr & 0x7f;
			USBCommand cmd = new USBCommand(USBCommands.GenericRead, 64);

			cmd.parm1 = dev_addr;
			cmd.parm2 = data.Length;
			cmd.parm3 = read_cnt;
			for (int i = 0; i < data.Length; i++)
				cmd.data[i] = data[i];

			this.ExecuteUSBCommand(ref cmd);

			byte[] temp = new byte[read_cnt];
			for (int i = 2; i < Math.Min(cmd.data.Length, read_cnt + 2); i++)
				temp[i - 2] = cmd.data[i];

			return temp;
		}

		/// <summary>
		/// Converts seconds to a count: subtract 2.425e-05, divide by 2e-06 and round to nearest,
		/// with results under 0.1 returning 1. The default 10 µs start/stop goes negative and gives
		/// 1. Two thirds of a 50 µs bit, 33.33 µs, gives about 4.54, which rounds to 5. A value
		/// between 0.1 and 0.5 rounds down to 0.
		/// </summary>
		private int
		GetEasyScaleTimeCount(double time)
		{
			double temp = (time - 2.425e-05) / 2e-06;

			if (temp < 0.1)
				return 1;
			else
				return (int)(temp + 0.5);
		}

		/// <summary>
		/// Uses the same arithmetic as GetEasyScaleTimeCount; the default 75 µs timeout gives
		/// 25.375, which rounds to 25.
		/// </summary>
		private int
		GetEasySclaeTimeOutCount(double time)
		{
			double temp = (time - 2.425e-05) / 2e-06;
			if (temp < 0.1)
				return 1;
			else
				return (int)(temp + 0.5);
		}

		/// <summary>
		/// Builds the two entries for one bit. Both carry 0x80 and the port number in bits 1 to 3,
		/// and the second also sets bit 0. A true bit puts short_time in the first entry and
		/// long_time in the second, and a false bit swaps them. State true with times 16 and 32 on
		/// port 2 gives 0x94 then 0xA5.
		/// </summary>
		private void 
		GenerateEasyScaleBitStates(bool state, byte short_time, byte long_time, int bit, ref byte low_part, ref byte high_part)
		{
			if (state)
			{
				low_part = (byte)(0x80 | short_time | ((bit & 0x07) << 1));
				high_part = (byte)(0x81 | long_time | ((bit & 0x07) << 1));
			}
			else
			{
				low_part = (byte)(0x80 | long_time | ((bit & 0x07) << 1));
				high_part = (byte)(0x81 | short_time | ((bit & 0x07) << 1));
			}
		}

		/// <summary>
		/// Builds the whole transfer as port-state entries in a 64-byte buffer and sends it in one
		/// PortStateOperation call. Order: four timing pairs, a bit-0 entry, the eight address bits
		/// MSB first, two fixed entries, the ack-flag bit, two register bits, five data bits, a
		/// closing entry, an optional ack-watch pair and the final port level. Only the low 2
		/// register bits and 5 data bits are sent, as the log shows.
		/// </summary>
		public void
		WriteEasyScaleByte(byte dev_addr, byte reg_addr, byte data, int bit, bool use_ack, bool release_state, double bit_period,
			double start_stop_time, double time_out_period)
		{
			TotalEasyScaleAccesses++;

			string disp = "Easy Scale Write -- Device Address = " + dev_addr.ToString("X2");
			disp += ", Register Address = " + (reg_addr & 0x3).ToString();
			disp += ", Data = " + (data &0x1f).ToString("X2") + "\n";
			disp += "   Access on Port " + (bit & 0x07).ToString() + ", ";
			if (!use_ack)
				disp += "Not ";
			disp += "Using Acknowledge Handshake, Leaving the Port State ";
			if (release_state == true)
				disp += "High.\n";
			else
				disp += "Low.\n";

			byte [] buf = new byte[64];

			int idx = 2;
			// Each count is split into a high nibble carrying the 0xC0 to 0xF0 tag and a low byte,
			// so a count of 25 gives 0xF0 then 0x19. Counts above 4095 lose their upper bits.
			buf[idx++] = (byte)(0xC0 | ((GetEasyScaleTimeCount(start_stop_time) >> 8) & 0x0f));
			buf[idx++] = (byte)(GetEasyScaleTimeCount(start_stop_time) & 0xff);
			buf[idx++] = (byte)(0xD0 | ((GetEasyScaleTimeCount(bit_period / 3) >> 8) & 0x0f));
			buf[idx++] = (byte)(GetEasyScaleTimeCount(bit_period / 3) & 0xff);
			buf[idx++] = (byte)(0xE0 | ((GetEasyScaleTimeCount(bit_period * 2 / 3) >> 8) & 0x0f));
			buf[idx++] = (byte)(GetEasyScaleTimeCount(bit_period * 2 / 3) & 0xff);
			buf[idx++] = (byte)(0xF0 | ((GetEasySclaeTimeOutCount(time_out_period) >> 8) & 0x0f));
			buf[idx++] = (byte)(GetEasySclaeTimeOutCount(time_out_period) & 0xff);
			buf[idx++] = (byte) (0x81 | ((bit & 0x07) << 1));

			// The two ref buf[idx++] arguments are evaluated left to right, so the first entry
			// goes to idx and the second to idx + 1. 0x80 >> i walks the address bits from MSB to
			// LSB.
			for (int i = 0; i < 8; i++)
				this.GenerateEasyScaleBitStates(((dev_addr & (0x80 >> i)) != 0), 16, 32, bit, ref buf[idx++], ref buf[idx++]);

			buf[idx++] = (byte)(0x80 | ((bit & 0x07) << 1));
			buf[idx++] = (byte)(0x81 | ((bit & 0x07) << 1));
			this.GenerateEasyScaleBitStates(use_ack, 16, 32, bit, ref buf[idx++], ref buf[idx++]);

			// Register bits are sent 1 then 0, followed by data bits 4 down to 0; higher bits of
			// reg_addr and data are dropped.
			for (int i = 0; i < 2; i++)
				this.GenerateEasyScaleBitStates(((reg_addr & (0x02 >> i)) != 0), 16, 32, bit, ref buf[idx++], ref buf[idx++]);

			for (int i = 0; i < 5; i++)
				this.GenerateEasyScaleBitStates(((data & (0x10 >> i)) != 0), 16, 32, bit, ref buf[idx++], ref buf[idx++]);

			// stop bit...
			buf[idx++] = (byte)(0x80 | ((bit & 0x07) << 1));

			// Add logic to monitor for the acknoledge pulse...
			if (use_ack)
			{
				buf[idx++] = (byte)(0x81 | ((bit & 0x07) << 1));
				buf[idx++] = (byte)(0x31 | ((bit & 0x07) << 1));
			}

			if (release_state)
				buf[idx++] = (byte)(0x81 | ((bit & 0x07) << 1));
			else
				buf[idx++] = (byte)(0x80 | ((bit & 0x07) << 1));

			// The header is written last because the length is known only now. With use_ack false,
			// idx ends at 47, so buf[1] is 45 entries (8 + 1 + 16 + 2 + 2 + 4 + 10 + 1 + 1).
			// use_ack adds 2, giving 47.
			buf[0] = 2;
			buf[1] = (byte)(idx - 2);
			st = this.USB.PortStateOperation(ref buf);

			// Any other status adds no status line to the log.
			switch (st)
			{
				case USBStatus.Success:
					disp += "     Status = Success\n";
					break;
				case USBStatus.State_Timed_Out:
					disp += "     Status = No Acknowledge Received\n";
					break;
				case USBStatus.Driver_Error:
					disp += "     Status = USB Driver Error\n";
					break;
			}

			cmd_mon.AppendText(disp);
		}
		#endregion

		#region Implementation Variables
		/// <summary>
		/// May be null, so UpdateVersionLabel checks it before writing. The ToolStripStatusLabel
		/// passed to the constructor fits here as a ToolStripLabel subclass.
		/// </summary>
		private System.Windows.Forms.ToolStripLabel status_control;
		/// <summary>
		/// Running totals shown in each log entry; nothing resets them, not even the Clear button.
		/// </summary>
		private int TotalBlockWrites;
		private int TotalBlockReads;
		private int TotalGeneralAccesses;
		private int TotalRegWrites;
		private int TotalRegReads;
		private int TotalGPIOWrites;
		private int TotalGPIOReads;
		private int TotalWM_DEVICECHANGEs;
		private int TotalEasyScaleAccesses;
		private bool _USBConnected;
		private System.Windows.Forms.RichTextBox cmd_mon;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.CheckBox GPIO7_Setting;
		private System.Windows.Forms.CheckBox GPIO6_Setting;
		private System.Windows.Forms.CheckBox GPIO5_Setting;
		private System.Windows.Forms.CheckBox GPIO4_Setting;
		private System.Windows.Forms.CheckBox GPIO3_Setting;
		private System.Windows.Forms.CheckBox GPIO2_Setting;
		private LEDControl.LEDControl GPIO7_Off;
		private LEDControl.LEDControl GPIO6_Off;
		private LEDControl.LEDControl GPIO5_Off;
		private LEDControl.LEDControl GPIO4_Off;
		private LEDControl.LEDControl GPIO3_Off;
		private LEDControl.LEDControl GPIO2_Off;
		private LEDControl.LEDControl GPIO7_On;
		private LEDControl.LEDControl GPIO6_On;
		private LEDControl.LEDControl GPIO5_On;
		private LEDControl.LEDControl GPIO4_On;
		private LEDControl.LEDControl GPIO3_On;
		private LEDControl.LEDControl GPIO2_On;
		private System.Windows.Forms.Label DevDataLabel;
		private System.Windows.Forms.NumericUpDown DevData;
		private System.Windows.Forms.Label DevRegisterLabel;
		private System.Windows.Forms.NumericUpDown DevRegister;
		private System.Windows.Forms.Label DevAddressLabel;
		private System.Windows.Forms.NumericUpDown DevAddress;
		private System.Windows.Forms.Button HideButton;
		private System.Windows.Forms.Button ReadButton;
		private System.Windows.Forms.Button WriteButton;
		private System.Windows.Forms.Button CopyButton;
		private System.Windows.Forms.Button ClearButton;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button ReadGPIOButton;
		#endregion
	}
	#endregion
}
