/*
 * Links one control to one named entry of an I_Parameters collection and copies the value in
 * either direction through Cl_BindHelper. Values reach the parameters as strings: the control's
 * value is converted with ToString, and a null value stores null in the entry. Loading into the
 * control is skipped when the control or the named entry is null, whereas copying to the
 * parameters throws on a null control.
 */
using System;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.Parameter;

namespace elmeTia.Controls.Administration.PropertyBinder
{
    public class Cl_ControlParameterConnector
    {
        #region Constructor(s)
        
        public Cl_ControlParameterConnector(Control vrpControl, string vrpParameterName)
        {
            vrcControl = vrpControl;
            vrcParameterName = vrpParameterName;
        }
        
        #endregion Constructor(s)

        #region Method(s)

        /// <summary>
        ///     Przenosi zawartość parametru do kontrolki.
        /// </summary>
        /// <returns>true - gdy przeniósł wartość parametru do kontrolki.</returns>
        protected internal bool ConnectToControl(I_Parameters vrpParameters)
        {
            // A missing or null parameter leaves the control's current value untouched.
            if ((Control != null) && (vrpParameters[vrcParameterName] != null))
            {
                SetControlValue(vrpParameters);
            }

            return default;
        }

        private void SetControlValue(I_Parameters vrpParameters)
        {
            // A new helper is created on each call, so the connector keeps no helper state between
            // calls.
            var bindHelper = new Cl_BindHelper();
            bindHelper.SetValueToControl(Control, vrpParameters[vrcParameterName]);
        }

        public bool BindToParameter(I_Parameters vrpParameters)
        {

            var result = default(bool);

            if (Control == null)
                throw new ArgumentException("Kontrolka jest nullem.");

            var bindHelper = new Cl_BindHelper();
            var value = bindHelper.GetValueFromControl(Control);

            // If the helper returns a boolean true, the entry becomes the string "True". A null
            // result stores null, not an empty string.
            if (value != null)
                vrpParameters[vrcParameterName] = value.ToString();
            else
                vrpParameters[vrcParameterName] = null;
           
            return result;
        }

        #endregion Method(s)

        #region Propertie(s)

        protected Control Control
        {
            get { return vrcControl; }
        }

        protected string ParameterName
        {
            get { return vrcParameterName; }
        }

        #endregion Propertie(s)

        #region Field

        //klasa biędąca połączeniem pomiędzy właściwością w klasie 
        //Parameter (jako string) a właściwością w, np. Frm_Base
        //(jako CheckEdit)
        private readonly Control vrcControl;
        private readonly string vrcParameterName;

        #endregion Field
    }
}
