/*
 * Declares the per-user flag that switches holiday skins on, with true as its default value.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using System;

namespace elmeTia.Utilities.Initializer
{
    public class Cl_InitializerParameters : Cl_ParameterBase
    {
        private const string cnsUseHolidaySkinsParameterName = "pa_UseHolidaySkins";

        public Cl_InitializerParameters()
            : base(-1)
        {
        }

        protected override void Init()
        {
            InitParamWithDescription(cnsUseHolidaySkinsParameterName, "Określa czy w aplikacji wykorzystywane są świąteczne skiny.", true, E_DefaultValueType.User);
        }

        public bool UseHolidaySkinsParameter
        {
            get
            {
                // The stored value goes through Convert.ToBoolean, so it must be a bool or a
                // recognised string such as "True" or "false".
                return Convert.ToBoolean(this[cnsUseHolidaySkinsParameterName]);
            }

            set
            {
                this[cnsUseHolidaySkinsParameterName] = value;
            }
        }
    }
}
