/*
 * Pairs controls of type T with entity properties found by reflection and copies values either way
 * between them.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections
{
    using System.Reflection;

    public interface I_Binder<T>
    {
        void ConnectControlValuesToEntity(object vrpEntity);

        void ConnectEntityValuesToControl(object vrpEntity);

        void Bind(T vrpControl, PropertyInfo vrpEntityProperty);
    }
}
