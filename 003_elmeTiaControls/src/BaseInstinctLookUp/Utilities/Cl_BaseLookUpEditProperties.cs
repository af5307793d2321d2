namespace elmeTia.Controls.BaseInstinctLookUp.Utilities
{
    using elmeTia.Controls.BaseInstinctLookUp.View;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;

    /// <summary>
    /// Klasa dziedzicząca po obiekcie RepositoryItemPopupContainerEdit i służąca do implementacji BaseLookUp'a
    /// </summary>
    [UserRepositoryItem("Register")]
    public class Cl_BaseLookUpEditProperties<T> : RepositoryItemPopupContainerEdit where T : class
    {
        /// <summary>
        /// Nazwa edytora
        /// </summary>
        internal static readonly string vrcEditorTypeName = "BaseInstinctLookUpProperties_" + typeof(T).FullName;

        /// <summary>
        /// Metoda tworzenia obiektu klasy RepositoryItemBaseLookUpEdit
        /// </summary>
        public Cl_BaseLookUpEditProperties()
        {
        }

        /// <summary>
        /// Statyczna metoda tworzenia obiektu klasy RepositoryItemBaseLookUpEdit
        /// </summary>
        static Cl_BaseLookUpEditProperties()
        {
            // The static constructor runs once per closed generic type, so each T registers its
            // own editor entry the first time that T is used.
            Register();
        }

        /// <summary>
        /// Metoda uwidaczniająca kontrolkę na toolboxie formatek w projektancie
        /// </summary>
        public static void Register()
        {
            // Links the editor name to the edit control, this properties class, the popup view
            // info and a button painter for the given T. Each call adds a new entry, so calling
            // Register again by hand adds the same entry twice.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(vrcEditorTypeName, typeof(Cl_BaseInstinctLookUp<T>), typeof(Cl_BaseLookUpEditProperties<T>), typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true));
        }
    }
}
