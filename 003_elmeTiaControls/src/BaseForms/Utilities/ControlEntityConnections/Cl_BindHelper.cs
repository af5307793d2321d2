/*
 * Moves values between edit controls and plain stored values in both directions. SetValueToControl
 * converts a stored value into what each control kind expects, and GetValueFromControl converts
 * the control's state back. Several kinds use matching encodings on both sides: panel data as
 * concatenated XML elements, combo boxes as 1-based numbers, colours as ARGB integers. Both
 * methods test the control against a chain of kinds, and the first match wins, so the order of the
 * branches decides which conversion a control that fits several kinds gets.
 */
using elmeTia.Controls.BaseForms.Utilities.Interface;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.DictionaryEnumLookUpEdit.View;
using elmeTia.Controls.FormManager.Interface;
using elmeTia.Utilities;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections
{
    public class Cl_BindHelper
    {
        /// <summary>
        /// Null is handled differently per branch. Some branches clear the control, and the panel
        /// and check-box branches leave it untouched. The numeric Convert calls turn null into 0
        /// before assigning it.
        /// </summary>
        public virtual void SetValueToControl(Control vrpControl, object vrpValue)
        {
            // The whole dispatch runs as one delegate handed to InvokeOnUiThreadIfRequired, so the
            // control is only touched from inside that callback.
            vrpControl.InvokeOnUiThreadIfRequired(() =>
            {
                // Interface checks come first, so a control implementing them is handled here even
                // if it also derives from an editor type tested further down.
                if (vrpControl is I_PanelControlData)
                {
                    if (vrpValue != null)
                    {
                        // GetValueFromControl stores a run of sibling XML elements with no single
                        // root. Wrapping it, so that "<a/><b/>" becomes
                        // "<baseroot><a/><b/></baseroot>", lets XElement.Parse accept it.
                        // Malformed text makes Parse throw.
                        var vrdSb = new StringBuilder();
                        vrdSb.Append("<baseroot>");
                        vrdSb.Append(vrpValue.ToString());
                        vrdSb.Append("</baseroot>");

                        XElement vrdMainXElement = XElement.Parse(vrdSb.ToString());

                        ((I_PanelControlData)vrpControl).RestoreControlData(vrdMainXElement);
                    }
                }
                else if (vrpControl is I_StringEditValueLookUpEdit)
                {
                    // A value is stored as its string form, so a numeric 5 becomes "5".
                    if (vrpValue == null)
                    {
                        ((BaseEdit)vrpControl).EditValue = null;
                    }
                    else
                    {
                        ((BaseEdit)vrpControl).EditValue = Convert.ToString(vrpValue);
                    }
                }

                else if (vrpControl is Cl_DictionaryEnumLookUpEdit)
                {
                    // Non-numeric text and a null value clear the selection.
                    var vrdResult = Int32.TryParse(vrpValue?.ToString(), out var value);

                    // Example: 7 and "7" both set 7, while "7.5" fails the parse.
                    if (vrdResult)
                    {
                        ((Cl_DictionaryEnumLookUpEdit)vrpControl).EditValue = value;
                    }
                    else
                    {
                        ((Cl_DictionaryEnumLookUpEdit)vrpControl).EditValue = null;
                    }
                }

                else if (vrpControl.GetType() == typeof(TextEdit) || vrpControl.GetType() == typeof(MemoEdit) ||
                         vrpControl.GetType() == typeof(LabelControl))
                {
                    // The exact type comparison, rather than is, keeps editors derived from
                    // TextEdit out of this branch unless they are listed, so they reach their own
                    // branches below.
                    vrpControl.Text = vrpValue?.ToString() ?? string.Empty;
                }
                else if (vrpControl is ColorEdit)
                {
                    ((ColorEdit)vrpControl).Color = Color.FromArgb(Convert.ToInt32(vrpValue));
                }
                else if (vrpControl is ComboBoxEdit)
                {
                    ((ComboBoxEdit)vrpControl).SelectedIndex = Convert.ToInt32(vrpValue) - 1;
                }
                else if (vrpControl is DateEdit)
                {
                    // Convert.ToDateTime turns null into DateTime.MinValue, so null and MinValue
                    // both clear the editor. A value whose date equals the fixed date tested next
                    // leaves the editor unchanged. Any other value is shown without its time part.
                    if (Convert.ToDateTime(vrpValue).Date == DateTime.MinValue.Date)
                    {
                        ((DateEdit)vrpControl).EditValue = null;
                    }
                    else if(Convert.ToDateTime(vrpValue).Date != new DateTime(2100,1,1))
                    {
                        ((DateEdit)vrpControl).DateTime = Convert.ToDateTime(vrpValue).Date;
                    }
                }
                else if (vrpControl is CheckEdit)
                {
                    // Null leaves the check state as it was. Numeric text maps 0 to false and any
                    // other number to true, so "1" and "-1" both check it. Anything else, such as
                    // a bool or "True", goes through Convert.ToBoolean, which throws on text it
                    // cannot read.
                    if (vrpValue != null)
                    {
                        if (Int32.TryParse(vrpValue.ToString(), out var value))
                            ((CheckEdit)vrpControl).Checked = Convert.ToBoolean(value);
                        else
                             ((CheckEdit)vrpControl).Checked = Convert.ToBoolean(vrpValue);
                    }
                

                }
                else if (vrpControl is CalcEdit)
                {
                    ((CalcEdit)vrpControl).Value = Convert.ToDecimal(vrpValue);
                }
                else if (vrpControl is UC_BaseList)
                {
                    ((UC_BaseList)vrpControl).MainBindingSource.DataSource = vrpValue;
                }
                else if (vrpControl is RadioGroup)
                {
                    ((RadioGroup)vrpControl).EditValue = Convert.ToInt32(vrpValue);
                }
                else if (vrpControl is LookUpEdit)
                {
                    // Numeric input, string or number, is stored as an int key, so "5" selects the
                    // same row as 5. Non-numeric values pass through unchanged.
                    var result = int.TryParse(vrpValue?.ToString(), out var value);
                    if (result)
                    {
                        // Zero counts as no selection and clears the editor, unless the control
                        // implements I_ZeroEditValueLookup, where 0 is a real key.
                        if(value == 0 && !(vrpControl is I_ZeroEditValueLookup))
                        {
                            ((LookUpEdit)vrpControl).EditValue = null;
                            // This leaves only the delegate, skipping the assignment of 0 below.
                            return;
                        }
                        ((LookUpEdit)vrpControl).EditValue = value;
                    }
                    else
                    {
                        ((LookUpEdit)vrpControl).EditValue = vrpValue;
                    }
                }
                else
                {
                    ((BaseEdit)vrpControl).EditValue = vrpValue;
                }
            });
        }

        /// <summary>
        /// The checks are tried top-down, and the first matching kind returns.
        /// </summary>
        public virtual object GetValueFromControl(Control vrpControl)
        {
            if (vrpControl is I_PanelControlData)
            {
                var vrdSb = new StringBuilder();
                // Elements are joined with no separator and no enclosing root; SetValueToControl
                // adds the root back before parsing. An empty sequence yields an empty string.
                foreach (XElement vrdXelement in ((I_PanelControlData)vrpControl).GetControlData())
                {
                    vrdSb.Append(vrdXelement.ToString());
                }

                return vrdSb.ToString();
            }

            if (vrpControl is I_StringEditValueLookUpEdit)
            {
                return ((BaseEdit)vrpControl).EditValue;
            }

            if (vrpControl is Cl_DictionaryEnumLookUpEdit)
            {

                return ((Cl_DictionaryEnumLookUpEdit)vrpControl).EditValue;
            }

            if (vrpControl.GetType() == typeof(TextEdit) ||
                vrpControl.GetType() == typeof(MemoEdit))
            {
                // Trailing whitespace is dropped, so "abc  " is stored as "abc".
                return vrpControl.Text.TrimEnd();
            }

            if (vrpControl is ColorEdit)
            {
                // The colour is packed into one int, which Color.FromArgb in the setter turns back
                // into the same colour.
                return ((ColorEdit)vrpControl).Color.ToArgb();
            }

            if (vrpControl is ComboBoxEdit)
            {
                // The result is stored 1-based: index 2 gives 3, and no selection (-1) gives 0.
                return ((ComboBoxEdit)vrpControl).SelectedIndex + 1;
            }

            if (vrpControl is CheckEdit)
            {
                // This returns a bool, which the setter accepts through Convert.ToBoolean.
                return ((CheckEdit)vrpControl).Checked;
            }

            if (vrpControl is CalcEdit)
            {
                // This returns the raw EditValue, whose type is whatever the editor holds.
                return ((CalcEdit)vrpControl).EditValue;
            }

            if (vrpControl is DateEdit)
            {
                // An empty editor gives null. Otherwise only the date part is returned, and the
                // time of day is dropped.
                if (((DateEdit)vrpControl).EditValue == null)
                {
                    return null;
                }
                else
                {
                    return ((DateEdit)vrpControl).DateTime.Date;
                }
            }

            if (vrpControl is RadioGroup)
            {
                return ((RadioGroup)vrpControl).EditValue;
            }

            if (vrpControl is UC_FilterableBaseList)
            {
                // The method is found by name through reflection on the runtime type, so that type
                // must expose a public parameterless GetAllEntities.
                return vrpControl.GetType().GetMethod("GetAllEntities").Invoke(vrpControl, null);
            }

            // Any other control must be a BaseEdit, or the cast throws InvalidCastException.
            return ((BaseEdit)vrpControl).EditValue;
        }
    }
}
