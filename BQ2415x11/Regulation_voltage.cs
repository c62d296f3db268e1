/*
 * Pairs a millivolt table of regulation voltages with matching display strings. Regulation_voltage
 * holds both, and VoltValues holds only the strings.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace BQ2415x11
{
    class Regulation_voltage
    {
        // Voltage table
        public short[] v_table = new short[] {  0, 4200, 4350, 4370, 4400, 4650};
        
        // Voltage list
        public VoltValues list = new VoltValues();
    }

    class VoltValues
    {
        /// <summary>
        /// v_table starts with 0, so entry k names v_table[k + 1]: "4.370 Volts" at index 2 matches
        /// v_table[3] = 4370.
        /// </summary>
        public List<string> VoltSelect = new List<string> { "4.200 Volts",
                                                            "4.350 Volts",
                                                            "4.370 Volts",
                                                            "4.400 Volts",
                                                            "4.650 Volts"
                                                          };
    }
}
