using System;
using System.Globalization;


namespace Shipping.Utilities.ConvertMoney
{
    public class Cl_ConvertMoney
    {
        /// <summary>
        /// Null gives 0. The fraction is cut off, not rounded, and the current culture's decimal
        /// separator is looked for. For example, 12.345 becomes "1234,5" or "1234.5" and then 1234.
        /// </summary>
        public int ConvertPoundToPenny(decimal? vrpValue)
        {
            int vrdMultiplier = 100;
            string vrdValueInPenny = null;
            if (vrpValue != null)
            {
                vrdValueInPenny = Convert.ToString(vrpValue * vrdMultiplier);
                
                int vrdCommaCharacterIndex;
                vrdCommaCharacterIndex = vrdValueInPenny.IndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringComparison.Ordinal);
                if (vrdCommaCharacterIndex != -1)
                {
                    vrdValueInPenny = vrdValueInPenny.Remove(vrdCommaCharacterIndex);
                }
            }

            return Convert.ToInt32(vrdValueInPenny);
        }
    }
}
