/*
 * Maps an amount to a form index 0, 1 or 2 by its ending. An amount of exactly 1 gives 0, an
 * amount whose last two digits are 10 to 19 gives 2, a last digit of 2 to 4 gives 1, and anything
 * else gives 2.
 */
namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms
{
    public class Cl_CurrencyConvertAlghoritm : I_CurrencyConvertAlghoritm
    {
        public virtual int CurrencyDeclination(int vrpNumber)
        {
            // Only exactly 1 gets form 0; 21 and 101 end in 1 but fall through to form 2, while 22
            // gives 1 and 12 gives 2.
            if (vrpNumber == 1)
            {
                return 0;
            }
            int vrlTempCurrency = vrpNumber % 100;

            if (vrlTempCurrency >= 10 && vrlTempCurrency < 20)
            {
                return 2;
            }

            vrlTempCurrency = vrpNumber % 10;

            if (vrlTempCurrency >= 2 && vrlTempCurrency <= 4)
            {
                return 1;
            }

            return 2;
        }
    }
}
