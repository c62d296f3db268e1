/*
 * Holds the three input-source display choices in order: host controlled first, then the two fixed
 * PG voltage settings.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace BQ2415x11
{
    class InputSource
    {
        public List<string> InputSources = new List<string> {   "Host controlled mode", //VIN_DPM : set by register or EEPROM
                                                                "Nominal voltage (PG = 4.45V)",
	                                                            "Typical 5-V USB source voltage (PG = 4.1V)"
                                                            };
    }
}
