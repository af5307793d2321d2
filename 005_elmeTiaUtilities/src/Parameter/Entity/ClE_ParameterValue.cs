/*
 * Holds one stored value of a parameter, linked to its definition through ParameterId and scoped
 * by UserId and Workstation. Workstation is empty for user-only values, and UserId is 0 for
 * workstation-only values.
 */
using System;

namespace elmeTia.Utilities.Parameter.Entity
{
	public class ClE_ParameterValue
	{
		public ClE_ParameterValue() { }

		public ClE_ParameterValue(string vrpValue, int vrpUserId, string vrpWorkstation)
		{
			Value = vrpValue;
			UserId = vrpUserId;
			Workstation = vrpWorkstation;
		}

        public int Id { get; set; }

		public int ParameterId { get; set; }

		public string Value { get; set; }

		public int UserId { get; set; }

		public string Workstation { get; set; }

		#region Audit

		public int UserIdInsert { get; set; }

		public string UserNameInsert { get; set; }

		public DateTime DateInsert { get; set; }

		public int? UserIdUpdate { get; set; }

		public string UserNameUpdate { get; set; }

		public DateTime? DateUpdate { get; set; }

		#endregion
	}
}
