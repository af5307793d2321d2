/*
 * Reads custom-field definitions from pw_Pole through the dynamic query builder, and reads one
 * field's value for one object from pw_Dane with a hand-built command. A value read depends on a
 * loaded definition. Its FieldName becomes the selected pw_Dane column and its ObjectType supplies
 * pwd_TypObiektu. The overloads without a connection pass the shared Cl_Connection.Connection, and
 * the string overload opens and disposes its own connection.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.DynamicQueryCreator.Queries;

namespace elmeTia.Dictionary.ExtendedOwnField.Manager
{
    /// <summary>
    /// Definicje pól własnych (pw_Pole) i ich wartości (pw_Dane).
    /// </summary>
    public class ClM_ExtendedOwnField : ClM_DynamicQueryBaseManager<ClE_ExtendedOwnField>
    {
        protected override Cl_DynamicQueryBuilder<ClE_ExtendedOwnField> GetDynamicQueryBuilder()
        {
            var creator = new Cl_DynamicQueryCreator<ClE_ExtendedOwnField>("pw_Pole", "pwp", true);
            return creator
                .AddColumn(e => e.Id, "pwp_Id").AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.Name, "pwp_Nazwa").EndCreateColumn()
                .AddColumn(e => e.ObjectType, "pwp_TypObiektu").EndCreateColumn()
                .AddColumn(e => e.Type, "pwp_Typ").EndCreateColumn()
                .AddColumn(e => e.FieldName, "pwp_Pole").EndCreateColumn()
                .GetDynamicQuery();
        }

        /// <summary>
        /// Pola obiektu danego typu; typ pola None nie zawęża wyniku.
        /// </summary>
        public IEnumerable<ClE_ExtendedOwnField> ExtendedFieldLoad(E_ExtendedOwnFieldObjectType vrpObjectType, E_ExtendedOwnFieldType vrpFieldType)
        {
            // Both enums are sent as their integer values, so member order must match the codes
            // stored in pwp_TypObiektu and pwp_Typ. For example, Documents is sent as 9.
            Cl_LoadQuery<ClE_ExtendedOwnField> vrlQuery = DynamicQueryBuilder.CreateLoadQuery().Where(x => x.ObjectType, (int)vrpObjectType);
            if (vrpFieldType != E_ExtendedOwnFieldType.None)
            {
                vrlQuery.Where(x => x.Type, (int)vrpFieldType);
            }

            return vrlQuery.ExecuteScript(Cl_Connection.Connection);
        }

        public ClE_ExtendedOwnField ExtendedFieldGet(int vrpId, E_ExtendedOwnFieldObjectType vrpObjectType, E_ExtendedOwnFieldType vrpFieldType = E_ExtendedOwnFieldType.None)
        {
            // SingleOrDefault returns null when no pw_Pole row has this pwp_Id. It throws
            // InvalidOperationException if more than one row does.
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, vrpId).ExecuteScript(Cl_Connection.Connection).SingleOrDefault();
        }

        /// <summary>
        /// Wartość pola dla obiektu: null, gdy obiekt nie ma wiersza w pw_Dane, DBNull, gdy pole jest puste.
        /// </summary>
        public object ExtendedFieldValueGet(int vrpObjectId, ClE_ExtendedOwnField vrpField)
        {
            return ExtendedFieldValueGet(Cl_Connection.Connection, vrpObjectId, vrpField);
        }

        public object ExtendedFieldValueGet(string vrpConnectionString, int vrpObjectId, ClE_ExtendedOwnField vrpField)
        {
            // The connection is owned by this call and disposed when the block exits, including
            // when the query throws.
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                return ExtendedFieldValueGet(vrlConnection, vrpObjectId, vrpField);
            }
        }

        private object ExtendedFieldValueGet(SqlConnection vrpConnection, int vrpObjectId, ClE_ExtendedOwnField vrpField)
        {
            // A column name cannot be an SQL parameter, so the definition's FieldName is put into
            // the command text. Object type and object id are passed as parameters.
            using (SqlCommand vrlCommand = new SqlCommand(string.Format("select {0} from pw_Dane where pwd_TypObiektu = @type and pwd_IdObiektu = @id", vrpField.FieldName), vrpConnection))
            {
                vrlCommand.Parameters.AddWithValue("@type", vrpField.ObjectType);
                vrlCommand.Parameters.AddWithValue("@id", vrpObjectId);

                // ExecuteScalar takes the first column of the first row. If several pw_Dane rows
                // match, only the first row's value is returned.
                return vrlCommand.ExecuteScalar();
            }
        }
    }
}
