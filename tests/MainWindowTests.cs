using System.Windows.Forms;
using BQ2415x11;
using LorreVia.Registers;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void StartReadsTheRegistersFromTheChip()
    {
        BQ24180 w = Ui.Start(usb => { usb.WriteI2CByte(Ui.Chip, 0, 0x10); usb.WriteI2CByte(Ui.Chip, 1, 0x42); usb.WriteI2CByte(Ui.Chip, 7, 0x08); });
        Registers regs = Ui.Find<Registers>(w, "UserRegs");
        Assert.Equal(0x10, regs.GetRegisterValue(0));
        Assert.Equal(0x42, regs.GetRegisterValue(1));
        Assert.Equal(0x08, regs.GetRegisterValue(7));
        Assert.Equal(1, Ui.Find<ListBox>(w, "StatusListBox").SelectedIndex);
        Assert.True(Ui.Find<CheckBox>(w, "HighImpedanceMode").Checked);
        Assert.Equal(1, Ui.Find<ComboBox>(w, "InputCurrentLimitComboBox").SelectedIndex);
        Assert.True(Ui.Find<CheckBox>(w, "EnableTSFunctioncheckBox").Checked);
        Ui.Close(w);
    }
}
