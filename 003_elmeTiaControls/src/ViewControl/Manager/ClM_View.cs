/*
 * Loads, saves and deletes grid view records through three stored procedures. ViewLoad and
 * ViewDelete each open their own connection from the stored connection string. ViewSave runs on
 * the caller's transaction and writes the resulting id back into the entity. ClE_ViewControl.Views
 * calls ViewLoad twice: once for the current user's private views, and once with user 0 for public
 * views.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Utilities;
using System.Data;

namespace elmeTia.Controls.ViewControl.Manager
{
    /// <summary>
    /// Klasa obsługująca widoki kontrolek grida
    /// </summary>
    public class ClM_View
    {
        #region Fields

        /// <summary>
        /// Prywatne pole przechowujące connection string
        /// </summary>
        private readonly string vrcConnectionString;

        #endregion

        #region Construstors

        /// <summary>
        /// Konstruktor...
        /// </summary>
        /// <param name="vrpConnectionString">connection string do bazy danych</param>
        public ClM_View(string vrpConnectionString)
        {
            // Used only by ViewLoad and ViewDelete. ViewSave takes its connection from the
            // transaction it is given.
            this.vrcConnectionString = vrpConnectionString;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Metoda pobierająca dane o widokach
        /// </summary>
        /// <param name="vrpViewId">id widoku</param>
        /// <param name="vrpUserId">id użytkownika</param>
        /// <param name="vrpViewType">typ widoku</param>
        public IEnumerable<ClE_View> ViewLoad(int vrpViewId, int vrpViewControlId, int vrpUserId, E_ViewType vrpViewType)
        {
            // Rows are copied into a list, so every row is read before the connection closes. A
            // query with no rows returns an empty list, not null.
            List<ClE_View> vrlReturn = new List<ClE_View>();

            // Reassigned to a new entity for each row, so every list element is a separate object.
            ClE_View vrlView = null;

            using (SqlCommand vrlCommand = new SqlCommand("sp_vwi_ViewLoad"))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;

                // Values are passed as given, and how 0 is treated is left to the stored
                // procedure. ClE_ViewControl passes 0 as the view id, and 0 as the user id for
                // public views.
                SqlParameter vrlPrmViewId = new SqlParameter("@vw_id", SqlDbType.Int);
                vrlPrmViewId.Direction = ParameterDirection.Input;
                SqlParameter vrlPrmViewControlId = new SqlParameter("@vw_vc_id", SqlDbType.Int);
                vrlPrmViewControlId.Direction = ParameterDirection.Input;
                SqlParameter vrlPrmViewUserId = new SqlParameter("@vw_userid", SqlDbType.Int);
                vrlPrmViewUserId.Direction = ParameterDirection.Input;
                SqlParameter vrlPrmViewType = new SqlParameter("@vw_type", SqlDbType.TinyInt);
                vrlPrmViewType.Direction = ParameterDirection.Input;

                vrlCommand.Parameters.Add(vrlPrmViewId);
                vrlCommand.Parameters.Add(vrlPrmViewControlId);
                vrlCommand.Parameters.Add(vrlPrmViewUserId);
                vrlCommand.Parameters.Add(vrlPrmViewType);

                // The using block closes the connection even if reading throws.
                using (SqlConnection vrlConnection = new SqlConnection(this.vrcConnectionString))
                {
                    vrlCommand.Connection = vrlConnection;

                    vrlPrmViewId.Value = vrpViewId;
                    vrlPrmViewControlId.Value = vrpViewControlId;
                    vrlPrmViewUserId.Value = vrpUserId;
                    // The enum is sent as its int value, so it must fit the TinyInt range 0–255.
                    vrlPrmViewType.Value = (int)vrpViewType;

                    // Opened only after every parameter value is set.
                    vrlConnection.Open();

                    using (SqlDataReader vrlDataReader = vrlCommand.ExecuteReader())
                    {
                        while (vrlDataReader.Read())
                        {
                            // The constructor presets Description to an empty string, TypeEnum to
                            // Private, and UserId to the current user. A row with NULL vw_desc and
                            // NULL vw_userid therefore yields Description "" and the current
                            // user's id.
                            vrlView = new ClE_View();

                            // Each column is checked for DBNull on its own. A NULL leaves the
                            // default from the constructor rather than failing.
                            if (vrlDataReader["vw_id"] != DBNull.Value)
                            {
                                vrlView.Id = Convert.ToInt32(vrlDataReader["vw_id"]);
                            }

                            if (vrlDataReader["vw_vc_id"] != DBNull.Value)
                            {
                                vrlView.ViewControlId = Convert.ToInt32(vrlDataReader["vw_vc_id"]);
                            }

                            if (vrlDataReader["vw_name"] != DBNull.Value)
                            {
                                vrlView.Name = Convert.ToString(vrlDataReader["vw_name"]);
                            }

                            if (vrlDataReader["vw_desc"] != DBNull.Value)
                            {
                                vrlView.Description = Convert.ToString(vrlDataReader["vw_desc"]);
                            }

                            if (vrlDataReader["vw_data"] != DBNull.Value)
                            {
                                // A direct cast, so vw_data must come back as binary. Any other
                                // type throws InvalidCastException.
                                vrlView.Data = (byte[])vrlDataReader["vw_data"];
                            }

                            if (vrlDataReader["vw_userid"] != DBNull.Value)
                            {
                                vrlView.UserId = Convert.ToInt32(vrlDataReader["vw_userid"]);
                            }

                            if (vrlDataReader["vw_type"] != DBNull.Value)
                            {
                                // Convert.ToByte throws OverflowException for a value outside
                                // 0–255.
                                vrlView.Type = Convert.ToByte(vrlDataReader["vw_type"]);
                            }

                            if (vrlDataReader["vw_default"] != DBNull.Value)
                            {
                                vrlView.Default = Convert.ToBoolean(vrlDataReader["vw_default"]);
                            }

                            vrlReturn.Add(vrlView);
                        }

                        vrlDataReader.Close();
                    }
                }
            }

            return vrlReturn;
        }

        /// <summary>
        /// Metoda zapisująca widok
        /// </summary>
        /// <param name="vrpView">obiekt zapisujący widok</param>
        public void ViewSave(ClE_View vrpView, SqlTransaction vrpTransaction)
        {
            // Runs on the caller's connection and transaction. The caller must open the connection
            // and commit or roll back.
            SqlCommand vrlCommand = new SqlCommand("sp_vwi_ViewSave");
            vrlCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter vrlPrmViewId = new SqlParameter("@vw_id", SqlDbType.Int);
            // InputOutput lets the procedure return the id, which is read back after execution.
            vrlPrmViewId.Direction = ParameterDirection.InputOutput;
            SqlParameter vrlPrmViewControlId = new SqlParameter("@vw_vc_id", SqlDbType.Int);
            vrlPrmViewControlId.Direction = ParameterDirection.Input;
            SqlParameter vrlPrmViewName = new SqlParameter("@vw_name", SqlDbType.VarChar);
            vrlPrmViewName.Direction = ParameterDirection.Input;
            SqlParameter vrlPrmViewDesc = new SqlParameter("@vw_desc", SqlDbType.VarChar);
            vrlPrmViewId.Direction = ParameterDirection.InputOutput;
            SqlParameter vrlPrmViewData = new SqlParameter("@vw_data", SqlDbType.VarBinary);
            vrlPrmViewControlId.Direction = ParameterDirection.Input;
            SqlParameter vrlPrmViewUserId = new SqlParameter("@vw_userid", SqlDbType.Int);
            vrlPrmViewUserId.Direction = ParameterDirection.Input;
            SqlParameter vrlPrmViewType = new SqlParameter("@vw_type", SqlDbType.TinyInt);
            vrlPrmViewType.Direction = ParameterDirection.Input;
            SqlParameter vrlPrmIsDefault = new SqlParameter("@vw_default", SqlDbType.Bit);
            vrlPrmIsDefault.Direction = ParameterDirection.Input;
            SqlParameter vrlEdit = new SqlParameter("@edit", SqlDbType.Bit);
            vrlEdit.Direction = ParameterDirection.Input;

            vrlCommand.Parameters.Add(vrlPrmViewId);
            vrlCommand.Parameters.Add(vrlPrmViewControlId);
            vrlCommand.Parameters.Add(vrlPrmViewName);
            vrlCommand.Parameters.Add(vrlPrmViewDesc);
            vrlCommand.Parameters.Add(vrlPrmViewData);
            vrlCommand.Parameters.Add(vrlPrmViewUserId);
            vrlCommand.Parameters.Add(vrlPrmViewType);
            vrlCommand.Parameters.Add(vrlPrmIsDefault);
            vrlCommand.Parameters.Add(vrlEdit);

            // A null vrpTransaction throws here, before anything reaches the database.
            vrlCommand.Connection = vrpTransaction.Connection;
            vrlCommand.Transaction = vrpTransaction;

            vrlPrmViewId.Value = vrpView.Id;
            vrlPrmViewControlId.Value = vrpView.ViewControlId;
            vrlPrmViewName.Value = vrpView.Name;
            vrlPrmViewDesc.Value = vrpView.Description;
            vrlPrmViewData.Value = vrpView.Data;
            vrlPrmViewUserId.Value = vrpView.UserId;
            vrlPrmViewType.Value = vrpView.Type;
            vrlPrmIsDefault.Value = vrpView.Default;
            // The edit flag is derived from the id. A new ClE_View has Id 0, so the flag is false;
            // a loaded view with Id 17 sends true.
            vrlEdit.Value = (vrpView.Id > 0);

            vrlCommand.ExecuteNonQuery();
            // The output id is copied into the entity, so after a save with Id 0 the caller's
            // object carries the id the procedure returned.
            vrpView.Id = Convert.ToInt32(vrlPrmViewId.Value);
        }

        /// <summary>
        /// Metoda usuwająca widok
        /// </summary>
        /// <param name="vrpView">Widok</param>
        public void ViewDelete(ClE_View vrpView)
        {
            // Uses its own connection with no transaction, so a delete is never part of a
            // transaction passed to ViewSave.
            SqlCommand vrlCommand = new SqlCommand("sp_vwi_ViewDelete");
            vrlCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter vrlPrmViewId = new SqlParameter("@vw_id", SqlDbType.Int);
            vrlPrmViewId.Direction = ParameterDirection.Input;

            vrlCommand.Parameters.Add(vrlPrmViewId);

            using (SqlConnection vrlConnection = new SqlConnection(this.vrcConnectionString))
            {
                vrlCommand.Connection = vrlConnection;

                // Only Id is sent. All other properties of the view are ignored.
                vrlPrmViewId.Value = vrpView.Id;

                vrlConnection.Open();

                // The returned row count is discarded, so a missing id raises nothing at this
                // level.
                vrlCommand.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
