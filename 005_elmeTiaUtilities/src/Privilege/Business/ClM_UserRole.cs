using System.Collections.Generic;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Privilege.Entity;

// ReSharper disable once CheckNamespace
namespace elmeTia.Utilities.Privilege.Business {
  /// <summary>
  /// Klasa do loadu i update'u UserRole (i nie tylko).
  /// </summary>
  public class ClM_UserRole: ClM_DynamicQueryBaseManager<ClE_UserRole> {
    /// <summary>
    /// Wczytanie wszystkich użytkowników danego Programu.
    /// </summary>
    /// <param name="vrpProgramId">Id programu.</param>
    /// <returns>IEnumerable listę.</returns>
    public IEnumerable<ClE_UserRole> UserRoleLoad(int vrpProgramId ) {
      // Filters on the program id only. Every call runs a new query on the shared connection, and
      // the rows come back exactly as the builder returns them.
      return DynamicQueryBuilder
        .CreateLoadQuery()
        .Where(u=>u.ProgramId, vrpProgramId)
        .ExecuteScript(Cl_Connection.Connection);
    }

    /// <summary>
    /// Wczytanie użytkownika wg Id roli i Id użytkownika.
    /// </summary>
    /// <param name="vrpRoleId">Id roli.</param>
    /// <param name="vrpUserId">Id użytkownika.</param>
    /// <returns>Użytkownik.</returns>
    public IEnumerable<ClE_UserRole> UserRoleLoad(int vrpRoleId, int vrpUserId ) {
      // Both filters apply together, so only rows matching both the role and the user are
      // returned. If that pair appears under more than one program, more than one row comes back,
      // which is why the result is a sequence and not a single entity.
      return DynamicQueryBuilder
        .CreateLoadQuery()
        .Where(u=>u.RoleId, vrpRoleId)
        .Where(u=>u.UserId, vrpUserId)
        .ExecuteScript(Cl_Connection.Connection);
    }

    /// <summary>
    /// Wczytanie wszystkich użytkowników roli.
    /// </summary>
    /// <param name="vrpRoleId">Id roli.</param>
    /// <returns>IEnumerable listę.</returns>
    public IEnumerable<ClE_UserRole> UserRoleLoadByRoleId(int vrpRoleId) {
      return DynamicQueryBuilder
        .CreateLoadQuery()
        .Where(u=>u.RoleId, vrpRoleId)
        .ExecuteScript(Cl_Connection.Connection);
    }

    /// <summary>
    /// Wczytanie wszystkich ról użytkownika.
    /// </summary>
    /// <param name="vrpUserId">Id użytkownika.</param>
    /// <returns>IEnumerable listę.</returns>
    public IEnumerable<ClE_UserRole> UserRoleLoadByUserId(int vrpUserId) {
      return DynamicQueryBuilder
        .CreateLoadQuery()
        .Where(u=>u.UserId, vrpUserId)
        .ExecuteScript(Cl_Connection.Connection);
    }

    /// <summary>
    /// Aktualizacja jednostki.
    /// </summary>
    /// <param name="vrpUserRole">Obiekt do aktualizacji.</param>
    public void UserRoleUpdate(ClE_UserRole vrpUserRole) {
      // An Id of zero marks a link that has not been stored yet, so it goes through the save
      // query. Any other Id is updated by primary key. The early return stops a freshly saved row
      // from also being sent to the update query.
      if (vrpUserRole.Id == 0) {
        DynamicQueryBuilder
          .CreateSaveQuery()
          .ExecuteScript(Cl_Connection.Connection, vrpUserRole);
        return;
      }

      DynamicQueryBuilder
        .CreateUpdateByPrimaryQuery()
        .ExecuteScript(Cl_Connection.Connection, vrpUserRole);
    }

    /// <summary>
    /// Id is declared as both identity and primary key. Because of that, the update-by-primary
    /// query matches rows on Id, and the save path leaves Id for the database to assign. The insert
    /// and update user columns are appended after the mapped columns, so the audit fields travel
    /// with every save and update.
    /// </summary>
    protected override Cl_DynamicQueryBuilder<ClE_UserRole> GetDynamicQueryBuilder() {
      Cl_DynamicQueryCreator<ClE_UserRole> dynamicQueryCreator = 
        new Cl_DynamicQueryCreator<ClE_UserRole>("tb_pri_UserRole", "pur");

      return dynamicQueryCreator
        .AddColumn(e => e.Id)
        .AsIdentity()
        .AsPrimaryKey()
        .EndCreateColumn()
        .AddColumn(e => e.IdSync)
        .EndCreateColumn()
        .AddColumn(e => e.RoleId, vrpColumnName: "pur_ro_id")
        .EndCreateColumn()
        .AddColumn(e => e.RoleIdSync, vrpColumnName: "pur_ro_idSync")
        .EndCreateColumn()
        .AddColumn(e => e.UserId, vrpColumnName: "pur_us_id")
        .EndCreateColumn()
        .AddColumn(e => e.UserIdSync, vrpColumnName: "pur_us_idSync")
        .EndCreateColumn()
        .AddColumn(e => e.Active)
        .EndCreateColumn()
        .AddColumn(e => e.ProgramId, vrpColumnName: "pur_pr_id")
        .EndCreateColumn()
        .AddUserInsertColumns()
        .AddUserUpdateColumns()
        .GetDynamicQuery();
    }
  }
}
