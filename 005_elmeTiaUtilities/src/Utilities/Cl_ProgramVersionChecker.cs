using System;
using System.Collections.Generic;

namespace elmeTia.Utilities.Utilities
{
    public class Cl_ProgramVersionChecker
    {
        /// <summary>
        /// <para>Metoda Porównująca wersję podaną jako parametr z wersją</para> 
        /// <para>zależną od zawartości instancji bieżącej klasy.</para> 
        /// <para><paramref name="vrpIncludeSameVersion"/>  - true jeśli zwracana jest wersja, która jest taka sama</para>
        /// <para>lub gdy jest wyższa niż wersja bieżąca, w przeciwnym przypadku zwracane jest false.</para>
        /// <para><paramref name="vrpIncludeSameVersion"/>  - false jeśli zwracana jest wersja, która jest wyższa</para>
        /// <para> gdy wersja bieżącej instancji klasy jest aktualniejsza.</para>
        /// </summary>
        /// <param name="vrpLocalVersion">Wersja, z którą porównywana jest wersja bieżąca.</param>
        public bool IsLocalOldVersion(string vrpLocalVersion, string vrpVersion, bool vrpIncludeSameVersion = false)
        {
            if(vrpLocalVersion == null || vrpVersion == null)
            {
                return true;
            }
            bool lrlResult = !vrpIncludeSameVersion;

            List<int> lrlComparedVersion = ConvertVersionStringToIntList(vrpVersion);
            List<int> lrlLocalVersion = ConvertVersionStringToIntList(vrpLocalVersion);

            if (lrlComparedVersion.Count > 0 && lrlLocalVersion.Count > 0)
            {
                int lrlItemsCount = GetGreaterCount(lrlComparedVersion.Count, lrlLocalVersion.Count);
                // Pads the shorter list with zeros, so "1.2" and "1.2.0" compare as equal.
                UpdateVersions(lrlComparedVersion, lrlLocalVersion);
                for (int i = 0; i < lrlItemsCount; i++)
                {
                    if (lrlLocalVersion[i] < lrlComparedVersion[i])
                    {
                        lrlResult = false;
                        break;
                    }
                    if (lrlLocalVersion[i] > lrlComparedVersion[i])
                    {
                        lrlResult = true;
                        break;
                    }
                }
            }
            else
            {
                throw new ArgumentException("Wersje zapisane są w niepoprawnym formacie.");
            }
            return !lrlResult;
        }

        /// <summary>
        /// Aktualizuje wersję, aby miała równe ilości elementów
        /// Nieuzupełnione elementy mają wartość przypisaną zero
        /// </summary>
        /// <param name="vrpSaved">Wersja zapisana</param>
        /// <param name="vrpCurrent">Wersja bieżąca</param>
        private void UpdateVersions(List<int> vrpSaved, List<int> vrpCurrent)
        {
            if (vrpSaved.Count != vrpCurrent.Count)
            {
                if (vrpSaved.Count > vrpCurrent.Count)
                {
                    while (vrpSaved.Count > vrpCurrent.Count)
                    {
                        vrpCurrent.Add(0);
                    }
                }
                else if (vrpCurrent.Count > vrpSaved.Count)
                {
                    while (vrpCurrent.Count > vrpSaved.Count)
                    {
                        vrpSaved.Add(0);
                    }
                }
            }
        }

        /// <summary>
        /// Zwraca największą z przekazanych wartości
        /// </summary>
        /// <param name="vrpValue1">Wartość 1</param>
        /// <param name="vrpValue2">Wartość 2</param>
        /// <returns>Największa z przekazanych wartości</returns>
        private int GetGreaterCount(int vrpValue1, int vrpValue2)
        {
            if (vrpValue1 > vrpValue2)
            {
                return vrpValue1;
            }
            return vrpValue2;
        }

        /// <summary>
        /// Pobiera z podanego stringa listę liczb, które występują w przekazanym ciągu znaków.
        /// </summary>
        /// <param name="vrpVersion">Wersja programu bądź szkieletu w postaci przekazanego stringa</param>
        /// <returns>Zwraca listę wartości int jeśli podana wersja jest poprawna</returns>
        private List<int> ConvertVersionStringToIntList(string vrpVersion)
        {
            List<int> lrlResult = new List<int>();

            // Every dot-separated part must be an integer. Text such as "1.2-beta" or an empty
            // part throws.
            foreach (var lrlItem in vrpVersion.Split(new char[] { '.' }))
            {
                int lrlValue = 0;
                if (int.TryParse(lrlItem, out lrlValue))
                {
                    lrlResult.Add(lrlValue);
                }
                else
                {
                    throw new ArgumentException("Wersja składa się z niedozwolonych elementów.");
                }
            }

            return lrlResult;
        }
    }
}
