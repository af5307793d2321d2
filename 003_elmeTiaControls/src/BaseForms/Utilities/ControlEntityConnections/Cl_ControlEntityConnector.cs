/*
 * Links one control to one property of an entity through reflection. ConnectControlToObject reads
 * the control's value through Cl_BindHelper and converts it to the property's type before setting
 * it. ConnectObjectToControl reads the property, turning enums into their underlying number, and
 * passes the value to Cl_BindHelper to display. Both throw ArgumentException when the control or
 * the entity is null, and both skip the transfer when no property is set.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections
{
    public class Cl_ControlEntityConnector
    {
        protected Control Control { get; private set; }

        /// <summary>
        /// May be null; both directions then do nothing after their null checks.
        /// </summary>
        protected PropertyInfo EntityProperty { get; private set; }

        public Cl_ControlEntityConnector(Control vrpControl, PropertyInfo vrpEntityProperty)
        {
            Control = vrpControl;
            EntityProperty = vrpEntityProperty;
        }

        public virtual bool ConnectControlToObject(object vrpEntity)
        {
            bool vlValueWaschanged = false;
            if (Control == null || vrpEntity == null)
                throw new ArgumentException("Kontrolka lub obiekt jest nullem");

            if (EntityProperty != null)
            {
                object vlControlValue = new Cl_BindHelper().GetValueFromControl(Control);

                // Known value types go through Convert, so a decimal 5 lands in an int property as
                // 5, and a fraction rounds to even, so 2.5 becomes 2. For a null control value,
                // non-nullable targets get Convert's result: 0, false, DateTime.MinValue, or an
                // empty string for string. The nullable branches further down keep null instead.
                // Any other type, such as an enum, is assigned the control value unconverted.
                if (EntityProperty.PropertyType == typeof(bool))
                    EntityProperty.SetValue(vrpEntity, Convert.ToBoolean(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(byte))
                    EntityProperty.SetValue(vrpEntity, Convert.ToByte(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(int))
                    EntityProperty.SetValue(vrpEntity, Convert.ToInt32(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(long))
                    EntityProperty.SetValue(vrpEntity, Convert.ToInt64(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(short))
                    EntityProperty.SetValue(vrpEntity, Convert.ToInt16(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(decimal))
                    EntityProperty.SetValue(vrpEntity, Convert.ToDecimal(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(DateTime?))
                {
                    // DateTime? is the one date case where a null control value clears the
                    // property instead of becoming DateTime.MinValue.
                    if (vlControlValue != null)
                        EntityProperty.SetValue(vrpEntity, Convert.ToDateTime(vlControlValue), null);
                    else
                        EntityProperty.SetValue(vrpEntity, null, null);
                }
                else if (EntityProperty.PropertyType == typeof(DateTime))
                    EntityProperty.SetValue(vrpEntity, Convert.ToDateTime(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(string))
                    EntityProperty.SetValue(vrpEntity, Convert.ToString(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(bool?))
                    EntityProperty.SetValue(vrpEntity, vlControlValue == null ? (bool?)null : Convert.ToBoolean(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(byte?))
                    EntityProperty.SetValue(vrpEntity, vlControlValue == null ? (byte?)null : Convert.ToByte(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(int?))
                    EntityProperty.SetValue(vrpEntity, vlControlValue == null ? (int?)null : Convert.ToInt32(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(long?))
                    EntityProperty.SetValue(vrpEntity, vlControlValue == null ? (long?)null : Convert.ToInt64(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(short?))
                    EntityProperty.SetValue(vrpEntity, vlControlValue == null ? (short?)null : Convert.ToInt16(vlControlValue), null);
                else if (EntityProperty.PropertyType == typeof(decimal?))
                    EntityProperty.SetValue(vrpEntity, vlControlValue == null ? (decimal?)null : Convert.ToDecimal(vlControlValue), null);
                else
                    EntityProperty.SetValue(vrpEntity, vlControlValue, null);
            }
            return vlValueWaschanged;
        }

        public virtual void ConnectObjectToControl(object vrpEntity)
        {
            if (Control == null || vrpEntity == null)
                throw new ArgumentException("Kontrolka lub encja jest nullem");

            if (EntityProperty != null)
            {
                object vlValue = null;

                // Enums are sent to the control as their underlying integer; for example, a member
                // whose underlying value is 2 is passed as the number 2, not as the enum.
                if (EntityProperty.PropertyType.IsEnum)
                    vlValue = Convert.ChangeType(EntityProperty.GetValue(vrpEntity, null), Enum.GetUnderlyingType(EntityProperty.PropertyType));
                else
                    vlValue = EntityProperty.GetValue(vrpEntity, null);

                // A null property value is passed on as well, so a cleared property clears the
                // field; Cl_BindHelper leaves only a check box and panel data as they were.
                new Cl_BindHelper().SetValueToControl(Control, vlValue);
            }
        }
    }
}
