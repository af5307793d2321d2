/*
 * Builds the words for an integer from the tables of the supplied text representation. The lowest
 * three digits are handled first, then each higher group of three with its magnitude word. Every
 * fragment is inserted at position 0, so pieces written later, which come from higher digits, end
 * up in front. Within one group, the word for the lowest digit is inserted first and the hundreds
 * word last. The joined text is trimmed once at the end.
 */
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
using System.Text;

namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms
{
    public class ClP_NumberConverterAlghoritm : I_NumberConverterAlghoritm
    {
        public string TextConvert(int vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers)
        {
            StringBuilder vrlStringBuilder = new StringBuilder();
            // Only an input of exactly zero returns the Zero word; a zero group inside a larger
            // number is not spelled out.
            if (vrpNumber == 0)
            {
                return vrpRepresentationOfNumbers.Zero;
            }

            // vrlTens holds the last two digits, not the tens digit alone: for 1234567 this gives
            // singles 7, tens 67 and hundreds 5.
            int vrlSingles = vrpNumber % 10;
            int vrlTens = (vrpNumber % 100);
            int vrlHundreds = (vrpNumber % 1000) / 100;

            // Only 11 to 19 use Teens, indexed by the last digit. An ending of 10 takes the else
            // branch as Tens[1] followed by Ones[0].
            if (vrlTens > 10 && vrlTens < 20)
            {
                vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Teens[vrlSingles]);
            }
            else
            {
                // Ones is inserted before Tens, so Tens ends up in front: 67 becomes Tens[6] then
                // Ones[7].
                vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Ones[vrlSingles]);
                vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Tens[vrlTens / 10]);
            }

            vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Hundrets[vrlHundreds]);

            // The lowest group is done; from here index counts the groups above it, 0 for
            // thousands and 1 for the next group up.
            vrpNumber /= 1000;

            int index = 0;
            for (; vrpNumber > 0; vrpNumber /= 1000)
            {
                vrlSingles = vrpNumber % 10;
                vrlTens = vrpNumber % 100;
                vrlHundreds = (vrpNumber % 1000) / 100;
                bool vrlIsNotNull = (vrpNumber % 1000) != 0;

                // This branch is for a group below 10, i.e. a single units digit. A digit of 1
                // picks magnitude column 0, 2 to 4 pick column 1, and 5 to 9 pick column 2. A
                // group of 0 adds nothing.
                if ((vrpNumber % 1000 / 10) == 0)
                {
                    if (vrlSingles == 1)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.OrderOfMagnitude[index, 0]);
                    }
                    else if (vrlSingles >= 2 && vrlSingles <= 4)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.OrderOfMagnitude[index, 1]);
                    }
                    else if (vrlIsNotNull)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.OrderOfMagnitude[index, 2]);
                    }

                    // The digit word is added only above 1, so 1000 yields only
                    // OrderOfMagnitude[0,0], while 2000 yields Ones[2] then OrderOfMagnitude[0,1].
                    if (vrlSingles > 1)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Ones[vrlSingles]);
                    }
                }
                else
                {
                    // Here 10 is included and maps to Teens[0] with column 2, unlike the lowest
                    // group above.
                    if (vrlTens >= 10 && vrlTens < 20)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.OrderOfMagnitude[index, 2]);
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Teens[vrlTens % 10]);
                    }
                    else if (vrlSingles >= 2 && vrlSingles <= 4)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.OrderOfMagnitude[index, 1]);
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Ones[vrlSingles]);
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Tens[vrlTens / 10]);
                    }
                    else if (vrlIsNotNull)
                    {
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.OrderOfMagnitude[index, 2]);
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Ones[vrlSingles]);
                        vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Tens[vrlTens / 10]);
                    }

                    vrlStringBuilder.Insert(0, vrpRepresentationOfNumbers.Hundrets[vrlHundreds]);
                }
                // index advances even for an empty group, so the magnitude row stays aligned with
                // the group's position; in 1000000 the empty thousands group still uses up row 0.
                index++;
            }

            return vrlStringBuilder.ToString().Trim();
        }
    }
}
