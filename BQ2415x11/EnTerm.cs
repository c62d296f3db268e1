/*
 * Holds the two display choices for termination: disabled first, then enabled.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace BQ2415x11
{
    class EnTerm
    {
        public List<string> EnTermSources = new List<string> { "Disabled", "Enabled" };
    }
}
