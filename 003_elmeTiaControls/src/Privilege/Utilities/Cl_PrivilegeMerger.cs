/*
 * Tracks which users hold which privileges or roles: it loads the current assignments, records
 * pending grants and revocations in memory, answers which users have or lack given items with
 * those pending edits included, and writes the edits in one transaction. The generic base is given
 * a property expression that names the int property linking an assignment to its item, and
 * subclasses supply loading and persisting. GetUsersWith and GetUsersWithout load on first use,
 * but SaveChanges reads the loaded set directly, so Load must have run before it. AddUsers and
 * RemoveUsers cancel each other's pending entry for the same user and item pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Transactions;

using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Interface;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Privilege.Business;
using elmeTia.Utilities.Privilege.Utilities;
using elmeTia.Utilities.User.Interface;

namespace elmeTia.Controls.Privilege.Utilities
{
  public abstract class Cl_BasePrivilegeMerger<T, MAIN>
    where T : I_UserId, new()
    where MAIN : I_Identifiable<int>
  {
    #region DECLARATIONS

    protected readonly I_Common vrcCommon;

    /// <summary>
    /// Pending grants and revocations; because AddUsers and RemoveUsers move an entry from one list
    /// to the other, a user and item pair sits in at most one of them.
    /// </summary>
    private readonly List<T> vrcAddedUserPrivileges = new List<T>();
    private readonly List<T> vrcRemovedUserPrivilege = new List<T>();
    /// <summary>
    /// Set once by the constructor and read and written as an int by GetFieldValue and
    /// SetFieldValue.
    /// </summary>
    private readonly PropertyInfo vrcPropertyInfo;
    protected readonly IEnumerable<I_User> vrcUsers;

    /// <summary>
    /// Null until Load runs; SaveChanges replaces it with the post-save state so later queries need
    /// no reload.
    /// </summary>
    private IEnumerable<T> vrcLoadedUserPrivileges;

    #endregion

    #region UPDATE & REMOVE INTERFACE

    protected abstract void Update(T vrpEntity);
    protected abstract void Remove(T vrpEntity);

    #endregion

    #region LOAD INTERFACE

    protected abstract IEnumerable<T> LoadData();

    #endregion

    #region CONSTRUCTOR

    public Cl_BasePrivilegeMerger(I_Common vrpCommon, IEnumerable<I_User> vrpUsers,
      Expression<Func<T, int>> vrpFieldSelector)
    {
      if (vrpCommon == null)
        throw new ArgumentNullException("Obiekt vrpCommon nie może być null.");
      if (vrpUsers == null)
        throw new ArgumentNullException("Obiekt vrpUsers nie może być null.");

      vrcCommon = vrpCommon;
      vrcUsers = vrpUsers;

      // The selector must be a plain property access such as e => e.PrivilegeId; any other body,
      // for example e => e.PrivilegeId + 1, throws InvalidOperationException.
      Expression vrlFieldSelector = vrpFieldSelector;

      if (vrlFieldSelector is LambdaExpression)
        vrlFieldSelector = ((LambdaExpression)vrlFieldSelector).Body;

      if (vrlFieldSelector.NodeType == ExpressionType.MemberAccess)
        vrcPropertyInfo = (PropertyInfo)((MemberExpression)vrlFieldSelector).Member;
      else
      {
        throw new InvalidOperationException();
      }
    }

    #endregion

    #region FIELD GET & SET

    private int GetFieldValue(T vrpEntity)
    {
      return Convert.ToInt32(vrcPropertyInfo.GetValue(vrpEntity, null));
    }

    private void SetFieldValue(T vrpEntity, int vrpValue)
    {
      vrcPropertyInfo.SetValue(vrpEntity, vrpValue, null);
    }

    #endregion

    #region SAVE METHODS

    public void SaveChanges()
    {
      using (TransactionScope vrlTransactionScope = new TransactionScope())
      {
        // Pairs are matched by UserId and field value, not by instance, so a grant for a pair that
        // is already loaded is not written again; ToList fixes the set before the loaded set
        // changes.
        IEnumerable<T> vrlNewUserPrivileges = vrcAddedUserPrivileges.Where(a =>
          !vrcLoadedUserPrivileges.Any(p => p.UserId == a.UserId && GetFieldValue(p) == GetFieldValue(a))).ToList();

        foreach (T vrlNewUserPrivilege in vrlNewUserPrivileges)
          Update(vrlNewUserPrivilege);

        IEnumerable<T> vrlLoadedUserPrivileges = vrcLoadedUserPrivileges;

        // Each pending removal maps to its loaded entity, or to null when that pair was never
        // stored; nulls are skipped, so revoking an unsaved pair writes nothing, and Remove
        // receives the loaded instance rather than the one built by RemoveUsers.
        foreach (T vrlRemovedUserPrivilege in GetLoadedPrivilegesFromRemoved().ToList())
          if (vrlRemovedUserPrivilege != null)
          {
            // Except compares using T's equality, which works here because the argument is the
            // very instance taken from the loaded set.
            vrlLoadedUserPrivileges = vrlLoadedUserPrivileges.Except(new[] { vrlRemovedUserPrivilege });
            Remove(vrlRemovedUserPrivilege);
          }

        vrcLoadedUserPrivileges = vrlLoadedUserPrivileges.Union(vrlNewUserPrivileges);

        // Clearing happens only after every Update and Remove succeeds; if one throws, the scope
        // ends without Complete and the pending lists stay intact.
        vrcAddedUserPrivileges.Clear();
        vrcRemovedUserPrivilege.Clear();

        vrlTransactionScope.Complete();
      }
    }

    private IEnumerable<T> GetLoadedPrivilegesFromRemoved()
    {
      // SingleOrDefault throws if two loaded entities share the same user and field value.
      foreach (T vrlRemovedUserPrivilege in vrcRemovedUserPrivilege)
        yield return vrcLoadedUserPrivileges.SingleOrDefault(
          l => l.UserId == vrlRemovedUserPrivilege.UserId && GetFieldValue(l) == GetFieldValue(vrlRemovedUserPrivilege));
    }

    #endregion

    #region ADD & REMOVE METHODS

    /// <summary>
    /// Does nothing when vrpPrivileges is null. Example: RemoveUsers for item 5 and user 1, then
    /// AddUsers for the same pair, moves that same object back into the added list and leaves the
    /// removed list empty.
    /// </summary>
    public void AddUsers(IEnumerable<MAIN> vrpPrivileges, IEnumerable<I_User> vrpUsers)
    {
      if (vrpPrivileges != null)
        foreach (MAIN vrlPrivilege in vrpPrivileges)
          foreach (I_User vrlUser in vrpUsers)
            if (!vrcAddedUserPrivileges.Any(up => up.UserId == vrlUser.Id && GetFieldValue(up) == vrlPrivilege.Id))
            {
              T vrlAddedUserPrivilege = vrcRemovedUserPrivilege.SingleOrDefault(up =>
                up.UserId == vrlUser.Id && GetFieldValue(up) == vrlPrivilege.Id);

              if (vrlAddedUserPrivilege != null)
                vrcRemovedUserPrivilege.Remove(vrlAddedUserPrivilege);
              else
              {
                vrlAddedUserPrivilege = new T {UserId = vrlUser.Id};
                SetFieldValue(vrlAddedUserPrivilege, vrlPrivilege.Id);
              }

              vrcAddedUserPrivileges.Add(vrlAddedUserPrivilege);
            }
    }

    /// <summary>
    /// Mirror of AddUsers: a pending grant for the pair is withdrawn instead of queuing a
    /// revocation for it.
    /// </summary>
    public void RemoveUsers(IEnumerable<MAIN> vrpPrivileges, IEnumerable<I_User> vrpUsers)
    {
      if (vrpPrivileges != null)
        foreach (MAIN vrlPrivilege in vrpPrivileges)
          foreach (I_User vrlUser in vrpUsers)
            if (!vrcRemovedUserPrivilege.Any(up => up.UserId == vrlUser.Id && GetFieldValue(up) == vrlPrivilege.Id))
            {
              T vrlRemovedUserPrivilege = vrcAddedUserPrivileges.SingleOrDefault(up =>
                                            up.UserId == vrlUser.Id && GetFieldValue(up) == vrlPrivilege.Id);

              if (vrlRemovedUserPrivilege != null)
                vrcAddedUserPrivileges.Remove(vrlRemovedUserPrivilege);
              else
              {
                vrlRemovedUserPrivilege = new T {UserId = vrlUser.Id};
                SetFieldValue(vrlRemovedUserPrivilege, vrlPrivilege.Id);
              }

              vrcRemovedUserPrivilege.Add(vrlRemovedUserPrivilege);
            }
    }

    #endregion

    #region GET USERS

    public IEnumerable<I_User> GetUsersWith(IEnumerable<MAIN> vrpPrivileges)
    {
      if (vrcLoadedUserPrivileges == null)
        Load();

      // Effective assignments are the loaded ones plus pending grants minus loaded entries
      // matching pending revocations, narrowed to the requested item ids.
      IEnumerable<T> vrlUserPrivileges =
        vrcLoadedUserPrivileges.Union(vrcAddedUserPrivileges)
                               .Except(GetLoadedPrivilegesFromRemoved())
                               .Where(pu => vrpPrivileges.Select(p => p.Id).Contains(GetFieldValue(pu)));

      // A user qualifies when holding any one of the requested items; only users passed to the
      // constructor are considered.
      return vrcUsers.Where(u => vrlUserPrivileges.Select(up => up.UserId)
                                                  .Contains(u.Id));
    }

    public IEnumerable<I_User> GetUsersWithout(IEnumerable<MAIN> vrpPrivileges)
    {
      if (vrcLoadedUserPrivileges == null)
        Load();

      IEnumerable<T> vrlUserPrivileges =
        vrcLoadedUserPrivileges.Union(vrcAddedUserPrivileges)
                               .Except(GetLoadedPrivilegesFromRemoved())
                               .Where(pu => vrpPrivileges.Select(p => p.Id).Contains(GetFieldValue(pu)));

      // A user qualifies when the count of distinct requested items they hold is below the number
      // of requested items. Example: for items 3 and 7, a user holding only 3 gives 1 < 2 and is
      // returned, while a user holding both is not.
      return vrcUsers.Where(u =>
        vrlUserPrivileges.Where(up => up.UserId == u.Id)
                         .GroupBy(p => GetFieldValue(p))
                         .Count() < vrpPrivileges.Count() ||
        !vrlUserPrivileges.Select(up => up.UserId)
                          .Contains(u.Id));
    }

    public IEnumerable<I_User> GetUsersWith(MAIN vrpPrivilege)
    {
      return GetUsersWith(new[] { vrpPrivilege });
    }

    public IEnumerable<I_User> GetUsersWithout(MAIN vrpPrivilege)
    {
      return GetUsersWithout(new[] { vrpPrivilege });
    }

    #endregion

    #region LOAD

    /// <summary>
    /// Replaces the loaded set but leaves pending grants and revocations untouched.
    /// </summary>
    public void Load()
    {
      vrcLoadedUserPrivileges = LoadData();
    }

    #endregion
  }







  /// <summary>
  /// Merger for direct user privileges, matched by PrivilegeId.
  /// </summary>
  public class Cl_UserPrivilegeMerger : Cl_BasePrivilegeMerger<ClE_UserPrivilege, Cl_PrivilegeContainer>
  {
    #region DECLARATIONS

    private readonly ClM_UserPrivilege vrlManager = new ClM_UserPrivilege();

    #endregion

    #region CONSTRUCTOR

    public Cl_UserPrivilegeMerger(I_Common vrpCommon, IEnumerable<I_User> vrpUsers)
      : base(vrpCommon, vrpUsers, e => e.PrivilegeId)
    {
    }

    #endregion

    #region UPDATE & REMOVE

    /// <summary>
    /// A grant is saved as an active record stamped with the current license's program id.
    /// </summary>
    protected override void Update(ClE_UserPrivilege vrpEntity)
    {
      vrpEntity.Active = true;
      vrpEntity.ProgramId = vrcCommon.CurrentLicense.ProgramId;

      vrlManager.UserPrivilegeUpdate(vrpEntity);
    }

    /// <summary>
    /// A revocation goes through the same update call with Active set to false rather than deleting
    /// the record.
    /// </summary>
    protected override void Remove(ClE_UserPrivilege vrpEntity)
    {
      vrpEntity.Active = false;
      vrlManager.UserPrivilegeUpdate(vrpEntity);
    }

    #endregion

    #region LOAD

    protected override IEnumerable<ClE_UserPrivilege> LoadData()
    {
      // Inactive records are filtered out, so a revoked pair reads as not held and a later grant
      // saves a new entity through Update.
      return vrlManager.UserPrivilegeLoad(vrcCommon.CurrentLicense.ProgramId).Where(p => p.Active);
    }

    #endregion
  }


  /// <summary>
  /// Merger for user roles, matched by RoleId, with the same active-flag handling as the privilege
  /// merger.
  /// </summary>
  public class Cl_UserRoleMerger : Cl_BasePrivilegeMerger<ClE_UserRole, ClE_Role>
  {
    #region DECLARATIONS

    private readonly ClM_UserRole vrlManager = new ClM_UserRole();

    #endregion

    #region CONSTRUCTOR

    public Cl_UserRoleMerger(I_Common vrpCommon, IEnumerable<I_User> vrpUsers)
      : base(vrpCommon, vrpUsers, e => e.RoleId)
    {
    }

    #endregion

    #region UPDATE & REMOVE

    /// <summary>
    /// Marks the role active and stamps the current program id before saving.
    /// </summary>
    protected override void Update(ClE_UserRole vrpEntity)
    {
      vrpEntity.Active = true;
      vrpEntity.ProgramId = vrcCommon.CurrentLicense.ProgramId;

      vrlManager.UserRoleUpdate(vrpEntity);
    }

    protected override void Remove(ClE_UserRole vrpEntity)
    {
      vrpEntity.Active = false;
      vrlManager.UserRoleUpdate(vrpEntity);
    }

    #endregion

    #region LOAD

    protected override IEnumerable<ClE_UserRole> LoadData()
    {
      // Loads only active role assignments for the current license's program.
      return vrlManager.UserRoleLoad(vrcCommon.CurrentLicense.ProgramId).Where(r => r.Active);
    }

    #endregion
  }
}
