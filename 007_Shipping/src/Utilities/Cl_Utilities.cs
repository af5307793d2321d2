/*
 * Shared static helpers for the shipping forms: courier amount limits, preset weights, string
 * trimming and formatting, numeric input checks, folder picking, grid row checks, loader execution
 * and courier licence checks. A lock scheme for DevExpress button editors keeps its state in the
 * editor's buttons. A Delete-kind button means the field is active and a Plus-kind button means it
 * is blocked. BlockButtonEditControl and ActivateButtonEditControl swap that kind, and
 * GetControlValue, ValidateField and IsControlEnabled read it. Disabling and enabling child
 * controls walks the whole control tree through GetChildControls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Properties;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Shipping.Utilities
{
    /// <summary>
    /// Klasa Cl_Utilities.
    /// </summary>
    public class Cl_Utilities
    {
        #region Kwoty maksymalne

        /// <summary>
        /// Maximum amounts, one per courier. They are static readonly fields rather than constants,
        /// so callers read them at run time.
        /// </summary>
        public static readonly decimal cndMaxValuePPL = 20000M;
        public static readonly decimal cndMaxValueDHL = 11000M;

        #endregion

        #region Wagi predefiniowane

        /// <summary>
        /// Preset weights in kilograms, ranging from 1 to 1000. The 31.5 preset is the only one
        /// that is not a whole number.
        /// </summary>
        public static readonly decimal cnd1kg = 1M;
        public static readonly decimal cnd5kg = 5M;
        public static readonly decimal cnd10kg = 10M;
        public static readonly decimal cnd20kg = 20M;
        public static readonly decimal cnd31point5kg = 31.5M;
        public static readonly decimal cnd200kg = 200M;
        public static readonly decimal cnd400kg = 400M;
        public static readonly decimal cnd600kg = 600M;
        public static readonly decimal cnd800kg = 800M;
        public static readonly decimal cnd1000kg = 1000M;

        #endregion

        #region TrimString

        /// <summary>
        /// Trims whitespace, then cuts the text to at most vrpLength characters, so leading spaces
        /// do not count toward the length. Example: "  abcdef " with length 3 gives "abc", and with
        /// length 10 gives "abcdef". Null stays null.
        /// </summary>
        public static string TrimString(string vrpData, int vrpLength)
        {
            if (vrpData != null && vrpData.Trim().Length > vrpLength)
                vrpData = vrpData.Trim().Substring(0, vrpLength);

            return vrpData?.Trim();
        }

        #endregion

        #region FormatBankAccount

        /// <summary>
        /// Metoda formatująca numer konta bankowego.
        /// </summary>
        /// <param name="vrpAccountNumber">numer konta bankowego.</param>
        /// <returns>zarformatowany ciąg znaków.</returns>
        public static string FormatBankAccount(string vrpAccountNumber)
        {
            // Inserts a dash before the characters at indexes 2, 6, 10, 14, 18 and 22. For
            // "12345678901234567890123456" this gives "12-3456-7890-1234-5678-9012-3456".
            try
            {
                var vrcResultText = new System.Text.StringBuilder();

                // Null input, or input shorter than 26 characters after trimming, raises
                // ArgumentException.
                if (vrpAccountNumber == null || vrpAccountNumber.Trim().Length < 26)
                    throw new ArgumentException("Nieprawidłowy numer konta bankowego.");

                if (!string.IsNullOrEmpty(vrpAccountNumber.Trim()))
                {
                    // The loop runs over the untrimmed text, so any leading spaces shift where the
                    // dashes fall.
                    for (int i = 0; i < vrpAccountNumber.Length; i++)
                    {
                        if (i == 2 || i % 4 == 2)
                        {
                            vrcResultText.Append("-");
                            vrcResultText.Append(vrpAccountNumber[i]);
                        }
                        else
                            vrcResultText.Append(vrpAccountNumber[i]);
                    }

                    return vrcResultText.ToString();
                }
                else
                    return string.Empty;
            }
            catch
            {
                // Rethrows with the original stack trace kept.
                throw;
            }
        }

        #endregion

        #region Metody dla edytorów

        /// <summary>
        /// Metoda wykonywana podczas edycji cen.
        /// </summary>
        /// <param name="vrpNewValue">zmieniony tekst w edytorze.</param>
        public static bool PerformCancelInput(string vrpNewValue)
        {
            // Returns true when the editor change should be cancelled. Empty text is accepted.
            // Otherwise dots become commas and the text is parsed with the current culture, so
            // "12.5" is read as "12,5". Text that does not parse, or a negative number, cancels. A
            // null argument throws NullReferenceException at the Length check.
            decimal vrlValue;
            string vrlProposedValue = vrpNewValue;
            bool vrlCancel = false;

            if (vrlProposedValue.Length > 0)
            {
                if (decimal.TryParse(vrlProposedValue.Replace(".", ","), out vrlValue))
                {
                    if (vrlValue < 0)
                        vrlCancel = true;
                }
                else
                    vrlCancel = true;
            }

            return vrlCancel;
        }

        /// <summary>
        /// Metoda wykonywana podczas edycji cen.
        /// </summary>
        /// <param name="vrpNewValue">zmieniony tekst w edytorze.</param>
        /// <param name="vrpMinValue">minimalna dozwolona wartość.</param>
        /// <param name="vrpMaxValue">maksymalna dozwolona wartość.</param>
        /// <returns></returns>
        public static bool PerformCancelInput(string vrpNewValue, decimal vrpMinValue, decimal vrpMaxValue)
        {
            decimal vrlValue;
            string vrlProposedValue = vrpNewValue;
            bool vrlCancel = false;

            if (vrlProposedValue.Length > 0)
            {
                // Only the text before the first space is parsed, so a trailing unit is ignored:
                // "12.5 kg" becomes "12,5". The dot-to-comma replacement swaps one character for
                // one, so the index found on the original text still fits the replaced text.
                var vrlEndIndex = vrlProposedValue.IndexOf(" ") < 0 ? vrlProposedValue.Length : vrlProposedValue.IndexOf(" ");

                if (decimal.TryParse(vrlProposedValue.Replace(".", ",").Substring(0, vrlEndIndex), out vrlValue))
                {
                    // Both bounds are inclusive: a value equal to vrpMinValue or vrpMaxValue is
                    // accepted.
                    if (vrlValue < vrpMinValue || vrlValue > vrpMaxValue)
                        vrlCancel = true;
                }
                else
                    vrlCancel = true;
            }

            return vrlCancel;
        }

        #endregion

        #region Metody dla okien

        public static bool CloseFormQuestion()
        {
            // Shows the close-form question with its resource text through the shared messages
            // object and returns its bool result.
            return Cl_Common.Messages.Question(Properties.Resources.cnsQuestionCloseForm, elmeTia.Utilities.E_WhitespaceCharacterType.QuestionMark);
        }

        #endregion

        #region Metody dla kontrolek

        /// <summary>
        /// Metoda wyłączająca podkontrolki kontrolki
        /// </summary>
        /// <param name="vrpControl"></param>
        public static void DisableChildControls(Control vrpControl)
        {
            // GetChildControls yields every descendant, not just direct children, so nested
            // editors inside panels and tabs are reached as well.
            var vrcControls = GetChildControls(vrpControl);

            foreach (var vrlItem in vrcControls)
            {
                // Labels, containers, grids, tab, layout and bar controls keep their state. Only
                // the editors inside them are affected.
                if (!(vrlItem is LabelControl || vrlItem is UserControl || vrlItem is GroupControl || vrlItem is DevExpress.XtraTab.XtraTabControl || vrlItem is GridControl || vrlItem is PanelControl
                    || vrlItem is DevExpress.XtraTab.XtraTabPage || vrlItem is DevExpress.XtraEditors.XtraUserControl || vrlItem is DevExpress.XtraLayout.LayoutControl || vrlItem is DevExpress.XtraBars.BarDockControl
                    || vrlItem is DevExpress.XtraBars.Controls.DockedBarControl))
                {
                    // CalcEdit is made read-only instead of being disabled. Every other remaining
                    // control gets Enabled set to false.
                    if (vrlItem is CalcEdit)
                        ((CalcEdit)vrlItem).Properties.ReadOnly = true;
                    else
                        vrlItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Metoda włączająca podkontrolki kontrolki
        /// </summary>
        /// <param name="vrpControl"></param>
        public static void EnableChildControls(Control vrpControl)
        {
            // Enables every descendant with no type exceptions. It does not reset the ReadOnly
            // flag that DisableChildControls puts on CalcEdit controls.
            var vrcControls = GetChildControls(vrpControl);

            foreach (var vrlItem in vrcControls)
            {
                vrlItem.Enabled = true;
            }
        }

        /// <summary>
        /// Metoda zarządzająca odblokowaniem pól na formularzu po kliknięciu na przycisk.
        /// </summary>
        /// <param name="vrpControl"></param>
        /// <param name="vrpButton"></param>
        public static void EditButtonPressed(object vrpControl, EditorButton vrpButton)
        {
            // The same button toggles the editor: pressing Delete blocks it and turns the button
            // into Plus, and pressing Plus activates it and turns the button back into Delete.
            // Other button kinds are ignored.
            if (vrpButton.Kind == ButtonPredefines.Delete)
                BlockButtonEditControl(vrpControl);
            else if (vrpButton.Kind == ButtonPredefines.Plus)
                ActivateButtonEditControl(vrpControl);
        }

        /// <summary>
        /// Metoda blokująca edycję kontrolki
        /// </summary>
        /// <param name="vrpControl"></param>
        public static void BlockButtonEditControl(object vrpControl)
        {
            // Does nothing for objects that are not ButtonEdit. Otherwise it clears the value and
            // makes the editor read-only.
            if (vrpControl is ButtonEdit)
            {
                ((ButtonEdit)vrpControl).EditValue = null;
                ((ButtonEdit)vrpControl).Properties.ReadOnly = true;
                // The text box is hidden only for editors with a single button, date editors and
                // calc editors.
                if (((ButtonEdit)vrpControl).Properties.Buttons.Count == 1 || vrpControl is DateEdit || vrpControl is CalcEdit)
                    ((ButtonEdit)vrpControl).Properties.TextEditStyle = TextEditStyles.HideTextEditor;

                foreach (EditorButton vrcButtonEdit in ((ButtonEdit)vrpControl).Properties.Buttons)
                {
                    // Delete and Plus buttons stay enabled so the user can unlock the field again.
                    // The Delete button becomes Plus, which marks the editor as blocked.
                    if (vrcButtonEdit.Kind != ButtonPredefines.Delete && vrcButtonEdit.Kind != ButtonPredefines.Plus)
                        vrcButtonEdit.Enabled = false;
                    else
                        if (vrcButtonEdit.Kind == ButtonPredefines.Delete)
                        vrcButtonEdit.Kind = ButtonPredefines.Plus;
                }
            }
        }

        /// <summary>
        /// Metoda aktywująca edycję kontrolki.
        /// </summary>
        /// <param name="vrpControl"></param>
        public static void ActivateButtonEditControl(object vrpControl)
        {
            // Reverses BlockButtonEditControl: the editor is writable again, the text box is
            // restored under the same condition, every button is enabled and Plus turns back into
            // Delete. The value cleared by blocking is not restored.
            if (vrpControl is ButtonEdit)
            {
                ((ButtonEdit)vrpControl).Properties.ReadOnly = false;
                if (((ButtonEdit)vrpControl).Properties.Buttons.Count == 1 || vrpControl is DateEdit || vrpControl is CalcEdit)
                    ((ButtonEdit)vrpControl).Properties.TextEditStyle = TextEditStyles.Standard;

                foreach (EditorButton vrcButtonEdit in ((ButtonEdit)vrpControl).Properties.Buttons)
                {
                    vrcButtonEdit.Enabled = true;
                    if (vrcButtonEdit.Kind == ButtonPredefines.Plus)
                        vrcButtonEdit.Kind = ButtonPredefines.Delete;
                }
            }
        }

        /// <summary>
        /// Editor types other than LookUpEdit and DateEdit are left unchanged.
        /// </summary>
        public static void SetControlValue(object vrpValue, ButtonEdit vrpControl)
        {
            if (vrpControl is LookUpEdit)
            {
                // A null value, zero, or an editor that is already read-only leads to clearing and
                // blocking. A value that Convert.ToInt32 cannot convert throws.
                if (vrpValue == null || Convert.ToInt32(vrpValue) == 0 || vrpControl.Properties.ReadOnly)
                {
                    vrpControl.EditValue = null;
                    BlockButtonEditControl(vrpControl);
                }
                else
                    ((LookUpEdit)vrpControl).EditValue = vrpValue;
            }
            else if (vrpControl is DateEdit)
            {
                // A value equal to 1 January 2100 clears and blocks the date editor instead of
                // being shown. Convert.ToDateTime turns null into DateTime.MinValue, so null takes
                // the else branch.
                var vrcDate = new DateTime(2100, 1, 1);

                if (Convert.ToDateTime(vrpValue) == vrcDate)
                {
                    vrpControl.EditValue = null;
                    BlockButtonEditControl(vrpControl);
                }
                else
                    ((DateEdit)vrpControl).EditValue = vrpValue;
            }
        }

        /// <summary>
        /// Metoda pobierająca wartość odblokowanej kontrolki.
        /// </summary>
        /// <param name="vrpControl">kontrolka do odczytu.</param>
        /// <returns>zwraca wartość kontrolki lub null.</returns>
        public static object GetControlValue(System.Windows.Forms.Control vrpControl)
        {
            // Returns the editor value only when the control is enabled, is a ButtonEdit, holds a
            // Delete-kind button (the active state) and has a non-null value. Blocked or disabled
            // editors give null.
            object vrlResult = null;

            if (vrpControl.Enabled)
            {
                if (vrpControl is ButtonEdit)
                {
                    foreach (EditorButton vrcButton in ((ButtonEdit)vrpControl).Properties.Buttons)
                    {
                        if (vrcButton.Kind == ButtonPredefines.Delete && ((ButtonEdit)vrpControl).EditValue != null)
                            vrlResult = ((ButtonEdit)vrpControl).EditValue;
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Metoda sprawdzająca pola po wprowadzonych zmianach.
        /// </summary>
        /// <param name="vrpControl">pole do sprawdzenia.</param>
        /// <returns>zwraca false jeśli pole pod kontrolką jest puste.</returns>
        public static bool ValidateField(System.Windows.Forms.Control vrpControl)
        {
            // Fails only for an enabled ButtonEdit in the active state, marked by a Delete button,
            // whose value is null or whitespace. Blocked, disabled and non-ButtonEdit controls
            // count as valid.
            var vrlResult = true;

            if (vrpControl is ButtonEdit)
            {
                if (vrpControl.Enabled)
                {
                    foreach (EditorButton vrcButton in ((ButtonEdit)vrpControl).Properties.Buttons)
                    {
                        if (vrcButton.Kind == ButtonPredefines.Delete)
                            if (((ButtonEdit)vrpControl).EditValue == null || ((ButtonEdit)vrpControl).EditValue.ToString().Trim() == string.Empty)
                                    vrlResult = false;
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Metoda sprawdzająca czy kontrolka jest odblokowana.
        /// </summary>
        /// <param name="vrpControl">kontrolka do sprawdzenia.</param>
        /// <returns>zwraca true jeśli jest odblokowana.</returns>
        public static bool IsControlEnabled(System.Windows.Forms.Control vrpControl)
        {
            // Controls that are not ButtonEdit count as enabled. A ButtonEdit is reported as
            // disabled when its Enabled flag is off or when it holds a Plus-kind button.
            var vrlResult = true;

            if (vrpControl is ButtonEdit)
            {
                if (vrpControl.Enabled)
                {
                    foreach (EditorButton vrcButton in ((ButtonEdit)vrpControl).Properties.Buttons)
                    {
                        if (vrcButton.Kind == ButtonPredefines.Plus)
                            vrlResult = false;
                    }
                }
                else
                    vrlResult = false;
            }

            return vrlResult;
        }

        #endregion

        #region Metody dla folderów

        /// <summary>
        /// Metoda otwierająca okno do wyboru lokalizacji
        /// </summary>
        /// <returns></returns>
        public static string SelectPath()
        {
            // Returns an empty string when the dialog is cancelled or no path is chosen. Browsing
            // starts at the desktop.
            string vrlResult = string.Empty;

            using (var vrlSelectFolder = new FolderBrowserDialog())
            {
                vrlSelectFolder.Description = "Proszę wybrać ścieżkę";
                vrlSelectFolder.ShowNewFolderButton = true;
                vrlSelectFolder.RootFolder = System.Environment.SpecialFolder.Desktop;
                if (vrlSelectFolder.ShowDialog() == DialogResult.OK)
                {
                    if (vrlSelectFolder.SelectedPath != string.Empty)
                        vrlResult = vrlSelectFolder.SelectedPath;
                }
            }

            return vrlResult;
        }
        #endregion

        #region Metody dla GridView

        public static bool IsValidRowSelected(BindingSource vrpBS, GridControl vrpGC)
        {
            var vrlResult = false;

            if (vrpBS != null)
            {
                // Refresh re-reads the bound list before the focused row and Current are checked.
                var vrlCurrencyManager = (CurrencyManager)vrpGC.BindingContext[vrpBS];

                if (vrlCurrencyManager != null)
                    vrlCurrencyManager.Refresh();

                // FocusedView is cast to GridView, so any other view type throws. Negative row
                // handles, which are not data rows, give false.
                if (((GridView)vrpGC.FocusedView).FocusedRowHandle >= 0 && vrpBS.Current != null)
                    vrlResult = true;
            }

            return vrlResult;
        }

        #endregion

        #region Metody dla loadera

        public static void ExecuteMethodWithLoader(Action vrpMethod)
        {
            ExecuteMethodWithLoader(vrpMethod, string.Empty);
        }

        /// <summary>
        /// Metoda służąca do wykonywania metody z miganiem.
        /// </summary>
        /// <param name="vrpMethod">metoda, która ma zostać wykona z wskaźnikiem napisowym.</param>
        public static void ExecuteMethodWithLoader(Action vrpMethod, string vrpMessage)
        {
            // Wraps the method in a loader action that ignores the loader argument. It passes the
            // active DevExpress skin name and runs the loader with the given message, which is
            // empty for the overload above.
            new Cl_ShippingLoader(Cl_Common.Messages, x =>
            {
                vrpMethod();
            },
            DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName)
            { Sfera = true }
            .Execute(vrpMessage);
        }

        #endregion

        #region Inne

        /// <summary>
        /// Each listed courier maps to the privilege flag of the same name on Cl_Common.Privileges.
        /// A missing privilege returns false.
        /// </summary>
        public static bool CheckCourierActiveLicence(ECourierType vrpCourier)
        {
            var vrlResult = true;

            switch (vrpCourier)
            {
                case ECourierType.DHL:
                    {
                        if (!Cl_Common.Privileges.DHL)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.PPL:
                    {
                        if (!Cl_Common.Privileges.PPL)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.UPS:
                    {
                        if (!Cl_Common.Privileges.UPS)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.GLS:
                    {
                        if (!Cl_Common.Privileges.GLS)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.FedEx:
                    {
                        if (!Cl_Common.Privileges.FedEx)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.InPost:
                    {
                        if (!Cl_Common.Privileges.InPost)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.DPD:
                    {
                        if (!Cl_Common.Privileges.DPD)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.PEKAES:
                    {
                        if (!Cl_Common.Privileges.PEKAES)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.Ruch:
                    {
                        if (!Cl_Common.Privileges.Ruch)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.CZL:
                    {
                        if (!Cl_Common.Privileges.CZL)
                            vrlResult = false;

                        break;
                    }
                case ECourierType.AllegroOne:
                    {
                        if (!Cl_Common.Privileges.AllegroOne)
                            vrlResult = false;

                        break;
                    }
                // Any courier without its own case counts as licensed.
                default:
                    vrlResult = true;
                    break;
            }

            return vrlResult;
        }

        /// <summary>
        /// Replaces nine Polish lowercase letters, and their uppercase forms made with ToUpper,
        /// with plain Latin letters. Example: "Łódź" becomes "Lodz". Null input throws at Contains.
        /// </summary>
        public static string RemoveRegionalSingnFromString(string vrpStringToFromat)
        {
            string result;

            var vrlList = new List<string[]>();

            //Znaki polskie
            vrlList.Add(new string[] { "ż", "z" });
            vrlList.Add(new string[] { "ó", "o" });
            vrlList.Add(new string[] { "ć", "c" });
            vrlList.Add(new string[] { "ą", "a" });
            vrlList.Add(new string[] { "ę", "e" });
            vrlList.Add(new string[] { "ź", "z" });
            vrlList.Add(new string[] { "ł", "l" });
            vrlList.Add(new string[] { "ń", "n" });
            vrlList.Add(new string[] { "ś", "s" });

            result = vrpStringToFromat;

            foreach (var vrpItem in vrlList)
            {
                // Presence is checked on the original text but the replacements build on result,
                // so earlier substitutions are kept.
                if (vrpStringToFromat.Contains(vrpItem[0]) || vrpStringToFromat.Contains(vrpItem[0].ToUpper()))
                {
                    result = result.Replace(vrpItem[0], vrpItem[1]);
                    result = result.Replace(vrpItem[0].ToUpper(), vrpItem[1].ToUpper());
                }
            }

            return result;
        }

        /// <summary>
        /// Joins the non-empty waybill numbers of all parcels with ", ". For numbers "A1", "" and
        /// "B2" the result is "A1, B2". A shipment without numbered parcels gives an empty string.
        /// </summary>
        public static string GetPPLWaybillNr(tb_cur_Shipment vrpShipment)
        {
            var vrcResult = string.Empty;

            foreach (var vrpParcel in vrpShipment.tb_cur_Parcel)
            {
                if  (!string.IsNullOrEmpty(vrpParcel.par_waybillnumber))
                    vrcResult += $"{vrpParcel.par_waybillnumber ?? string.Empty}, ";
            }

            // Removes the trailing ", " left by the loop, for example "X, " becomes "X".
            if (vrcResult.Length > 2)
                vrcResult = vrcResult.Remove(vrcResult.Length - 2);

            return vrcResult;
        }

        #endregion

        /// <summary>
        /// Lazily yields every descendant depth-first, each child after its own descendants. The
        /// starting control itself is never yielded.
        /// </summary>
        private static IEnumerable<Control> GetChildControls(Control vrpControl)
        {
            foreach (Control vrlItem in vrpControl.Controls)
            {
                foreach (Control recursivo in GetChildControls(vrlItem))
                    yield return recursivo;

                yield return vrlItem;
            }
        }
    }
}
