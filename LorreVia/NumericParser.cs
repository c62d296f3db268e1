using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace LorreVia
{
    public class NumericParser
    {
        /// <summary>
        /// This event is invoked whenever the value is changed.
        /// It is valid after the parse has been performed and
        /// after the displayed text has been updated.
        /// </summary>
        public event ValueChangedEvent ValueChanged ;
        public object Tag ;

        /// <summary>
        /// This delegate defines the signature for the ValueChanged event.
        /// </summary>
        public delegate void ValueChangedEvent(NumericParser np) ;

        private bool limit_values ;

        private double minimum_value ;
        private double maximum_value ;

        /// <summary>
        /// When this property is set, the values entered into the control
        /// are limited by the Minimum and Maximum properties.  This property
        /// is false by default.
        /// </summary>
        public bool LimitValues
        {
            // Setting the flag validates the current text again right away, so a value that is out
            // of range is flagged at once.
            get
            {
                return limit_values ;
            }
            set
            {
                limit_values = value ;
                if(the_control != null)
                    ctrl_Validating(the_control, new System.ComponentModel.CancelEventArgs()) ;
            }
        }

        /// <summary>
        /// The minimum value which is allowed to be changed when the 
        /// LimitValues property is set to true.
        /// </summary>
        public double Minimum
        {
            get
            {
                return minimum_value ;
            }
            set
            {
                // Raising the minimum above the maximum drags the maximum up with it, so Minimum
                // <= Maximum always holds.
                if(maximum_value < value)
                    maximum_value = value ;
                minimum_value = value ;
                if(limit_values)
                {
                    if(the_control != null)
                        ctrl_Validating(the_control, new System.ComponentModel.CancelEventArgs()) ;
                }
            }
        }

        /// <summary>
        /// The maximum value which is allowed to be changed when the
        /// LimitValues property is set to true.
        /// </summary>
        public double Maximum
        {
            get
            {
                return maximum_value ;
            }
            set
            {
                // Lowering the maximum below the minimum drags the minimum down with it, so
                // Minimum <= Maximum always holds.
                if(minimum_value > value)
                    minimum_value = value ;
                maximum_value = value ;
                if(limit_values)
                {
                    if(the_control != null)
                        ctrl_Validating(the_control, new System.ComponentModel.CancelEventArgs()) ;
                }
            }
        }


        private Control the_control = null ;
        /// <summary>
        /// The control on which to assign the numeric entry handler
        /// </summary>
        public Control TheControl
        {
            get
            {
                return the_control ;
            }
            set
            {
                the_control = value ;
            }
        }


        private int the_digits ;
        public int Digits
        {
            get
            {
                return the_digits ;
            }
            set
            {
                // Negative values are ignored and the previous digit count is kept.
                if(value < 0)
                    return ;	// The value could not be assigned
                the_digits = value ;
            }
        }

        private string[] unit_list ;
        public string[] UnitList
        {
            get
            {
                return unit_list ;
            }
            set
            {
                unit_list = value ;
            }
        }

        private double the_value ;
        /// <summary>
        /// This property contains the value from the TextBox update.  It is
        /// updated at the time the Validating event is fired.
        /// </summary>
        public double Value
        {
            get
            {
                return the_value ;
            }
            set
            {
                // Assigning the same value does nothing, so the text is not rewritten and
                // ValueChanged is not raised.
                if(the_value == value)
                    return ;

                the_value = value ;
                if(the_control != null)
                {
                    // Always shows the first unit in the list, whatever unit the user typed
                    // before.
                    if(unit_list == null)
                        the_control.Text = FormatEngineeringNumber(the_value, the_digits) ;
                    else
                        the_control.Text = FormatEngineeringNumber(the_value, the_digits, unit_list[0]) ;
                }
                if(ValueChanged != null)
                    ValueChanged(this) ;
            }

        }

        /// <summary>
        /// This function allows forcing a new value for the displayed value
        /// of the numeric parser.  Do not call this in the ValueChangedEvent 
        /// event handler.
        /// </summary>
        /// <param name="value">
        /// The new value to assign
        /// </param>
        /// <param name="unit_index">
        /// The index into the unit_list that corresponds to the units of the
        /// value.
        /// </param>
        public void SetValue(double value, int unit_index)
        {
            // With no control attached there is nothing to show. The stored Value is never changed
            // here, and ValueChanged is not raised.
            if(the_control == null)
            {
            }
            else if(unit_list == null)
            {
                string s = FormatEngineeringNumber(value, the_digits) ;
                if(the_control.Text != s)
                    the_control.Text = s ;
            }
            else if(unit_index >= 0 && unit_index < unit_list.Length)
            {
                string s = FormatEngineeringNumber(value, the_digits, unit_list[unit_index]) ;
                if(the_control.Text != s)
                    the_control.Text = s ;
            }
            else
            {
                string s = FormatEngineeringNumber(value, the_digits) ;
                if(the_control.Text != s)
                    the_control.Text = s ;
            }
        }

        /// <summary>
        /// This function allows forcing a new value for the displayed value
        /// of the numeric parser.  Do not call this in the ValueChangedEvent 
        /// event handler.
        /// </summary>
        /// <param name="value">
        /// The new value to assign.
        /// </param>
        /// <param name="s">
        /// The string in unit_list which corresponds to the units for
        /// this value.
        /// </param>
        public void SetValue(double value, string s)
        {
            if (unit_list != null )
            {
                // The loop does not stop at the first match, so a unit listed twice is applied
                // once for each copy.
                for(int i=0; i < unit_list.Length; i++)
                {
                    if(unit_list[i] == s)
                        SetValue(value, i) ;
                }
            }
        }


        /// <summary>
        /// This function allows the ctrl_Validate function to be called before
        /// focus is lost.  Do not call this in the body of the ValueChanged event.
        /// </summary>
        public void CheckInputNow()
        {
            if(the_control != null)
                ctrl_Validating(the_control, new System.ComponentModel.CancelEventArgs()) ;
        }


        public NumericParser(System.Windows.Forms.Control ctrl)
        {
            InitializeThis(ctrl, 0, null) ;
        }

        public NumericParser(Control ctrl, int digits)
        {
            InitializeThis(ctrl, digits, null) ;
        }

        public NumericParser(Control ctrl, string[] units)
        {
            InitializeThis(ctrl, 0, units) ;
        }

        public NumericParser(Control ctrl, int digits, string[] units)
        {
            InitializeThis(ctrl, digits, units) ;
        }

        /// <summary>
        /// This function is private and should not be called.  It sets up the area
        /// of the control to be used for a parsed numeric entry.
        /// </summary>
        private void InitializeThis(Control ctrl, int digits, string[] units)
        {
            the_control = ctrl ;
            if(ctrl != null)
            {
                // Validating only fires when CausesValidation is set, and that event is where all
                // parsing happens.
                ctrl.CausesValidation = true ;
                ctrl.Validating += ctrl_Validating ;
                // Once the control is disposed, the_control becomes null and every later
                // validation does nothing.
                ctrl.Disposed += new EventHandler(the_control_Disposed);
                ctrl.KeyPress += new KeyPressEventHandler(the_control_KeyPress);
                ep = new ErrorProvider() ;
                ep.BlinkRate = 750 ;
                ep.BlinkStyle = ErrorBlinkStyle.AlwaysBlink ;
                ep.SetIconPadding(the_control, -3) ;
                ep.SetIconAlignment(ctrl, ErrorIconAlignment.TopRight) ;
                // An empty message hides the icon until an error is found.
                ep.SetError(ctrl, "") ;
            }
            unit_list = units ;
            if(digits >= 0)
                the_digits = digits ;
            else
                the_digits = 0 ;
        }

        private void the_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter validates at once instead of waiting for focus to leave. Handled stops the key
            // from reaching the control.
            if(e.KeyChar == '\r')
            {
                ctrl_Validating(sender, new CancelEventArgs()) ;
                e.Handled = true ;
            }
        }

        private void the_control_Disposed(object sender, EventArgs e)
        {
            the_control = null ;
        }
        
        private ErrorProvider ep ;
        private void ctrl_Validating(object sender, CancelEventArgs e)
        {
            // A null control means none was given or it has been disposed.
            if(the_control == null)
                return ;	// there is nothing to do

            double val ;
            int units_index ;
            // A failed parse leaves the_value unchanged and keeps focus on the control through
            // e.Cancel.
            switch(ParseEngineeringNumber(out val, the_control.Text, unit_list, out units_index))
            {
                default:
                    break ;
                case ParseResult.OK:
                    ep.SetError(the_control, "") ;
                    if(limit_values)
                    {
                    if(val > maximum_value || val < minimum_value)
                    {
                        ep.SetError(the_control, 
                    "The value is out of range.\nPlease enter a value which is between "
                    + FormatEngineeringNumber(minimum_value, Digits)
                    + " and "
                    + FormatEngineeringNumber(maximum_value, Digits)
                    +".") ;
                        e.Cancel = true ;
                        // Leaves the switch before the_value is assigned, so a value out of range
                        // is never stored.
                        break ;
                    }
                    }
                    // Sets the field directly rather than the Value property, so ValueChanged is
                    // raised only once, just below.
                    the_value = val ;
                    if(unit_list != null && units_index >= 0)
                    {
                        // Writes the text back in tidy notation, keeping the unit the user typed.
                        the_control.Text = FormatEngineeringNumber(the_value,
                            the_digits, unit_list[units_index]) ;
                    }
                    else
                    {
                        the_control.Text = FormatEngineeringNumber(the_value, 
                            the_digits) ;
                    }
                    if(ValueChanged != null)
                        ValueChanged(this) ;
                    break ;
                case ParseResult.MoreExists:
                    ep.SetError(the_control, 
                        "There appears to be more than just a number entered here.\n"
                        + "Please make sure there are no extraneous characters.") ;
                    e.Cancel = true ;
                    break ;
                case ParseResult.MissingUnits:
                    string s = "The number entered is missing physical units.\n"
                        +"It must be suffixed with one of the following units...\n" ;
                    // MissingUnits is only returned when a unit list is given, so unit_list is not
                    // null here.
                    s += unit_list[0] ;
                    for(int i=1; i < unit_list.Length; i++)
                        s += ", " + unit_list[i] ;
                    ep.SetError(the_control, s);
                    e.Cancel = true ;
                    break ;
                case ParseResult.EndOfString:
                    ep.SetError(the_control, "The number entered did not parse properly.\nPlease re-enter the number.") ;
                    e.Cancel = true ;
                    break ;
            }
        }




        #region Main Exciting Functions

        /// <summary>
        ///  This function formats an engineering number using the default
        ///  number format.
        /// </summary>
        public static string FormatEngineeringNumber(double n)
        {
            return FormatEngineeringNumber(n, -1, null) ;
        }

        /// <summary>
        ///  This function formats an engineering number using the default
        ///  number format and adds in the units listed.
        /// </summary>
        public static string FormatEngineeringNumber(double n, string unit)
        {
            return FormatEngineeringNumber(n, -1, unit) ;
        }

        /// <summary>
        /// This function formats an enginnering number to the number of desired
        /// figures.  If digs &lt;= 0, the default number format is used.
        /// </summary>
        public static string FormatEngineeringNumber(double n, int digs)
        {
            return FormatEngineeringNumber(n, digs, null) ;
        }

        /// <summary>
        /// This function formats an engineering number to the number of desired
        /// figure.  If digs &lt;= 0, the default number format is used.
        /// Additionally, it adds the string to the result for physical units.
        /// </summary>
        public static string FormatEngineeringNumber(double n, int digs, string unit)
        {
            // Index 8 is the space for no prefix; each step either way is a factor of 1000, so 'k'
            // sits at 9 and 'm' at 7.
            string prefixes = "yzafpnum kMGTPEZY" ;
            int prefix_index = 8 ;
            double mantissa = n ;
            if(mantissa == 0)
            {
            }
            else if(mantissa < 0)	// handle a negative number
            {
                while(mantissa <= -1000)
                {
                    mantissa /= 1000 ;
                    prefix_index++ ;
                }
                // Brings the mantissa into the range -1000 < mantissa <= -1, e.g. -0.0045 becomes
                // -4.5 with prefix_index 7, shown as "-4.5 m".
                while(mantissa > -1)
                {
                    mantissa *= 1000 ;
                    prefix_index-- ;
                }
            }
            else	// handle a positive number
            {
                // Brings the mantissa into 1 <= mantissa < 1000, e.g. 4700 becomes 4.7 with
                // prefix_index 9, shown as "4.7 k".
                while(mantissa >= 1000)
                {
                    mantissa /= 1000 ;
                    prefix_index++ ;
                }
                while(mantissa < 1)
                {
                    mantissa *= 1000 ;
                    prefix_index-- ;
                }
            }
            if(unit == null)
            {
                unit = "" ;
            }

            // Outside the yocto to yotta range there is no prefix letter, so the plain number is
            // returned instead.
            if(prefix_index < 0 || prefix_index > 16)
            {
                return n.ToString() + " " + unit ;
            }
            else if(digs > 0)
            {
                // The format gets one leading zero for each digit before the point, one to three.
                string frm = "0" ;
                if(Math.Abs(mantissa) >= 10)
                {
                    frm += "0" ;
                }
                if(Math.Abs(mantissa) >= 100)
                {
                    frm += "0" ;
                }
                // Rounds to digs significant figures; digs goes up by one because the decimal
                // point takes a character in the Substring below.
                if(digs > frm.Length)
                {
                    mantissa = Math.Round(mantissa, digs - frm.Length) ;
                    frm += "." ;
                    digs++ ;
                }
                // Pads with zeros so trailing zeros are kept, e.g. 4.7 with digs 4 gives "4.700".
                for(int i=frm.Length; i < digs; i++)
                {
                    frm += "0" ;
                }
                // A minus sign takes one more character, and a text with no decimal point keeps
                // all its integer digits, e.g. 470 with digs 2 stays "470".
                if(mantissa < 0)
                    digs++ ;
                string txt = mantissa.ToString(frm) ;
                if(txt.IndexOf('.') < 0)
                    digs = txt.Length ;
                if(prefix_index == 8)
                {
                    // The Substring cuts the text to exactly digs characters.
                    return txt.Substring(0,digs) + 
                        " " + unit ;
                }
                else
                {
                    return txt.Substring(0,digs) + 
                        " " + prefixes.Substring(prefix_index,1) + unit ;
                }
            }
            else
            {
                if(prefix_index == 8)
                {
                    return mantissa.ToString() + " " + unit ;
                }
                else
                {
                    return mantissa.ToString() + " " + prefixes.Substring(prefix_index,1) + unit ;
                }
            }
        }

        /// <summary>
        /// This function tests whether or not the values in first string are
        /// less than or equal to the values in the second string.  For example
        /// 1.00m < 4.00u, and 1.512u <= 1.650u.  It doesn't test for validity
        /// in the string parse, but each element of the string needs to read correctly
        /// anyway.
        /// </summary>
        public static bool NumericStringsOrdered(string s1, string s2)
        {
            double n1, n2 ;
            ParseResult res1, res2 ;

            res1 = NumericParser.ParseEngineeringNumber(out n1, s1) ;
            res2 = NumericParser.ParseEngineeringNumber(out n2, s2) ;

            // The failure codes are negative, so this tests for EndOfString or MissingUnits.
            // Strings that cannot be read count as ordered.
            if(res1 < ParseResult.OK || res2 < ParseResult.OK)
                return true ;		// we were unable to extract a meaningful number

            return n1 <= n2 ;
        }
        #endregion

        #region Static helper functions

        /// <summary>
        ///  This function removes whitespace from a string of text.
        ///  It increments the index until it reaches the end of
        ///  the string or it has skipped all whitespace.
        /// </summary>
        public static void SkipWhiteSpace(string s, ref int index)
        {
            while(index < s.Length && char.IsWhiteSpace(s[index]))
                index++ ;

        }

        /// <summary>
        /// This function removes whitespace from a string of text.
        /// It increments the index until it reaches the end of the
        /// string of it has skipped all whitespace.  In the process, 
        /// it updates the position of col_number and line_number
        /// based upon what characters skipped.
        /// </summary>
        public static void SkipWhiteSpace(string s, 
            ref int index,
            ref int line_number,
            ref int col_number)
        {
            bool skipped_something = true ;
            while(index < s.Length && skipped_something != false)
            {
                // A CRLF pair counts as one line break, not two.
                if( (index+1) < s.Length && s.IndexOf("\r\n", index, 2) == index)
                {
                    index+=2 ;
                    line_number++ ;
                    col_number = 0 ;
                    skipped_something = true ;
                    continue ;
                }
                if(s[index] == '\r' || s[index] == '\n')
                {
                    index++ ;
                    line_number++;
                    col_number = 0;
                    skipped_something = true ;
                    continue ;
                }
                if(char.IsWhiteSpace(s[index]))
                {
                    index++ ;
                    col_number++ ;
                    skipped_something = true ;
                    continue;
                }
                skipped_something = false ;
            }
        }


        /// <summary>
        /// This function parses real numbers with as 
        ///     s := [sign] integer [. integer] [e [+-] integer]
        ///     sign := [-] | [+]
        ///     integer := {[0-9]}
        ///     e := e | E
        ///  This returns one of parse_result values.
        /// </summary>
        public static ParseResult ParseEngineeringNumber(out double result, string s,
            ref int index, string[] units, ref int units_index)
        {
            int line_number = 0, col_number = 0 ;
            return ParseEngineeringNumber(out result, s, ref index, units, out units_index, ref line_number, ref col_number) ;
        }

        public static ParseResult ParseEngineeringNumber(out double result, string s,
            ref int index, ref int line_number, ref int col_number)
        {
            int units_index ;
            return ParseEngineeringNumber(out result, s, ref index, (string[])null, out units_index, ref line_number, ref col_number) ;
        }

        public static ParseResult ParseEngineeringNumber(out double result, string s,
            ref int index)
        {
            int units_index, line_number = 0, col_number = 0 ;
            return ParseEngineeringNumber(out result, s, ref index, (string[])null, out units_index, ref line_number, ref col_number) ;
        }


        /// <summary>
        /// Requires the whole string to be a number. Trailing spaces are allowed, and anything else
        /// after the number gives MoreExists.
        /// </summary>
        public static ParseResult ParseEngineeringNumber(out double result, string s,
            string[] units, out int units_index)
        {
            int index = 0, col_number = 0, line_number = 0 ;
            ParseResult res = ParseEngineeringNumber(out result, s, ref index, units, out units_index, ref line_number, ref col_number) ;
            while(index < s.Length && s[index] == ' ')
                index++ ;

            if(res != ParseResult.OK)
                return res ;
            if(index != s.Length)
                return ParseResult.MoreExists ;
            return res ;
        }

        public static ParseResult ParseEngineeringNumber(out double result, string s)
        {
            int index = 0, units_index = 0, col_number = 0, line_number = 0 ;
            // line_number and col_number are passed in swapped order, but both start at zero and
            // are not read afterwards.
            ParseResult res = ParseEngineeringNumber(out result, s, ref index, 
                (string[])null, out units_index, ref col_number, ref line_number) ;
            while(index < s.Length && s[index] == ' ')
                index++ ;

            if(res != ParseResult.OK)
                return res ;
            if(index != s.Length)
                return ParseResult.MoreExists ;
            return res ;
        }

        /// <summary>
        /// On success, index moves past the number, prefix and unit, but not past trailing spaces.
        /// On failure, index and the position are left as they were.
        /// </summary>
        public static ParseResult ParseEngineeringNumber(out double result, string s,
            ref int index, string[] units, out int units_index,
            ref int line_number, ref int col_number)
        {
            units_index = -1;
            int i, j ;
            int l = index ;
            int c = line_number ;
            int k = col_number;
            int sign = TestForSign(s, ref l, ref c, ref k) ;

            ParseResult res ;

            // handle the integer portion to the left of the decimal mark
            if(l < s.Length && s[l] != '.')
            {
                res = ParseIntegerValue(out i, s, ref l, ref c, ref k) ;
                result = i ;
                if(res != ParseResult.OK)
                    return res ;
            }
            else
            {
                result = 0;
            }

            
            // handle the integer protion to the right of the decimal mark
            if(l < s.Length && s[l] == '.')
            {
                k++ ;
                l++ ;
                int ll = l ;
                res = ParseIntegerValue(out j, s, ref ll, ref k) ;
                if(res != ParseResult.OK)
                    return res ;
            
                // The fraction digits are summed as a double from the last one back, so a long
                // run of them cannot overflow, e.g. ".25" gives 0.25 and ".05" gives 0.05.
                double fraction = 0 ;
                for(int d = ll - 1; d >= l && char.IsDigit(s[d]); d--)
                    fraction = (fraction + (s[d] - '0')) / 10 ;
                result += fraction ;
                l = ll ;
            }
            // The sign is applied after the fraction is added, so "-1.5" gives -1.5 and not -0.5.
            result *= sign ;

            // handle the exponentional mark if it exists
            if(l < s.Length)
            {
                // An 'E' right after the digits is read as an exponent, not exa. So "1E" gives
                // EndOfString, while "1 E" means 1e18.
                if(s[l] == 'e' || s[l] == 'E')
                {
                    k++ ;
                    l++ ;
                    sign = 1;
                    if(l < s.Length)
                    {
                        if(s[l] == '+' || s[l] == '-')
                        {
                            if(s[l]=='-')
                                sign = -1;
                            l++ ;
                            k++ ;
                        }
                    }
                    // An 'e' with nothing after it fails instead of being read as a prefix.
                    if(l >= s.Length)
                    {
                        return ParseResult.EndOfString ;
                    }
                    int exp;
                    res = ParseIntegerValue(out exp, s, ref l, ref k) ;
                    if(res != ParseResult.OK)
                    {
                        return res ;
                    }
                    result = result*System.Math.Pow(10, exp * sign) ;
                }
            }

            // skip any whitespace that we encounter
            int space_count = 0 ;
            while(l < s.Length && s[l] == ' ')
            {
                l++ ;
                k++ ;
                space_count++ ;
            }

            // handle the engineering notation if it exists
            if(l < s.Length)
            {
                double exp_tmp = 0 ;
                // Any other character leaves exp_tmp at 0. The character is then not used up and
                // is left for unit matching or the caller.
                switch(s[l])
                {
                    case 'y':
                        exp_tmp = -24 ;
                        break ;
                    case 'z':
                        exp_tmp = -21 ;
                        break ;
                    case 'a':
                        exp_tmp = -18 ;
                        break ;
                    case 'f':
                        exp_tmp = -15 ;
                        break ;
                    case 'p':
                        exp_tmp = -12 ;
                        break ;
                    case 'n':
                        exp_tmp = -9 ;
                        break ;
                    case 'u':
                        exp_tmp = -6 ;
                        break ;
                    case 'm':
                        exp_tmp = -3 ;
                        break ;
                    case 'k':
                        exp_tmp = 3 ;
                        break ;
                    case 'M':
                        exp_tmp = 6 ;
                        break ;
                    case 'G':
                        exp_tmp = 9 ;
                        break ;
                    case 'T':
                        exp_tmp = 12 ;
                        break ;
                    case 'P':
                        exp_tmp = 15 ;
                        break ;
                    case 'E':
                        exp_tmp = 18 ;
                        break ;
                    case 'Z':
                        exp_tmp = 21 ;
                        break ;
                    case 'Y':
                        exp_tmp = 24 ;
                        break ;
                }
                result *= System.Math.Pow(10, exp_tmp) ;
                if(exp_tmp != 0)
                {
                    l++ ;
                    k++ ;
                    // Once a prefix or unit is used up, the spaces before it belong to the number
                    // and are not given back.
                    space_count = 0 ;
                }
                
            }

            // handle the physical units if this is parameterized
            if(units != null)
            {
                // When there is a single unit and the text ends here, that unit is taken as
                // implied, so "5 k" is accepted.
                if(s.Length == l && units.Length == 1)
                {
                    units_index = 0 ;
                }
                else
                {
                    for(int u=0; u < units.Length; u++)
                    {
                        // Units are tried in list order and the first match wins, so a unit that
                        // is a prefix of another should come after it.
                        if(l + units[u].Length <= s.Length
                            && s.IndexOf(units[u], l, units[u].Length) == l)
                        {
                            units_index = u ;
                            l += units[u].Length ;
                            k += units[u].Length ;
                            space_count = 0;
                            break ;
                        }
                        if(u == units.Length-1)
                        {
                            return ParseResult.MissingUnits ;
                        }
                    }
                }
            }


            // Any spaces that were not used up are given back, so index ends straight after the
            // last character that was used.
            index = l - space_count;
            line_number = c ;
            col_number = k - space_count ;
            return ParseResult.OK ;
        }

        public static ParseResult ParseIntegerValue(out int result, string s,
            ref int index, ref int line_number, ref int col_number)
        {
            int l = index, c = line_number, k = col_number ;
            SkipWhiteSpace(s, ref l, ref c, ref k) ;
            ParseResult res = ParseIntegerValue(out result, s, ref l, ref k) ;
            if(res != ParseResult.OK)
                return res ;
            index = l ;
            line_number = c ;
            col_number = k;
            return ParseResult.OK ;
        }

        /// <summary>
        ///  if error is returned, the index and col_number are invalid as the
        ///  alarm had to sound
        /// </summary>
        public static ParseResult ParseIntegerValue(out int result, string s, 
            ref int index, ref int col_number)
        {
            int l = index;
            int k = col_number ;
            result = 0 ;
            int sign = TestForSign(s, ref l, ref k) ;
            // A digit is not required, so "-" or "abc" give OK with the value 0. The int can
            // overflow on long runs of digits.
            if(l >= s.Length)
            {
                return ParseResult.EndOfString ;
            }
            while(l < s.Length && char.IsDigit(s[l]))
            {
                result = result*10 + (s[l] - '0') ;
                k++ ;
                l++ ;
            }
            result *= sign ;
            index = l;
            col_number = k;
            return ParseResult.OK ;
        }

        public static int TestForSign(string s, ref int index, 
            ref int line_number, ref int col_number)
        {
            SkipWhiteSpace(s, ref index, ref line_number, ref col_number) ;
            return TestForSign(s, ref index, ref col_number) ;
        }

        public static int TestForSign(string s, ref int index, ref int col_number)
        {
            int sign = 1 ;
            if(index < s.Length)
            {
                if(s[index] == '-' || s[index] == '+')
                {
                    if(s[index] == '-')
                        sign = -1 ;
                    col_number++ ;
                    index++ ;
                }
            }
            return sign ;
        }

        #endregion

        public enum ParseResult
        {
            /// <summary>
            /// Values below OK are failures. NumericStringsOrdered relies on this ordering.
            /// </summary>
            MoreExists=1, OK=0, 
            EndOfString=-1, MissingUnits=-2
        } ;

    }




}
