/*
 * DevExpress lookup repository item for the plain period editor. It binds period types by Id and
 * displays their Description, with a Polish prompt when nothing is chosen. Register files it under
 * "PeriodEditProperties" together with the editor view, lookup view info and a button-edit
 * painter. The UserRepositoryItem attribute names Register as the method that does this. The
 * column list is replaced by a single Name column.
 */
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace elmeTia.Controls.PeriodEdit.Utilities
{
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("Register")]
    internal class Cl_PeriodEditProperties : RepositoryItemLookUpEdit
    {
        #region Consts

        /// <summary>
        /// Editor name passed to EditorClassInfo in Register; it keeps this registration apart from
        /// the accounting one.
        /// </summary>
        internal const string vrcEditorTypeName = "PeriodEditProperties";

        #endregion Consts

        public Cl_PeriodEditProperties()
        {
            DisplayMember = "Description";
            ValueMember = "Id";
            NullText = "Wybierz typ okresu";
        }

        public static void Register()
        {            
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(
                new DevExpress.XtraEditors.Registrator.EditorClassInfo(vrcEditorTypeName, typeof(View.Cl_PeriodEdit),
                typeof(Cl_PeriodEditProperties), typeof(DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo),
                new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true));
        }

        protected override DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection CreateColumns()
        {
            base.CreateColumns();

            DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection vrlColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();

            // A single visible column bound to Name, captioned "Okres", 50 wide and near-aligned.
            vrlColumns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Okres", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});

            return vrlColumns;
        }

        #region Hidden Properties

        /// <summary>
        /// Columns is read-only, hidden from the property grid and not serialized, so the column
        /// list from CreateColumns cannot be edited in the designer.
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns
        {
            get { return base.Columns; }
        }

        /// <summary>
        /// Only the getter is overridden, so the base setter serves the constructor, and the
        /// DefaultValue matching "Description" keeps the designer from writing it out.
        /// </summary>
        [DefaultValue("Description")]
        public override string DisplayMember
        {
            get
            {
                return base.DisplayMember;
            }
        }

        [DefaultValue("Id")]
        public override string ValueMember
        {
            get
            {
                return base.ValueMember;
            }
        }

        /// <summary>
        /// DefaultValue matches the constructor's prompt, so the designer writes NullText only when
        /// it is changed.
        /// </summary>
        [DefaultValue("Wybierz typ okresu")]
        public override string NullText
        {
            get
            {
                return base.NullText;
            }
            set
            {
                base.NullText = value;
            }
        }

        #endregion Hidden Properties
    }
}
