/*
 * Reads user accounts from a database for the login controls, choosing one SQL query by the system
 * type given to the constructor. GetUsers opens a connection, runs the query and maps each row's
 * Id, Name, Password and Login columns into a ClE_User, leaving a property at its default when the
 * column is NULL. A system type with no entry in the command dictionary makes GetUsers throw
 * ArgumentException before any connection is opened.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Controls.Login.Entity;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Controls.Login.Business
{
	public class ClM_User
	{
		protected string vrcConnectionString;

		protected E_SystemType vrcSystemType;

		protected Dictionary<E_SystemType, string> vrcCommandDictionary;

		#region queries
		/// <summary>
		/// Returns only users with uz_Status = 1. Name and Login are both the surname and first
		/// name, each trimmed and joined by one space, then trimmed again; for example ' A ' and 'B
		/// ' give 'A B', and a blank first name leaves no trailing space.
		/// </summary>
		protected const string cnsSubiektNavireoCommand = @"select uz_Id as Id," +
														  @"ltrim(rtrim(ltrim(rtrim(uz_Nazwisko)) + ' ' + ltrim(rtrim(uz_Imie)))) as Name," +
														  @"ltrim(rtrim(ltrim(rtrim(uz_Nazwisko)) + ' ' + ltrim(rtrim(uz_Imie)))) as Login, " +
														  @"ltrim(rtrim(uz_Haslo)) as Password " +
														  @"from pd_Uzytkownik " +
														  @"where uz_Status=1 " +
														  @"order by uz_Nazwisko";

		/// <summary>
		/// Id comes from the joined Osoby row, not from Uzytkownicy.
		/// </summary>
		protected const string cnsNexoCommand = @"SELECT O.Id as Id, U.Nazwa as Name, U.Haslo as Password, U.Login " +
												@"FROM ModelDanychContainer.Uzytkownicy U " +
												@"INNER JOIN ModelDanychContainer.Osoby O ON U.Osoba_Id = O.Id " +
												@"ORDER BY U.Nazwa";
		#endregion

		public ClM_User(string vrpConnectionString, E_SystemType vrpSystemType)
		{
			vrcConnectionString = vrpConnectionString;
			vrcSystemType = vrpSystemType;

			CreateCommandDictionary();
		}

		public virtual IEnumerable<ClE_User> GetUsers()
		{
			var colUsers = new List<ClE_User>();
			ClE_User clsUser = null;

			var SqlCommand = new SqlCommand();
			SqlCommand.CommandType = System.Data.CommandType.Text;
			SqlCommand.CommandText = GetCommandText();

			using (var SqlConnection = new SqlConnection(vrcConnectionString))
			{
				SqlCommand.Connection = SqlConnection;
				SqlConnection.Open();

				using (var SqlDataReader = SqlCommand.ExecuteReader())
				{
					while (SqlDataReader.Read())
					{
						clsUser = new ClE_User();
						// Columns are read by alias, so every query must name its columns Id,
						// Name, Password and Login.
						if (SqlDataReader["Id"] != DBNull.Value) { clsUser.Id = Convert.ToInt32(SqlDataReader["Id"]); }
						if (SqlDataReader["Name"] != DBNull.Value) { clsUser.FullName = Convert.ToString(SqlDataReader["Name"]); }
						if (SqlDataReader["Password"] != DBNull.Value) { clsUser.Password = Convert.ToString(SqlDataReader["Password"]); }
						if ( SqlDataReader["Login"] != DBNull.Value) {  clsUser.Login = Convert.ToString(SqlDataReader["Login"]); }
						
						colUsers.Add(clsUser);
					}
					SqlDataReader.Close();
				}
			}

			return colUsers;
		}
		private string GetCommandText()
		{
			if (vrcCommandDictionary.Any(x => x.Key == vrcSystemType))
			{
				return vrcCommandDictionary.Single(x => x.Key == vrcSystemType).Value;
			}
			
			throw new ArgumentException("Nieobsługiwany typ podmiotu.");
		}
		void CreateCommandDictionary()
		{
			// Subiekt and Navireo share the same query; adding a type here is all GetCommandText
			// needs.
			vrcCommandDictionary = new Dictionary<E_SystemType, string>();
			vrcCommandDictionary.Add( E_SystemType.Subiekt, cnsSubiektNavireoCommand);
			vrcCommandDictionary.Add( E_SystemType.Navireo, cnsSubiektNavireoCommand);
			vrcCommandDictionary.Add( E_SystemType.Nexo, cnsNexoCommand);
		}
	}
}
