/*
 * Represents one parameter definition row. Type and Level are stored as bytes and exposed as enums
 * through TypeEnum and LevelEnum. ToString returns Name. Both constructors set Level to 1 unless
 * told otherwise. AllowNullValue is in-memory only and is set by Cl_ParameterBase.InitParam.
 */
using System;
using elmeTia.Utilities.Parameter.Utilities;

namespace elmeTia.Utilities.Parameter.Entity
{
    public class ClE_Parameter
    {
        public ClE_Parameter()
        {
            Level = 1;
        }

        public ClE_Parameter(string vrpName, string vrpValue, string vrpDescription, int vrpProgramId, byte vrpType,
            byte vrpLevel = 1, byte? vrpValueType = null, string vrpValidationRule = null)
		{
			Name = vrpName;
			DefaultValue = vrpValue;
			Description = vrpDescription;
			ProgramId = vrpProgramId;
			Type = vrpType;
			Level = vrpLevel;
            ValueType = vrpValueType;
            ValidationRule = vrpValidationRule;
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Stays 0 until the row is stored. ClM_Parameter.UpdateParameter treats 0 as a request to
		/// insert.
		/// </summary>
		public int Id { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// For a Global parameter this holds the current value, not only the initial default.
		/// </summary>
		public string DefaultValue { get; set; }

		public string Description { get; set; }

		public int ProgramId { get; set; }

		public byte Type { get; set; }

        public byte Level { get; set; }

        public byte? ValueType { get; set; }

        public string ValidationRule { get; set; }

		#region Audit

		public int UserIdInsert { get; set; }

		public string UserNameInsert { get; set; }

		public DateTime DateInsert { get; set; }

		public int? UserIdUpdate { get; set; }

		public string UserNameUpdate { get; set; }

		public DateTime? DateUpdate { get; set; }

		#endregion

		/// <summary>
		/// The casts are unchecked, so any byte converts to the enum and the enum back to a byte
		/// without validation.
		/// </summary>
		public E_DefaultValueType TypeEnum
		{
			get { return (E_DefaultValueType)Type; }
			set { Type = (byte)value; }
		}

        public E_ParameterLevel LevelEnum
        {
            get { return (E_ParameterLevel)Level; }
            set { Level = (byte)value; }
        }

		public bool AllowNullValue { get; set; }
	}
}
