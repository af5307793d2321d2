/*
 * Converts numbers to text through a replaceable algorithm. Integers go straight to it. Decimals
 * become two strings: the words for the whole part, then the fractional part rendered by a digit
 * converter chosen from the scale. Each instance also creates and exposes one currency converter
 * for currency words.
 */
using elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms;
using elmeTia.Utilities.NumberToTextConverter.DigitConverter;
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
using System;
using System.Collections.Generic;

namespace elmeTia.Utilities.NumberToTextConverter
{
    // main class with initial data
    public class Cl_NumberToTextConverter
    {
        readonly I_NumberConverterAlghoritm vrcConversionAlghoritm;
        readonly Cl_CurrencyToTextConverter vrcCurrencyToTextConverter = new Cl_CurrencyToTextConverter();

        public Cl_NumberToTextConverter()
        {
            vrcConversionAlghoritm = new ClP_NumberConverterAlghoritm();
        }

        public Cl_NumberToTextConverter(I_NumberConverterAlghoritm vrpConversionAlghoritm)
        {
            vrcConversionAlghoritm = vrpConversionAlghoritm;
        }

        public String Convert(int vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers)
        {
            return vrcConversionAlghoritm.TextConvert(vrpNumber, vrpRepresentationOfNumbers);
        }

        /// <summary>
        /// Example: 3.14m has scale 2 and gets word digits, while 3.245m has scale 3 and gets the
        /// fraction form. The Polish number representation is always used here.
        /// </summary>
        public IEnumerable<String> Convert(Decimal vrpNumber)
        {
            var vrlDigitLength = vrpNumber.GetDigitLength();
            var vrlDigitRepresentation = ChooseDigitRepresentation(vrlDigitLength);

            return Convert(vrpNumber, new Cl_PolishTextRepresentationOfNumbers(), vrlDigitRepresentation);
        }

        /// <summary>
        /// The cast truncates toward zero, so 3.99m gives 3, and a value beyond the int range makes
        /// it throw OverflowException. The digit converter receives the whole number, not only its
        /// fraction. As an iterator, nothing runs until the result is enumerated.
        /// </summary>
        public IEnumerable<String> Convert(Decimal vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers, I_DigitConverter vrpDigitConverter)
        {
            int vrlLeftPartOfNumber = (Int32)vrpNumber;
            yield return Convert(vrlLeftPartOfNumber, vrpRepresentationOfNumbers);
            yield return vrpDigitConverter.ConvertDigit(vrpNumber, vrpRepresentationOfNumbers);
        }

        public Cl_CurrencyToTextConverter CurrencyToTextConverter { get { return vrcCurrencyToTextConverter; } }

        /// <summary>
        /// This is virtual, so a subclass can return another digit converter for a given scale.
        /// </summary>
        protected virtual I_DigitConverter ChooseDigitRepresentation(int vrlDigitLength)
        {
            I_DigitConverter vrlDigitRepresentation;

            // jeżeli liczba miejsc jest mniejsza niż 3
            // to zwraca wartość w postaci 0,24
            if (vrlDigitLength <= 2)
                // zapisuje w postaci tekstowej
                vrlDigitRepresentation = new Cl_TextDigitRepresentation();
            else // zapisuje w postaci ułamka 245/1000
                vrlDigitRepresentation = new Cl_FractionDigitRepresentation();

            return vrlDigitRepresentation;
        }
    }


}
