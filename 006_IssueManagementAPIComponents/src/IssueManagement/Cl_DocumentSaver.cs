using System;
using System.Runtime.InteropServices;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.IssueManagement.CustomLackExceptions;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using InsERT;
using elmeTia.Utilities;

namespace IssueManagementAPI.Components.IssueManagement
{
    /// <summary>
    /// Saves documents through the document factory, turning stock-shortage failures into dedicated
    /// exceptions so callers can tell which document lacked goods.
    /// </summary>
    public class Cl_DocumentSaver : I_DocumentSaver
    {
        private readonly I_DocumentValidator vrcDocumentValidator;

        public Cl_DocumentSaver(I_DocumentValidator vrpDocumentValidator)
        {
            this.vrcDocumentValidator = vrpDocumentValidator;
        }

        private bool IsLack(Exception vrpException)
        {
            // A shortage is detected only by text in the exception message, either the error code
            // or the Polish "Brak towaru" (goods missing).
            return vrpException.Message.Contains("0x80040F60") || vrpException.Message.Contains("Brak towaru");
        }

        /// <summary>
        /// A null document means there is nothing to save and is not an error; non-shortage COM
        /// errors are rethrown unchanged.
        /// </summary>
        public void TrySaveRelatedDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation)
        {
            if (vrpDocument == null)
                return;

            try
            {
                this.TrySaveDocument(vrpDocumentFactory, vrpDocument, vrpSimulation);
            }
            catch (COMException loException)
            {
                if (this.IsLack(loException))
                {
                    throw new Cl_RelatedDocumentLackException();
                }

                throw;
            }
        }

        public void TrySaveOriginalDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation)
        {
            if (vrpDocument == null)
                return;

            try
            {
                this.TrySaveDocument(vrpDocumentFactory, vrpDocument, vrpSimulation);
            }
            catch (COMException loException)
            {
                if (this.IsLack(loException))
                {
                    throw new Cl_OriginalDocumentLackException();
                }

                throw;
            }
        }

        /// <summary>
        /// Unlike the other two savers this catches every exception, then retries once with
        /// reservations skipped when shortages are listed and skipping is allowed; the retry's
        /// failure is swallowed unless shortages are still reported.
        /// </summary>
        public void TrySaveBasedDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation,
            bool vrpSkipReservationIfProductsLack)
        {
            if (vrpDocument == null)
                return;

            try
            {
                this.TrySaveDocument(vrpDocumentFactory, vrpDocument, vrpSimulation);
            }
            catch
            {
                var lobIsProductsLack = this.CheckIsProductsLack(vrpDocument, vrpSkipReservationIfProductsLack);
                if (lobIsProductsLack)
                {
                    try
                    {
                        this.TrySaveDocument(vrpDocumentFactory, vrpDocument, vrpSimulation);
                    }
                    catch
                    {
                        if (CheckIsProductsLack(vrpDocument, false))
                            throw;
                    }
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Throws Cl_BasedDocumentLackException when shortages exist and skipping is not allowed;
        /// returns false when the list is empty, leaving the caller to rethrow the original error.
        /// </summary>
        private bool CheckIsProductsLack(I_Document vrpDocument, bool vrpSkipReservation)
        {
            SuBraki loLacks = null;
            try
            {
                loLacks = (SuBraki)vrpDocument.DocumentField["PozycjeBrakujace"];
                if (loLacks.Liczba > 0)
                {
                    if (vrpSkipReservation)
                    {
                        loLacks.PomijanieRezerwacji = true;
                        return true;
                    }
                    else
                    {
                        throw new Cl_BasedDocumentLackException();
                    }
                }

                return false;
            }
            finally
            {
                // Runs even when the cast or the lack exception throws, so the COM reference is
                // always handed to the release helper.
                Cl_ComObjectManager.ReleaseObject(loLacks);
            }
        }

        public void TrySaveDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation)
        {
            // Documents the validator reports as not editable are skipped silently instead of
            // failing.
            var isOpeningDocument = vrcDocumentValidator.CheckIfEditableDocument(vrpDocument);

            if (isOpeningDocument)
            {
                if (vrpSimulation)
                {
                    vrpDocumentFactory.SimulationSaveDocument(vrpDocument);
                }
                else
                {
                    vrpDocumentFactory.SaveDocument(vrpDocument);
                }
            }
        }
    }
}
