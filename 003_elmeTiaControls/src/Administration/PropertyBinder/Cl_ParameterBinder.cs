/*
 * Collects control-to-parameter connectors and runs them over one shared I_Parameters instance.
 * Bind adds a connector and returns the binder, so calls can be chained. BindToControl and
 * BindToParameter walk the connectors in the order they were added, and SaveParameters and
 * ReloadParameters pass straight through to the parameter store.
 */
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities.Parameter;
using elmeTia.Controls.Utilities;

namespace elmeTia.Controls.Administration.PropertyBinder
{
    public class Cl_ParameterBinder : I_Bindable<Control>
    {
        #region Constructor(s)
        
        public Cl_ParameterBinder(I_Parameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }
        
        #endregion Constructor(s)

        #region Method(s)

        public virtual I_Bindable<Control> Bind(Control vrpControl, string vrpParameterName)
        {
            // There is no duplicate check: binding the same control twice adds a second connector,
            // and both run on every pass.
            vrcConnectors.Add(new Cl_ControlParameterConnector(vrpControl, vrpParameterName));
            return this;
        }

        public virtual bool BindToControl()
        {
            foreach (Cl_ControlParameterConnector connector in vrcConnectors)
            {
                connector.ConnectToControl(vrcParameters);
            }

            // Returns true regardless of what the individual connectors return.
            return true;
        }

        public virtual bool BindToParameter()
        {
            foreach (Cl_ControlParameterConnector connector in vrcConnectors)
            {
                connector.BindToParameter(vrcParameters);
            }

            return true;
        }

        public void SaveParameters()
        {
            vrcParameters.SaveParameters();
        }

        public void ReloadParameters()
        {
            vrcParameters.ReloadParameters();
        }

        #endregion Method(s)

        #region Field(s)

        private I_Parameters vrcParameters;
        protected System.Collections.Generic.List<Cl_ControlParameterConnector> vrcConnectors = new System.Collections.Generic.List<Cl_ControlParameterConnector>();        

        #endregion Field(s)
    }
}
