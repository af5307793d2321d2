using System;


namespace Shipping.Utilities.ConvertMoney
{
    public class Cl_ConvertMoney
    {
        /// <summary>
        /// Null gives 0. The fraction is cut off, not rounded, and only a comma is looked for as
        /// the decimal separator. For example, 12.345 becomes "1234,5" and then 1234.
        /// </summary>
        public int ConvertPoundToPenny(decimal? vrpValue)
        {
            int vrdMultiplier = 100;
            string vrdValueInPenny = null;
            if (vrpValue != null)
            {
                vrdValueInPenny = Convert.ToString(vrpValue * vrdMultiplier);
                
                int vrdCommaCharacterIndex;
                vrdCommaCharacterIndex = vrdValueInPenny.IndexOf(',');
                if (vrdCommaCharacterIndex != -1)
                {
                    vrdValueInPenny = vrdValueInPenny.Remove(vrdCommaCharacterIndex);
                }
            }

            return Convert.ToInt32(vrdValueInPenny);
        }
    }
}
