using System;
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;

namespace Shipping.OwnField
{
    /// <summary>
    /// Class for getting own field value
    /// </summary>
    public class Cl_OwnFieldManager
    {
        /// <summary>
        /// Method for getting own field value 
        /// </summary>
        /// <typeparam name="T">Type of own field</typeparam>
        /// <param name="vrpOwnFieldName">Own field name to get value</param>
        /// <param name="vrlOwnFiledType">Own field object type</param>
        /// <param name="vrpObjectId">Object id with whole we get own field value</param>
        /// <returns>Own field value</returns>
        public T GetOwnFieldValue<T>(string vrpOwnFieldName, E_ExtendedOwnFieldObjectType vrlOwnFiledType, int vrpObjectId)
        {                    
            // An empty name returns default(T) without loading any field definitions.
            if (!string.IsNullOrEmpty(vrpOwnFieldName))
            {
                var ownFieldManager = new ClM_ExtendedOwnField();

                ClE_ExtendedOwnField ownField = null;
                // UWAGA !!!! nie ma możliwości pobrania pola w ramach konkretnego typu :(                  
                ownField = ownFieldManager.ExtendedFieldLoad(vrlOwnFiledType, E_ExtendedOwnFieldType.None).Where(of => of.Name == vrpOwnFieldName).FirstOrDefault();
                if (ownField != null)
                {
                    var ownFieldValue = ownFieldManager.ExtendedFieldValueGet(vrpObjectId, ownField);
                    if (ownFieldValue != null)
                    {
                        // Only string values are returned, and the cast throws unless T is string
                        // or object. Values of any other type give default(T), just like a missing
                        // field.
                        if (ownFieldValue.GetType() == typeof(string))
                        {
                            return (T)ownFieldValue;
                        }
                    }
                }
            }

            return default(T);
        }
    }
}
