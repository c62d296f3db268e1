/*
 * Drives a usb_swiss_army_knife window through its controls and public methods, checking a
 * register write and read, GPIO LEDs, I2C block transfers, the limits on general-access commands,
 * SPI chip selects, converter batching and an EasyScale write. Each test builds and shows a fresh
 * window through Monitor, acts on it, reads results back from controls or from the cmd_mon log
 * text, and disposes the window at the end. Lookups go by control name, so a renamed control makes
 * the [0] index throw instead of failing an assertion.
 */
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary1;
using Xunit;
using Cmd = ClassLibrary1.usb_swiss_army_knife.USBCommand;
using Commands = ClassLibrary1.usb_swiss_army_knife.USBCommands;

public class UsbTests
{
    static usb_swiss_army_knife Monitor()
    {
        // Passes null, an empty string and a detached status label, then shows the window before
        // any test touches its controls.
        usb_swiss_army_knife usb = new usb_swiss_army_knife(null, "", new ToolStripStatusLabel());
        usb.Show();
        return usb;
    }

    static string Log(usb_swiss_army_knife usb)
    {
        // Searches nested children too; the tests treat this text as the command log and match
        // messages inside it.
        return usb.Controls.Find("cmd_mon", true)[0].Text;
    }

    static void Press(usb_swiss_army_knife usb, string name)
    {
        Control c = usb.Controls.Find(name, true)[0];
        // OnClick is protected, so reflection raises Click on controls such as a check box as if
        // it were pressed; for GPIO5_Setting the test then expects Checked to be true.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { System.EventArgs.Empty });
    }

    [Fact]
    public void WindowWritesAndReadsARegister()
    {
        usb_swiss_army_knife usb = Monitor();
        Ui.Find<NumericUpDown>(usb, "DevAddress").Value = 0x48;
        Ui.Find<NumericUpDown>(usb, "DevRegister").Value = 0x12;
        Ui.Find<NumericUpDown>(usb, "DevData").Value = 0xC3;
        Ui.Find<Button>(usb, "WriteButton").PerformClick();
        // Zeroing the field means the read below must put 0xC3 back itself rather than leave the
        // written value standing.
        Ui.Find<NumericUpDown>(usb, "DevData").Value = 0;
        Ui.Find<Button>(usb, "ReadButton").PerformClick();
        Assert.Equal(0xC3, Ui.Find<NumericUpDown>(usb, "DevData").Value);
        Ui.Find<Button>(usb, "ClearButton").PerformClick();
        Assert.Equal("", Log(usb));
        Ui.Find<Button>(usb, "CopyButton").PerformClick();
        usb.Dispose();
    }

    [Fact]
    public void GpioCheckboxDrivesThePinAndUpdateLightsItsLed()
    {
        usb_swiss_army_knife usb = Monitor();
        Press(usb, "GPIO5_Setting");
        Assert.True(Ui.Find<CheckBox>(usb, "GPIO5_Setting").Checked);
        Ui.Find<Button>(usb, "ReadGPIOButton").PerformClick();
        // 0x20 is bit 5, the GPIO5 pin the check box turned on.
        Assert.Equal(0x20, usb.ReadGPIO(0xfc));
        Assert.Equal(LEDControl.LEDControl.ItemModes.Positive, Ui.Find<LEDControl.LEDControl>(usb, "GPIO5_On").Mode);
        Assert.Equal(LEDControl.LEDControl.ItemModes.Negative, Ui.Find<LEDControl.LEDControl>(usb, "GPIO5_Off").Mode);
        // GPIO4 stays low, so its LED pair shows the opposite pattern to GPIO5.
        Assert.Equal(LEDControl.LEDControl.ItemModes.Negative, Ui.Find<LEDControl.LEDControl>(usb, "GPIO4_On").Mode);
        Assert.Equal(LEDControl.LEDControl.ItemModes.Positive, Ui.Find<LEDControl.LEDControl>(usb, "GPIO4_Off").Mode);
        usb.Dispose();
    }

    [Fact]
    public void BlockWritesReadBack()
    {
        usb_swiss_army_knife usb = Monitor();
        // The leading 0x03 acts as the register, so the three bytes after it read back from
        // register 0x03.
        usb.GenericWriteI2C(0x6B, new byte[] { 0x03, 1, 2, 3 });
        Assert.Equal(new byte[] { 1, 2, 3 }, usb.GenericReadI2C(0x6B, new byte[] { 0x03 }, 3));
        usb.WriteI2C(0x6B, 0x10, new byte[] { 9, 8 });
        Assert.Equal(new byte[] { 9, 8 }, usb.ReadI2C(0x6B, 0x10, 2, new byte[] { 0x10 }));
        // A read past the 64-byte buffer leaves the tail of the result zero.
        byte[] expected = new byte[63];
        expected[0] = 9;
        expected[1] = 8;
        Assert.Equal(expected, usb.ReadI2C(0x6B, 0x10, 63, new byte[] { 0x10 }));
        // The generic read with the same register byte must give the identical zero-padded result.
        Assert.Equal(expected, usb.GenericReadI2C(0x6B, new byte[] { 0x10 }, 63));
        usb.Dispose();
    }

    static Cmd General(int length, params byte[] head)
    {
        // Copies the head bytes from index 0; the rest of data stays as the constructor left it.
        Cmd cmd = new Cmd(Commands.GeneralAccess, length);
        head.CopyTo(cmd.data, 0);
        return cmd;
    }

    [Fact]
    public void GeneralAccessReadsAndRefusesWhatDoesNotFit()
    {
        usb_swiss_army_knife usb = Monitor();
        usb.GenericWriteI2C(0x6B, new byte[] { 0x03, 0x11, 0x22, 0x33 });
        Cmd cmd = General(16, 0x34, 0xD6, 1, 0x03, 3);
        // This read fits, returns false, and the reply starts with count 3, a zero byte, then
        // 0x11, 0x22, 0x33 written above.
        Assert.False(usb.ExecuteUSBCommand(ref cmd));
        Assert.Equal(new byte[] { 3, 0, 0x11, 0x22, 0x33 }, new byte[] { cmd.data[0], cmd.data[1], cmd.data[2], cmd.data[3], cmd.data[4] });

        cmd = General(10, 0x10, 0xD6, 20, 0x20, 0x99);
        // Each of these three commands is refused: it returns true and logs its reason.
        Assert.True(usb.ExecuteUSBCommand(ref cmd));
        Assert.Contains("Write Length is too long.  Operation aborted.", Log(usb));
        cmd = General(80, 0x31, 0xD6, 62, 0x20, 0x99);
        Assert.True(usb.ExecuteUSBCommand(ref cmd));
        Assert.Contains("Read Device Address is placed too far away in output data.  Operation aborted.", Log(usb));
        cmd = General(16, 0x34, 0xD6, 2, 0x20, 0x99, 63);
        Assert.True(usb.ExecuteUSBCommand(ref cmd));
        Assert.Contains("Requested Read Count is too large.  Operation aborted.", Log(usb));
        // Register 0x20 still reads 0, so no refused command wrote 0x99, and the log counts only
        // one access.
        Assert.Equal(0, usb.ReadI2CByte(0x6B, 0x20));
        Assert.Contains("Total Accesses = 1", Log(usb));
        Assert.DoesNotContain("Total Accesses = 2", Log(usb));
        usb.Dispose();
    }

    [Fact]
    public void SpiReadReturnsWhatWasWrittenOnThatChipSelect()
    {
        usb_swiss_army_knife usb = Monitor();
        usb.WriteSPI(new byte[] { 1, 2, 0x28 }, 2);
        usb.WriteSPI(new byte[] { 7 }, 3);
        // Three bytes on chip select 2 must match the first write, not the later byte sent on
        // select 3.
        Assert.Equal(new byte[] { 1, 2, 0x28 }, usb.ReadSPI(null, 3, 2));
        Assert.Contains("Received data...\n 01 02 28", Log(usb));
        usb.Dispose();
    }

    [Fact]
    public void ConversionsRunInBatchesOfThirty()
    {
        usb_swiss_army_knife usb = Monitor();
        int[] res = usb.ADS7870Convert(65, 3, 1);
        Assert.Equal(65, res.Length);
        // 65 conversions give 65 results but three log headers, in line with batches of 30: 30,
        // 30, then 5.
        Assert.Equal(3, Log(usb).Split(new string[] { "ADS7870 Conversion --" }, System.StringSplitOptions.None).Length - 1);
        Assert.Contains("Gain = 2\nConversion Result = 0\n", Log(usb));
        usb.Dispose();
    }

    [Fact]
    public void EasyScaleWriteIsAcknowledged()
    {
        usb_swiss_army_knife usb = Monitor();
        // Uses the window's own bit, start-stop and timeout periods so that only the address and
        // data values come from the test.
        usb.WriteEasyScaleByte(0x72, 1, 0x15, 2, true, true, usb.EasyScaleBitPeriod, usb.EasyScaleStartStopPeriod, usb.EasyScaleTimeOutPeriod);
        Assert.Contains("Easy Scale Write -- Device Address = 72", Log(usb));
        Assert.Contains("Status = Success", Log(usb));
        usb.Dispose();
    }
}
