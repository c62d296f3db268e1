using System;
using System.Reflection;
using System.Windows.Forms;
using BQ2415x11;
using ClassLibrary1;
using LorreVia.Registers;

/// <summary>
/// Drives the program's windows as a user would, with the chip behind the adapter stand-in.
/// </summary>
static class Ui
{
    public const byte Chip = 0x6B;

    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static ToolStripItem Item(Control parent, string strip, string name)
    {
        return Find<ToolStrip>(parent, strip).Items.Find(name, true)[0];
    }

    /// <summary>
    /// Creates the main window as Program.Main does, lets the test fill the chip memory, then
    /// shows it, which reads the registers.
    /// </summary>
    public static BQ24180 Start(Action<usb_swiss_army_knife> chip, params string[] args)
    {
        BQ24180 window = new BQ24180(args);
        if (chip != null)
            chip(Usb(window));
        window.Show();
        Application.DoEvents();
        return window;
    }

    public static usb_swiss_army_knife Usb(BQ24180 window)
    {
        return Field<usb_swiss_army_knife>(window, "usb");
    }

    public static byte ChipReg(BQ24180 window, byte reg)
    {
        return Usb(window).ReadI2CByte(Chip, reg);
    }

    public static void CloseAll()
    {
        foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
            f.Dispose();
    }

    /// <summary>
    /// Clicks a bit of a register grid, or its W (write) button when bit is -1.
    /// </summary>
    public static void Click(Registers regs, int reg, int bit)
    {
        foreach (Control c in regs.Controls)
        {
            Registers.bit_tag tag = c.Tag as Registers.bit_tag;
            bool hit = bit < 0 ? (c is Button && c.Text == "W" && (int)c.Tag == reg) : (tag != null && tag.reg == reg && tag.bit == bit);
            if (hit)
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }
    }

    /// <summary>
    /// Answers the next modal window (message box or file dialog) from a timer tick: types
    /// text into its first text field when given, then clicks the button whose text contains
    /// button.
    /// </summary>
    public static void Answer(string button, string text = null)
    {
        Timer t = new Timer();
        t.Interval = 200;
        t.Tick += delegate
        {
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
            {
                if (!f.Modal)
                    continue;
                foreach (Control c in f.Controls)
                    if (text != null && c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                        c.Text = text;
                foreach (Button b in FindButtons(f))
                {
                    if (b.Text.Replace("&", "").Contains(button))
                    {
                        t.Stop();
                        b.PerformClick();
                        return;
                    }
                }
            }
        };
        t.Start();
    }

    static System.Collections.Generic.IEnumerable<Button> FindButtons(Control c)
    {
        foreach (Control child in c.Controls)
        {
            if (child is Button)
                yield return (Button)child;
            foreach (Button b in FindButtons(child))
                yield return b;
        }
    }
}
