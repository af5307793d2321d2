/*
 * Carries one row returned by ClM_Localization.LocalizationList: an identifier and symbol, six
 * numbered groups of id, symbol, nazwa and opis values, a ma_id, an aktywna flag, and insert and
 * update audit values. A property is filled only when its column is not NULL, so a missing value
 * keeps its default of 0, null, false or DateTime.MinValue.
 */
using System;

namespace IssueManagementAPI.Components.Print.Entity
{
    public class ClE_Localization
    {
        public int Id { get; set; }

        public string Symbol { get; set; }

        /// <summary>
        /// In each group the id comes from a lo_lp_idN column, while symbolN, nazwaN and opisN come
        /// from lp_-prefixed columns.
        /// </summary>
        public int lp_id1 { get; set; }
        public string symbol1 { get; set; }
        public string nazwa1 { get; set; }
        public string opis1 { get; set; }

        public int lp_id2 { get; set; }
        public string symbol2 { get; set; }
        public string nazwa2 { get; set; }
        public string opis2 { get; set; }

        public int lp_id3 { get; set; }
        public string symbol3 { get; set; }
        public string nazwa3 { get; set; }
        public string opis3 { get; set; }

        public int lp_id4 { get; set; }
        public string symbol4 { get; set; }
        public string nazwa4 { get; set; }
        public string opis4 { get; set; }

        public int lp_id5 { get; set; }
        public string symbol5 { get; set; }
        public string nazwa5 { get; set; }
        public string opis5 { get; set; }

        public int lp_id6 { get; set; }
        public string symbol6 { get; set; }
        public string nazwa6 { get; set; }
        public string opis6 { get; set; }

        public int ma_id { get; set; }

        public bool aktywna { get; set; }

        public int uz_idins { get; set; }

        public string uznazwains { get; set; }

        public DateTime datains { get; set; }

        public int uz_idupd { get; set; }

        public string uznazwaupd { get; set; }

        public DateTime dataupd { get; set; }

        public DateTime timestamp { get; set; }
    }
}
