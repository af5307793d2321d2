/*
 * Holds one program's parameter definitions in memory, each paired with its value for the current
 * user and/or workstation. The dictionary is filled lazily by ReloadParameters, which loads the
 * stored rows, runs the subclass's Init, and then discards every definition Init did not declare
 * through InitParam. Global parameters keep their value in the definition's DefaultValue; the
 * other types keep it in a separate ClE_ParameterValue. The indexer reads and writes these values
 * in memory only. SaveParameters and SaveParameter validate the values first and then write them
 * inside a TransactionScope. Construction copies rows from the old tb_prm_Parametr table when a
 * program has none yet.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using elmeTia.Utilities.Parameter.Business;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.Parameter.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.Parameter
{
	public abstract class Cl_ParameterBase : I_Parameters
	{
		private readonly int vrcProgramId;
		private readonly int vrcUserId;
		private readonly string vrcUserFirstName;
		private readonly string vrcUserLastName;

		/// <summary>
		/// Names declared by Init since the last reload. RemoveNonValidParams keeps only
		/// definitions whose names are in this list.
		/// </summary>
		private readonly ICollection<string> vrcInitializedParameters = new List<string>();

		/// <summary>
		/// Stays null until the first ReloadParameters call. Every public path reloads when it
		/// finds null. The value is null for Global definitions.
		/// </summary>
		private Dictionary<ClE_Parameter, ClE_ParameterValue> vrcParameters;

		/// <summary>
		/// Called by ReloadParameters after stored rows are loaded. Each parameter the subclass
		/// wants to keep must be declared here through InitParam or one of its wrappers.
		/// </summary>
		protected abstract void Init();

		public Cl_ParameterBase(I_LicenseDetails vrpLicense)
			: this(vrpLicense.ProgramId)
		{ }

		public Cl_ParameterBase(int vrpProgramId)
			: this(vrpProgramId, Cl_ProgramProperties.User.Id, Cl_ProgramProperties.User.FirstName, Cl_ProgramProperties.User.LastName)
		{ }

		public Cl_ParameterBase(int vrpProgramId, int vrpUserId, string vrpUserFirstName, string vrpUserLastName)
		{
			vrcProgramId = vrpProgramId;
			vrcUserId = vrpUserId;

			vrcUserFirstName = vrpUserFirstName;
            vrcUserLastName = vrpUserLastName;

			// Both ids are checked before the database is touched, so a zero id throws
			// ArgumentException and no migration runs.
			if (vrcUserId == 0)
			{
				throw new ArgumentException("Należy zainicjalizować UserId.");
			}
			if (vrcProgramId == 0)
			{
				throw new ArgumentException("ProgramId nie może być równe 0.");
			}
			UpdateOldParameters(vrcProgramId);
		}

		protected void UpdateOldParameters(int vrpProgramId)
		{
			using (SqlCommand vrlCommand = new SqlCommand())
			{
				Cl_DatabaseManager vrlDatabaseManager = new Cl_DatabaseManager();
				// Runs only when both the old and new tables exist. The SQL inserts only when
				// tb_par_Parameter has no row for this program, so the copy happens at most once
				// per program. Copied rows get a fixed type and level of 1, and missing old audit
				// fields are replaced with defaults.
				if (vrlDatabaseManager.IsTableExists("tb_prm_Parametr") && vrlDatabaseManager.IsTableExists("tb_par_Parameter"))
				{
					vrlCommand.Connection = Cl_Connection.Connection;
					vrlCommand.CommandText = @"IF ((SELECT COUNT(*) FROM tb_par_Parameter WHERE pa_prid = @ProgramId) = 0) 
                                                                    BEGIN 
                                                                        INSERT INTO tb_par_Parameter (pa_name, pa_defaultvalue, pa_desc, pa_prid, pa_type, pa_level, pa_us_idins, pa_usnameins, pa_dateins, pa_us_idupd, pa_usnameupd, pa_dateupd, pa_timestamp)
                                                                            SELECT pa_nazwa, pa_wartosc, ISNULL(pa_opis, ''), pa_prid, 1, 1, ISNULL(pa_uz_idins, 0), ISNULL(pa_uznazwains,''), ISNULL(pa_datains,GETDATE()), pa_uz_idupd, pa_uznazwaupd, pa_dataupd, GETDATE() FROM tb_prm_Parametr WHERE pa_prid = @ProgramId
                                                                     END";
					vrlCommand.Parameters.AddWithValue("@ProgramId", vrpProgramId);
					vrlCommand.ExecuteNonQuery();
				}
			}
		}

		public void ReloadParameters()
		{
			// The dictionary and the initialized-name list are reset before Init runs, so Init
			// rebuilds both from scratch.
			vrcParameters = new Dictionary<ClE_Parameter, ClE_ParameterValue>();
			vrcInitializedParameters.Clear();
			ClM_Parameter vrlManager = new ClM_Parameter(vrcUserId, vrcUserFirstName, vrcUserLastName);
			// ToList materializes the loaded rows before the loop fills the dictionary.
			foreach (var vrlDefParam in vrlManager.LoadParameters(vrcProgramId).ToList())
			{
				// ClE_Parameter does not override Equals or GetHashCode, so keys compare by
				// reference. Two rows with the same name but different types can therefore both be
				// present until InitParam removes one.
				vrcParameters.Add(vrlDefParam, LoadParam(vrlDefParam));
			}

			// Init runs only after vrcParameters is assigned, so the InitParam calls inside it
			// find a non-null dictionary and do not trigger another reload.
			Init();
			RemoveNonValidParams();
		}

		private void RemoveNonValidParams()
		{
			// ToList copies the matches first, so removing entries does not modify the dictionary
			// while it is being enumerated.
			foreach (var vrlParam in vrcParameters.Where(p => !vrcInitializedParameters.Contains(p.Key.Name)).ToList())
			{
				vrcParameters.Remove(vrlParam.Key);
			}
		}

		private ClE_ParameterValue LoadParam(ClE_Parameter vrpDefaultParam)
		{
			var vrlParameterManager = new ClM_ParameterValue();
			// Global returns null because its value lives in the definition. The other types load
			// a value by user id, by workstation name, or by both. If a load yields null,
			// InitParam later fills in a default value.
			switch (vrpDefaultParam.TypeEnum)
			{
				case E_DefaultValueType.Global:
					return null;

				case E_DefaultValueType.User:
					return vrlParameterManager.LoadParameterByUser(vrpDefaultParam.Id, vrcUserId);

				case E_DefaultValueType.Workstation:
					return vrlParameterManager.LoadParameterByWorkstation(vrpDefaultParam.Id, Cl_WorkstationGetter.GetWorkstationName());

				case E_DefaultValueType.UserWorkstation:
					return vrlParameterManager.LoadParameterByUserAndWorkstation(vrpDefaultParam.Id, vrcUserId, Cl_WorkstationGetter.GetWorkstationName());

				default:
					throw new ArgumentException("Nieprawidłowy typ");
			}
		}

		/// <summary>
		/// Declares one parameter. If no definition matches name, program and type, a new
		/// definition is created with a default value. Otherwise the existing one gets a new
		/// description and AllowNullValue setting. For example, InitParam("Port", 8080,
		/// E_DefaultValueType.User) with no stored row adds a definition with DefaultValue "8080"
		/// and a value "8080" tied to the current user.
		/// </summary>
		protected void InitParam(string vrpParamName, object vrpDefaultValue = null, E_DefaultValueType vrpType = E_DefaultValueType.Global, string vrpDescription = "", bool vrpAllowNullParam = false)
		{
			if (vrpParamName == null)
			{
				throw new ArgumentNullException("vrpParamName");
			}

			if (vrcParameters == null)
			{
				ReloadParameters();
			}

			// Defaults are stored as text, so 8080 becomes "8080".
			var vrlDefaultValue = vrpDefaultValue == null ? null : vrpDefaultValue.ToString();

			// SingleOrDefault throws if two entries match. Until an InitParam call has removed
			// other-type duplicates, only name, program and type together keep the match unique.
			var vrlDefinition = vrcParameters.SingleOrDefault(p => p.Key.Name == vrpParamName && p.Key.ProgramId == vrcProgramId
			                                                       && p.Key.TypeEnum == vrpType);
			// When nothing matches, SingleOrDefault returns a default KeyValuePair, whose Key is
			// null.
			if (vrlDefinition.Key == null)
			{
				var vrlNewParameter = CreateDefault(vrpParamName, vrlDefaultValue, vrpType, vrpDescription, vrpAllowNullParam);
				var vrlNewParameterValue = CreateDefaultValue(vrlNewParameter);
				vrcParameters.Add(vrlNewParameter, vrlNewParameterValue);
			}
			else
			{
				UpdateDefault(vrlDefinition.Key, vrlDefaultValue, vrpDescription);
				vrlDefinition.Key.AllowNullValue = vrpAllowNullParam;
				// A stored non-Global definition without a stored value gets a value seeded from
				// its DefaultValue.
				if (vrlDefinition.Value == null)
				{
					vrcParameters[vrlDefinition.Key] = CreateDefaultValue(vrlDefinition.Key);
				}
			}
			// A definition of the same name stored under another type is dropped, so only the
			// declared type is kept.
			foreach (var vrlOtherType in vrcParameters.Keys.Where(k => k.Name == vrpParamName && k.TypeEnum != vrpType).ToList())
			{
				vrcParameters.Remove(vrlOtherType);
			}
			// Repeated calls for the same name add duplicates, which does no harm because the list
			// is only tested with Contains.
			vrcInitializedParameters.Add(vrpParamName);
		}



		protected void InitParamWithDescription(string vrpParamName, string vrpDescription, object vrpDefaultValue = null, E_DefaultValueType vrpType = E_DefaultValueType.Global)
		{
			InitParam(vrpParamName, vrpDefaultValue, vrpType, vrpDescription);
        }

		protected void InitAllowNullParam(string vrpParamName, string vrpDescription = null, E_DefaultValueType vrpType = E_DefaultValueType.Global)
		{
			InitParam(vrpParamName, vrpType: vrpType, vrpDescription: vrpDescription, vrpAllowNullParam: true);
		}

		private void UpdateDefault(ClE_Parameter vrpDefaultParameter, string vrpDefaultValue, string vrpDescription)
		{
			// A Global definition's DefaultValue is its current value, which may have been set
			// through the indexer and saved, so re-declaring it must not overwrite that value with
			// the code default.
			if (vrpDefaultParameter.TypeEnum != E_DefaultValueType.Global)
			{
				vrpDefaultParameter.DefaultValue = vrpDefaultValue;
			}
			vrpDefaultParameter.Description = vrpDescription;
		}

		private ClE_Parameter CreateDefault(string vrpParamName, string vrpDefaultValue, E_DefaultValueType vrpType, string vrpDescription, bool vrpAllowNullParam)
		{
			return new ClE_Parameter
			{
				DefaultValue = vrpDefaultValue,
				Description = vrpDescription,
				Name = vrpParamName,
				ProgramId = vrcProgramId,
				TypeEnum = vrpType,
				AllowNullValue = vrpAllowNullParam
			};
		}

		private ClE_ParameterValue CreateDefaultValue(ClE_Parameter vrpDefaultParameter)
		{
			var vrlParameterValue = new ClE_ParameterValue
            {
                Value = vrpDefaultParameter.DefaultValue,
                Workstation = string.Empty
            };

			// Global returns null even though the object was built, so Global entries never carry
			// a separate value. User and workstation scoping fill UserId and Workstation;
			// Workstation stays empty for User.
			switch (vrpDefaultParameter.TypeEnum)
			{
				case E_DefaultValueType.Global:
					return null;

				case E_DefaultValueType.User:
					vrlParameterValue.UserId = vrcUserId;
					break;

				case E_DefaultValueType.Workstation:
					vrlParameterValue.Workstation = Cl_WorkstationGetter.GetWorkstationName();
					break;

				case E_DefaultValueType.UserWorkstation:
					vrlParameterValue.UserId = vrcUserId;
					vrlParameterValue.Workstation = Cl_WorkstationGetter.GetWorkstationName();
					break;

				default:
					throw new ArgumentException("Nieprawidłowy typ");
			}
			return vrlParameterValue;
		}

		public virtual void SaveParameters()
		{
			// Every invalid parameter is reported in one exception before anything is written.
			var vrlNonValidParameters = GetNonValidParameters();
			if (vrlNonValidParameters.Any())
			{
				throw new InvalidOperationException("Nie można zapisać nieprawidłowo wypełnionych parametrów." + Environment.NewLine
					+ string.Join(Environment.NewLine, vrlNonValidParameters.ToArray()));
			}
			var vrlParameterManager = new ClM_Parameter(vrcUserId, vrcUserFirstName, vrcUserLastName);
			var vrlParameterValueManager = new ClM_ParameterValue();

			// If Complete is not reached, for example because a save throws, the writes of all
			// definitions and values are rolled back together.
			using (var vrlScope = new TransactionScope())
			{
				foreach (var vrlParamPair in vrcParameters)
				{
					vrlParameterManager.UpdateParameter(vrlParamPair.Key);
					if (vrlParamPair.Value != null)
					{
						vrlParamPair.Value.ParameterId = vrlParamPair.Key.Id;
						vrlParameterValueManager.UpdateParameter(vrlParamPair.Value);
					}
				}
				vrlScope.Complete();
			}
		}

		public virtual void SaveParameter(string vrpParameterName)
		{
			if (vrcParameters == null)
			{
				ReloadParameters();
			}

			// Only names declared through Init can be saved.
			if (!vrcParameters.Any(p => p.Key.Name == vrpParameterName))
			{
				throw new InvalidOperationException("Przekazanego parametr nie istnieje (dodany do metody Init()?)");
			}

			var vrlNonValidParameters = GetNonValidParameters();
			if (vrlNonValidParameters.Contains(vrpParameterName))
			{
				throw new InvalidOperationException("Nie można zapisać nieprawidłowo wypełnionego parametru: " + vrpParameterName);
			}

			var vrlParameterManager = new ClM_Parameter(vrcUserId, vrcUserFirstName, vrcUserLastName);
			var vrlParameterValueManager = new ClM_ParameterValue();

			using (var vrlScope = new TransactionScope())
			{
				// Single works here because InitParam removes other-type entries with the same
				// name.
				var vrlParamPair = vrcParameters.Single(p => p.Key.Name == vrpParameterName);
				vrlParameterManager.UpdateParameter(vrlParamPair.Key);
				if (vrlParamPair.Value != null)
				{
					vrlParamPair.Value.ParameterId = vrlParamPair.Key.Id;
					vrlParameterValueManager.UpdateParameter(vrlParamPair.Value);
				}
				vrlScope.Complete();
			}
		}

		public virtual bool AreParametersValid()
		{
			if (vrcParameters == null)
			{
				ReloadParameters();
			}
			return !GetNonValidParameters().Any();
		}

		private IEnumerable<string> GetNonValidParameters()
		{
			if (vrcParameters == null)
			{
				ReloadParameters();
			}
			// A parameter is invalid when a null value is not allowed and a Global definition has
			// a null DefaultValue or a User entry has a null value. Workstation and
			// UserWorkstation types are not checked. Union removes duplicate names.
			return vrcParameters.Where(p => p.Key.TypeEnum == E_DefaultValueType.Global && p.Key.DefaultValue == null && !p.Key.AllowNullValue)
			                    .Select(p => p.Key.Name).Union(vrcParameters.Where(p => p.Key.TypeEnum == E_DefaultValueType.User && p.Value.Value == null && !p.Key.AllowNullValue)
			                                                                .Select(p => p.Key.Name));
		}

		public virtual object this[string vrpParameterName]
		{
			get
			{
				var vrlParameter = FindParameter(vrpParameterName);

				// A Global parameter reads its definition's DefaultValue; every other type reads
				// its per-user or per-workstation value.
				return vrlParameter.Key.TypeEnum == E_DefaultValueType.Global ? vrlParameter.Key.DefaultValue : vrlParameter.Value.Value;
			}

			set
			{
				// The value is stored as text, so true becomes "True". It is only written to the
				// database by SaveParameters or SaveParameter.
				var vrlValue = value == null ? null : value.ToString();

				var vrlParameter = FindParameter(vrpParameterName);

				if (vrlParameter.Key.TypeEnum == E_DefaultValueType.Global)
				{
					vrlParameter.Key.DefaultValue = vrlValue;
				}
				else
				{
					vrlParameter.Value.Value = vrlValue;
				}
			}
		}

		private KeyValuePair<ClE_Parameter, ClE_ParameterValue> FindParameter(string vrpParameterName)
		{
			if (vrcParameters == null)
			{
				ReloadParameters();
			}

			// The lookup is by name only and throws ArgumentException if the name was never
			// declared.
			var vrlParameter = vrcParameters.SingleOrDefault(p => p.Key.Name == vrpParameterName);
			if (vrlParameter.Key == null)
			{
				throw new ArgumentException("Podana nazwa parametru nie istnieje. Stwórz go poprzez metodę InitParam.");
			}

			return vrlParameter;
		}
	}
}
