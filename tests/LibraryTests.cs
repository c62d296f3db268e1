using System.Drawing;
using System.Windows.Forms;
using ClassLibrary1;
using LorreVia;
using LorreVia.Registers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LibraryTests
{
    [Fact]
    public void NumericParserReadsBackWhatItFormats()
    {
        double value;
        int unit;
        string[] units = { "Ohm" };
        string text = NumericParser.FormatEngineeringNumber(0.068, 3, "Ohm");
        // Formatting 0.068 with three digits and the unit gives text that parses back to OK and
        // the same value to nine places.
        Assert.Equal(NumericParser.ParseResult.OK, NumericParser.ParseEngineeringNumber(out value, text, units, out unit));
        Assert.Equal(0.068, value, 9);
        // Text left over after a valid number and unit gives MoreExists, not OK.
        Assert.Equal(NumericParser.ParseResult.MoreExists, NumericParser.ParseEngineeringNumber(out value, "12 mOhm x", units, out unit));
        // A unit missing from the list gives MissingUnits, even though the number and its milli
        // prefix read.
        Assert.Equal(NumericParser.ParseResult.MissingUnits, NumericParser.ParseEngineeringNumber(out value, "12 mV", units, out unit));
        // A long run of fraction digits, integer digits past Digits, and a minus sign.
        Assert.Equal(NumericParser.ParseResult.OK, NumericParser.ParseEngineeringNumber(out value, "333.333333333333 mOhm", units, out unit));
        // 333.333333333333 milli is 0.333333333333, checked to twelve places.
        Assert.Equal(0.333333333333, value, 12);
        // Asking for two digits still prints all three integer digits of 470, and no unit leaves a
        // trailing space.
        Assert.Equal("470 ", NumericParser.FormatEngineeringNumber(470, 2));
        Assert.Equal("-47.0 mA", NumericParser.FormatEngineeringNumber(-0.047, 3, "A"));
    }

    [Fact]
    public void RegistersHoldValuesRaiseChangesAndSynchronize()
    {
        Registers regs = new Registers();
        regs.BitCount = 8;
        regs.RegCount = 2;
        Registers linked = new Registers();
        linked.BitCount = 8;
        linked.RegCount = 2;
        // Bit 3 of register 1 here drives bit 5 of register 0 in linked, and 0x0A sets bits 1 and
        // 3.
        regs.SynchronizeBits(1, 3, linked, 0, 5);
        int changes = 0;
        regs.BitChanged += delegate(object s, BitEvent e) { changes++; };

        // Starting from a known zero makes the count exact: 0x00 to 0x0A flips two bits.
        regs.SetRegisterValue(1, 0x00);
        changes = 0;
        regs.SetRegisterValue(1, 0x0A);
        Assert.Equal(0x0A, regs.GetRegisterValue(1));
        Assert.Equal(2, changes);
        Assert.Equal(Registers.BitStates.Active, linked.GetBitState(0, 5));

        // Highlight and sync marks combine. NoHighLight drops only the highlight and Synced drops
        // only the sync mark.
        regs.ModifyBitColor(0, 0, Registers.BitColor.HighLight);
        regs.ModifyBitColor(0, 0, Registers.BitColor.NoSync);
        Assert.Equal(Registers.BitColor.NoSyncHighLight, regs.GetBitColor(0, 0));
        regs.ModifyBitColor(0, 0, Registers.BitColor.NoHighLight);
        Assert.Equal(Registers.BitColor.NoSync, regs.GetBitColor(0, 0));
        regs.ModifyBitColor(0, 0, Registers.BitColor.Synced);
        Assert.Equal(Registers.BitColor.Default, regs.GetBitColor(0, 0));

        // Read buttons turned off stay off when the grid is rebuilt.
        regs.EnableReadButtons = false;
        regs.RegCount = 3;
        int read_buttons = 0;
        foreach (Control c in regs.Controls)
            if (c.Text == "R")
            {
                read_buttons++;
                Assert.False(c.Enabled);
            }
        Assert.Equal(3, read_buttons);
    }

    [Fact]
    public void LedShowsOnColourOnlyWhenLit()
    {
        LEDControl.LEDControl led = new LEDControl.LEDControl();
        led.Size = new Size(21, 21);
        led.LEDColorOn = Color.Lime;
        led.LedColorOff = Color.Red;
        Bitmap bmp = new Bitmap(21, 21);
        led.Mode = LEDControl.LEDControl.ItemModes.Positive;
        led.DrawToBitmap(bmp, new Rectangle(0, 0, 21, 21));
        // Pixel (13, 13) lies inside the 21 by 21 lamp, and CriticalItem draws the off colour
        // there.
        Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(13, 13).ToArgb());
        led.Mode = LEDControl.LEDControl.ItemModes.CriticalItem;
        led.DrawToBitmap(bmp, new Rectangle(0, 0, 21, 21));
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(13, 13).ToArgb());
    }

    [Fact]
    public void UsbWritesAndReadsARegisterAndLogsIt()
    {
        usb_swiss_army_knife usb = new usb_swiss_army_knife(null, "", null);
        usb.WriteI2CByte(0x6B, 0x02, 0x5A);
        Assert.Equal(0x5A, usb.ReadI2CByte(0x6B, 0x02));
        // The read is logged with address, register and data as two-digit hex.
        Assert.Contains("Read Register: Addr = 6B, Reg = 02, Data = 5A, Status = Success", usb.Controls.Find("cmd_mon", true)[0].Text);
    }
}
