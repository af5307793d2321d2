/*
 * Records how an entity type T maps to a table: the table name, a column prefix, the columns
 * picked out by property lambdas, and two flags asking for user insert and update columns.
 * AddColumn returns a Cl_DynamicColumnCreator, which adds the finished Cl_Column to this object's
 * Columns list when EndCreateColumn is called and then hands control back here. GetDynamicQuery
 * passes this object itself, as I_QueryCreatorProperties, to a Cl_DynamicQueryBuilder, so every
 * query object reads the same live Columns list.
 */
using elmeTia.Utilities.DynamicQueryCreator.Fluent;
using elmeTia.Utilities.DynamicQueryCreator.Queries;
using elmeTia.Utilities.User.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace elmeTia.Utilities.DynamicQueryCreator
{
    public class Cl_DynamicQueryCreator<T> : I_QueryCreatorProperties
    {
        /// <summary>
        /// Starts as the program-wide user when one is initialized and user data is not ignored;
        /// SetCustomUser can replace it at any time before GetDynamicQuery.
        /// </summary>
        private I_User vrcCustomUser;
        private readonly string vrcTableName;
        private readonly string vrcColumnPrefix;
        private bool vrcGenerateInsertColumns = false;
        private bool vrcGenerateUpdateColumns = false;

        public Cl_DynamicQueryCreator(string vrpTableName, string vrpPrefix, bool vrpIgnoreUserData = false)
        {
            vrcTableName = vrpTableName;
            Columns = new List<Cl_Column>();

            vrcColumnPrefix = vrpPrefix;
            // Makes sure the prefix ends in an underscore: "ord" becomes "ord_", while "ord_" is
            // kept as it is. A null or empty prefix makes Last() throw.
            if (vrcColumnPrefix.Last() != '_')
            {
                vrcColumnPrefix += "_";
            }

            if (!vrpIgnoreUserData && Cl_ProgramProperties.IsUserInitialized())
            {
                vrcCustomUser = Cl_ProgramProperties.User;
            }
        }

        public Cl_DynamicColumnCreator<T> AddColumn<U>(Expression<Func<T, U>> vrpFieldSelector, string vrpColumnName)
        {
            // Only a direct member access in the lambda body, such as x => x.Name, is accepted. A
            // body like x => (object)x.Id is a Convert node and throws InvalidOperationException,
            // and a field selector fails the PropertyInfo cast with InvalidCastException.
            var body = vrpFieldSelector as Expression;
            if (body is LambdaExpression lambda)
            {
                body = lambda.Body;
            }

            PropertyInfo property = null;

            if (body.NodeType == ExpressionType.MemberAccess)
            {
                property = (PropertyInfo)((MemberExpression)body).Member;
            }
            else
            {
                throw new InvalidOperationException();
            }

            return new Cl_DynamicColumnCreator<T>(this, property, vrpColumnName);
        }

        public Cl_DynamicColumnCreator<T> AddColumn<U>(Expression<Func<T, U>> vrpFieldSelector)
        {
            var body = vrpFieldSelector as Expression;
            if (body is LambdaExpression lambda)
            {
                body = lambda.Body;
            }

            PropertyInfo property = null;

            if (body.NodeType == ExpressionType.MemberAccess)
            {
                property = (PropertyInfo)((MemberExpression)body).Member;
            }
            else
            {
                throw new InvalidOperationException();
            }

            // The default column name is the prefix plus the lowercased property name: with prefix
            // "ord_" and property OrderDate, the name is "ord_orderdate".
            return new Cl_DynamicColumnCreator<T>(this, property, vrcColumnPrefix + property.Name.ToLower());
        }

        /// <summary>
        /// Only sets a flag, which query classes read through
        /// I_QueryCreatorProperties.GenerateInsertColumns.
        /// </summary>
        public Cl_DynamicQueryCreator<T> AddUserInsertColumns()
        {
            vrcGenerateInsertColumns = true;
            return this;
        }

        public Cl_DynamicQueryCreator<T> AddUserUpdateColumns()
        {
            vrcGenerateUpdateColumns = true;
            return this;
        }

        public Cl_DynamicQueryCreator<T> SetCustomUser(I_User vrpUser)
        {
            vrcCustomUser = vrpUser;
            return this;
        }

        public Cl_DynamicQueryBuilder<T> GetDynamicQuery()
        {
            return new Cl_DynamicQueryBuilder<T>(this, vrcCustomUser);
        }

        /// <summary>
        /// Filled by Cl_DynamicColumnCreator.EndCreateColumn in call order, and that order becomes
        /// the column order in the generated SQL. Nothing stops the same property or name from
        /// being added twice.
        /// </summary>
        internal List<Cl_Column> Columns { get; private set; }
        IEnumerable<Cl_Column> I_QueryCreatorProperties.Columns => Columns;
        string I_QueryCreatorProperties.TableName => vrcTableName;
        string I_QueryCreatorProperties.ColumnPrefix => vrcColumnPrefix;
        bool I_QueryCreatorProperties.GenerateInsertColumns => vrcGenerateInsertColumns;
        bool I_QueryCreatorProperties.GenerateUpdateColumns => vrcGenerateUpdateColumns;
    }
}
