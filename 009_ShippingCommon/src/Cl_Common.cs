/*
 * Holds the program's identity and a set of shared services, each kept in a static field and
 * created on first read of its static property, then reused for the rest of the process. Common is
 * the instance the other services are built around, so Log, SystemLog and Messages all pull it in,
 * and Log also pulls in Messages. Privileges works differently. It reads the program registration,
 * builds a license from it and creates a Cl_Privileges only when verification passes, so a failed
 * check leaves it null and the whole load runs again on the next read. None of the lazy getters
 * take a lock.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;
using elmeTia.Utilities.License;
using elmeTia.Utilities.ProgramRegistration.Business;
using ShippingCommon.Parameters;
using Privileges;
using System.Linq;

namespace ShippingCommon
{
	public class Cl_Common : Cl_CommonBase
	{
		#region Zmienne i Właściwości
		private static Cl_Common vrsCommon;
		public static string vrcProgramVersion = "2.48.1";
		public static string vrcProgramName = "inDodatki - Przesyłki kurierskie";
		public static string vrcNAVProgramName = "inDodatki NAV - Przesyłki kurierskie";

		private static elmeTia.Utilities.Cl_ProgramMessages vrsMessages;
		private static Cl_StandardLog vrsLog;
		private static Cl_EventLogHandler vrsSystemLog;
		private static Cl_ProgramInformation vrsProgramInformation;
		private static ShippingCommon.Parameters.Cl_ShippingParameters vrsShippingParameters;
		private static Cl_Privileges vrcPrivileges = null;

		public override string ProgramVersion
		{
			get { return vrcProgramVersion; }
		}

		public override string ProgramName
		{
			get
			{
				// Desktop runs report vrcProgramName and other runs report the NAV variant; the
				// choice is made on every read and is not cached.
				if (Cl_ProgramProperties.IsDesktopApplication)
					return vrcProgramName;
				else
					return vrcNAVProgramName;
			}
		}

		public int ProgramId { get; set; }

		public static Cl_Common Common
		{
			get
			{
				if (vrsCommon == null)
					vrsCommon = new Cl_Common();
				return vrsCommon;
			}
		}

		public static Cl_StandardLog Log
		{
			get
			{
				if (vrsLog == null)
					vrsLog = new Cl_StandardLog(Cl_Common.Common, Messages);
				return vrsLog;
			}
		}

		public static Cl_EventLogHandler SystemLog
		{
			get
			{
				if (vrsSystemLog == null)
					vrsSystemLog = new Cl_EventLogHandler(Cl_Common.Common);
				return vrsSystemLog;
			}
		}

		public static Cl_Privileges Privileges
		{
			get
			{
				if (vrcPrivileges == null)
				{
					// The registration is looked up by the Navireo details' ProgramId, 3010, which
					// the Subiekt details share, so one lookup serves both systems.
					var vrlProgramRegistration = new ClM_ProgramRegistration().ProgramRegistrationLoad(new Cl_LicenseNavireo().ProgramId, "");
					// SingleOrDefault yields null when no registration is found and throws when
					// more than one is returned.
					var programRegistration = vrlProgramRegistration.SingleOrDefault();

					elmeTia.Utilities.License.Cl_LicenseNavireo navireoLicense = null;

					if (Cl_Common.Common == null)
						navireoLicense = new elmeTia.Utilities.License.Cl_LicenseNavireo(Cl_Common.Common, new Cl_LicenseNavireo(), programRegistration);
					else if (Cl_Common.Common.CurrentLicense.System == elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.Navireo)
						navireoLicense = new elmeTia.Utilities.License.Cl_LicenseNavireo(Cl_Common.Common, new Cl_LicenseNavireo(), programRegistration);
					else
						navireoLicense = new elmeTia.Utilities.License.Cl_LicenseNavireo(Cl_Common.Common, new Cl_LicenseSubiekt(), programRegistration);

					if (navireoLicense.Verification() == E_LicenseVerification.LicenseOK)
						vrcPrivileges = new Cl_Privileges(navireoLicense);
				}

				return vrcPrivileges;
			}
			set
			{
				// Lets callers replace or clear the cached privileges; setting null makes the next
				// read load them again.
				vrcPrivileges = value;
			}
		}

		public static elmeTia.Utilities.Cl_ProgramMessages Messages
		{
			get
			{
				if (vrsMessages == null)
					vrsMessages = new elmeTia.Utilities.Cl_ProgramMessages(Cl_Common.Common);
				return vrsMessages;
			}
		}

		public static ShippingCommon.Parameters.Cl_ShippingParameters ShippingParameters
		{
			get
			{
				if (vrsShippingParameters == null)
					vrsShippingParameters = new ShippingCommon.Parameters.Cl_ShippingParameters();
				return vrsShippingParameters;
			}
		}

		public static Cl_ProgramInformation ProgramInformation
		{
			get
			{
				if (vrsProgramInformation == null)
					vrsProgramInformation = new Cl_ProgramInformation();
				return vrsProgramInformation;
			}
		}
		#endregion
	}
}
