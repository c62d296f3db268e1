/*
 * Ties the form's controls to bits of device registers and moves register bytes between the I2C
 * device, a per-register shadow array and the on-screen register displays. Each control's
 * ControlTag carries action_regs, which are the register bits a control writes, and high_lights,
 * which are the bits coloured while the pointer is over the control. Reads store device bytes in
 * the shadow held by each Registers group's RegistersTag, and RevertReg then redraws the display
 * from that shadow. The test-mode menu sets bit 7 of the test-mode shadow byte, writes it to
 * device register 0x07 and then shows five auxiliary forms. On those forms the SOFT_TRIM and
 * DIG_TEST check boxes are kept mutually exclusive and mirrored on every form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorreVia;
using LorreVia.Registers;
using ClassLibrary1;
using xUSBProtocol;


namespace BQ2415x11
{
    public partial class BQ24180 : Form
    {
        /// <summary>
        /// Packs the list's selected index into a run of bits of one register. The run spans from
        /// the lowest to the highest bit named in action_regs, and it is written to the register of
        /// the first entry only.
        /// </summary>
        private void GeneralListBox_SelectedIndexChanged(Control c)
        {
            ListBox cctrl = (ListBox)c;
            ControlTag ctag = (ControlTag)cctrl.Tag;
            // Starting low at 7 and high at 0 means the first entry's bit replaces both bounds.
            byte low_end_bit = 7;
            byte high_end_bit = 0;

            if (ctag.action_regs != null)
            {
                for (int i = 0; i < ctag.action_regs.Length; i++)
                {
                    if (ctag.action_regs[i].bit < low_end_bit)
                        low_end_bit = (byte)ctag.action_regs[i].bit;
                    if (ctag.action_regs[i].bit > high_end_bit)
                        high_end_bit = (byte)ctag.action_regs[i].bit;
                }
                // Any bits between the lowest and highest are included even if no entry names
                // them.
                byte number_of_bits = (byte)(high_end_bit - low_end_bit + 1);
                // The mask keeps every bit outside the field. For example, with bits 2 to 4 the
                // width is 3, ~(-1 << 3) is 0x07, shifted left by 2 it is 0x1C, and inverting that
                // gives 0xE3.
                byte bit_mask = (byte)~(~(-1 << number_of_bits) << low_end_bit);
                // The index is trimmed to the field width before shifting. For example, index 5 in
                // a 3-bit field at bit 2 becomes 0x14, so the register becomes (old & 0xE3) |
                // 0x14.
                byte shifted_value = (byte)((cctrl.SelectedIndex & ~(-1 << number_of_bits)) << low_end_bit);
                byte new_value = (byte)((ctag.action_regs[0].the_regs.GetRegisterValue(ctag.action_regs[0].reg) & bit_mask) | shifted_value);
                // The register is written only when the merged byte differs, so choosing the value
                // the register already holds writes nothing.
                if (ctag.action_regs[0].the_regs.GetRegisterValue(ctag.action_regs[0].reg) != new_value)
                    ctag.action_regs[0].the_regs.SetRegisterValue(ctag.action_regs[0].reg, new_value);
            }
        }

        /// <summary>
        /// Works like the list-box handler, but a typed entry that matches no item leaves the
        /// register unchanged and shows an error icon on the combo box instead.
        /// </summary>
        private void GeneralComboBox_SelectedIndexChanged(Control c)
        {
            ComboBox cctrl = (ComboBox)c;
            ControlTag ctag = (ControlTag)cctrl.Tag;
            // The ErrorProvider is created the first time this control changes and is then kept in
            // the tag, so later calls reuse it.
            if (ctag.ep == null)
            {
                ctag.ep = new ErrorProvider();
                ctag.ep.BlinkRate = 750;
                ctag.ep.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
                ctag.ep.SetIconAlignment(cctrl, ErrorIconAlignment.TopRight);
                ctag.ep.SetIconPadding(cctrl, -3);
            }
            // A SelectedIndex of -1 means the text matches no list item, so no register value can
            // be formed from it.
            if (cctrl.SelectedIndex < 0)
            {
                ctag.ep.SetError(cctrl, "The supplied enumeration value does not match any in the list\nPlease provide an enumeration value that matches one in the drop down list.");
                return;
            }
            // Resets the error text, so a valid choice no longer carries the earlier warning.
            ctag.ep.SetError(cctrl, "");
            byte low_end_bit = 7;
            byte high_end_bit = 0;

            if (ctag.action_regs != null)
            {
                for (int i = 0; i < ctag.action_regs.Length; i++)
                {
                    if (ctag.action_regs[i].bit < low_end_bit)
                        low_end_bit = (byte)ctag.action_regs[i].bit;
                    if (ctag.action_regs[i].bit > high_end_bit)
                        high_end_bit = (byte)ctag.action_regs[i].bit;
                }
                byte number_of_bits = (byte)(high_end_bit - low_end_bit + 1);
                byte bit_mask = (byte)~(~(-1 << number_of_bits) << low_end_bit);
                byte shifted_value = (byte)((cctrl.SelectedIndex & ~(-1 << number_of_bits)) << low_end_bit);
                byte new_value = (byte)((ctag.action_regs[0].the_regs.GetRegisterValue(ctag.action_regs[0].reg) & bit_mask) | shifted_value);
                if (ctag.action_regs[0].the_regs.GetRegisterValue(ctag.action_regs[0].reg) != new_value)
                    ctag.action_regs[0].the_regs.SetRegisterValue(ctag.action_regs[0].reg, new_value);
            }
        }

        /// <summary>
        /// Sets every bit listed in action_regs to Active when the box is checked and to Inactive
        /// when it is not. These bits may lie in different registers and different groups.
        /// </summary>
        private void GeneralCheckBox_Click(Control c)
        {
            CheckBox ccbox = (CheckBox)c;
            ControlTag ctag = (ControlTag)c.Tag;
            if (ctag.action_regs != null)
            {
                for (int i = 0; i < ctag.action_regs.Length; i++)
                {
                    if (ccbox.Checked)
                    {
                        // Each bit is read before it is set, so a bit already in the wanted state
                        // is left alone.
                        if (ctag.action_regs[i].the_regs.GetBitState(ctag.action_regs[i].reg, ctag.action_regs[i].bit) != Registers.BitStates.Active)
                            ctag.action_regs[i].the_regs.SetBitState(ctag.action_regs[i].reg, ctag.action_regs[i].bit, Registers.BitStates.Active);
                    }
                    else if (ctag.action_regs[i].the_regs.GetBitState(ctag.action_regs[i].reg, ctag.action_regs[i].bit) != Registers.BitStates.Inactive)
                        ctag.action_regs[i].the_regs.SetBitState(ctag.action_regs[i].reg, ctag.action_regs[i].bit, Registers.BitStates.Inactive);

                }
            }
        }

        /// <summary>
        /// Passes the click on only while bit 4 of DigTestRegs register 1 is Active. Otherwise the
        /// check box changes no register.
        /// </summary>
        private void BistDeglicthDependentCheckBox_Click(Control c)
        {
            if (dt.DigTestRegs.GetBitState(1, 4) == Registers.BitStates.Active)
                GeneralCheckBox_Click(c);
        }

        /// <summary>
        /// Enables the five dependent check boxes when the deglitch box is checked and disables
        /// them when it is not, then writes the deglitch box's own bits. Entering test mode also
        /// calls this so the enabled states match the check box just read back.
        /// </summary>
        private void BistDeglitchCheckBox_Click(Control c)
        {
            if (dt.BistDeglitchCheckBox.Checked)
            {
                dt.UVLoBCheckBox.Enabled = true;
                dt.BGGoodCheckBox.Enabled = true;
                dt.ValidCheckBox.Enabled = true;
                dt.EnClkCheckBox.Enabled = true;
                dt.SignalInCheckBox.Enabled = true;
            }
            else
            {
                dt.UVLoBCheckBox.Enabled = false;
                dt.BGGoodCheckBox.Enabled = false;
                dt.ValidCheckBox.Enabled = false;
                dt.EnClkCheckBox.Enabled = false;
                dt.SignalInCheckBox.Enabled = false;
            }
            GeneralCheckBox_Click(c);
        }

        /// <summary>
        /// Turns SOFT_TRIM on or off. SOFT_TRIM is bit 1 of TestModeRegs register 0, and it may not
        /// be on together with DIG_TEST, which is bit 0 of the same register.
        /// </summary>
        private void SoftTrimCheckBox_Click(Control c)
        {
            CheckBox ccbox = (CheckBox)c;
            if (ccbox.Checked)
            {
                // If DIG_TEST is active, the user chooses either to back out, which unchecks this
                // box and changes nothing else, or to clear DIG_TEST on all four forms and in the
                // register first.
                if (tm.TestModeRegs.GetBitState(0, 0) == Registers.BitStates.Active)
                {
                    if (MessageBox.Show("SOFT_TRIM Mode cannot be entered while DIG_TEST mode is active.\nWould you like to disable DIG_TEST mode and enter SOFT_TRIM mode?", "Illegal Mode Change...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        ccbox.Checked = false;
                        return;
                    }
                    else
                    {
                        if (dt.DigTestCheckBox.Checked)
                            dt.DigTestCheckBox.Checked = false;
                        if (mc.DigTestCheckBox.Checked)
                            mc.DigTestCheckBox.Checked = false;
                        if (st.DigTest.Checked)
                            st.DigTest.Checked = false;
                        if (tm.DigTest.Checked)
                            tm.DigTest.Checked = false;
                        if (tm.TestModeRegs.GetBitState(0, 0) != Registers.BitStates.Inactive)
                            tm.TestModeRegs.SetBitState(0, 0, Registers.BitStates.Inactive);
                    }
                }
                // The SOFT_TRIM box is mirrored on the dt, mc, st and tm forms, so whichever copy
                // was clicked, all four show the same state. Each is assigned only when it
                // differs.
                if (!dt.UseSoftTrimCheckBox.Checked)
                    dt.UseSoftTrimCheckBox.Checked = true;
                if (!mc.UseSoftTrimCheckBox.Checked)
                    mc.UseSoftTrimCheckBox.Checked = true;
                if (!st.UseSoftTrim.Checked)
                    st.UseSoftTrim.Checked = true;
                if (!tm.SoftTrim.Checked)
                    tm.SoftTrim.Checked = true;
                if (tm.TestModeRegs.GetBitState(0, 1) != Registers.BitStates.Active)
                    tm.TestModeRegs.SetBitState(0, 1, Registers.BitStates.Active);
            }
            else
            {
                if (dt.UseSoftTrimCheckBox.Checked)
                    dt.UseSoftTrimCheckBox.Checked = false;
                if (mc.UseSoftTrimCheckBox.Checked)
                    mc.UseSoftTrimCheckBox.Checked = false;
                if (st.UseSoftTrim.Checked)
                    st.UseSoftTrim.Checked = false;
                if (tm.SoftTrim.Checked)
                    tm.SoftTrim.Checked = false;
                if (tm.TestModeRegs.GetBitState(0, 1) != Registers.BitStates.Inactive)
                    tm.TestModeRegs.SetBitState(0, 1, Registers.BitStates.Inactive);
            }
            // The labels follow tm.SoftTrim, which the steps above have just set to match this
            // box.
            SetSoftTrimEnabledState(tm.SoftTrim.Checked);
        }

        /// <summary>
        /// Does the same as SoftTrimCheckBox_Click with the roles swapped: DIG_TEST is bit 0 of
        /// TestModeRegs register 0, and an active SOFT_TRIM (bit 1) must be cleared first or the
        /// change is abandoned.
        /// </summary>
        private void DigTestCheckBox_Click(Control c)
        {
            CheckBox ccbox = (CheckBox)c;
            if (ccbox.Checked)
            {
                if (tm.TestModeRegs.GetBitState(0, 1) == Registers.BitStates.Active)
                {
                    if (MessageBox.Show("DIG_TEST Mode cannot be entered while SOFT_TRIM mode is active.\nWould you like to disable SOFT_TRIM mode and enter DIG_TEST mode?", "Illegal Mode Change...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        ccbox.Checked = false;
                        return;
                    }
                    else
                    {
                        if (dt.UseSoftTrimCheckBox.Checked)
                            dt.UseSoftTrimCheckBox.Checked = false;
                        if (mc.UseSoftTrimCheckBox.Checked)
                            mc.UseSoftTrimCheckBox.Checked = false;
                        if (st.UseSoftTrim.Checked)
                            st.UseSoftTrim.Checked = false;
                        if (tm.SoftTrim.Checked)
                            tm.SoftTrim.Checked = false;
                        if (tm.TestModeRegs.GetBitState(0, 1) != Registers.BitStates.Inactive)
                            tm.TestModeRegs.SetBitState(0, 1, Registers.BitStates.Inactive);
                    }
                }
                if (!dt.DigTestCheckBox.Checked)
                    dt.DigTestCheckBox.Checked = true;
                if (!mc.DigTestCheckBox.Checked)
                    mc.DigTestCheckBox.Checked = true;
                if (!st.DigTest.Checked)
                    st.DigTest.Checked = true;
                if (!tm.DigTest.Checked)
                    tm.DigTest.Checked = true;
                if (tm.TestModeRegs.GetBitState(0, 0) != Registers.BitStates.Active)
                    tm.TestModeRegs.SetBitState(0, 0, Registers.BitStates.Active);
            }
            else
            {
                if (dt.DigTestCheckBox.Checked)
                    dt.DigTestCheckBox.Checked = false;
                if (mc.DigTestCheckBox.Checked)
                    mc.DigTestCheckBox.Checked = false;
                if (st.DigTest.Checked)
                    st.DigTest.Checked = false;
                if (tm.DigTest.Checked)
                    tm.DigTest.Checked = false;
                if (tm.TestModeRegs.GetBitState(0, 0) != Registers.BitStates.Inactive)
                    tm.TestModeRegs.SetBitState(0, 0, Registers.BitStates.Inactive);

            }
            // DIG_TEST changes can clear SOFT_TRIM, so the soft-trim labels are refreshed here as
            // well.
            SetSoftTrimEnabledState(tm.SoftTrim.Checked);
        }

        /// <summary>
        /// Exactly one of the two labels on the st form is visible: the soft-trim label when x is
        /// true and the EEPROM label otherwise.
        /// </summary>
        private void SetSoftTrimEnabledState(bool x)
        {
            st.EEPROMRegsLabel.Visible = !x;
            st.SoftTrimRegsLabel.Visible = x;
        }

        /// <summary>
        /// Registers one register bit to be highlighted while the pointer is over c. Each call adds
        /// another pair of hover subscriptions, so with several bits the hover handlers run once
        /// per call, and each run covers the whole high_lights list.
        /// </summary>
        private void SetRegHighlights(Registers the_regs, int reg, int bit, Control c)
        {
            c.MouseEnter += new EventHandler(ctrl_MouseEnter);
            c.MouseLeave += new EventHandler(ctrl_MouseLeave);
            ControlTag ctag = GetControlTag(c);
            // The tag's array is passed by ref so AddRegReference can replace it with a longer
            // one.
            AddRegReference(ref ctag.high_lights, the_regs, reg, bit);
        }

        /// <summary>
        /// Clears the highlight from every bit recorded for the control. A control with no recorded
        /// bits does nothing.
        /// </summary>
        private void ctrl_MouseLeave(object sender, EventArgs e)
        {
            ControlTag ctag = (ControlTag)((Control)sender).Tag;
            if (ctag.high_lights != null)
            {
                for (int i = 0; i < ctag.high_lights.Length; i++)
                {
                    ctag.high_lights[i].the_regs.ModifyBitColor(ctag.high_lights[i].reg, ctag.high_lights[i].bit, Registers.BitColor.NoHighLight);
                }
            }
        }

        /// <summary>
        /// Highlights every register bit recorded for the control that the pointer has entered.
        /// </summary>
        private void ctrl_MouseEnter(object sender, EventArgs e)
        {
            ControlTag ctag = (ControlTag)((Control)sender).Tag;
            if (ctag.high_lights != null)
            {
                for (int i = 0; i < ctag.high_lights.Length; i++)
                {
                    ctag.high_lights[i].the_regs.ModifyBitColor(ctag.high_lights[i].reg, ctag.high_lights[i].bit, Registers.BitColor.HighLight);
                }
            }
        }

        /// <summary>
        /// Closing the dt form is cancelled and the form is minimized instead, so the form object
        /// survives and can be shown again when test mode is next entered. The mc, od and st forms
        /// behave the same way.
        /// </summary>
        private void dt_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dt.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
        private void mc_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mc.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
        private void od_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            od.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
        private void st_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            st.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
        /// <summary>
        /// Closing the test-mode form goes through the normal leave-test-mode path. If the user
        /// declines to leave, tm stays visible, so the menu check is restored from tm.Visible. The
        /// window itself is never closed.
        /// </summary>
        private void tm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            enableTestModeToolStripMenuItem.Checked = false;
            enableTestModeToolStripMenuItem_Click(enableTestModeToolStripMenuItem, null);
            enableTestModeToolStripMenuItem.Checked = tm.Visible;
            e.Cancel = true;
        }

        /// <summary>
        /// The menu item's Checked value is read as the wanted state. When checked, the handler
        /// enters test mode on the device and opens the auxiliary forms. When unchecked, it hides
        /// the forms and takes the device out of test mode.
        /// </summary>
        private void enableTestModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enableTestModeToolStripMenuItem.Checked)
            {
                DialogResult dr = DialogResult.Yes;
                // When always_allow_test_mode is set, the device is not written and the forms open
                // at once.
                while (dr == DialogResult.Yes && always_allow_test_mode == false)
                {
                    // Starting each pass with No means a successful read-back ends the loop. Only
                    // a Yes to the retry prompt runs it again.
                    dr = DialogResult.No;
                    // Bit 7 of the test-mode shadow byte is set and the byte is written to device
                    // register 0x07. Reading the register back then confirms whether the device
                    // accepted the change.
                    tm.shadow_regs[0] |= 0x80;
                    usb.WriteI2CByte((byte)i2c_address, 0x07, tm.shadow_regs[0]);  // enter test mode
                    if ((usb.ReadI2CByte((byte)i2c_address, 0x07) & 0x80) == 0)  // check to see if we are in test mode
                    {
                        dr = MessageBox.Show("Unable to enter Test Mode.\nCheck to make sure the CSOUT pin is pulled to a negative level.\nWould you like to try to enter test mode again?", "Test Mode Entry Failed...", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        // Declining a retry unchecks the menu item and leaves the forms hidden.
                        if (dr == DialogResult.No)
                        {
                            enableTestModeToolStripMenuItem.Checked = false;
                            return;
                        }
                    }
                }
                tm.ShowInTaskbar = true;
                dt.ShowInTaskbar = true;
                mc.ShowInTaskbar = true;
                od.ShowInTaskbar = true;
                st.ShowInTaskbar = true;

                tm.Show();
                dt.Show();
                mc.Show();
                od.Show();
                st.Show();

                tm.WindowState = FormWindowState.Normal;
                dt.WindowState = FormWindowState.Normal;
                mc.WindowState = FormWindowState.Normal;
                od.WindowState = FormWindowState.Normal;
                st.WindowState = FormWindowState.Normal;

                // Each register group on the auxiliary forms is read from the device so its
                // display starts from the current hardware values.
                ReadAllRegs(dt.DigTestRegs);
                ReadAllRegs(dt.BistRegs);
                ReadAllRegs(mc.MuxControlRegs);
                ReadAllRegs(st.SoftTrimRegs);
                ReadAllRegs(st.EEPROMRegs);
                ReadAllRegs(tm.TestModeRegs);
                SetSoftTrimEnabledState(tm.SoftTrim.Checked);
                BistDeglitchCheckBox_Click(dt.BistDeglitchCheckBox);

            }
            else
            {
                // Leaving test mode asks for confirmation unless always_allow_test_mode is set. If
                // the user cancels, the forms and the device stay as they are.
                if (always_allow_test_mode || DialogResult.OK == MessageBox.Show("OK to leave test mode?", "Leaving Test Mode...",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // Auto updates are turned off before the forms are hidden.
                    tm.EnableAutoUpdates.Checked = false;
                    tm.ShowInTaskbar = false;
                    dt.ShowInTaskbar = false;
                    mc.ShowInTaskbar = false;
                    od.ShowInTaskbar = false;
                    st.ShowInTaskbar = false;
                    tm.Hide();
                    dt.Hide();
                    mc.Hide();
                    od.Hide();
                    st.Hide();
                    // Clearing only bit 7 keeps the other test-mode bits in the shadow while the
                    // device is written to leave test mode.
                    tm.shadow_regs[0] &= 0x7f;
                    usb.WriteI2CByte((byte)i2c_address, 0x07, tm.shadow_regs[0]);  // exit test mode (deassert bit)
                }
            }
        }

        private void RevertAll_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ReadAll_MouseEnter(object sender, EventArgs e)
        {

        }

        private void General_MouseLeave(object sender, EventArgs e)
        {
            SetStatusDefault();
        }

        private void WriteAll_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads one register of the user group when the register display asks for it. The display
        /// is then redrawn from the updated shadow.
        /// </summary>
        private void UserRegs_ReadRegister(object sender, RegisterEvent e)
        {
            ReadRegister((byte)e.reg, UserRegs);
        }

        private void UserRegs_WriteRegister(object sender, RegisterEvent e)
        {
            UpdateShadow(e.reg, true);
        }

        private void RevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(UserRegs);
        }

        /// <summary>
        /// Redraws every register in the group from its shadow bytes without touching the device.
        /// </summary>
        private void RevertAllRegs(Registers the_regs)
        {
            for (byte i = 0; i < the_regs.RegCount; i++)
            {
                RevertReg(the_regs, i);
            }
        }

        /// <summary>
        /// Copies shadow byte i into the display: first the whole register value, then each bit's
        /// state, with each bit's colour reset to Default. For example, a shadow byte of 0x05 shows
        /// bits 0 and 2 as Active and every other bit as Inactive.
        /// </summary>
        private void RevertReg(Registers the_regs, int i)
        {
            RegistersTag rtag = (RegistersTag)the_regs.Tag;
            // UpdateFromReg is held true for the whole copy and reset afterwards.
            UpdateFromReg = true;
            the_regs.SetRegisterValue(i, rtag.shadow[i]);
            for (int j = 0; j < the_regs.BitCount; j++)
            {
                if ((rtag.shadow[i] & (1 << j)) != 0)
                {
                    if (the_regs.GetBitState(i, j) != Registers.BitStates.Active)
                        the_regs.SetBitState(i, j, Registers.BitStates.Active);
                }
                else
                {
                    if (the_regs.GetBitState(i, j) != Registers.BitStates.Inactive)
                        the_regs.SetBitState(i, j, Registers.BitStates.Inactive);
                }
                the_regs.ModifyBitColor(i, j, Registers.BitColor.Default);
            }
            UpdateFromReg = false;
        }

        /// <summary>
        /// burst_read picks one USB transaction for the whole user group; otherwise each register
        /// is read one at a time.
        /// </summary>
        private void ReadAll_Click(object sender, EventArgs e)
        {
            if (burst_read)
            {
                ReadAllUserRegs_BurstMode(UserRegs);
            }
            else
            {
                ReadAllRegs(UserRegs);
            }
        }

        /// <summary>
        /// Reads registers 0 to RegCount-1 in order, and each one is redrawn as soon as it is read.
        /// </summary>
        private void ReadAllRegs(Registers the_regs)
        {
            for (byte i = 0; i < the_regs.RegCount; i++)
            {
                ReadRegister(i, the_regs);
            }
        }

        /// <summary>
        /// Reads the whole user register group in one general-access USB command, overwrites the
        /// shadow bytes with the reply and redraws every register. The register range and count
        /// come from UserRegs, and the read starts at register 0 regardless of any group offset.
        /// </summary>
        private void ReadAllUserRegs_BurstMode(Registers the_regs)
        {
            usb_swiss_army_knife.USBCommand u = new usb_swiss_army_knife.USBCommand(usb_swiss_army_knife.USBCommands.GeneralAccess, (byte)0x0f);
            const byte START_AND_STOP = 0xf4;
            byte address = (byte)(i2c_address * 2);  // the protocol needs the shifted value
            const byte mode = 1;  // mode1:  device send repeated start followed by burst.  no stop.  master sends stop
            const byte first_reg = 0x00;  // send device first register address (dev_reg + offset)
            // For example, with 5 user registers the burst covers registers 0 to 4.
            byte last_reg = (byte)(UserRegs.RegCount - 1);
            u.data[0] = START_AND_STOP;
            u.data[1] = address;
            u.data[2] = mode;
            u.data[3] = first_reg;
            u.data[4] = last_reg;
            usb.ExecuteUSBCommand(ref u);
            RegistersTag rtag = (RegistersTag)the_regs.Tag;
            for (int i = 0; i < UserRegs.RegCount; i++)
            {
                // Register values start at reply byte 2, so register 0 comes from data[2] and
                // register 4 from data[6]. Whole bytes are replaced, with no mask.
                rtag.shadow[i] = u.data[i + 2];
            }
            for (int i = 0; i < UserRegs.RegCount; i++)
            {
                RevertReg(the_regs, i);
            }

            // Outside test mode, shadow register 3 gives the revision in bits 0 to 2 and the
            // vendor in bits 5 to 7. For example, 0x43 shows "Vendor: 2" and "Rev: 1.3".
            if (!in_test_mode) {
                // Get chip code version
                int rev = rtag.shadow[3] & 7;
                string ic = " ";
                byte rev_code = rtag.shadow[3];
                ic = "BQ24180";
                RevisionCodeStatusBar.Text = "  IC: " + ic + "   Vendor: " + (rev_code >> 5 & 0x07).ToString() + "   Rev: 1." + rev.ToString();
            }
        }

        private void WriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(UserRegs);
        }

        /// <summary>
        /// Writes the last register of the group first and then the rest in ascending order. For
        /// example, with 5 registers the order is 4, 0, 1, 2, 3.
        /// </summary>
        private void WriteAllRegs(Registers the_regs)
        {
            ForceUpdate(the_regs.RegCount - 1, the_regs);  // send the last reg first (usually the cahce reg)
            for (byte i = 0; i < the_regs.RegCount - 1; i++)
            {
                ForceUpdate(i, the_regs);
            }
        }
        private void ReadRegister(byte reg, Registers the_regs)
        {
            ReadRegister(reg, the_regs, 0xffffffff);  // mask of all 1's says only update the shadow bits that readback has set to 1
        }

        /// <summary>
        /// Reads one register from the device at reg plus the group's offset and merges it into the
        /// shadow bit by bit, keeping bits that are clear in the mask. With no USB connection the
        /// device is not read, but the display is still redrawn from the existing shadow.
        /// </summary>
        private void ReadRegister(byte reg, Registers the_regs, long mask)
        {
            RegistersTag rtag = (RegistersTag)the_regs.Tag;
            if (usb.USBConnected)
            {
                byte data = usb.ReadI2CByte((byte)i2c_address, (byte)(reg + rtag.offset));
                for (int i = 0; i < the_regs.BitCount; i++)
                {
                    // For example, a shadow of 0x0F, read data of 0x30 and a mask of 0x0C give
                    // 0x03: bits 2 and 3 take the device's 0s and bits 0 and 1 keep the shadow's
                    // 1s.
                    if ((mask & (1L << i)) != 0)
                        rtag.shadow[reg] = (byte)((rtag.shadow[reg] & ~(1 << i)) | (data & (1 << i)));  // updating shadow bits that have had inserted 1's from readback data.  bits that are 0 in the mask are left to compare against shadow
                }
            }
            RevertReg(the_regs, reg);
        }

        /// <summary>
        /// The list only shows register 0 bits 0 to 2, so any selection the user makes is set back
        /// to the register's value. For example, 0x35 gives index 5. The reassignment raises this
        /// event again, but the values then match and it stops.
        /// </summary>
        private void FaultStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FaultStatus.SelectedIndex != (int)(UserRegs.GetRegisterValue(0) & 0x07))
                FaultStatus.SelectedIndex = (int)(UserRegs.GetRegisterValue(0) & 0x07);
        }

        /// <summary>
        /// Works like the fault list, using register 0 bits 4 and 5. For example, 0x35 gives index
        /// 3.
        /// </summary>
        private void StatusListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StatusListBox.SelectedIndex != (int)((UserRegs.GetRegisterValue(0) >> 4) & 0x03))
                StatusListBox.SelectedIndex = (int)((UserRegs.GetRegisterValue(0) >> 4) & 0x03);
        }

        /// <summary>
        /// Fault status covers register 0 bits 0 to 2. Leaving the list removes their highlight and
        /// resets the status text.
        /// </summary>
        private void FaultStatus_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 0, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(0, 1, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(0, 2, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void FaultStatus_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 0, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(0, 1, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(0, 2, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// The status list and the charge indicator both cover register 0 bits 4 and 5, so they
        /// highlight the same bits.
        /// </summary>
        private void StatusListBox_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 4, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(0, 5, Registers.BitColor.HighLight);
        }

        private void StatusListBox_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 4, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(0, 5, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        /// <summary>
        /// The boost indicator covers register 0 bit 3.
        /// </summary>
        private void BoostLED_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 3, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void BoostLED_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 3, Registers.BitColor.HighLight);
        }

        private void ChargeLED_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 4, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(0, 5, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void ChargeLED_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 4, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(0, 5, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// The two bus-speed menu items are kept exclusive, so the checked one always matches the
        /// speed set on usb.
        /// </summary>
        private void i2C400kHzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            usb.bus_speed = xUSBProtocol.xUSBProtocol.BusSpeed.I2C400kHz;
            i2C400kHzToolStripMenuItem.Checked = true;
            i2C100kHzToolStripMenuItem.Checked = false;
        }

        private void i2C100kHzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            usb.bus_speed = xUSBProtocol.xUSBProtocol.BusSpeed.I2C100kHz;
            i2C100kHzToolStripMenuItem.Checked = true;
            i2C400kHzToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Shows or hides the I2C command monitor window and keeps the menu check matching its
        /// visibility.
        /// </summary>
        private void showI2CCommandMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!usb.Visible)
            {
                usb.Show();
                usb.ShowInTaskbar = true;
                usb.WindowState = FormWindowState.Normal;
                showI2CCommandMonitorToolStripMenuItem.Checked = true;
            }
            else
            {
                usb.Hide();
                usb.ShowInTaskbar = false;
                showI2CCommandMonitorToolStripMenuItem.Checked = false;
            }
        }

        private void rdoOTGHighLow_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(2, 1, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void rdoOTGHighLow_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(2, 1, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Register 2 bit 1 follows the OTG-high radio button, and the shadow for register 2 is
        /// then updated. The bit is changed only from the opposite state.
        /// </summary>
        private void rdoOTGHighLow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoOTGHigh.Checked)
            {
                if (UserRegs.GetBitState(2, 1) == Registers.BitStates.Inactive)
                    UserRegs.SetBitState(2, 1, Registers.BitStates.Active);
            }
            else
            {
                if (UserRegs.GetBitState(2, 1) == Registers.BitStates.Active)
                    UserRegs.SetBitState(2, 1, Registers.BitStates.Inactive);
            }
            UpdateShadow(2);
        }

        private void OTG_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(2, 0, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void OTG_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(2, 0, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Register 2 bit 0 follows the OTG check box, and then the shadow for register 2 is
        /// updated.
        /// </summary>
        private void OTG_CheckedChanged(object sender, EventArgs e)
        {
            if (OTG.Checked)
            {
                if (UserRegs.GetBitState(2, 0) == Registers.BitStates.Inactive)
                    UserRegs.SetBitState(2, 0, Registers.BitStates.Active);
            }
            else
            {
                if (UserRegs.GetBitState(2, 0) == Registers.BitStates.Active)
                    UserRegs.SetBitState(2, 0, Registers.BitStates.Inactive);
            }
            UpdateShadow(2);
        }

        private void ChargeCurrentTermination_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 3, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void ChargeCurrentTermination_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 3, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Register 1 bit 3 follows the termination check box, and then the shadow for register 1
        /// is updated.
        /// </summary>
        private void ChargeCurrentTermination_CheckedChanged(object sender, EventArgs e)
        {
            if (ChargeCurrentTermination.Checked)
            {
                if (UserRegs.GetBitState(1, 3) == Registers.BitStates.Inactive)
                    UserRegs.SetBitState(1, 3, Registers.BitStates.Active);
            }
            else
            {
                if (UserRegs.GetBitState(1, 3) == Registers.BitStates.Active)
                    UserRegs.SetBitState(1, 3, Registers.BitStates.Inactive);
            }
            UpdateShadow(1);
        }

        /// <summary>
        /// The charger reset button covers register 4 bit 7.
        /// </summary>
        private void btnChargerReset_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(4, 7, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void btnChargerReset_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(4, 7, Registers.BitColor.HighLight);
        }

        private void ChargerDisable_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 2, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void ChargerDisable_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 2, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Register 1 bit 2 follows the charger-disable check box, and then the shadow for register
        /// 1 is updated.
        /// </summary>
        private void ChargerDisable_CheckedChanged(object sender, EventArgs e)
        {
            if (ChargerDisable.Checked)
            {
                if (UserRegs.GetBitState(1, 2) == Registers.BitStates.Inactive)
                    UserRegs.SetBitState(1, 2, Registers.BitStates.Active);
            }
            else
            {
                if (UserRegs.GetBitState(1, 2) == Registers.BitStates.Active)
                    UserRegs.SetBitState(1, 2, Registers.BitStates.Inactive);
            }

            UpdateShadow(1);
        }

        /// <summary>
        /// High impedance mode covers register 1 bit 1.
        /// </summary>
        private void HighImpedanceMode_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 1, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void HighImpedanceMode_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 1, Registers.BitColor.HighLight);
        }


    }
}
