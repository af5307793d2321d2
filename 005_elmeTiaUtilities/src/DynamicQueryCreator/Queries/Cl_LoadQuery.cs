/*
 * Builds and runs a parameterised SELECT over the table and columns described by
 * I_QueryCreatorProperties, then maps each row onto a new T. Where and Except record filters keyed
 * by the PropertyInfo picked from a lambda, and they return this so calls can be chained.
 * CreateQuery turns the three filter dictionaries into AND-joined conditions. ExecuteScript binds
 * the @p parameters to its command before reading.
 */
namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Text;

    public class Cl_LoadQuery<T>
    {
        readonly I_QueryCreatorProperties vrcQueryCreatorProperties;
        /// <summary>
        /// Declared columns, plus the typical insert and update audit columns when the properties
        /// ask for them; used both for the SELECT list and for mapping rows back.
        /// </summary>
        IEnumerable<Cl_Column> vrcColumns;
        /// <summary>
        /// Equality filters; a null value becomes IS NULL.
        /// </summary>
        readonly Dictionary<PropertyInfo, object> vrcWhereContainer = new Dictionary<PropertyInfo, object>();
        /// <summary>
        /// IN filters; the stored sequences are deferred casts, enumerated only when the query is
        /// built.
        /// </summary>
        readonly Dictionary<PropertyInfo, IEnumerable<object>> vrcWhereInContainer = new Dictionary<PropertyInfo, IEnumerable<object>>();
        /// <summary>
        /// NOT IN filters; null members are dropped when the query is built.
        /// </summary>
        readonly Dictionary<PropertyInfo, IEnumerable<object>> vrcExceptInContainer = new Dictionary<PropertyInfo, IEnumerable<object>>();

        public Cl_LoadQuery(I_QueryCreatorProperties vrpQueryCreatorProperties)
        {
            this.vrcQueryCreatorProperties = vrpQueryCreatorProperties;
            this.CreateColumns();
        }

        void CreateColumns()
        {
            var vrlTypicalColumnManager = new Cl_TypicalColumnManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix);
            // ToList snapshots the declared columns before any Union with the generated audit
            // columns.
            IEnumerable<Cl_Column> vrlAllColumns = this.vrcQueryCreatorProperties.Columns.ToList();
            if (this.vrcQueryCreatorProperties.GenerateInsertColumns)
            {
                vrlAllColumns = vrlAllColumns.Union(vrlTypicalColumnManager.CreateUserInsertColumns());
            }

            if (this.vrcQueryCreatorProperties.GenerateUpdateColumns)
            {
                vrlAllColumns = vrlAllColumns.Union(vrlTypicalColumnManager.CreateUserUpdateColumns());
            }

            this.vrcColumns = vrlAllColumns;
        }

        /// <summary>
        /// Accepts only a direct member access such as x =&gt; x.Id; any other body throws
        /// InvalidOperationException, and filtering the same property twice throws from
        /// Dictionary.Add.
        /// </summary>
        public Cl_LoadQuery<T> Where<U>(Expression<Func<T, U>> vrpFieldSelector, U vrpObject)
        {
            Expression vrlExpression = vrpFieldSelector;
            if (vrlExpression is LambdaExpression)
            {
                vrlExpression = ((LambdaExpression)vrlExpression).Body;
            }

            PropertyInfo vrlProperty = null;
            if (vrlExpression.NodeType == ExpressionType.MemberAccess)
            {
                // The cast requires the member to be a property; a lambda that selects a field
                // fails here with InvalidCastException.
                vrlProperty = (PropertyInfo)((MemberExpression)vrlExpression).Member;
                this.vrcWhereContainer.Add(vrlProperty, vrpObject);
            }
            else
            {
                throw new InvalidOperationException();
            }

            return this;
        }

        public Cl_LoadQuery<T> Where<U>(Expression<Func<T, U>> vrpFieldSelector, IEnumerable<U> vrpObjects)
        {
            Expression vrlExpression = vrpFieldSelector;
            if (vrlExpression is LambdaExpression)
            {
                vrlExpression = ((LambdaExpression)vrlExpression).Body;
            }

            PropertyInfo vrlProperty = null;

            if (vrlExpression.NodeType == ExpressionType.MemberAccess)
            {
                vrlProperty = (PropertyInfo)((MemberExpression)vrlExpression).Member;
                // Cast is lazy, so the query sees any changes made to the caller's collection
                // before it is built.
                this.vrcWhereInContainer.Add(vrlProperty, vrpObjects.Cast<object>());
            }
            else
            {
                throw new InvalidOperationException();
            }

            return this;
        }

        public Cl_LoadQuery<T> Except<U>(Expression<Func<T, U>> vrpFieldSelector, IEnumerable<U> vrpObjects)
        {
            Expression vrlExpression = vrpFieldSelector;
            if (vrlExpression is LambdaExpression)
            {
                vrlExpression = ((LambdaExpression)vrlExpression).Body;
            }

            PropertyInfo vrlProperty = null;

            if (vrlExpression.NodeType == ExpressionType.MemberAccess)
            {
                vrlProperty = (PropertyInfo)((MemberExpression)vrlExpression).Member;
                // Uses a separate dictionary from Where, so the same property can carry both an IN
                // and a NOT IN filter.
                this.vrcExceptInContainer.Add(vrlProperty, vrpObjects.Cast<object>());
            }
            else
            {
                throw new InvalidOperationException();
            }

            return this;
        }

        /// <summary>
        /// The command text is built with this same command so that the parameters land on it; the
        /// connection must already be open.
        /// </summary>
        public IEnumerable<T> ExecuteScript(SqlConnection vrpConnection)
        {
            var vrlResult = new List<T>();
            using (var vrlCommand = new SqlCommand())
            {
                vrlCommand.CommandType = CommandType.Text;
                vrlCommand.Connection = vrpConnection;
                vrlCommand.CommandText = this.CreateQuery(vrlCommand);

                using (var vrlReader = vrlCommand.ExecuteReader())
                {
                    while (vrlReader.Read())
                    {
                        // T needs a public parameterless constructor.
                        var vrlObject = Activator.CreateInstance<T>();
                        foreach (var vrlColumn in this.vrcColumns)
                        {
                            // Each column must be present in the result by name. NULL cells are
                            // skipped and leave the property at its default, and the reader's
                            // value type must match the property type because SetValue does no
                            // conversion.
                            if (vrlReader[vrlColumn.Name] != DBNull.Value)
                            {
                                vrlColumn.Property.SetValue(vrlObject, vrlReader[vrlColumn.Name], null);
                            }
                        }

                        vrlResult.Add(vrlObject);
                    }
                }
            }

            return vrlResult;
        }

        public string CreateQuery()
        {
            // Without a command, parameter names such as @p0 appear in the text but no values are
            // bound.
            return this.CreateQuery(null);
        }

        string AddParameter(SqlCommand vrpCommand, int vrpIndex, object vrpValue)
        {
            // Index 0 gives @p0; a null value is bound as DBNull.Value.
            var vrlName = "@p" + vrpIndex;
            if (vrpCommand != null)
            {
                vrpCommand.Parameters.AddWithValue(vrlName, vrpValue ?? DBNull.Value);
            }

            return vrlName;
        }

        string CreateQuery(SqlCommand vrpCommand)
        {
            var vrlNumericTypeChecker = new Cl_NumericTypeChecker();
            // One counter numbers the parameters across all three filter kinds, so names do not
            // repeat within a query.
            var vrlParameterIndex = 0;
            var vrlQuery = new StringBuilder("SELECT ");
            // Example: columns id and code on table T give "SELECT id,\r\ncode FROM T ".
            vrlQuery.Append(string.Join(",\r\n", this.vrcColumns.Select(c => c.Name))).AppendFormat(" FROM {0} ", this.vrcQueryCreatorProperties.TableName);

            var vrlWherePresent = false;
            if (this.vrcWhereContainer.Any())
            {
                vrlQuery.Append("WHERE ");
                vrlWherePresent = true;

                foreach (var vrlKeyValuePairPropertyInfo in this.vrcWhereContainer)
                {
                    // Matched by property name; two columns mapped to the same-named property make
                    // SingleOrDefault throw.
                    var vrlColumn = this.vrcColumns.SingleOrDefault(c => c.Property.Name == vrlKeyValuePairPropertyInfo.Key.Name);
                    if (vrlColumn == null)
                    {
                        throw new ArgumentException("Kolumna nie istnieje w zadeklarowanych kolumnach.");
                    }

                    var vrlIsNumeric = vrlNumericTypeChecker.IsNumericType(vrlColumn.Property.PropertyType);

                    if (vrlKeyValuePairPropertyInfo.Value == null)
                    {
                        vrlQuery.AppendFormat("({0} IS NULL) AND ", vrlColumn.Name);
                    }
                    else
                    {
                        // Other non-numeric values are sent as strings, so a Guid is compared as
                        // text and converted by the server. A DateTime is sent as is; an enum
                        // counts as numeric through its underlying type.
                        var vrlValue = vrlIsNumeric || vrlKeyValuePairPropertyInfo.Value is DateTime ? vrlKeyValuePairPropertyInfo.Value : vrlKeyValuePairPropertyInfo.Value.ToString();
                        vrlQuery.AppendFormat("({0} = {1}) AND ", vrlColumn.Name, this.AddParameter(vrpCommand, vrlParameterIndex++, vrlValue));
                    }
                }
            }

            if (this.vrcWhereInContainer.Any())
            {
                if (!vrlWherePresent)
                {
                    // An IN filter with an empty list adds no condition at all, so it does not
                    // restrict the rows.
                    if (this.vrcWhereInContainer.Any(w => w.Value.Any()))
                    {
                        vrlQuery.Append("WHERE ");
                        vrlWherePresent = true;
                    }
                }

                foreach (var vrlKeyValuePairPropertyInfo in this.vrcWhereInContainer.Where(w => w.Value.Any()))
                {
                    var vrlColumn = this.vrcColumns.SingleOrDefault(c => c.Property.Name == vrlKeyValuePairPropertyInfo.Key.Name);
                    if (vrlColumn == null)
                    {
                        throw new ArgumentException("Kolumna nie istnieje w zadeklarowanych kolumnach.");
                    }

                    var vrlIsNumeric = vrlNumericTypeChecker.IsNumericType(vrlColumn.Property.PropertyType);
                    // Each list member gets its own parameter, null members included; numeric and
                    // DateTime values are bound as is, others as strings.
                    var vrlValues = string.Join(",", vrlKeyValuePairPropertyInfo.Value.Select(c => this.AddParameter(vrpCommand, vrlParameterIndex++, vrlIsNumeric || c == null || c is DateTime ? c : c.ToString())));

                    vrlQuery.AppendFormat("({0} IN ({1})) AND ", vrlColumn.Name, vrlValues);
                }
            }

            if (this.vrcExceptInContainer.Any())
            {
                if (!vrlWherePresent)
                {
                    if (this.vrcExceptInContainer.Any(w => w.Value.Any()))
                    {
                        vrlQuery.Append("WHERE ");
                        vrlWherePresent = true;
                    }
                }

                foreach (var vrlKeyValuePairPropertyInfo in this.vrcExceptInContainer.Where(w => w.Value.Any()))
                {
                    var vrlColumn = this.vrcColumns.SingleOrDefault(c => c.Property.Name == vrlKeyValuePairPropertyInfo.Key.Name);
                    if (vrlColumn == null)
                    {
                        throw new ArgumentException("Kolumna nie istnieje w zadeklarowanych kolumnach.");
                    }

                    var vrlIsNumeric = vrlNumericTypeChecker.IsNumericType(vrlColumn.Property.PropertyType);
                    // Example: Except(x => x.Code, new string[] { null }) leaves no values and
                    // gives "(code IS NOT NULL)"; { "a", null } gives "(code NOT IN (@p0))" when
                    // no earlier filter used a parameter.
                    var vrlNonNullValues = vrlKeyValuePairPropertyInfo.Value.Where(c => c != null).ToList();
                    var vrlValues = string.Join(",", vrlNonNullValues.Select(c => this.AddParameter(vrpCommand, vrlParameterIndex++, vrlIsNumeric || c is DateTime ? c : c.ToString())));

                    vrlQuery.AppendFormat(vrlNonNullValues.Any() ? "({0} NOT IN ({1})) AND " : "({0} IS NOT NULL) AND ", vrlColumn.Name, vrlValues);
                }
            }

            if (vrlWherePresent)
            {
                // Every condition ends in "AND ", so the last four characters are cut. Where(x =>
                // x.Id, 5) then Where(x => x.Code, new[] { "a", "b" }) gives "... WHERE (id = @p0)
                // AND (code IN (@p1,@p2)) " with one trailing space.
                vrlQuery.Remove(vrlQuery.Length - 4, 4);
            }

            return vrlQuery.ToString();
        }
    }
}
