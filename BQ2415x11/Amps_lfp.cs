/*
 * Holds the charge-current choices as two parallel sets: a table of milliamp values and a list of
 * display strings in amps. Amps_lfp keeps both, and AmpsValues holds only the strings.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace BQ2415x11
{
    class Amps_lfp
    {
        // Current table
        public short[] i_table = new short[] {  0,   450,  550,  600,  690,  780,  900,  950, 1000,
                                                      1100, 2000, 3000, 3400, 4000, 5800, 6150, 7500};
        /// <summary>
        /// Each display string names the i_table entry one place further on. i_table starts with an
        /// extra 0 and has 17 entries against the list's 16, so string index 7, "1.00", matches
        /// i_table[8] = 1000.
        /// </summary>
        public AmpsValues list = new AmpsValues();
    }

    public class AmpsValues
    {
        /// <summary>
        /// Each string is the milliamp value divided by 1000 with two decimals, as "0.69" for 690.
        /// </summary>
        public List<string> AmpsSelect = new List<string> {     "0.45",  // 450 mA
                                                                "0.55",  // 550 mA
                                                                "0.60",  // 600 mA
                                                                "0.69",  // 690 mA
                                                                "0.78",  // 780 mA
                                                                "0.90",  // 900 mA
                                                                "0.95",  // 950 mA
                                                                "1.00",  // 1000 mA 
                                                                "1.10",  // 1100 mA 
                                                                "2.00",  // 2000 mA 
                                                                "3.00",  // 3000 mA 
                                                                "3.40",  // 3400 mA 
                                                                "4.00",  // 4000 mA 
                                                                "5.80",  // 5800 mA 
                                                                "6.15",  // 6150 mA 
                                                                "7.50"   // 7500 mA  
                                                            };
    }
}
