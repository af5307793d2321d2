/*
 * Holds one privilege record. The constructor copies its id, group, symbol, name and description
 * into settable properties, and Id fulfils the I_Identifiable<int> contract.
 */
using elmeTia.Utilities.DataAccess.Interface;

namespace elmeTia.Utilities.Privilege.Utilities
{
    public class Cl_PrivilegeContainer : I_Identifiable<int>
    {
        public Cl_PrivilegeContainer(int vrpId, Cl_PrivilegeGroupContainer vrpGroup, string vrpSymbol, string vrpName, string vrpDescription)
        {
            Id = vrpId;
            Symbol = vrpSymbol;
            Name = vrpName;
            // The group is stored as given, since nothing is checked here.
            Group = vrpGroup;
            Description = vrpDescription;
        }

        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public Cl_PrivilegeGroupContainer Group { get; set; }
        public string Description { get; set; }
    }
}
