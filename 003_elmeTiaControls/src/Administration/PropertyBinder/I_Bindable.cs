namespace elmeTia.Controls.Administration.PropertyBinder
{
    /// <summary>
    /// Binds controls of type T to named parameters.
    /// </summary>
    public interface I_Bindable<T>
    {
        I_Bindable<T> Bind(T vrpControl, string vrpParameterName);

        bool BindToControl();

        bool BindToParameter();

        void SaveParameters();

        void ReloadParameters();
    }
}
