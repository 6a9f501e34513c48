/*
 * Limits typing in a text box to numeric input for the current culture and exposes the text as an
 * int or a decimal. OnKeyPress marks each rejected key as handled, and the two flags widen or
 * narrow the accepted set. The value properties parse and format through the current culture.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

namespace ObneDex.Tools
{
    public class NumericTextBoxEx : System.Windows.Forms.TextBox
    {
        private bool allowSpace = false;
        private bool allowOnlyDigits = false;
        

        /// <summary>
        /// Digits and backspace always pass. The decimal separator, group separator and negative
        /// sign pass unless AllowOnlyDigits is set, and a space passes only with AllowSpace. A
        /// separator matches only when the culture's string is exactly the one typed character.
        /// Position is not checked, so text such as "1-2" can be typed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;

            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (!allowOnlyDigits && (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
                 keyInput.Equals(negativeSign)))
            {
                // Decimal separator is OK
                return;
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace key is OK
                return;
            }
            else if (allowSpace && e.KeyChar == ' ')
            {
                return;
            }
            // Else do not allow this character
            else
            {
                // Setting Handled keeps the character out of the text.
                e.Handled = true;
            }
        }

        public int IntValue
        {
            get
            {
                // int.Parse uses integer style in the current culture, so empty text, or text
                // holding a decimal or group separator, throws FormatException.
                return int.Parse(Text);
            }
            set
            {
                Text = value.ToString();
            }
        }

        public decimal DecimalValue
        {
            get
            {
                // decimal.Parse accepts the culture's group and decimal separators and a sign.
                // Empty text throws FormatException.
                return decimal.Parse(Text);
            }
            set
            {
                Text = value.ToString();
            }
        }

        //benötigt um die Eigenschaft im Designer dann anzuzeigen
        [Category("Custom")]
        [Browsable(true)]
        public bool AllowSpace
        {
            get
            {
                return allowSpace;
            }
            set
            {
                allowSpace = value;
            }
        }
        [Browsable(true)]
        [Category("Custom")]
        public bool AllowOnlyDigits
        {
            get
            {
                return allowOnlyDigits;
            }
            set
            {
                allowOnlyDigits = value;
            }
        }


    }



}
