/*
 * Loads documents through a shared document manager and narrows each query to the document types
 * chosen with SetTypesToLoad. For status queries it also narrows by flag ids derived from those
 * types. Most public loaders first copy the chosen type list onto the manager's DocumentTypes
 * property and then delegate to the manager. The two overloads taking a single E_Type overwrite
 * that property instead. The private helpers ask the flag getter for one flag per chosen type, so
 * SetTypesToLoad must run before any loader whose filter should carry flag ids; otherwise those
 * lists come out empty. The lines loader is built on first access and then reused.
 */
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter.ProductAttributesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.SameProductsFinder;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.VirtualComponentMapper;
using IssueManagementAPI.Components.DocumentsUtilities.Manager;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Utilities.Enumeration;
using IssueManagementAPI.InversionOfControl;
using ProductSet.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.DocumentsUtilities
{
    public class Cl_DocumentsLoader : I_DocumentsLoader
    {
        private readonly I_DocumentManager vrcDocumentManager;
        private readonly I_IssueManagementParameters vrcIssueManagementParameters;
        private readonly I_ConnectionStringGetter vrcConnectionStringGetter;
        private I_LinesLoader vrcLinesLoader;
        private readonly global::IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork vrcUnitOfWork;
        private readonly IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
                .I_DocumentFlagGetter
            vrcDocumentFlagGetter;

        /// <summary>
        /// Null until SetTypesToLoad is called. While it is null, loaders leave the manager's
        /// DocumentTypes untouched, so a type set by an earlier call stays in force, including one
        /// set by a single-type LoadAllDocuments.
        /// </summary>
        private List<E_Type> vrcTypesToLoad;

        public Cl_DocumentsLoader(IssueManagementAPI.Components.DocumentsUtilities.Manager.I_DocumentManager vrpDocumentManager,
            I_IssueManagementParameters vrpIssueManagementParameters, I_ConnectionStringGetter vrpConnectionStringGetter,
            global::IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork vrpUnitOfWork, IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
                .I_DocumentFlagGetter vrpDocumentFlagGetter)
        {
            vrcUnitOfWork = vrpUnitOfWork;
            vrcDocumentManager = vrpDocumentManager;
            vrcIssueManagementParameters = vrpIssueManagementParameters;
            vrcConnectionStringGetter = vrpConnectionStringGetter;
            vrcDocumentFlagGetter = vrpDocumentFlagGetter;
        }

        public ClE_Document LoadDocument(int vrpDocumentId)
        {
            // The manager keeps its types between calls, so the chosen types are pushed again
            // before each query. The other loaders do the same, except the two single-type
            // overloads.
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadDocument(vrpDocumentId);
        }

        public ClE_Document LoadDocument(string vrpDocumentNumber)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadDocument(vrpDocumentNumber);
        }
        public IEnumerable<ClE_Document> LoadCompletedDocuments()
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadCompletedDocuments();
        }

        /// <summary>
        /// Passes null for both dates. The to-completion ids are always sent, but that list is
        /// empty unless types are set and CompleteDocumentOnlyWithFlag is on.
        /// </summary>
        public IEnumerable<ClE_Document> LoadUncompletedDocuments(string vrpUserName = "")
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            // The completing-flag filter is passed only when a user name is given, together with
            // the user name, as in the date-range overload.
            return vrcDocumentManager.LoadUncompletedDocuments(null, null, GetDocumentsFlagsToCompletionIds(),
                   !string.IsNullOrEmpty(vrpUserName) ? GetDocumentsFlagsCompletionInProgressIds() : null, vrpUserName);
        }

        public IEnumerable<ClE_Document> LoadAllDocuments()
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadAllDocuments();
        }

        /// <summary>
        /// Overwrites the manager's types with just this one type and leaves vrcTypesToLoad
        /// unchanged. If no types were set with SetTypesToLoad, later loader calls keep filtering
        /// by this type.
        /// </summary>
        public IEnumerable<ClE_Document> LoadAllDocuments(E_Type vrpDocumentType)
        {
            vrcDocumentManager.DocumentTypes = new List<E_Type>() { vrpDocumentType };

            return vrcDocumentManager.LoadAllDocuments();
        }

        public IEnumerable<ClE_Document> LoadAllDocuments(E_Type vrpDocumentType, DateTime vrpDateFrom,
            DateTime vrpDateTo)
        {
            vrcDocumentManager.DocumentTypes = new List<E_Type>() { vrpDocumentType };

            return vrcDocumentManager.LoadAllDocuments(vrpDateFrom, vrpDateTo);
        }

        public IEnumerable<ClE_Document> LoadCompletedDocuments(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadCompletedDocuments(vrpDateFrom, vrpDateTo);
        }

        /// <summary>
        /// vrpDocumentId defaults to 0 and is forwarded unchanged. When no user name is given, the
        /// in-progress list is null rather than empty.
        /// </summary>
        public IEnumerable<ClE_Document> LoadUncompletedDocuments(DateTime vrpDateFrom, DateTime vrpDateTo,
            string vrpUserName = "", int vrpDocumentId = 0)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadUncompletedDocuments(vrpDateFrom, vrpDateTo, GetDocumentsFlagsToCompletionIds(),
                !string.IsNullOrEmpty(vrpUserName) ? GetDocumentsFlagsCompletionInProgressIds() : null, vrpUserName, vrpDocumentId);
        }

        /// <summary>
        /// Passes vrpGetAlways as true, so completing-flag ids are collected for every chosen type
        /// even when CompleteDocumentOnlyWithFlag is off. With no types set, the list is still
        /// empty.
        /// </summary>
        public IEnumerable<ClE_Document> LoadCompletingDocuments(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadCompletingDocuments(vrpDateFrom, vrpDateTo, GetDocumentsFlagsCompletionInProgressIds(true));
        }

        public IEnumerable<ClE_Document> LoadAllDocuments(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadAllDocuments(vrpDateFrom, vrpDateTo);
        }

        /// <summary>
        /// The flag filter comes from GetDocumentsFlag. The default E_FlagType.Any yields an empty
        /// id list, and so does any flag type when no types are set. vrpCustomerId is forwarded
        /// as-is, including 0.
        /// </summary>
        public IEnumerable<ClE_Document> LoadAllDocuments(DateTime vrpDateFrom, DateTime vrpDateTo,
            int vrpCustomerId = 0, E_FlagType vrpFlagType = E_FlagType.Any)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.LoadAllDocumentsByFilter(vrpDateFrom, vrpDateTo, vrpCustomerId, GetDocumentsFlag(vrpFlagType));
        }

        /// <summary>
        /// The connection string is fetched on every call rather than cached here.
        /// </summary>
        public IEnumerable<int> LoadConnectedDocuments(int vrpDocumentId, bool vrpOmittedSalesOrder)
        {
            if (vrcTypesToLoad != null)
            {
                vrcDocumentManager.DocumentTypes = vrcTypesToLoad;
            }

            return vrcDocumentManager.ConnectedDocumentsGet(vrcConnectionStringGetter.GetConnectionString(), vrpDocumentId,
                vrpOmittedSalesOrder);
        }

        /// <summary>
        /// Replaces the previous selection instead of adding to it. Calling with no arguments gives
        /// an empty, non-null list; that list is still pushed to the manager and makes every flag
        /// helper return an empty list. Duplicate types are kept, and each one yields its own flag
        /// id.
        /// </summary>
        public void SetTypesToLoad(params E_Type[] vrpTypesToLoad)
        {
            vrcTypesToLoad = new List<E_Type>();
            vrcTypesToLoad.AddRange(vrpTypesToLoad);
        }

        /// <summary>
        /// Built once on first read and cached. The connection string is read at that moment and
        /// passed into two separate getters, so later changes to what vrcConnectionStringGetter
        /// returns do not reach an existing lines loader.
        /// </summary>
        public I_LinesLoader LinesLoader
        {
            get
            {
                if (vrcLinesLoader == null)
                {
                    vrcLinesLoader = new Cl_LinesLoader(vrcIssueManagementParameters,
                        new Cl_SameProductsGroupper(vrcIssueManagementParameters),
                        new Cl_ConnectionStringGetter(vrcConnectionStringGetter.GetConnectionString()),
                        new Cl_VirtualComponentMapper(vrcIssueManagementParameters,
                            new Cl_ConnectionStringGetter(vrcConnectionStringGetter.GetConnectionString()),
                            new Cl_ProductSetAPI(), vrcUnitOfWork),
                        new Cl_IgnoredProductsOmitter(vrcIssueManagementParameters, new Cl_ProductAttributesLoader()));
                }

                return vrcLinesLoader;
            }
        }

        public string GetRelatedDocuments(int vrpDocumentId)
        {
            // Takes the Id of the first row returned. First throws InvalidOperationException when
            // the unit of work returns no rows.
            int parentDoc = vrcUnitOfWork.GetRalatedDocumentNumber(vrpDocumentId).First().Id;

            return vrcDocumentManager.LoadRelatedDocument(parentDoc);
        }

        /// <summary>
        /// Collects one to-completion flag id per chosen type, in selection order, but only while
        /// CompleteDocumentOnlyWithFlag is on. For example, types {A, B} give two ids, and the
        /// parameter off gives an empty list.
        /// </summary>
        private IEnumerable<int> GetDocumentsFlagsToCompletionIds()
        {
            List<int> result = new List<int>();

            if (vrcTypesToLoad != null && vrcTypesToLoad.Any() && vrcIssueManagementParameters.DocumentsParameters.CompleteDocumentOnlyWithFlag)
            {
                foreach (var vlType in vrcTypesToLoad)
                {
                    // Convert.ToInt32 turns the flag value returned by the getter into the integer
                    // id passed to the manager.
                    result.Add(Convert.ToInt32(vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vlType).GetToCompletionFlag()));
                }
            }

            return result;
        }

        /// <summary>
        /// Works like the to-completion helper but for the completing flag. vrpGetAlways bypasses
        /// only the CompleteDocumentOnlyWithFlag check; types must still be set.
        /// </summary>
        private IEnumerable<int> GetDocumentsFlagsCompletionInProgressIds(bool vrpGetAlways = false)
        {
            List<int> result = new List<int>();

            if (vrcTypesToLoad != null && vrcTypesToLoad.Any() && (vrcIssueManagementParameters.DocumentsParameters.CompleteDocumentOnlyWithFlag || vrpGetAlways))
            {
                foreach (var vlType in vrcTypesToLoad)
                {
                    result.Add(Convert.ToInt32(vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vlType).GetCompletingFlag()));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the requested flag type to a list with one id per chosen type. E_FlagType.Any and
        /// any value not listed fall through to an empty sequence. Unlike the two helpers above,
        /// the helpers used here ignore CompleteDocumentOnlyWithFlag.
        /// </summary>
        private IEnumerable<int> GetDocumentsFlag(E_FlagType vrpFlagType)
        {
            switch (vrpFlagType)
            {
                case E_FlagType.ToCompletion:
                    {
                        return GetDocumentsToCompletionFlagsIds();
                    }

                case E_FlagType.InProgress:
                    {
                        return GetDocumentsCompletionInProgressFlagIds();
                    }

                case E_FlagType.Rejected:
                    {
                        return GetDocumentsRejectedFlagsIds();
                    }

                case E_FlagType.Ready:
                    {
                        return GetDocumentsFlagsReadyIds();
                    }
            }

            return Enumerable.Empty<int>();
        }

        private IEnumerable<int> GetDocumentsToCompletionFlagsIds()
        {
            List<int> result = new List<int>();

            if (vrcTypesToLoad != null && vrcTypesToLoad.Any())
            {
                foreach (var vlType in vrcTypesToLoad)
                {
                    result.Add(Convert.ToInt32(vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vlType).GetToCompletionFlag()));
                }
            }

            return result;
        }

        private IEnumerable<int> GetDocumentsCompletionInProgressFlagIds()
        {
            List<int> result = new List<int>();

            if (vrcTypesToLoad != null && vrcTypesToLoad.Any())
            {
                foreach (var vlType in vrcTypesToLoad)
                {
                    result.Add(Convert.ToInt32(vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vlType).GetCompletingFlag()));
                }
            }

            return result;
        }

        /// <summary>
        /// Ready maps to each type's finished flag.
        /// </summary>
        private IEnumerable<int> GetDocumentsFlagsReadyIds()
        {
            List<int> result = new List<int>();

            if (vrcTypesToLoad != null && vrcTypesToLoad.Any())
            {
                foreach (var vlType in vrcTypesToLoad)
                {
                    result.Add(Convert.ToInt32(vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vlType).GetFinishedFlag()));
                }
            }

            return result;
        }

        private IEnumerable<int> GetDocumentsRejectedFlagsIds()
        {
            List<int> result = new List<int>();

            if (vrcTypesToLoad != null && vrcTypesToLoad.Any())
            {
                foreach (var vlType in vrcTypesToLoad)
                {
                    result.Add(Convert.ToInt32(vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vlType).GetRejectedFlag()));
                }
            }

            return result;
        }
    }
}
