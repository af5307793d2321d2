using elmeTia.API.MainMenu;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems
{
    /// <summary>
    /// One editable tree-list row. Name, availability and default are captured as originals in the
    /// constructor. Order and Description capture theirs on their first assignment, which is why
    /// the converter sets them in its initializer. IsChanged and IsNameChanged compare the current
    /// values with these originals.
    /// </summary>
    public class Cl_ProgramMenuTreeList
    {
        private int vrcOrder;
        private int vrcOriginalOrder;
        private bool vrcOrderAssigned;
        private readonly string vrcOriginalName;
        private readonly bool vrcOriginalAvailable;
        private readonly bool vrcOriginalDefault;


        /// <summary>
        /// Until Description is first assigned, both current and original are empty, so IsChanged
        /// sees no difference for it.
        /// </summary>
        private string vrcDescription = string.Empty;
        private string vrcOriginalDescription = string.Empty;
        private bool vrcDescriptionAssigned;

        public Cl_ProgramMenuTreeList(string vrpName, bool vrpAvailableForUser, bool vrpDefault)
        {
            this.Name = vrcOriginalName = vrpName;
            this.vrcOriginalAvailable = this.AvailableForUser = vrpAvailableForUser;
            this.vrcOriginalDefault = this.Default = vrpDefault;
        }

        public string ProgramName { get; set; }
        public I_MenuObject MenuObject { get; set; }
        public Cl_LoadedMenuContainer MenuContainer { get; set; }
        public E_TreeListType TreeListType { get; set; }
        public int Id { get; set; }
        public int? ParentId { get; set; }
        /// <summary>
        /// Before any assignment, both current and original are 0.
        /// </summary>
        public int Order
        {
            get { return this.vrcOrder; }
            set
            {
                // The first assignment becomes the original, whatever its value.
                if (!this.vrcOrderAssigned)
                {
                    this.vrcOriginalOrder = value;
                    this.vrcOrderAssigned = true;
                }
                this.vrcOrder = value;
            }
        }
        public string Name { get; private set; }
        public bool AvailableForUser { get; set; }
        public bool Default { get; set; }
        public string Description
        {
            get { return vrcDescription; }
            set
            {
                // The original is captured on the first assignment only.
                if (!vrcDescriptionAssigned)
                {
                    vrcOriginalDescription = value;
                    vrcDescriptionAssigned = true;
                }
                vrcDescription = value;
            }
        }
        /// <summary>
        /// Example: a row built with Order 2 and then set to 3 reports true; setting it back to 2
        /// reports false again. Name is not part of this check.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return this.vrcOrder != this.vrcOriginalOrder ||
                       this.vrcOriginalAvailable != this.AvailableForUser ||
                       this.vrcOriginalDefault != this.Default ||
                       vrcOriginalDescription != Description;
            }
        }

        public bool IsNameChanged
        {
            get
            {
                return this.vrcOriginalName != this.Name;
            }
        }
    }
}
