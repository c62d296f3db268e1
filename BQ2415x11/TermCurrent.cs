/*
 * Pairs termination currents in milliamps, stepping by 50 from 50 to 800, with amp strings offered
 * for selection.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace BQ2415x11
{
    class TermCurrent
    {
        // List of Termination Currents
        public short[] tc_table = new short[] { 50, 100, 150, 200, 250, 300, 350, 400, 450, 500, 550, 600, 650, 700, 750, 800 };

        // User selectable list
        public TcValues list = new TcValues();
    }

    class TcValues
    {
        /// <summary>
        /// Unlike the current and voltage tables, tc_table has no leading 0, so string index k
        /// names tc_table[k] directly: "0.300 A" at index 5 is tc_table[5] = 300.
        /// </summary>
        public List<string> TcSelect = new List<string> {   "0.050 A",  "0.100 A",  "0.150 A",  "0.200 A", 
                                                            "0.250 A",  "0.300 A",  "0.350 A",  "0.400 A",
                                                            "0.450 A",  "0.500 A",  "0.550 A",  "0.600 A",
                                                            "0.650 A",  "0.700 A",  "0.750 A",  "0.800 A"
                                                          }; 
    }
}
