/*
 * Holds the two supplement-mode display choices: disabled, or entry using VBATUV and IBAT.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace BQ2415x11
{
    class SupplementMode
    {
        public List<string> SupplementModes = new List<string> { "Supplement Mode Disabled", "Supplement Mode Entry using VBATUV and IBAT"};
    }
}
