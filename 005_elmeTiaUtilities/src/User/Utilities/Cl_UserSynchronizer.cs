/*
 * Reads the ERP's users with raw SQL chosen by system type and compares each one with the
 * tb_usr_User rows of that type, which are loaded through ClM_ElmeTiaUser. New users and changed
 * names are collected while the reader is open and saved one by one afterwards through SaveUser.
 * Rows marked UserDefined are never matched, and rows marked Edited are never overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Utilities.User.Utilities
{
    /// <summary>
    /// Copies the ERP's users into tb_usr_User: a user not there yet (by system user id and system
    /// type) is inserted, and the names of users not edited by hand follow the ERP.
    /// </summary>
    public class Cl_UserSynchronizer
    {
        /// <summary>
        /// Only rows with uz_Status 1 are read. Names are trimmed so that padding alone does not
        /// count as a change in the comparison below.
        /// </summary>
        private const string cnsSubiektNavireoCommand = @"select uz_Id as Id, ltrim(rtrim(uz_Imie)) as FirstName, " +
                                                        @"ltrim(rtrim(uz_Nazwisko)) as LastName from pd_Uzytkownik where uz_Status=1";

        /// <summary>
        /// This query returns no first name, so FirstName is always empty and the whole name goes
        /// to LastName. Id comes from the joined Osoby row.
        /// </summary>
        private const string cnsNexoCommand = @"SELECT O.Id as Id, '' as FirstName, U.Nazwa as LastName " +
                                              @"FROM ModelDanychContainer.Uzytkownicy U " +
                                              @"INNER JOIN ModelDanychContainer.Osoby O ON U.Osoba_Id = O.Id";

        public void SynchronizeUsers(E_SystemType vrpSystemType)
        {
            var vrlManager = new ClM_ElmeTiaUser();
            var vrlUsers = vrlManager.DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.SystemTypeId, (int)vrpSystemType)
                .ExecuteScript(Cl_Connection.Connection)
                .ToList();

            var vrlChanged = new List<ClE_ElmeTiaUser>();
            // Any system type other than Nexo uses cnsSubiektNavireoCommand.
            using (var vrlCommand = new SqlCommand(vrpSystemType == E_SystemType.Nexo ? cnsNexoCommand : cnsSubiektNavireoCommand, Cl_Connection.Connection))
            using (var vrlReader = vrlCommand.ExecuteReader())
            {
                while (vrlReader.Read())
                {
                    int vrlSystemUserId = Convert.ToInt32(vrlReader["Id"]);
                    string vrlFirstName = Convert.ToString(vrlReader["FirstName"]);
                    string vrlLastName = Convert.ToString(vrlReader["LastName"]);

                    // Matching is by SystemUserId alone, because vrlUsers already holds only this
                    // system type; if two rows share that id, the first one wins.
                    var vrlUser = vrlUsers.FirstOrDefault(u => !u.UserDefined && u.SystemUserId == vrlSystemUserId);
                    // For example, ERP user 7 named A B is compared with a stored row named A C
                    // that is not Edited: the names differ, so both are overwritten and the row is
                    // saved. The same row with Edited set is skipped. An unmatched user becomes a
                    // new row that starts Active.
                    if (vrlUser == null)
                        vrlUser = new ClE_ElmeTiaUser { SystemUserId = vrlSystemUserId, SystemTypeId = (int)vrpSystemType, Active = true };
                    else if (vrlUser.Edited || (vrlUser.FirstName == vrlFirstName && vrlUser.LastName == vrlLastName))
                        continue;

                    vrlUser.FirstName = vrlFirstName;
                    vrlUser.LastName = vrlLastName;
                    vrlChanged.Add(vrlUser);
                }
            }

            // Saved after the reader is closed: the connection carries one command at a time.
            foreach (var vrlUser in vrlChanged)
                vrlManager.SaveUser(vrlUser);
        }
    }
}
