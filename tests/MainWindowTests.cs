using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BQ2415x11;
using ClassLibrary1;
using LorreVia.Registers;
using Xunit;

public class MainWindowTests
{
    /// <summary>
    /// Pumps the message loop so form timers can tick on this thread, polling every 20 ms. On
    /// timeout it just returns and leaves the failure to the assert that follows.
    /// </summary>
    static void Wait(Func<bool> done, int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    [Fact]
    public void StartReadsTheRegistersFromTheChip()
    {
        // The callback loads the simulated chip before the window's first read.
        BQ24180 w = Ui.Start(usb => { usb.WriteI2CByte(Ui.Chip, 0, 0x10); usb.WriteI2CByte(Ui.Chip, 1, 0x42); usb.WriteI2CByte(Ui.Chip, 2, 0x02); usb.WriteI2CByte(Ui.Chip, 5, 0x08); usb.WriteI2CByte(Ui.Chip, 7, 0x08); });
        Registers regs = Ui.Find<Registers>(w, "UserRegs");
        Assert.Equal(0x10, regs.GetRegisterValue(0));
        Assert.Equal(0x42, regs.GetRegisterValue(1));
        Assert.Equal(0x02, regs.GetRegisterValue(2));
        Assert.Equal(0x08, regs.GetRegisterValue(5));
        Assert.Equal(0x08, regs.GetRegisterValue(7));
        // Controls show fields decoded from those bytes. For example, 0x42 in register 1 gives
        // bits 7:6 = 01 (input limit index 1) and sets bit 1 (high impedance).
        Assert.Equal(1, Ui.Find<ListBox>(w, "StatusListBox").SelectedIndex);
        Assert.True(Ui.Find<CheckBox>(w, "HighImpedanceMode").Checked);
        Assert.Equal(1, Ui.Find<ComboBox>(w, "InputCurrentLimitComboBox").SelectedIndex);
        Assert.True(Ui.Find<RadioButton>(w, "radioButtonHigh").Checked);
        Assert.True(Ui.Find<CheckBox>(w, "EnableTSFunctioncheckBox").Checked);
        Assert.Equal("68.0 mOhm", Ui.Find<ComboBox>(w, "RSenseComboBox").Text);
        Ui.CloseAll();
    }

    [Fact]
    public void ReadAllShowsWhatTheChipHoldsNow()
    {
        BQ24180 w = Ui.Start(null);
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 4, 0x0A);
        // toolStripButton3 is Read All. 0x0A in register 4 splits into charge current bits 6:3 = 1
        // and termination bits 2:0 = 2.
        Ui.Item(w, "FormToolBar", "toolStripButton3").PerformClick();
        Assert.Equal(0x0A, Ui.Find<Registers>(w, "UserRegs").GetRegisterValue(4));
        Assert.Equal(1, Ui.Find<ComboBox>(w, "ChargeCurrentComboBox").SelectedIndex);
        Assert.Equal(2, Ui.Find<ComboBox>(w, "TerminationCurrentComboBox").SelectedIndex);
        Ui.CloseAll();
    }

    [Fact]
    public void ClickedBitIsMarkedUntilItsRegisterIsWritten()
    {
        BQ24180 w = Ui.Start(null);
        Registers regs = Ui.Find<Registers>(w, "UserRegs");
        // Column 0 is bit 0, and column -1 is the register's Write button.
        Ui.Click(regs, 3, 0);
        Assert.Equal(Registers.BitColor.NoSync, regs.GetBitColor(3, 0));
        Assert.Equal(0, Ui.ChipReg(w, 3));
        Ui.Click(regs, 3, -1);
        Assert.Equal(1, Ui.ChipReg(w, 3));
        Assert.Equal(Registers.BitColor.HighLight, regs.GetBitColor(3, 0));
        // The Write button sends the register again even when the shown value is unchanged.
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 3, 0);
        Ui.Click(regs, 3, -1);
        Assert.Equal(1, Ui.ChipReg(w, 3));
        Ui.CloseAll();
    }

    [Fact]
    public void ControlsChangeTheirFieldsAndWriteOnChangeDecidesWhen()
    {
        BQ24180 w = Ui.Start(usb => usb.WriteI2CByte(Ui.Chip, 4, 0x28));
        Registers regs = Ui.Find<Registers>(w, "UserRegs");

        // Write On Change off: the field changes on screen and reaches the chip on Write All.
        Ui.Find<ComboBox>(w, "InputCurrentLimitComboBox").SelectedIndex = 2;
        // Index 2 puts 10 in bits 7:6 of register 1, giving 0x80 on screen only.
        Assert.Equal(0x80, regs.GetRegisterValue(1));
        Assert.Equal(0, Ui.ChipReg(w, 1));
        // Both bits of the field are highlighted, but only bit 7, which differs from the chip, is
        // also marked unsynced.
        Assert.Equal(Registers.BitColor.NoSyncHighLight, regs.GetBitColor(1, 7));
        Assert.Equal(Registers.BitColor.HighLight, regs.GetBitColor(1, 6));
        // A bit changed and changed back before any write shows as in sync.
        ComboBox termination = Ui.Find<ComboBox>(w, "TerminationCurrentComboBox");
        termination.SelectedIndex = 1;
        termination.SelectedIndex = 2;
        Assert.Equal(Registers.BitColor.HighLight, regs.GetBitColor(4, 0));
        termination.SelectedIndex = 3;
        // 0x28 with termination 3 in bits 2:0 gives 0x2B.
        Assert.Equal(0x2B, regs.GetRegisterValue(4));
        // toolStripButton1 is Write All.
        Ui.Item(w, "FormToolBar", "toolStripButton1").PerformClick();
        Assert.Equal(0x80, Ui.ChipReg(w, 1));
        Assert.Equal(Registers.BitColor.HighLight, regs.GetBitColor(1, 7));
        Assert.Equal(0x2B, Ui.ChipReg(w, 4));

        // Write On Change on: a checkbox reaches the chip at once.
        Ui.Item(w, "FormToolBar", "ImmediateUpdatesButton").PerformClick();
        Ui.Find<CheckBox>(w, "HighImpedanceMode").Checked = true;
        // 0x80 plus high-impedance bit 1 gives 0x82.
        Assert.Equal(0x82, Ui.ChipReg(w, 1));

        // A pick lands on its own code even where the bit-by-bit update passes the list's end.
        ComboBox current = Ui.Find<ComboBox>(w, "ChargeCurrentComboBox");
        // Index 3 with termination 3 is (3 << 3) | 3 = 0x1B, whether the list came from index 10
        // or 8.
        foreach (int from in new int[] { 10, 8 })
        {
            current.SelectedIndex = from;
            current.SelectedIndex = 3;
            Assert.Equal(0x1B, regs.GetRegisterValue(4));
            Assert.Equal(0x1B, Ui.ChipReg(w, 4));
        }
        ComboBox voltage = Ui.Find<ComboBox>(w, "BattRegulationVoltageComboBox");
        voltage.SelectedIndex = 40;
        voltage.SelectedIndex = 16;
        // The voltage code sits from bit 2 up, so index 16 gives 0x40.
        Assert.Equal(16 << 2, regs.GetRegisterValue(2));
        Assert.Equal(16, voltage.SelectedIndex);

        // The R-sense list recomputes the current lists.
        Assert.Equal("550 mA", current.Items[0]);
        Ui.Find<ComboBox>(w, "RSenseComboBox").SelectedIndex = 1;
        // Only the sense-resistor choice changed, yet both current lists now start at a different
        // value.
        Assert.Equal("374 mA", current.Items[0]);
        Assert.Equal("374 mA", Ui.Find<ComboBox>(w, "comboBoxMaximumChargeCurrent").Items[0]);
        Ui.CloseAll();
    }

    [Fact]
    public void AutoReadReadsOnTheStatusTimer()
    {
        BQ24180 w = Ui.Start(null);
        Registers regs = Ui.Find<Registers>(w, "UserRegs");
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 0, 0x20);
        // The first click reads at once. Later reads come from the timer, hence the wait.
        Ui.Item(w, "FormToolBar", "AutoReadButton").PerformClick();
        Assert.Equal(0x20, regs.GetRegisterValue(0));
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 0, 0x10);
        Wait(() => regs.GetRegisterValue(0) == 0x10, 3000);
        Assert.Equal(0x10, regs.GetRegisterValue(0));
        // Clicking again turns auto read off.
        Ui.Item(w, "FormToolBar", "AutoReadButton").PerformClick();
        Ui.CloseAll();
    }

    [Fact]
    public void PeriodicResetsSetTheWatchdogBit()
    {
        BQ24180 w = Ui.Start(null);
        Ui.Find<CheckBox>(w, "AutoResetEnable").Checked = true;
        // Enabling sets bit 7 of register 0 at once. The wait shows the timer sets it again after
        // the chip is cleared.
        Assert.Equal(0x80, Ui.ChipReg(w, 0));
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 0, 0);
        Wait(() => Ui.ChipReg(w, 0) == 0x80, 3000);
        Assert.Equal(0x80, Ui.ChipReg(w, 0));
        Ui.Find<CheckBox>(w, "AutoResetEnable").Checked = false;
        Ui.CloseAll();
    }

    [Fact]
    public void SavedConfigurationLoadsBack()
    {
        string path = Path.Combine(Path.GetTempPath(), "bq_config.bin");
        // The file is removed first so that File.Exists proves the save wrote it.
        File.Delete(path);
        BQ24180 w = Ui.Start(null);
        Registers regs = Ui.Find<Registers>(w, "UserRegs");
        ComboBox rsense = Ui.Find<ComboBox>(w, "RSenseComboBox");
        ToolStripMenuItem file = (ToolStripMenuItem)Ui.Item(w, "FormMenuBar", "fileToolStripMenuItem");
        rsense.SelectedIndex = 1;
        // Ui.Answer queues the dialog reply before the click that opens the dialog.
        Ui.Answer("Save", path);
        file.DropDownItems["saveConfigurationToolStripMenuItem"].PerformClick();
        Assert.True(File.Exists(path));

        Color highlight = regs.HighLight;
        regs.HighLight = Color.Orange;
        rsense.Items.Add("1.00 Ohm");
        rsense.SelectedIndex = 2;
        Ui.Answer("Open", path);
        file.DropDownItems["loadConfigurationToolStripMenuItem"].PerformClick();
        // Loading restores the highlight colour and the R-sense list as saved: two items, with the
        // second picked.
        Assert.Equal(highlight.ToArgb(), regs.HighLight.ToArgb());
        Assert.Equal(2, rsense.Items.Count);
        Assert.Equal(1, rsense.SelectedIndex);
        Ui.CloseAll();
    }

    [Fact]
    public void ToolsMenuSetsTheBusSpeedAndShowsTheMonitor()
    {
        BQ24180 w = Ui.Start(null);
        usb_swiss_army_knife usb = Ui.Usb(w);
        ToolStripMenuItem tools = (ToolStripMenuItem)Ui.Item(w, "FormMenuBar", "toolsToolStripMenuItem");
        tools.DropDownItems["i2C100kHzToolStripMenuItem"].PerformClick();
        Assert.Equal(xUSBProtocol.xUSBProtocol.BusSpeed.I2C100kHz, usb.bus_speed);
        tools.DropDownItems["i2C400kHzToolStripMenuItem"].PerformClick();
        Assert.Equal(xUSBProtocol.xUSBProtocol.BusSpeed.I2C400kHz, usb.bus_speed);
        // The speed items act as a pair, so choosing 400 kHz unchecks 100 kHz.
        Assert.False(((ToolStripMenuItem)tools.DropDownItems["i2C100kHzToolStripMenuItem"]).Checked);

        tools.DropDownItems["showI2CCommandMonitorToolStripMenuItem"].PerformClick();
        Assert.True(usb.Visible);
        // The monitor item toggles the monitor window's visibility.
        tools.DropDownItems["showI2CCommandMonitorToolStripMenuItem"].PerformClick();
        Assert.False(usb.Visible);
        Ui.CloseAll();
    }
}
