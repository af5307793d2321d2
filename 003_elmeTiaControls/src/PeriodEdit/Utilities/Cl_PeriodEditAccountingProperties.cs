/*
 * DevExpress lookup repository item for the accounting period editor. The constructor fixes
 * Description as the display text, Id as the value and a Polish null prompt. Register adds an
 * EditorClassInfo that links the editor name to the editor view, this item, lookup view info and a
 * button-edit painter. The UserRepositoryItem attribute names Register as the method that does
 * this. CreateColumns shows a single Name column.
 */
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace elmeTia.Controls.PeriodEdit.Utilities
{
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("Register")]
    internal class Cl_PeriodEditAccountingProperties : RepositoryItemLookUpEdit
    {
        #region Consts

        /// <summary>
        /// Editor name passed to EditorClassInfo in Register; it keeps this registration apart from
        /// the plain PeriodEditProperties one.
        /// </summary>
        internal const string vrcEditorTypeName = "PeriodEditAccountingProperties";

        #endregion Consts

        public Cl_PeriodEditAccountingProperties()
        {
            DisplayMember = "Description";
            ValueMember = "Id";
            NullText = "Wybierz typ okresu";
        }

        public static void Register()
        {            
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(
                new DevExpress.XtraEditors.Registrator.EditorClassInfo(vrcEditorTypeName, typeof(View.Cl_PeriodEditAccounting),
                typeof(Cl_PeriodEditAccountingProperties), typeof(DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo),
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
        /// Columns is hidden from the property grid and not serialized, and it has only a getter,
        /// so the designer cannot add columns beside the one from CreateColumns.
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns
        {
            get { return base.Columns; }
        }

        /// <summary>
        /// Only the getter is overridden, so the base setter still works for the constructor, and
        /// DefaultValue matching that value keeps the designer from writing it out.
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
        /// DefaultValue matches the constructor's prompt, so the designer serializes NullText only
        /// when it is changed.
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
