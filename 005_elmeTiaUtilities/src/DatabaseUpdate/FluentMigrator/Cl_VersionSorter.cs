/*
 * Sorts version strings by wrapping each one in Cl_Version and calling List.Sort.
 * Cl_Version.CompareTo leaves the decision to Cl_ProgramVersionChecker.IsLocalOldVersion. The
 * result is a new list of the original strings in sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator
{
	public class Cl_VersionSorter
	{
		public IEnumerable<string> SortVersions(params string[] vrpVersions)
		{
			return SortVersions(vrpVersions.ToList());
		}
		public IEnumerable<string> SortVersions(IEnumerable<string> vrpVersions)
		{
			List<Cl_Version> lvrVersions = ConvertToVersions(vrpVersions).ToList();

			lvrVersions.Sort();

			return lvrVersions.Select(v => v.Version).ToList();
		}

		private IEnumerable<Cl_Version> ConvertToVersions(IEnumerable<string> vrpVersions)
		{
			foreach (string lvrVersion in vrpVersions)
			{
				yield return new Cl_Version(lvrVersion);
			}
		}

		private class Cl_Version : IComparable<Cl_Version>
		{
			public Cl_Version(string vrpVersion)
			{
				Version = vrpVersion;
			}

			public string Version { get; set; }

			#region Implementation of IComparable<in Version>

			public int CompareTo(Cl_Version other)
			{
				// A null is placed before any version.
				if (other == null)
				{
					return 1;
				}

				if (other == this)
				{
					return 0;
				}

				var lvrVer = new Cl_ProgramVersionChecker();
				// It returns 1 when IsLocalOldVersion(other, this) is true and -1 otherwise, so it
				// returns 0 only for the same instance.
				bool lvrIsLocalOld = lvrVer.IsLocalOldVersion(other.Version, Version, false);

				if (lvrIsLocalOld)
				{
					return 1;
				}

				return -1;
			}

			private int CompareTwoInts(int vrpFirstInt, int vrpSecondInt)
			{
				if (vrpFirstInt > vrpSecondInt)
				{
					return 1;
				}

				if (vrpFirstInt < vrpSecondInt)
				{
					return -1;
				}

				return 0;
			}

			#endregion
		}
	}
}
