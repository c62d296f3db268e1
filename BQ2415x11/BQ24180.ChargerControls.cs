/*
 * Connects the charger form's controls to the UserRegs register model. Check box, radio button and
 * combo box handlers change only the bits their control owns in UserRegs, then call UpdateShadow
 * for that register; the reset button uses ForceUpdate instead. Mouse-enter handlers highlight a
 * control's bits in the register display, and mouse-leave handlers clear them and call
 * SetStatusDefault. BQ2415x11_Shown_2 does the one-time setup: it fills lists, enables or binds
 * controls depending on ic, reads all registers once and leaves automatic reading switched off.
 * StatusTimer drives the periodic reads; toolStripComboBox1 sets its interval and AutoReadButton
 * starts or stops it.
 */
using System;
using System.Windows.Forms;
using LorreVia.Registers;
using xUSBProtocol;
using System.Security.Cryptography;
using LorreVia;

namespace BQ2415x11
{
    public partial class BQ24180 : System.Windows.Forms.Form
    {
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit Dispose (disposing
            // true), and the base Form is always given the same flag afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Read/Write

        private void StatusListBox_Enter(object sender, System.EventArgs e)
        {
            // ProcessTabKey(false) moves focus back to the previous control in the tab order, so
            // this status list never keeps the focus when entered.
            ProcessTabKey(false);
        }

        private void FaultStatus_Enter(object sender, System.EventArgs e)
        {
            // Same focus hand-off as StatusListBox_Enter, applied to the fault status control.
            ProcessTabKey(false);
        }


        /// <summary>
        /// Handles the change of state of the STAT_EN bit. If STAT_EN is "checked" (i.e. value of 1),
        /// the STAT_EN bit will be written as "1", meaning that the STAT pin will be enabled.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The events</param>
        private void STATPin_CheckedChanged(object sender, System.EventArgs e)
        {
            // STAT_EN is the bit represented by the "STAT Pin Enable" check box on the Device Control 
            // page of the GUI.
            if (STATPin.Checked)
            {
                // If the STAT_EN check box is "checked", only update the shadow space. The bit will be
                // transmitted when the user chooses.
                if (UserRegs.GetBitState( 0, 6) == Registers.BitStates.Inactive)
                {
                    UserRegs.SetBitState( 0, 6, Registers.BitStates.Active);
                }
            }
            else
            {
                // Each branch writes the bit only when its state differs from the check box, but
                // UpdateShadow(0) below runs in both cases.
                if (UserRegs.GetBitState( 0, 6) == Registers.BitStates.Active)
                {
                    UserRegs.SetBitState( 0, 6, Registers.BitStates.Inactive);
                }
            }

            // Update the Userregs shadow register.
            UpdateShadow(0);

        }


        /// <summary>
        /// The mouse hovering over the "STAT Pin Enable" check box highlights the corresponding bit in the GUI.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The events</param>
        private void STATPin_MouseEnter(object sender, System.EventArgs e)
        {
            // Bit 6 of register 0 is the bit STATPin_CheckedChanged writes; STATPin_MouseLeave
            // must clear the same register and bit.
            this.UserRegs.ModifyBitColor( 0, 6, Registers.BitColor.HighLight);
        }
        /// <summary>
        /// When the mouse leaves the "STAT Pin Enable" check-box, the highlighted bit is reset to its Normal
        /// color in the GUI.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The events</param>
        private void STATPin_MouseLeave(object sender, System.EventArgs e)
        {
            this.UserRegs.ModifyBitColor( 0, 6, Registers.BitColor.NoHighLight);
            // As in each mouse-leave handler in this class, SetStatusDefault runs after the
            // highlight is cleared.
            SetStatusDefault();
        }

        #region Buttons

        private void btnChargerReset_Click(object sender, System.EventArgs e)
        {
            // Bit 7 of register 4 is set with no check of its current state. Register 4 is then
            // passed to ForceUpdate rather than UpdateShadow.
            UserRegs.SetBitState(4, 7, Registers.BitStates.Active);
            ForceUpdate(4, UserRegs);
        }
        #endregion

        #endregion

        /// <summary>
        /// Writes index into a bit field of register reg, keeping the bits selected by mask.
        /// Example: register 0xA7, index 3, offset 4, mask 0x0F keeps 0x07 and builds 0x30, giving
        /// 0x37. Convert.ToByte throws OverflowException if either value exceeds 255. This method
        /// writes only the model value and does not call UpdateShadow.
        /// </summary>
        private void setRegWithNewValue(int reg, int index, int offset, int mask)
        {
            long regValue = this.UserRegs.GetRegisterValue(reg);
            byte keptBits = Convert.ToByte(regValue &mask);
            byte newValue = Convert.ToByte(index << offset);
            newValue = Convert.ToByte(newValue | keptBits);

            this.UserRegs.SetRegisterValue(reg, newValue);
        }

        #region SBYRESET register

        private void comboBoxSpecialChargeVoltage_MouseEnter(object sender, System.EventArgs e)
        {
            // Highlights bits 0 to 2 of register 5, the three-bit field written by
            // comboBoxSpecialChargeVoltage_SelectedIndexChanged.
            for(int ii=0;ii<3;ii++)
            this.UserRegs.ModifyBitColor(5, ii, Registers.BitColor.HighLight);

        }

        private void comboBoxMaximumChargeCurrentSenseVoltage_MouseEnter(object sender, System.EventArgs e)
        {
            // Highlights bits 4 to 7 of register 6, the high nibble written by
            // comboBoxMaximumChargeCurrent_SelectedIndexChanged.
            for(int ii=4;ii<8;ii++)
            this.UserRegs.ModifyBitColor(6, ii, Registers.BitColor.HighLight);

        }
        private void comboBoxMaximumBatteryRegulationVoltage_MouseEnter(object sender, System.EventArgs e)
        {
            // Highlights bits 0 to 3 of register 6, the low nibble written by
            // comboBoxMaximumBatteryRegulationVoltage_SelectedIndexChanged.
            for(int ii=0;ii<4;ii++)
            this.UserRegs.ModifyBitColor(6, ii, Registers.BitColor.HighLight);

        }

        private void comboBoxSpecialChargeVoltage_MouseLeave(object sender, System.EventArgs e)
        {
            // The loop bounds must match the MouseEnter handler above, so exactly the highlighted
            // bits are cleared.
            for (int ii = 0; ii < 3; ii++)
                this.UserRegs.ModifyBitColor(5, ii, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void comboBoxMaximumChargeCurrentSenseVoltage_MouseLeave(object sender, System.EventArgs e)
        {
            // Clears the same bits 4 to 7 of register 6 that the matching MouseEnter highlighted.
            for (int ii = 4; ii < 8; ii++)
                this.UserRegs.ModifyBitColor(6, ii, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }
        private void comboBoxMaximumBatteryRegulationVoltage_MouseLeave(object sender, System.EventArgs e)
        {
            // Clears the same bits 0 to 3 of register 6 that the matching MouseEnter highlighted.
            for (int ii = 0; ii < 4; ii++)
                this.UserRegs.ModifyBitColor(6, ii, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void comboBoxSpecialChargeVoltage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            long regValue = this.UserRegs.GetRegisterValue(5);
            // The comparison skips the write and UpdateShadow when the field already holds the
            // selected index, so re-selecting the current value changes nothing.
            if ((regValue & 0x07) != this.comboBoxSpecialChargeVoltage.SelectedIndex)
            {
                // 0xF8 keeps bits 3 to 7, and the index fills bits 0 to 2. Example: register 0x2D
                // with index 2 gives 0x28 | 0x02 = 0x2A. An index above 7 would also set bit 3 or
                // higher.
                regValue = (regValue & 0xF8) | (byte)this.comboBoxSpecialChargeVoltage.SelectedIndex;
                this.UserRegs.SetRegisterValue(5, regValue);
                UpdateShadow(5);
            }
        }

        private void comboBoxMaximumBatteryRegulationVoltage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            long regValue = this.UserRegs.GetRegisterValue(6);
            // The low nibble of register 6 is compared with the index, so only a real change leads
            // to a write.
            if ((regValue & 0x0F) != this.comboBoxMaximumBatteryRegulationVoltage.SelectedIndex)
            {
                // 0xF0 keeps the high nibble. Example: register 0x93 with index 5 gives 0x90 |
                // 0x05 = 0x95.
                regValue = (regValue & 0xF0) | (byte)this.comboBoxMaximumBatteryRegulationVoltage.SelectedIndex;
                this.UserRegs.SetRegisterValue(6, regValue);
                UpdateShadow(6);
            }
        }

        private void comboBoxMaximumChargeCurrent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            long regValue = this.UserRegs.GetRegisterValue(6);
            // Shifts the high nibble of register 6 down so it can be compared with the list index.
            if (((regValue >> 4) & 0x0F) != this.comboBoxMaximumChargeCurrent.SelectedIndex)
            {
                // 0x0F keeps the low nibble, and the index moves into bits 4 to 7. Example:
                // register 0x93 with index 5 gives 0x03 | 0x50 = 0x53.
                regValue = (regValue & 0x0F) | (byte)(this.comboBoxMaximumChargeCurrent.SelectedIndex << 4);
                this.UserRegs.SetRegisterValue(6, regValue);
                UpdateShadow(6);
            }
        }
        #endregion

        #region CTRL register
        private void labelDPM_MouseEnter(object sender, System.EventArgs e)
        {
            // Highlights bit 4 of register 5.
            this.UserRegs.ModifyBitColor(5, 4, Registers.BitColor.HighLight);
       
        }

        private void labelCD_MouseEnter(object sender, System.EventArgs e)
        {
            // Bit 3 of register 5 is the same bit radioButtonLow highlights and
            // radioButtonLow_CheckedChanged writes.
            this.UserRegs.ModifyBitColor(5, 3, Registers.BitColor.HighLight);
        }

        private void labelDPM_MouseLeave(object sender, System.EventArgs e)
        {
            this.UserRegs.ModifyBitColor(5, 4, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void labelCD_MouseLeave(object sender, System.EventArgs e)
        {
            this.UserRegs.ModifyBitColor(5, 3, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void radioButtonLow_MouseEnter(object sender, System.EventArgs e)
        {
            // Highlights bit 3 of register 5, as labelCD does.
            this.UserRegs.ModifyBitColor(5, 3, Registers.BitColor.HighLight);
        }

        private void radioButtonLow_MouseLeave(object sender, System.EventArgs e)
        {
            this.UserRegs.ModifyBitColor(5, 3, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void radioButtonLow_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keys off radioButtonHigh rather than the sender. High checked maps bit 3 of register
            // 5 to Active, anything else to Inactive.
            if (radioButtonHigh.Checked)
            {
                if (UserRegs.GetBitState( 5, 3) == Registers.BitStates.Inactive)
                {
                    UserRegs.SetBitState( 5, 3, Registers.BitStates.Active);
                }
            }
            else
            {
                // With High not checked, bit 3 is cleared only if it was Active; UpdateShadow(5)
                // runs either way.
                if (UserRegs.GetBitState( 5, 3) == Registers.BitStates.Active)
                {
                    UserRegs.SetBitState( 5, 3, Registers.BitStates.Inactive);
                }
            }

            // Update the Userregs shadow register.
            UpdateShadow( 5); 

        }



        private void labelOTG_MouseEnter(object sender, System.EventArgs e)
        {
            // Highlights bit 7 of register 0.
            this.UserRegs.ModifyBitColor(0, 7, Registers.BitColor.HighLight);
        }

        private void labelOTG_MouseLeave(object sender, System.EventArgs e)
        {
            this.UserRegs.ModifyBitColor(0, 7, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }


        private void RSenseComboBox_MouseEnter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// RSenseComboBox_MouseEnter highlights nothing, but leaving still restores the default
        /// status.
        /// </summary>
        private void RSenseComboBox_MouseLeave(object sender, System.EventArgs e)
        {
            SetStatusDefault();
        }
        #endregion


        /// <summary>
        /// Empty handlers; the form setup runs in BQ2415x11_Shown_2.
        /// </summary>
        private void BQ2415x11_Shown(object sender, EventArgs e)
        {
            
        }

        private void BQ2415x11_Shown_1(object sender, EventArgs e)
        {
            
        }

        private void BQ2415x11_Load(object sender, EventArgs e)
        {
            
        }

        private void BQ2415x11_Shown_2(object sender, EventArgs e)
        {

            // Index 0 matches the 1000 ms interval set on the next line, the value
            // toolStripComboBox1_SelectedIndexChanged gives that index.
            toolStripComboBox1.SelectedIndex = 0;
            StatusTimer.Interval = 1000;

            // Builds 48 entries in 0.02 V steps: i = 0 gives "3.50 V" and i = 47 gives 3.5 + 0.94,
            // "4.44 V". The "f2" format uses the current culture's decimal separator.
            for (int i = 0; i < 48; i++)
            {
                float flt = i * 0.02f + 3.5f;
                BattRegulationVoltageComboBox.Items.Add(flt.ToString("f2") + " V");
            }

            // When ic is 56 or 53, eleven empty entries are added to the charge current list; any
            // other value of ic adds none.
            if (ic == 56)
            {
                for (int i = 0; i < 11; i++)
                {
                    comboBoxMaximumChargeCurrent.Items.Add("");
                }
            }

            if (ic == 53)
            {
                for (int i = 0; i < 11; i++)
                {
                    comboBoxMaximumChargeCurrent.Items.Add("");
                }
            }

            // When ic is 56, the charger/boost and OTG controls are disabled and the boost
            // indicators hidden.
            if (ic == 56)
            {
                this.rdoCharger.Enabled = false;
                this.rdoBoost.Enabled = false;
            }

        if (ic == 56)
        {
            this.BoostActive.Visible = false;
            this.BoostLED.Visible = false;
        }

        if (ic == 56)
        {
            this.rdoOTGLow.Enabled = false;
            this.rdoOTGHigh.Enabled = false;
        }

        if (ic == 56)
            {
                this.OTG.Enabled = false;
            }
        
        // When ic is 53, those same controls are instead bound to UserRegs, with the register
        // first and the bit second. rdoBoost and rdoCharger share bit 0 of register 1, and both
        // OTG radios share bit 1 of register 2.
        if (ic == 53)
            {
                this.UserRegs.AddControl(1, 0, this.rdoBoost);
                this.UserRegs.AddControl(1, 0, this.rdoCharger);
            }

        if (ic == 53)
        {
            this.UserRegs.AddControl(2, 0, this.OTG);
        }

        if (ic == 53)
        {  
            this.UserRegs.AddControl(2, 1, rdoOTGHigh);
            this.UserRegs.AddControl(2, 1, rdoOTGLow);
        }

        if (ic == 53)
        {   
            this.UserRegs.AddControl(0, 3, this.BoostActive);
        }

            // ChargeCurrentComboBox is bound to bit 3 of register 4 whatever the value of ic.
            UserRegs.AddControl(4, 3, ChargeCurrentComboBox);
            // The handlers are attached before the items are added and SelectedIndex is set to 0.
            // As a result, that first selection change also reaches
            // RSenseComboBox_SelectedIndexChanged.
            RSenseComboBox.Validated += new System.EventHandler(RSenseComboBox_Validated);
            RSenseComboBox.SelectedIndexChanged += new System.EventHandler(RSenseComboBox_SelectedIndexChanged);
            // Adds the two sense-resistor choices, 68E-3 and 100E-3, formatted with RSenseParser's
            // digit count and its first unit.
            RSenseComboBox.Items.Add(NumericParser.FormatEngineeringNumber(68E-3, RSenseParser.Digits, RSenseParser.UnitList[0]));
            RSenseComboBox.Items.Add(NumericParser.FormatEngineeringNumber(100E-3, RSenseParser.Digits, RSenseParser.UnitList[0]));
            RSenseComboBox.SelectedIndex = 0;

            ChargeCurrentComboBox.SelectedIndexChanged += new System.EventHandler(ChargeCurrentComboBox_SelectedIndexChanged);
            ChargeCurrentComboBox.MouseEnter += new System.EventHandler(ChargeCurrentComboBox_MouseEnter);
            ChargeCurrentComboBox.MouseLeave += new System.EventHandler(ChargeCurrentComboBox_MouseLeave);
            // The ErrorProvider is kept in the combo box's Tag, so code holding only the control
            // can reach it. It blinks every 750 ms at the top-right corner, with padding -3
            // drawing it slightly over the control's edge.
            ChargeCurrentComboBox.Tag = new ErrorProvider();
            ((ErrorProvider)ChargeCurrentComboBox.Tag).BlinkRate = 750;
            ((ErrorProvider)ChargeCurrentComboBox.Tag).BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
            ((ErrorProvider)ChargeCurrentComboBox.Tag).SetIconAlignment(ChargeCurrentComboBox, ErrorIconAlignment.TopRight);
            ((ErrorProvider)ChargeCurrentComboBox.Tag).SetIconPadding(ChargeCurrentComboBox, -3);

            // Reads every register into UserRegs once, either one at a time or in burst mode as
            // burst_read selects.
            if (burst_read == false)
            {
                ReadAllRegs(UserRegs);
            }
            else
            {
                ReadAllUserRegs_BurstMode(UserRegs);
               
            }
            AutoReadButton.Text = "Auto READ: ON";

            // Binds the register 7 fields to their controls: bits 0 to 2 to the TS fault mode
            // list, bit 3 to TS enable, bits 5 and 6 to the safety timer limit, and bit 7 to the
            // slow timer.
            UserRegs.AddControl(7, 0, TSFaultModelistBox);
            UserRegs.AddControl(7, 1, TSFaultModelistBox);
            UserRegs.AddControl(7, 2, TSFaultModelistBox);
            UserRegs.AddControl(7, 3, EnableTSFunctioncheckBox);
            UserRegs.AddControl(7, 5, SafetyTimerLimitcomboBox);
            UserRegs.AddControl(7, 6, SafetyTimerLimitcomboBox);
            UserRegs.AddControl(7, 7, SlowTimercheckBox);
            // The text is set to "Auto READ: ON" so the click call below takes its ON branch and
            // switches reading off. The form therefore starts with the periodic controls disabled
            // and StatusTimer stopped.
            AutoReadButton.Text = "Auto READ: ON";
            AutoReadButton_Click(null,null);

        }
        /// <summary>
        /// The mouse hovering over the "DC-DC Boost Enable" check box highlights the corresponding bit in the GUI.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The events</param>
        private void checkBoxEnableDCOUT_MouseEnter(object sender, System.EventArgs e)
        {
            // Bit 0 of register 1 is also the bit bound to rdoBoost and rdoCharger when ic is 53.
            this.UserRegs.ModifyBitColor(1, 0, Registers.BitColor.HighLight);
        }
        /// <summary>
        /// When the mouse leaves the "DC-DC Boost Enable" check-box, the highlighted bit is reset to its Normal
        /// color in the GUI.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The events</param>
        private void checkBoxEnableDCOUT_MouseLeave(object sender, System.EventArgs e)
        {
            this.UserRegs.ModifyBitColor(1, 0, Registers.BitColor.NoHighLight);
            SetStatusDefault();

        }

        /// <summary>
        /// Handles the change of state of the DCOUT bit.If the DCOUT bit is "checked"(i.e.value of 1),
        /// the DCOUT bit will be written as "1", meaning that the DCDC is enabled of the device.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The events</param>
        private void checkBoxEnableDCOUT_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same write-if-different pattern as STATPin_CheckedChanged, applied to bit 0 of
            // register 1, followed by UpdateShadow(1).
            if (checkBoxEnableDCOUT.Checked)
            {
                // If the DCOUT check box is "checked", only update the shadow space. The bit will be
                // transmitted when the user chooses.
                if (UserRegs.GetBitState( 1, 0) == Registers.BitStates.Inactive)
                {
                    UserRegs.SetBitState( 1, 0, Registers.BitStates.Active);
                }
            }
            else
            {
                if (UserRegs.GetBitState( 1, 0) == Registers.BitStates.Active)
                {
                    UserRegs.SetBitState( 1, 0, Registers.BitStates.Inactive);
                }
            }

            // Update the Userregs shadow register.
            UpdateShadow( 1);
        }

        private void AutoReadButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void AutoReadButton_Click(object sender, EventArgs e)
        {

            // The button text is the only record of the auto-read state. Only the exact string
            // "Auto READ: ON" counts as on, so the OFF text ("Auto Read: OFF", different case) or
            // any other text sends the next click to the ON branch.
            if (AutoReadButton.Text == "Auto READ: ON")
            {
                AutoReadButton.Text = "Auto Read: OFF";
                PeriodicUpdateRate.Enabled = false;
                PeriodicRate.Enabled = false;

                StatusTimer.Stop();

            }
            else
            {
                AutoReadButton.Text = "Auto READ: ON";
                PeriodicUpdateRate.Enabled = true;
                PeriodicRate.Enabled = true;
                StatusTimer.Start();
                // Runs the tick handler once at once, with ResetTimer as sender, instead of
                // waiting a full interval for the first tick.
                StatusTimer_Tick(ResetTimer, null);

            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void EnableTSFunctioncheckBox_MouseEnter(object sender, EventArgs e)
        {
            // Highlights bit 3 of register 7, the bit EnableTSFunctioncheckBox_CheckedChanged
            // writes.
            UserRegs.ModifyBitColor(7, 3, Registers.BitColor.HighLight);
        }

        private void SlowTimercheckBox_MouseEnter(object sender, EventArgs e)
        {
            // Highlights bit 7 of register 7, the bit SlowTimercheckBox_CheckedChanged writes.
            UserRegs.ModifyBitColor(7, 7, Registers.BitColor.HighLight);
        }

        private void SafetyTimerLimitcomboBox_MouseEnter(object sender, EventArgs e)
        {
            // Bits 5 and 6 of register 7 form the two-bit field written by
            // SafetyTimerLimitcomboBox_SelectedIndexChanged.
            UserRegs.ModifyBitColor(7, 5, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(7, 6, Registers.BitColor.HighLight);
        }

        private void TSFaultModelistBox_MouseEnter(object sender, EventArgs e)
        {
            // Highlights bits 0 to 2 of register 7, the bits bound to TSFaultModelistBox.
            UserRegs.ModifyBitColor(7, 0, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(7, 1, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(7, 2, Registers.BitColor.HighLight);
        }

        private void EnableTSFunctioncheckBox_MouseLeave(object sender, EventArgs e)
        {
            // Clears every bit of register 7, so it also removes highlights set by the other
            // register 7 hover handlers.
            UserRegs.ModifyBitColor(7, 0, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 1, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 2, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 3, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 4, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 5, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 6, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(7, 7, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }
        private void EnableTSFunctioncheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // TEMP_EN is the bit represented by the TS function enable check box on the Device Control 
            // page of the GUI.
            if (EnableTSFunctioncheckBox.Checked)
            {
                // If the check box is "checked", only update the shadow space. The bit will be
                // transmitted when the user chooses.
                if (UserRegs.GetBitState(7, 3) == Registers.BitStates.Inactive)
                {
                    UserRegs.SetBitState(7, 3, Registers.BitStates.Active);
                }
            }
            else
            {
                if (UserRegs.GetBitState(7, 3) == Registers.BitStates.Active)
                {
                    UserRegs.SetBitState(7, 3, Registers.BitStates.Inactive);
                }
            }

            // Update the UserRegs shadow register.
            UpdateShadow(7);
        }

        private void SlowTimercheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same write-if-different pattern for bit 7 of register 7, followed by
            // UpdateShadow(7).
            if (SlowTimercheckBox.Checked)
            {
                // If the check box is "checked", only update the shadow space. The bit will be
                // transmitted when the user chooses.
                if (UserRegs.GetBitState( 7, 7) == Registers.BitStates.Inactive)
                {
                    UserRegs.SetBitState( 7, 7, Registers.BitStates.Active);
                }
            }
            else
            {
                if (UserRegs.GetBitState( 7, 7) == Registers.BitStates.Active)
                {
                    UserRegs.SetBitState( 7, 7, Registers.BitStates.Inactive);
                }
            }

            // Update the UserRegs shadow register.
            UpdateShadow(7);
        }

        private void SafetyTimerLimitcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            long regValue = this.UserRegs.GetRegisterValue(7);
            // Takes bits 5 and 6 of register 7 as a value from 0 to 3 to compare with the list
            // index.
            if (((regValue >> 5) & 0x03) != this.SafetyTimerLimitcomboBox.SelectedIndex)
            {
                // 0x9F keeps bit 7 and bits 0 to 4. Example: register 0xE8 holds field 3, and
                // index 1 gives 0x88 | 0x20 = 0xA8.
                regValue = (regValue & 0x9F) | (byte)(this.SafetyTimerLimitcomboBox.SelectedIndex << 5);
                this.UserRegs.SetRegisterValue(7, regValue);
                UpdateShadow(7);
            }
        }

        private void TSFaultModelistBox_Enter(object sender, EventArgs e)
        {
            // Same backward focus hand-off as StatusListBox_Enter.
            ProcessTabKey(false);
        }

        private void TSFaultModelistBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void ImmediateUpdatesButton_Click(object sender, EventArgs e)
        {

        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex;
            selectedIndex = toolStripComboBox1.SelectedIndex;
            // Indexes 0 to 3 select 1, 5, 10 and 20 seconds. Any other index, including -1 when
            // nothing is selected, leaves the interval unchanged.
            if (selectedIndex == 0)
            {
                StatusTimer.Interval = 1000;
            }
            else if (selectedIndex == 1)
            {
                StatusTimer.Interval = 5000;
            }
            else if (selectedIndex == 2)
            {
                StatusTimer.Interval = 10000;
            }
            else if (selectedIndex == 3)
            {
                StatusTimer.Interval = 20000;
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Reuses the ReadAll_Click handler, passing null for both the sender and the event
            // arguments.
            ReadAll_Click(null, null);
        }
    }
}
