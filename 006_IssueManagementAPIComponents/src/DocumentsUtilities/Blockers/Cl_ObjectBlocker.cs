/*
 * Stores and queries blockades through the issue management unit of work. A blockade is a row
 * keyed by object type and object id, carrying an owner identifier and a user name. Block claims
 * an object for an identifier and fails if another identifier already holds it; otherwise it
 * reuses or creates the row for that identifier. Unblock deletes every blockade for the object,
 * whatever its identifier. Both commit at once. The IsBlocked overloads report the first matching
 * blockade's user.
 */
using System.Collections.Generic;

using System.Linq;



namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers
{
    using global::IssueManagement.DAL.UnitOfWork;

    using global::IssueManagement.DAL;

    using elmeTia.UnitOfWork.EntityFramework.Repository;

    using IssueManagementAPI.Components.Utilities.CustomException;


    public class Cl_ObjectBlocker: I_Blocker, I_BlockadeChecker
    {
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;

        public Cl_ObjectBlocker(I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }

        public void Block(int vrpObjectType, int vrpDocumentID, string vrpIdentifier, string vrpUserName)
        {
            // ToList runs the query once, so the check, the error message and the lookup below all
            // see the same rows.
            IEnumerable<ClE_Blockade> vrlBlockades =
                vrcUnitOfWork.BlockadeRepository
                       .Find(b => b.ObjectId == vrpDocumentID
                                  && b.ObjectType == vrpObjectType)
                       .ToList();

            // A blockade under any other identifier wins. For example, identifier "A" blocking an
            // object held by "B" throws with B's user in the message. Blocking again with the same
            // identifier is allowed.
            if (vrlBlockades.Any(b => b.Identifier != vrpIdentifier))
            {
                throw new Cl_DocumentIsBlockedException($"Wybrany dokument jest zablokowany przez {vrlBlockades.First(b => b.Identifier != vrpIdentifier).User}");
            }

            ClE_Blockade vrlBlockade = vrlBlockades.FirstOrDefault(b => b.Identifier == vrpIdentifier);

            if (vrlBlockade is null)
            {
                // The cast reaches Create on the Entity Framework repository base; it throws
                // InvalidCastException if the repository is of another type.
                vrlBlockade = ((Cl_EFRepositoryBase<ClE_Blockade, int>)vrcUnitOfWork.BlockadeRepository)
                              .Create();
            }

            // These fields are set on both new and reused rows, so a repeat Block by the same
            // identifier replaces the stored user name.
            vrlBlockade.Identifier = vrpIdentifier;
            vrlBlockade.ObjectId = vrpDocumentID;
            vrlBlockade.ObjectType = vrpObjectType;
            vrlBlockade.User = vrpUserName;

            vrcUnitOfWork.Commit();
        }

        public void Unblock(int vrpObjectType, int vrpDocumentID)
        {
            // The rows are materialised before deleting, so the loop does not enumerate the set it
            // is changing.
            foreach (ClE_Blockade vrlBlockade in vrcUnitOfWork.BlockadeRepository
                                                 .Find(b => b.ObjectId == vrpDocumentID
                                                            && b.ObjectType == vrpObjectType)
                                                 .ToList())
            {
                ((Cl_EFRepositoryBase<ClE_Blockade, int>)vrcUnitOfWork.BlockadeRepository)
                .Delete(vrlBlockade);
            }

            vrcUnitOfWork.Commit();
        }

        public Cl_BlockInfo IsBlocked(
            int vrpObjectType,
            int vrpDocumentID,
            string vrpIgnoredIdentifier)
        {
            // Blockades owned by the ignored identifier never count, so a caller passing its own
            // identifier sees only blocks held by others.
            ClE_Blockade vrlBlockade = vrcUnitOfWork.BlockadeRepository
                                        .Find(b => b.ObjectId == vrpDocumentID
                                                   && b.ObjectType == vrpObjectType
                                                   && b.Identifier != vrpIgnoredIdentifier)
                                        .FirstOrDefault();

            if (vrlBlockade != null)
            {
                return new Cl_BlockInfo(true, vrlBlockade.User);
            }

            return new Cl_BlockInfo(false);
        }

        public Cl_BlockInfo IsBlocked(int vrpObjectType, int vrpDocumentID)
        {
            ClE_Blockade vrlBlockade = vrcUnitOfWork.BlockadeRepository
                                       .Find(b => b.ObjectId == vrpDocumentID
                                                  && b.ObjectType == vrpObjectType)
                                       .FirstOrDefault();

            if (vrlBlockade != null)
            {
                return new Cl_BlockInfo(true, vrlBlockade.User);
            }

            return new Cl_BlockInfo(false);
        }
    }
}
