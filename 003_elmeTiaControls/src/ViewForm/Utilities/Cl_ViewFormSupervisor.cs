/*
 * Loads and saves one named form's window size for the current program and user, keeping the
 * stored record cached between calls. LoadFormSize fetches the record through ClM_ViewForm, or
 * creates an unsaved one when none exists. SaveFormSize loads first if nothing is cached, updates
 * the record and writes it back, so the first save inserts a row and later saves update it.
 */
using System;
using System.Drawing;
using System.Linq;
using elmeTia.Controls.ViewForm.Business;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewForm.Utilities {
    public class Cl_ViewFormSupervisor : I_ViewFormSupervisor {
        private readonly string vrcUniqueName;
        private readonly I_Common vrcCommon;
        private Entity.ClE_ViewForm vrcEntity;
        private readonly ClM_ViewForm vrcManager = new ClM_ViewForm();

        public Cl_ViewFormSupervisor(I_Common vrpCommon, string vrpUniqueName) {
            if (vrpCommon == null) {
                throw new ArgumentNullException("Obiekt vrpCommon nie może być null.");
            }

            if (vrpUniqueName == null) {
                throw new ArgumentNullException("Obiekt vrpUniqueName nie może być null.");
            }

            this.vrcUniqueName = vrpUniqueName;
            this.vrcCommon = vrpCommon;
        }

        public void SaveFormSize(Size vrpFormSize, bool vrpIsMaximized) {
            //Jeśli nie załadowao danych, to załaduj
            if (this.vrcEntity == null) {
                this.LoadFormSize();
            }

            this.vrcEntity.IsMaximized = vrpIsMaximized;

            // While maximized, the stored width and height are left unchanged so the last normal
            // size survives; for example, saving 800x600 and then a maximized state keeps 800x600.
            if (!this.vrcEntity.IsMaximized) {
                this.vrcEntity.Width = vrpFormSize.Width;
                this.vrcEntity.Height = vrpFormSize.Height;
            }

            this.vrcManager.FormSave(this.vrcEntity);
        }

        public void SaveFormSize(I_ViewFormInfo vrpViewFormInfo) {
            this.SaveFormSize(vrpViewFormInfo.Size, vrpViewFormInfo.IsMaximized);
        }

        /// <summary>
        /// Returns null when nothing was stored, since the info then keeps Size.Empty, and also
        /// when the stored width and height are both 0.
        /// </summary>
        public I_ViewFormInfo LoadFormSize() {
            Cl_ViewFormInfo entity = new Cl_ViewFormInfo();
            this.LoadFormSize(entity);

            if (entity.Size == Size.Empty) {
                return null;
            }

            return entity;
        }

        public void LoadFormSize(I_ViewFormInfo vrpViewFormInfo) {
            // Without a current license the program id is -1, the same value CreateNewEntity uses.
            int programId = this.vrcCommon.CurrentLicense == null ? -1 : this.vrcCommon.CurrentLicense.ProgramId;
            // SingleOrDefault gives null when no rows come back and throws if the procedure
            // returns more than one.
            this.vrcEntity = this.vrcManager.FormLoad(this.vrcUniqueName, programId, Cl_ProgramProperties.User.Id).SingleOrDefault();

            //Stwórz nowy wpis jeśli nie ma
            if (this.vrcEntity == null) {
                this.vrcEntity = this.CreateNewEntity();
                return;
            }

            vrpViewFormInfo.Size = new Size(this.vrcEntity.Width, this.vrcEntity.Height);
            vrpViewFormInfo.IsMaximized = this.vrcEntity.IsMaximized;
        }

        private Entity.ClE_ViewForm CreateNewEntity() {
            return new Entity.ClE_ViewForm {
                FormName = this.vrcUniqueName,
                ProgramId = this.vrcCommon.CurrentLicense == null ? -1 : this.vrcCommon.CurrentLicense.ProgramId,
                UserId = Cl_ProgramProperties.User.Id
            };
        }
    }
}
