/*
 * Turns numbers into Polish words and picks the matching form of currency, cent and fraction
 * nouns. NumberInWordsBase builds the words from the right, three digits at a time, inserting
 * scale words from rzedy, and NumberInWords trims the padded result. The public methods split an
 * amount's invariant-culture text at '.' and put the integer and fraction parts into words
 * separately. Noun forms come from three-column tables; the column is chosen by
 * DeklinacjaWalutyIndex or by an equivalent test on the count. ConvertNumberToLiteralAmmount joins
 * the words and currency nouns into one sentence, while the NumberToLiteral overloads return the
 * parts for the caller to join.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Shipping.Utilities
{
	public class Cl_NumberToLiteralConverter : I_AmmountToLiteralConverter
	{
		private static string vrlMinus = "minus";
		private static string vrlZero = "zero";

		/// <summary>
		/// These tables are indexed by a single digit, and each entry is padded with spaces so that
		/// joined words stay apart; entry 0 is empty, so a zero digit adds nothing.
		/// </summary>
		private static readonly string[] vrlUnits = { "", " jeden ", " dwa ", " trzy ", " cztery ", " pięć ", " sześć ", " siedem ", " osiem ", " dziewięć " };
		private static readonly string[] vrlTens = { "", " dziesięć ", " dwadzieścia ", " trzydzieści ", " czterdzieści ", " pięćdziesiąt ", " sześćdziesiąt ", " siedemdziesiąt ", " osiemdziesiąt ", " dziewięćdziesiąt " };
		/// <summary>
		/// Indexed by the ones digit of 10–19; entry 0 is unpadded and is reached only for 10 in
		/// groups above the lowest.
		/// </summary>
		private static readonly string[] vrlNascie = { "dziesięć", " jedenaście ", " dwanaście ", " trzynaście ", " czternaście ", " piętnaście ", " szesnaście ", " siedemnaście ", " osiemnaście ", " dziewiętnaście " };
		private static readonly string[] vrlHundreds = { "", " sto ", " dwieście ", " trzysta ", " czterysta ", " pięćset ", " sześćset ", " siedemset ", " osiemset ", " dziewięćset " };

		/// <summary>
		/// Scale words, one row for each group of three digits above the lowest. The column is 0
		/// for a count of one, 1 for counts ending in 2–4 and 2 otherwise, the same order as in the
		/// currency and fraction noun tables. Three rows suffice for int, whose largest value has
		/// four groups.
		/// </summary>
		private static string[,] rzedy = {
			{ " tysiąc ", " tysiące ", " tysięcy " },
			{ " milion ", " miliony ", " milionów " },
			{ " miliard ", " miliardy ", " miliardów " } };

		/// <summary>
		/// Unpadded count words for fraction amounts; entries 1 and 2 differ from vrlUnits, and the
		/// rest match it apart from the padding.
		/// </summary>
		private static readonly string[] vrlDigitUnits = { "", "jedna", "dwie", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
		private static readonly string[] vrlDigitsOrderOfMagnitude = {"dziesiątych", "setnych", "tysięcznych", "dziesięciotysięcznych", "stotysięcznych", "milionowych"};
        /// <summary>
        /// Currency nouns keyed by code name, with three forms in DeklinacjaWalutyIndex order; a
        /// code without an entry makes the indexer in CurrentInWords throw KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, string[]> vrlCurrency = new Dictionary<string, string[]>()
                                                {
                                                    { E_CurrencyCode.PLN.ToString(), new []{ "złoty", "złote", "złotych" } },
                                                    { "RUB", new []{ "rubel", "ruble", "rubli"} },
                                                    { "USD", new []{ "dolar", "dolary", "dolarów"} },
                                                };

        /// <summary>
        /// Fraction nouns, indexed first by the digit count minus one and then by form; the six
        /// rows cover fractions of up to six digits.
        /// </summary>
        private static readonly string[][] vrlDigitsArray =
        {
            new [] {"dziesiąta", "dziesiąte", "dziesiątych"},
            new [] {"setna", "setne", "setnych"},
            new [] {"tysięczna", "tysięczne", "tysięcznych"},
            new [] {"dziesięciotysięczna", "dziesięciotysięczne", "dziesięciotysięcznych"},
            new [] {"stutysięczna", "stutysięczne", "stutysięcznych"},
            new[] {"milionowa", "milionowe", "milionowych"}
        };

        /// <summary>
        /// Holds fewer codes than vrlCurrency, so an amount with a fraction part in a code missing
        /// here throws in CurrentInWords.
        /// </summary>
        private static readonly Dictionary<string, string[]> vrlCurrencyCents = new Dictionary<string, string[]>()
                                                {
                                                    { E_CurrencyCode.PLN.ToString(), new []{ "grosz", "grosze", "groszy" } },
                                                    { "USD", new []{ "cent", "centy", "centów"} },
                                                };

        /// <summary>
        /// Collapses the double space left where two padded words meet, so " sto " + " dwa "
        /// becomes "sto dwa" after Trim. One Replace pass is enough because each word adds at most
        /// one space on each side.
        /// </summary>
        private static string NumberInWords(int vrpNumber)
		{
			return NumberInWordsBase(vrpNumber).Replace("  ", " ").Trim();
		}

		/// <summary>
		/// vrpNumber holds the integer text and, optionally, the fraction text. The currency form
		/// follows the integer part and the cent form follows the fraction part, each through
		/// DeklinacjaWalutyIndex. For ["22","05"] in PLN this gives "złote" and "groszy". Without a
		/// fraction part vrpCurrencyDigit is empty and vrlCurrencyCents is not read.
		/// </summary>
		public static void CurrentInWords(string[] vrpNumber, E_CurrencyCode vrpCurrencyCode, out string vrpCurrency, out string vrpCurrencyDigit)
		{
		    var vrlCurrencies = vrlCurrency[vrpCurrencyCode.ToString()];
            int vrlIndex = DeklinacjaWalutyIndex(int.Parse(vrpNumber[0]));
		    vrpCurrency = vrlCurrencies[vrlIndex];

		    if (vrpNumber.Length > 1)
		    {
                var vrlSingleCents = vrlCurrencyCents[vrpCurrencyCode.ToString()];
		        int vrlCentIndex = DeklinacjaWalutyIndex(int.Parse(vrpNumber[1]));
		        vrpCurrencyDigit = vrlSingleCents[vrlCentIndex];
            }
            else
            {
                vrpCurrencyDigit = string.Empty;

            }
		}

		/// <summary>
		/// Words the lowest three digits first, then divides by 1000 and puts each higher group in
		/// front with its scale word from rzedy, advancing rz once per group. Every Insert(0, …)
		/// adds text at the front, so words are built right to left. For 2345 the low group gives
		/// trzysta czterdzieści pięć, then group 2 adds rzedy[0,1] and dwa, giving dwa tysiące
		/// trzysta czterdzieści pięć.
		/// </summary>
		private static string NumberInWordsBase(int vrpNumber)
		{
			StringBuilder strBudowa = new StringBuilder();
			// Without this early return, 0 would produce an empty string, since every table entry
			// it indexes is empty.
			if(vrpNumber == 0)
                return vrlZero;//zero

			////Obsluga pierwszej liczby
			int jednosci = vrpNumber % 10;
			int dziesiatki = vrpNumber % 100;
			int setki = (vrpNumber % 1000) / 100;

			// 11–19 take a single word; 10 falls through to the else branch and is spelled from
			// vrlTens alone.
			if(dziesiatki > 10 && dziesiatki < 20)
				strBudowa.Insert(0, vrlNascie[jednosci]);
			else
			{
				strBudowa.Insert(0, vrlUnits[jednosci]);
				strBudowa.Insert(0, vrlTens[dziesiatki / 10]);
			}
			strBudowa.Insert(0, vrlHundreds[setki]);

			//Pozostałe trzy cyfry należą do tysięcy, milionów, miliardów itd...
			vrpNumber = vrpNumber / 1000;

			int rz = 0;

			for(; vrpNumber > 0; vrpNumber /= 1000)
			{
				jednosci = vrpNumber % 10;
				dziesiatki = vrpNumber % 100;
				setki = (vrpNumber % 1000) / 100;
				// A group under 10 takes only a scale word plus, for 2–9, its unit word; a count
				// of one gives just the scale word, so 1000 becomes tysiąc. A group of 0, such as
				// the thousands of 1000000, adds nothing but still advances rz, so the next group
				// gets the next row.
				if(vrpNumber % 1000 / 10 == 0)
				{
					if(vrpNumber % 1000 != 0)
					{
						if(jednosci == 1)
							strBudowa.Insert(0, rzedy[rz, 0]);
						else if(jednosci >= 2 && jednosci <= 4)
							strBudowa.Insert(0, rzedy[rz, 1]);
						else
							strBudowa.Insert(0, rzedy[rz, 2]);
						if(jednosci > 1)
							strBudowa.Insert(0, vrlUnits[jednosci]);
					}
					rz++;
					continue;
				}
				else if(dziesiatki >= 10 && dziesiatki < 20)
				{
					// Teens take the third form, so 12000 gives dwanaście tysięcy.
					strBudowa.Insert(0, rzedy[rz, 2]);
					strBudowa.Insert(0, vrlNascie[dziesiatki % 10]);
				}
				else
				{
					// Here the form follows only the last digit, so 21000 takes the third form,
					// dwadzieścia jeden tysięcy, and 22000 the second, dwadzieścia dwa tysiące.
					if(jednosci >= 2 && jednosci <= 4)
						strBudowa.Insert(0, rzedy[rz, 1]);
					else
						strBudowa.Insert(0, rzedy[rz, 2]);
					strBudowa.Insert(0, vrlUnits[jednosci]);
					strBudowa.Insert(0, vrlTens[dziesiatki / 10]);
				}

				strBudowa.Insert(0, vrlHundreds[setki]);
				rz++;
			}

			return strBudowa.ToString();
		}

		/// <summary>
		/// Words a fraction given as the integer of its digits, then adds the noun for its order.
		/// The row is chosen by the digit count, and the form by the whole value: 1 → first, 2–4 →
		/// second, anything else → third. For 3 this gives trzy dziesiąte. The result is neither
		/// trimmed nor space-collapsed, so it can keep leading or doubled spaces.
		/// </summary>
		public string DigitsInWordsBase(int vrpDigit)
        {
            StringBuilder strBudowa = new StringBuilder();

            int jednosci = vrpDigit % 10;
            int dziesiatki = vrpDigit % 100;
            int setki = (vrpDigit % 1000) / 100;

            if (dziesiatki > 10 && dziesiatki < 20)
                strBudowa.Insert(0, vrlNascie[jednosci]);
            else
            {
                strBudowa.Insert(0, vrlDigitUnits[jednosci]);
                strBudowa.Insert(0, vrlTens[dziesiatki / 10]);
            }

            int digitOrdIndex = 0;

            if (vrpDigit == 1)
                digitOrdIndex = 0;
            else if (vrpDigit >= 2 && vrpDigit < 5)
                digitOrdIndex = 1;
            else
                digitOrdIndex = 2;

            strBudowa.Insert(0, vrlHundreds[setki]);
            strBudowa.Append(" ");
            // The fraction noun is chosen by the count of digits; 25 has two digits, so "setne".
            strBudowa.Append(vrlDigitsArray[vrpDigit.ToString().Length - 1][digitOrdIndex]);

            //Pozostałe trzy cyfry należą do tysięcy, milionów, miliardów itd...
            vrpDigit = vrpDigit / 1000;

            int rz = 0;

            // Fractions of 1000 or more get scale words as in NumberInWordsBase, except that a
            // group under 10 returns as soon as its scale word is in place.
            for (; vrpDigit > 0; vrpDigit /= 1000)
            {
                jednosci = vrpDigit % 10;
                dziesiatki = vrpDigit % 100;
                setki = (vrpDigit % 1000) / 100;
                if (vrpDigit % 1000 / 10 == 0)
                {
                    if (jednosci == 1)
                        strBudowa.Insert(0, rzedy[rz, 0]);
                    else if (jednosci >= 2 && jednosci <= 4)
                        strBudowa.Insert(0, rzedy[rz, 1]);
                    else
                        strBudowa.Insert(0, rzedy[rz, 2]);
                    if (jednosci > 1)
                        strBudowa.Insert(0, vrlUnits[jednosci]);
                    return strBudowa.ToString();
                }
                else if (dziesiatki >= 10 && dziesiatki < 20)
                {
                    strBudowa.Insert(0, rzedy[rz, 2]);
                    strBudowa.Insert(0, vrlNascie[dziesiatki % 10]);
                }
                else
                {
                    if (jednosci >= 2 && jednosci <= 4)
                        strBudowa.Insert(0, rzedy[rz, 1]);
                    else
                        strBudowa.Insert(0, rzedy[rz, 2]);
                    strBudowa.Insert(0, vrlUnits[jednosci]);
                    strBudowa.Insert(0, vrlTens[dziesiatki / 10]);
                }

                strBudowa.Insert(0, vrlHundreds[setki]);
                rz++;
            }

            return strBudowa.ToString();
        }

        /// <summary>
        /// Maps a count to a column of the three-form tables: 1 → 0; endings 10–19 → 2, so 12 and
        /// 112 take the third form; a last digit of 2–4 → 1, e.g. 22 or 103; everything else,
        /// including 0, 5 and 101, → 2.
        /// </summary>
        private static int DeklinacjaWalutyIndex(int liczba)
        {
            // option 1
            if (liczba == 1) return 0;

            int lastTwoDigits = liczba % 100;
            if (lastTwoDigits >= 10 && lastTwoDigits < 20) return 2; // 11-19

            int lastDigit = liczba % 10;
            if (lastDigit >= 2 && lastDigit <= 4) return 1; // end with 2, 3 or 4

            // option 3 - default
            return 2;
        }

        /// <summary>
        /// Rounds to two places and words the integer and fraction parts. It then joins the integer
        /// words, currency noun, " i ", cent words and cent noun, so 12.5 in PLN gives dwanaście
        /// złotych i pięćdziesiąt groszy. A decimal keeps its scale, so 12.00 still has a fraction
        /// part and ends in zero groszy, while 12 gives only dwanaście złotych. Math.Round rounds
        /// midpoints to even, so 0.125 becomes 0.12.
        /// </summary>
        public static string ConvertNumberToLiteralAmmount(decimal vrpAmmount, E_CurrencyCode vrpCurrency)
        {
            var vrlStrBuilder = new StringBuilder();
            // The invariant-culture text is split on '.'; 12.50 becomes ["12", "50"], and a single
            // fractional digit is padded, so 12.5 also gives ["12", "50"].
            var vrlStringReversed = Math.Round(vrpAmmount, 2).ToString(CultureInfo.InvariantCulture).Split('.').Select((s, i) => i == 1 ? s.PadRight(2, '0') : s).ToArray();
            var vrlCurrencyLiteral = string.Empty;
            var vrlCurrencyCents = string.Empty;
            // Each part is put into words on its own, so the fraction is read as a whole number of
            // hundredths.
            var numbersLiteral = vrlStringReversed.Select(vrlSingleNumber => NumberInWords(int.Parse(vrlSingleNumber))).ToList();

		    CurrentInWords(vrlStringReversed, vrpCurrency, out vrlCurrencyLiteral, out vrlCurrencyCents);

            vrlStrBuilder.Append(numbersLiteral[0]);
            vrlStrBuilder.Append(" ");
            vrlStrBuilder.Append(vrlCurrencyLiteral);

            if (numbersLiteral.Count > 1)
            {
                vrlStrBuilder.Append(" i ");
                vrlStrBuilder.Append(numbersLiteral[1]); 
                vrlStrBuilder.Append(" ");
                vrlStrBuilder.Append(vrlCurrencyCents);
            }

            return vrlStrBuilder.ToString().TrimEnd();
        }

        /// <summary>
        /// Writes the currency and cent noun forms for the amount into
        /// vrpCurrencyCode.LiteralRepresentation; the code string must name an E_CurrencyCode
        /// member, or Enum.Parse throws ArgumentException. The float text is split with no rounding
        /// or padding, so for 2.3 the cent form follows 3 rather than 30.
        /// </summary>
        public void CurrencyCodeToLiteral(float vrpAmmount, I_CurrencyCode vrpCurrencyCode)
        {
            string vrlCurrency, vrlCurrencyDigit;
            CurrentInWords(vrpAmmount.ToString(CultureInfo.InvariantCulture).Split('.'), (E_CurrencyCode)Enum.Parse(typeof(E_CurrencyCode), vrpCurrencyCode.CurrencyCode), out vrlCurrency, out vrlCurrencyDigit);
            vrpCurrencyCode.LiteralRepresentation = new[] { vrlCurrency, vrlCurrencyDigit };
        }

        /// <summary>
        /// Returns the integer words and, when the float's text has a fraction, the fraction words
        /// from DigitsInWordsBase. A negative amount is worded from its absolute value, and only
        /// the first element gets the minus word, so -1.5 gives ["minus jeden", "pięć
        /// dziesiątych"].
        /// </summary>
        public IEnumerable<string> NumberToLiteral(float vrpAmmount)
		{
			bool vrlShouldBeAmended = false;
			if(vrpAmmount < 0)
			{
				vrlShouldBeAmended = true;
				vrpAmmount = Math.Abs(vrpAmmount);
			}

			// The float's invariant-culture text is split on '.', so the fractional digits are taken
			// as an integer: 1.25 gives 25, read as hundredths.
			string[] vrlStringReversed = vrpAmmount.ToString(CultureInfo.InvariantCulture).Split('.');
			List<string> vrlReturnFormatedList;
			if(vrlStringReversed.Count() > 1)
			{
				vrlReturnFormatedList = new List<string> { NumberInWords(int.Parse(vrlStringReversed.First())), DigitsInWordsBase(int.Parse(vrlStringReversed.Last())) };
			}
			else
			{
				vrlReturnFormatedList = new List<string> { NumberInWords(int.Parse(vrlStringReversed.First())) };
			}

			return vrlShouldBeAmended ? GetFirstValueAndAddMinusBefore(vrlReturnFormatedList).ToList() : vrlReturnFormatedList;
		}

	    /// <summary>
	    /// Rounds to two places and words the integer and fraction parts as plain whole numbers,
	    /// with no fraction or currency nouns. BasicFormat returns them as a string array.
	    /// ExtendedFormat joins them with spaces and then turns every space into " ,", so 12.5
	    /// gives dwanaście ,pięć, and parts of more than one word get the same mark inside them.
	    /// </summary>
	    public object NumberToLiteral(float vrpAmmount, E_CurrencyCode vrpCurrencyCode, E_ResultFormat vrpResultFormat)
        {
            var vrlStrBuilder = new StringBuilder();
            var vrlStringReversed = Math.Round(vrpAmmount, 2).ToString(CultureInfo.InvariantCulture).Split('.');
            var numbersLiteral = vrlStringReversed.Select(vrlSingleNumber => NumberInWords(int.Parse(vrlSingleNumber))).ToArray();

            switch (vrpResultFormat)
            {
                case E_ResultFormat.BasicFormat:
                    return numbersLiteral;
                case E_ResultFormat.ExtendedFormat:
                    foreach (var stringElement in numbersLiteral)
                    {
                        vrlStrBuilder.Append(stringElement);
                        vrlStrBuilder.Append(" ");
                    }
                    return vrlStrBuilder.ToString().TrimEnd().Replace(" ", " ,");

                case E_ResultFormat.FormatWithCurrency:
                    {
                        return false;
                    }
                default:
                    throw new ArgumentOutOfRangeException("Podany format nie został zaimplementowany.");
            }
        }

		/// <summary>
		/// Copies the sequence into an array unless it already is one, then puts the minus word
		/// before the first element; an array argument is changed in place.
		/// </summary>
		private IEnumerable<string> GetFirstValueAndAddMinusBefore(IEnumerable<string> vrpReturnFormatedList)
		{
			var vrlReturnFormated = vrpReturnFormatedList as string[] ?? vrpReturnFormatedList.ToArray();
			vrlReturnFormated[0] = vrlMinus + " " + vrlReturnFormated[0];

			return vrlReturnFormated;
		}
	}
}
