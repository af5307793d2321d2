/*
 * Helps build stored-procedure commands for an entity whose integer key property is chosen by a
 * lambda. The constructor resolves that property once. GetCommand and SetUserInfo each reread its
 * value to decide between update (value above zero) and save, and AfterSave writes a returned id
 * back into it. Call GetCommand and SetUserInfo before AfterSave, because once AfterSave stores a
 * positive id both would take the update path.
 */
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;

namespace elmeTia.Utilities.Privilege.Business
{
    internal class Cl_ManagerUtils<T> where T : class
    {
        /// <summary>
        /// Key property read by every later call; it is set once from the selector.
        /// </summary>
        private readonly PropertyInfo vrcPropertyInfo;
        private readonly T vrcEntity;

        public Cl_ManagerUtils(T vrpEntity, Expression<Func<T, int>> vrpFieldSelector)
        {
            // Only a plain property access passes. For x => x.Id the body is a MemberExpression,
            // but a selector over a short property is wrapped in a Convert node and throws
            // InvalidOperationException. A field access passes the node check yet fails the
            // PropertyInfo cast.
            vrcEntity = vrpEntity;
            Expression expr = vrpFieldSelector;

            if (expr is LambdaExpression expression)
            {
                expr = expression.Body;
            }

            if (expr.NodeType == ExpressionType.MemberAccess)
            {
                vrcPropertyInfo = (PropertyInfo)((MemberExpression)expr).Member;
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A key of 0 or below picks the save procedure, while a key of 5 picks the update
        /// procedure. Only the command text is set here.
        /// </summary>
        public SqlCommand GetCommand(string vrpSaveProcedure, string vrpUpdateProcedure)
        {
            return Convert.ToInt32(vrcPropertyInfo.GetValue(vrcEntity, null)) > 0 ?
                new SqlCommand(vrpUpdateProcedure) :
                new SqlCommand(vrpSaveProcedure);
        }

        /// <summary>
        /// With prefix "ro", an entity with a positive key gets ro_us_idupd, ro_usnameupd and
        /// ro_dateupd; otherwise it gets ro_us_idins, ro_usnameins and ro_dateins. The values come
        /// from Cl_ProgramProperties.User and the local clock.
        /// </summary>
        public void SetUserInfo(string vrpColumnPrefix, SqlCommand vrpCommand)
        {
            if (Convert.ToInt32(vrcPropertyInfo.GetValue(vrcEntity, null)) > 0)
            {
                SqlParameter vrlUserIdParam = new SqlParameter
                {
                    ParameterName = vrpColumnPrefix + "_us_idupd",
                    SqlDbType = System.Data.SqlDbType.Int,

                    Direction = System.Data.ParameterDirection.Input
                };

                SqlParameter vrlUserNameParam = new SqlParameter
                {
                    ParameterName = vrpColumnPrefix + "_usnameupd",
                    SqlDbType = System.Data.SqlDbType.VarChar,

                    Direction = System.Data.ParameterDirection.Input
                };

                SqlParameter vrlDateParam = new SqlParameter
                {
                    ParameterName = vrpColumnPrefix + "_dateupd",
                    SqlDbType = System.Data.SqlDbType.DateTime,

                    Direction = System.Data.ParameterDirection.Input
                };

                vrlUserIdParam.Value = Cl_ProgramProperties.User.Id;
                vrlUserNameParam.Value = Cl_ProgramProperties.User.FullName;
                // Both branches send the current time.
                vrlDateParam.Value = DateTime.Now;


                vrpCommand.Parameters.Add(vrlUserIdParam);
                vrpCommand.Parameters.Add(vrlUserNameParam);
                vrpCommand.Parameters.Add(vrlDateParam);
            }
            else
            {
                SqlParameter vrlUserIdParam = new SqlParameter
                {
                    ParameterName = vrpColumnPrefix + "_us_idins",
                    SqlDbType = System.Data.SqlDbType.Int,

                    Direction = System.Data.ParameterDirection.Input
                };

                SqlParameter vrlUserNameParam = new SqlParameter
                {
                    ParameterName = vrpColumnPrefix + "_usnameins",
                    SqlDbType = System.Data.SqlDbType.VarChar,

                    Direction = System.Data.ParameterDirection.Input
                };

                SqlParameter vrlDateParam = new SqlParameter
                {
                    ParameterName = vrpColumnPrefix + "_dateins",
                    SqlDbType = System.Data.SqlDbType.DateTime,

                    Direction = System.Data.ParameterDirection.Input
                };

                vrlUserIdParam.Value = Cl_ProgramProperties.User.Id;
                vrlUserNameParam.Value = Cl_ProgramProperties.User.FullName;
                vrlDateParam.Value = DateTime.Now;

                vrpCommand.Parameters.Add(vrlUserIdParam);
                vrpCommand.Parameters.Add(vrlUserNameParam);
                vrpCommand.Parameters.Add(vrlDateParam);
            };

        }

        /// <summary>
        /// Convert.ToInt32 turns a null value into 0 but throws on DBNull, so the parameter must
        /// hold the id once the command has run.
        /// </summary>
        public void AfterSave(SqlParameter vrpIdParam)
        {
            vrcPropertyInfo.SetValue(vrcEntity, Convert.ToInt32(vrpIdParam.Value), null);
        }
    }
}
