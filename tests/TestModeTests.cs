using System.IO;
using System.Windows.Forms;
using BQ2415x11;
using ClassLibrary1;
using LorreVia.Registers;
using Xunit;

public class TestModeTests
{
    static ToolStripMenuItem Tools(BQ24180 w, string item)
    {
        return (ToolStripMenuItem)((ToolStripMenuItem)Ui.Item(w, "FormMenuBar", "toolsToolStripMenuItem")).DropDownItems[item];
    }

    /// <summary>
    /// The /testmode argument makes the enable item available, and clicking it turns test mode on.
    /// </summary>
    static BQ24180 EnterTestMode(System.Action<usb_swiss_army_knife> chip)
    {
        BQ24180 w = Ui.Start(chip, "/testmode");
        Tools(w, "enableTestModeToolStripMenuItem").PerformClick();
        return w;
    }

    [Fact]
    public void EnablingTestModeShowsTheWindowsAndReadsTheirBanks()
    {
        BQ24180 plain = Ui.Start(null);
        ToolStripMenuItem tools = (ToolStripMenuItem)Ui.Item(plain, "FormMenuBar", "toolsToolStripMenuItem");
        // ToolStripItem.Visible reads false while its drop-down is closed, so the menu is opened
        // before checking.
        tools.ShowDropDown();
        Assert.False(Tools(plain, "enableTestModeToolStripMenuItem").Visible);
        tools.HideDropDown();
        Ui.CloseAll();

        // Seeds one register in each bank: 0x08, 0x09, 0x10 and 0x29.
        BQ24180 w = Ui.Start(usb => { usb.WriteI2CByte(Ui.Chip, 0x08, 0x55); usb.WriteI2CByte(Ui.Chip, 0x09, 0x11); usb.WriteI2CByte(Ui.Chip, 0x10, 0x22); usb.WriteI2CByte(Ui.Chip, 0x29, 0x44); }, "/testmode");
        tools = (ToolStripMenuItem)Ui.Item(w, "FormMenuBar", "toolsToolStripMenuItem");
        tools.ShowDropDown();
        Assert.True(Tools(w, "enableTestModeToolStripMenuItem").Visible);
        Assert.True(Tools(w, "executeScriptFileToolStripMenuItem").Visible);
        tools.HideDropDown();
        Tools(w, "enableTestModeToolStripMenuItem").PerformClick();

        // Enabling test mode sets bit 7 of chip register 0x07.
        Assert.Equal(0x80, Ui.ChipReg(w, 0x07) & 0x80);
        TestMode tm = Ui.Field<TestMode>(w, "tm");
        SoftTrim st = Ui.Field<SoftTrim>(w, "st");
        MuxControl mc = Ui.Field<MuxControl>(w, "mc");
        OutputData od = Ui.Field<OutputData>(w, "od");
        DigTest dt = Ui.Field<DigTest>(w, "dt");
        Assert.True(tm.Visible && st.Visible && mc.Visible && od.Visible && dt.Visible);
        // Banks map from their base address. Test mode starts at 0x07, so its register 1 is 0x08.
        // Soft trim and DigTest share 0x09, mux control and BIST share 0x10, and EEPROM starts at
        // 0x29.
        Assert.Equal(0x55, tm.TestModeRegs.GetRegisterValue(1));
        Assert.Equal(0x11, st.SoftTrimRegs.GetRegisterValue(0));
        Assert.Equal(0x11, dt.DigTestRegs.GetRegisterValue(0));
        Assert.Equal(0x22, mc.MuxControlRegs.GetRegisterValue(0));
        Assert.Equal(0x22, dt.BistRegs.GetRegisterValue(0));
        Assert.Equal(0x44, st.EEPROMRegs.GetRegisterValue(0));
        Ui.CloseAll();
    }

    [Fact]
    public void EachWindowReadsWritesAndRevertsItsBank()
    {
        BQ24180 w = EnterTestMode(null);
        TestMode tm = Ui.Field<TestMode>(w, "tm");
        SoftTrim st = Ui.Field<SoftTrim>(w, "st");
        MuxControl mc = Ui.Field<MuxControl>(w, "mc");
        OutputData od = Ui.Field<OutputData>(w, "od");
        DigTest dt = Ui.Field<DigTest>(w, "dt");
        // Each row holds a register grid, its Read, Write and Revert buttons, and the bank's base
        // address. Grid register 1 is base + 1.
        object[][] banks = {
            new object[] { tm.TestModeRegs, tm.ReadAll, tm.WriteAll, tm.RevertAll, 0x07 },
            new object[] { st.SoftTrimRegs, st.ReadAll, st.WriteAll, st.RevertAll, 0x09 },
            new object[] { st.EEPROMRegs, st.EEPROMReadAll, st.EEPROMWriteAll, st.EEPROMRevertAll, 0x29 },
            new object[] { mc.MuxControlRegs, mc.ReadAll, mc.WriteAll, mc.RevertAll, 0x10 },
            new object[] { od.OutputDataRegs, od.ReadAll, od.WriteAll, od.RevertAll, 0x20 },
            new object[] { dt.DigTestRegs, dt.ReadAll, dt.WriteAll, dt.RevertAll, 0x09 },
            new object[] { dt.BistRegs, dt.BistReadAll, dt.BistWriteAll, dt.BistRevertAll, 0x10 } };
        foreach (object[] bank in banks)
        {
            Registers regs = (Registers)bank[0];
            byte reg = (byte)((int)bank[4] + 1);
            Ui.Usb(w).WriteI2CByte(Ui.Chip, reg, 0x24);
            ((Button)bank[1]).PerformClick();
            Assert.Equal(0x24, regs.GetRegisterValue(1));
            regs.SetRegisterValue(1, 0x42);
            ((Button)bank[3]).PerformClick();
            // Revert returns the grid to the last value read, not to zero.
            Assert.Equal(0x24, regs.GetRegisterValue(1));
            regs.SetRegisterValue(1, 0x42);
            ((Button)bank[2]).PerformClick();
            // Write sends the edited grid value to the chip.
            Assert.Equal(0x42, Ui.ChipReg(w, reg));
        }
        Ui.CloseAll();
    }

    [Fact]
    public void DigTestAndSoftTrimExcludeEachOther()
    {
        BQ24180 w = EnterTestMode(null);
        TestMode tm = Ui.Field<TestMode>(w, "tm");
        SoftTrim st = Ui.Field<SoftTrim>(w, "st");
        MuxControl mc = Ui.Field<MuxControl>(w, "mc");
        DigTest dt = Ui.Field<DigTest>(w, "dt");
        // The DigTest box is mirrored in all four windows and drives bit 0 of test-mode register
        // 0.
        mc.DigTestCheckBox.Checked = true;
        Assert.True(tm.DigTest.Checked && st.DigTest.Checked && dt.DigTestCheckBox.Checked);
        Assert.Equal(Registers.BitStates.Active, tm.TestModeRegs.GetBitState(0, 0));

        // The soft-trim switch asks for confirmation, and the queued Yes lets it go ahead.
        Ui.Answer("Yes");
        st.UseSoftTrim.Checked = true;
        Assert.True(tm.SoftTrim.Checked && mc.UseSoftTrimCheckBox.Checked && dt.UseSoftTrimCheckBox.Checked);
        // Soft trim and DigTest exclude each other. Soft trim sets bit 1 and clears DigTest and
        // its bit 0 everywhere.
        Assert.False(tm.DigTest.Checked || st.DigTest.Checked || mc.DigTestCheckBox.Checked || dt.DigTestCheckBox.Checked);
        Assert.Equal(Registers.BitStates.Inactive, tm.TestModeRegs.GetBitState(0, 0));
        Assert.Equal(Registers.BitStates.Active, tm.TestModeRegs.GetBitState(0, 1));
        Ui.CloseAll();
    }

    [Fact]
    public void EepromCopyFillsTheSoftTrimBank()
    {
        // EEPROM registers 0x29 to 0x2F hold 0x30 to 0x36.
        BQ24180 w = EnterTestMode(usb => { for (byte i = 0; i < 7; i++) usb.WriteI2CByte(Ui.Chip, (byte)(0x29 + i), (byte)(0x30 + i)); });
        SoftTrim st = Ui.Field<SoftTrim>(w, "st");
        TestMode tm = Ui.Field<TestMode>(w, "tm");
        tm.DigTest.Checked = true;
        Ui.Answer("Yes");
        // After the confirmation, the copy turns DigTest off first and clears bit 0 of chip
        // register 0x07.
        st.EEPROMCopy.PerformClick();
        Assert.False(tm.DigTest.Checked);
        Assert.Equal(0, Ui.ChipReg(w, 0x07) & 0x01);
        for (byte i = 0; i < 7; i++)
        {
            Assert.Equal(0x30 + i, st.SoftTrimRegs.GetRegisterValue(i));
            // Each byte lands both in the soft trim grid and at chip register 0x09 + i.
            Assert.Equal(0x30 + i, Ui.ChipReg(w, (byte)(0x09 + i)));
        }
        Ui.CloseAll();
    }

    [Fact]
    public void ClearMemorySetsBitSevenOfRegisterEight()
    {
        BQ24180 w = EnterTestMode(null);
        Ui.Field<TestMode>(w, "tm").ClearMemory.PerformClick();
        // Clear Memory writes 0x80 to chip register 0x08, and register 0x01 stays at 0.
        Assert.Equal(0x80, Ui.ChipReg(w, 0x08));
        Assert.Equal(0, Ui.ChipReg(w, 0x01));
        Ui.CloseAll();
    }

    [Fact]
    public void AutoUpdateReadsFromItsStartAddress()
    {
        BQ24180 w = EnterTestMode(null);
        TestMode tm = Ui.Field<TestMode>(w, "tm");
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 0x08, 0x5A);
        Ui.Usb(w).WriteI2CByte(Ui.Chip, 0x01, 0x00);
        tm.AutoUpdateCount.Value = 2;
        // Switching auto updates on reads the test-mode bank from 0x07. Register 1 gets 0x5A from
        // 0x08, and the user grid is left alone.
        tm.EnableAutoUpdates.Checked = true;
        tm.EnableAutoUpdates.Checked = false;
        Assert.Equal(0x5A, tm.TestModeRegs.GetRegisterValue(1));
        Assert.Equal(0x80, tm.TestModeRegs.GetRegisterValue(0) & 0x80);
        Assert.Equal(0, Ui.Find<Registers>(w, "UserRegs").GetRegisterValue(1));
        Ui.CloseAll();
    }

    /// <summary>
    /// Writes the script to a temp file and queues the Open reply before the menu item asks for it.
    /// </summary>
    static string RunScript(BQ24180 w, string script)
    {
        string path = Path.Combine(Path.GetTempPath(), "bq_script.txt");
        File.WriteAllText(path, script);
        Ui.Answer("Open", path);
        Tools(w, "executeScriptFileToolStripMenuItem").PerformClick();
        return path;
    }

    [Fact]
    public void ScriptRunsEachCommandAgainstTheChip()
    {
        string log = Path.Combine(Path.GetTempPath(), "bq_script.log");
        File.Delete(log);
        BQ24180 w = Ui.Start(null, "/testmode");
        RunScript(w, "// set up\nLOG_FILE " + log + "\nTEST_MODE Enable\nWRITE 0x02, 0x8C\nWRITE 0x0A, 0x33\nREAD 0x0A\nWAIT 20\nSET_STATE High\nSTROBE 3\nTEST_MODE Disable\n");
        Assert.Equal(0x8C, Ui.ChipReg(w, 0x02));
        Assert.Equal(0x33, Ui.ChipReg(w, 0x0A));
        // Disabling test mode clears bit 7 of register 0x07, while SET_STATE High leaves GPIO bit
        // 0x80 set.
        Assert.Equal(0, Ui.ChipReg(w, 0x07) & 0x80);
        Assert.Equal(0x80, Ui.Usb(w).ReadGPIO(0x80));
        string monitor = Ui.Usb(w).Controls.Find("cmd_mon", true)[0].Text;
        Assert.Contains("Total GPIO Writes = 7", monitor);
        string[] lines = File.ReadAllLines(log);
        Assert.Equal("1 : LOG_FILE " + log, lines[0]);
        Assert.Contains("5 : READ 0x0A : value = 51", lines);
        Assert.Contains("9 : TEST_MODE Disable", lines);
        Ui.CloseAll();
    }

    [Fact]
    public void ScriptStopsAtARegisterOutOfRange()
    {
        BQ24180 w = Ui.Start(null, "/testmode");
        // The OK reply dismisses the range error. 0x05 is refused, so the script stops, and
        // neither it nor the later 0x02 write reaches the chip.
        Ui.Answer("OK");
        RunScript(w, "WRITE 0x01, 0x11\nWRITE 0x05, 0x01\nWRITE 0x02, 0x22\n");
        Assert.Equal(0x11, Ui.ChipReg(w, 0x01));
        Assert.Equal(0, Ui.ChipReg(w, 0x05));
        Assert.Equal(0, Ui.ChipReg(w, 0x02));
        Ui.CloseAll();
    }
}
