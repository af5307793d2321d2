using System;

namespace elmeTia.Utilities.NumberToTextConverter.TextRepresentation
{
    /// <summary>
    /// Polish words for ClP_NumberConverterAlghoritm. Each word carries its trailing space,
    /// because the algorithm joins them as they are; index 0 of Ones, Tens and Hundrets is empty.
    /// </summary>
    public class Cl_PolishTextRepresentationOfNumbers : I_TextRepresentationOfNumbers
    {
        public String Zero { get; set; }
        public String[] Ones { get; set; }
        public String[] Tens { get; set; }
        public String[] Teens { get; set; }
        public String[] Hundrets { get; set; }
        public String[,] OrderOfMagnitude { get; set; }

        public Cl_PolishTextRepresentationOfNumbers()
        {
            Zero = "zero";
            Ones = new String[] { "", "jeden ", "dwa ", "trzy ", "cztery ", "pięć ", "sześć ", "siedem ", "osiem ", "dziewięć " };
            Tens = new String[] { "", "dziesięć ", "dwadzieścia ", "trzydzieści ", "czterdzieści ", "pięćdziesiąt ", "sześćdziesiąt ", "siedemdziesiąt ", "osiemdziesiąt ", "dziewięćdziesiąt " };
            Teens = new String[] { "dziesięć ", "jedenaście ", "dwanaście ", "trzynaście ", "czternaście ", "piętnaście ", "szesnaście ", "siedemnaście ", "osiemnaście ", "dziewiętnaście " };
            Hundrets = new String[] { "", "sto ", "dwieście ", "trzysta ", "czterysta ", "pięćset ", "sześćset ", "siedemset ", "osiemset ", "dziewięćset " };

            // Values
            // 0 - 1, 1 - 2,3,4, 2 - 5 or more (as in Cl_PolishRepresentationOfCurrencyCode)
            OrderOfMagnitude = new String[,]
            {
                { "tysiąc ", "tysiące ", "tysięcy " },
                { "milion ", "miliony ", "milionów " },
                { "miliard ", "miliardy ", "miliardów " }
            };
        }
    }
}
