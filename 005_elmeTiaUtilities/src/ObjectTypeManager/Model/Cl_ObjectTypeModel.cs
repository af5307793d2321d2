/*
 * Holds one object type row; the defaults, Id 0 and empty strings, make CreateObjectType insert a
 * new identity row.
 */
namespace elmeTia.Utilities.ObjectTypeManager.Model
{
    public class Cl_ObjectTypeModel
    {
        public Cl_ObjectTypeModel()
        {
            Id = 0;
            Name = "";
            Description = "";
        }
        
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
