using elmeTia.API.MainMenu;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems
{
    /// <summary>
    /// One editable tree row; it remembers its starting values so IsChanged can tell whether the
    /// user altered it.
    /// </summary>
    public class Cl_ProgramMenuTreeList
    {
        private int vrcOrder;
        private int vrcOriginalOrder;
        private readonly string vrcOriginalName;
        private readonly bool vrcOriginalAvailable;
        private readonly bool vrcOriginalDefault;


        private string vrcDescription = string.Empty;
        private string vrcOriginalDescription = string.Empty;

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
        public int Order
        {
            get { return this.vrcOrder; }
            set
            {
                // The first non-zero assignment becomes the original, since zero is the unset
                // marker; a row first given order 0 records the next value as original.
                if (this.vrcOrder == 0)
                {
                    this.vrcOriginalOrder = value;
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
                // The original is captured while the description is still empty, so setting it to
                // empty later lets the next assignment overwrite the original.
                if (vrcDescription == string.Empty)
                {
                    vrcOriginalDescription = value;
                }
                vrcDescription = value;
            }
        }
        /// <summary>
        /// Name changes are reported separately through IsNameChanged.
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
