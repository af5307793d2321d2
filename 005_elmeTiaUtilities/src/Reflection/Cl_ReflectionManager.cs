using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Reflection
{
    // klasa pomocowa dzialajaca na bazie refleksji
    // pozwalajaca tworzyc slowniki dla roznych typow obiektow

    /// <summary>
    /// A class use to make a dictionary from object class by calling method through type instance
    /// </summary>
    public static class Cl_ReflectionManager
    {
        /// <summary>
        /// A method to create dictionary from defined type. It used reflection to read
        /// values of fields from specyfied class and uses each value
        /// as both the dictionary key and the dictionary value.
        /// </summary>
        /// <param name="vrpType"></param>
        /// <returns></returns>
        public static Dictionary<string, string> CreateDictionaryFromVariables(Type vrpType)
        {
            // Intended for public static fields: GetValue ignores its argument for static fields,
            // but an instance field throws because a string is not an instance of the type. Two
            // fields with equal values make Add throw ArgumentException. A null value throws
            // NullReferenceException.
            Dictionary<string, string> differentTypeList = new Dictionary<string, string>();

            foreach (var type in vrpType.GetFields())
            {
                differentTypeList.Add(type.GetValue(type.Name).ToString(), type.GetValue(type.Name).ToString());
            }

            return differentTypeList;
        }

        public static List<Cl_DictionaryType> CreateListDictionaryTypeFromClass(Type vrpType)
        {
            List<Cl_DictionaryType> convertToListDictionaryType = new List<Cl_DictionaryType>();

            foreach (var property in vrpType.GetFields())
            {
                // Matches on the simple type name only, so fields of subclasses or other
                // I_DictionaryType implementations are skipped.
                if (property.FieldType.Name.Equals("Cl_DictionaryType"))
                    convertToListDictionaryType.Add((Cl_DictionaryType)property.GetValue(property.Name));
            }

            return convertToListDictionaryType;
        }

        public static Dictionary<int, string> CreateDictionaryFromIDictionaryType(Type vrpType)
        {
            Dictionary<int, string> dictionaryTypeList = new Dictionary<int, string>();           

            // create a dictionary with Integer as a key and string as a value          
            foreach (var propertyInfo in vrpType.GetFields())
            {
                // tworzy dictionary wszystkich typow
                if (typeof(I_DictionaryType).IsAssignableFrom(propertyInfo.FieldType))
                {
                    // Static fields only, as above; a null field value leaves dictionaryType null.
                    I_DictionaryType dictionaryType = propertyInfo.GetValue(vrpType) as I_DictionaryType;

                    // Two fields sharing a TypeValue make Add throw ArgumentException.
                    dictionaryTypeList.Add(dictionaryType.TypeValue, dictionaryType.TypeName);
                }

            }

            return dictionaryTypeList;
        }
    }

    public class Cl_DictionaryType : I_DictionaryType
    {
        #region  I_DictionaryType

        public int TypeValue { get; private set; }

        public string TypeName { get; private set; }
        #endregion

        public Cl_DictionaryType(int vrpTypeValue, string vrpTypeName)
        {
            TypeValue = vrpTypeValue;
            TypeName = vrpTypeName;
        }

        /// <summary>
        /// Deferred: each enumeration creates new instances from the dictionary's current contents.
        /// </summary>
        public static IEnumerable<Cl_DictionaryType> GetDictionaryTypeFromDictionary(IDictionary<int, string> vrpDictionary)
        {
            return vrpDictionary.Select(c => new Cl_DictionaryType(c.Key, c.Value));
        }
    }
}
