/*
 * List form for user attributes that wraps a UC_Attributes control in the base list form and
 * exposes the current selection as attribute entities. The public constructor passes the chooser
 * and multiselect flags to the base, then initializes the list with the common context. Callers
 * can narrow the list with excluded ids before showing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.View
{
    /// <summary>
    /// Lista atrybutów użytkowników.
    /// </summary>
    public partial class Frm_Attributes : Frm_BaseList
    {

        #region Properties

        public ClE_UserAttribute UserAttribute
        {
            // Null when SelectedObject is null or is not an attribute.
            get { return this.SelectedObject as ClE_UserAttribute; }
        }

        /// <summary>
        /// Atrybuty wybrane przez użytkownika.
        /// </summary>
        public IEnumerable<ClE_UserAttribute> Attributes
        {
            // Cast throws while enumerating if any selected object is not a ClE_UserAttribute.
            get { return this.SelectedObjects.Cast<ClE_UserAttribute>(); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Inicjalizacja.
        /// 
        /// Konstruktor dostępny tylko z widoku dziedziczącego.
        /// </summary>
        protected Frm_Attributes()
        {
            // Builds only the designer layout; no list control is passed to the base here.
            this.InitializeComponent();
        }

        /// <summary>
        /// Inicjalizacja.
        /// </summary>
        public Frm_Attributes(I_Common vrpCommon, Boolean vrpChoose = false, Boolean vrpMultiselect = false)
            : base(new UC_Attributes(), vrpChoose, vrpCommon, vrpMultiselect)
        {
            this.InitializeComponent();

            // AttributeList is null if vruList is not a UC_Attributes, so every use of it is
            // guarded.
            if (this.AttributeList != null)
            {
                this.AttributeList.Initialize(vrpCommon, null);
            }
        }

        /// <summary>
        /// Forwards the ids to the list control and does nothing if that control is missing.
        /// </summary>
        public void SetExcludedValues(IEnumerable<int> vrpExcludedValues)
        {
            if (this.AttributeList != null)
            {
                this.AttributeList.SetExcludedValues(vrpExcludedValues);
            }
        }

        private UC_Attributes AttributeList => this.vruList as UC_Attributes;
        #endregion
    }
}
