/*
 * Reads and writes program parameters through the stored procedures sp_prm_ParameterLoad,
 * sp_prm_ParameterUpdate and sp_prm_ParameterInsert, and maps their columns onto ClE_Parameter.
 * Each operation comes in a connection-string form, which opens and disposes its own
 * SqlConnection, and a SqlConnection form, which runs on the caller's connection and leaves it as
 * it is. The two wrappers without a connection argument pass Cl_Connection.Connection to whichever
 * overload matches its type. Saving goes through UpdateParameter: it stamps the audit user fields
 * from Cl_ProgramProperties.User, then inserts when Id is 0 and updates otherwise. An insert
 * writes the generated id back into the entity it was given, so saving the same object again runs
 * an update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace elmeTia.Utilities.Parameter {
  /// <summary>
  /// Every method builds a new SqlCommand and new SqlParameter objects on each call, and the class
  /// keeps no fields, so calls share no state apart from the connection the caller supplies.
  /// </summary>
  [Obsolete("1.0.1.3 - korzystać z elmeTia.Utilities.Cl_ParameterBase")]
  public static class ClM_Parameter {
    /// <summary>
    /// Ładuje parametry nazwy przypisanej do programu.
    /// </summary>
    /// <param name="vrpPrId">Id progarmu.</param>
    /// <param name="vrpName">Nazwa parametru.</param>
    /// <returns>Jeżeli istanieje określony parametr zostaje zwrócony - w pp wartość null.</returns>
    public static ClE_Parameter LoadParameter(int vrpPrId, string vrpName) {
      // The loader never returns null itself. When no row comes back, it returns a blank entity
      // whose Id is still the default 0.
      var parameter = LoadParameter(Cl_Connection.Connection, vrpPrId, vrpName);

      // Id stays 0 when the procedure returns no row, when pa_id is NULL, or when the stored id is
      // 0. Each of these cases is reported to the caller as null.
      if (parameter.Id == 0) {
        parameter = null;
      }

      return parameter;
    }
    

    /// <summary>
    /// Edycja parametru.
    /// </summary>
    /// <param name="vrpParameter">Parametr do edycji.</param>
    public static void UpdateParameter(ClE_Parameter vrpParameter) {
      // Passes the entity on unchanged, so the audit stamping, the insert-or-update choice and the
      // write-back of a new Id all happen in the overload that is called.
      UpdateParameter(Cl_Connection.Connection, vrpParameter);
    }

    

    /// <summary>
    /// Opens its own connection from the string and closes it when done. It maps at most one row;
    /// columns that are NULL leave the matching properties at their defaults.
    /// </summary>
    public static ClE_Parameter LoadParameter(string vrpConnectionString, int vrpPrId, string vrpName) {
      var parameter = new ClE_Parameter();

      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterLoad");
      command.CommandType = CommandType.StoredProcedure;

      // Parametry.
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(paNameParameter);

      // The using block disposes the connection when the block ends, including when ExecuteReader
      // or a conversion throws, so this overload never leaves a connection open.
      using (var cnn = new SqlConnection(vrpConnectionString)) {
        command.Connection = cnn;
        cnn.Open();

        // Ustawiam wartości parametrów.
        paPrIdParameter.Value = vrpPrId;
        // The parameter values are set after the parameters have been added to the command;
        // SqlClient reads them only when the command executes.
        paNameParameter.Value = vrpName;

        using (var reader = command.ExecuteReader()) {
          // Only the first row is mapped, because the break at the end of the loop body leaves
          // after one pass. If the procedure returns several rows for this program and name, the
          // rest are ignored.
          while (reader.Read()) {
            if (reader["pa_id"] != DBNull.Value) {
              parameter.Id = Convert.ToInt32(reader["pa_id"]);
            }
            if (reader["pa_nazwa"] != DBNull.Value) {
              parameter.Name = Convert.ToString(reader["pa_nazwa"]);
            }
            if (reader["pa_wartosc"] != DBNull.Value) {
              // Value is stored as the raw object from the reader with no conversion, so its
              // runtime type depends on the column type the procedure returns.
              parameter.Value = reader["pa_wartosc"];
            }
            if (reader["pa_opis"] != DBNull.Value) {
              parameter.Description = Convert.ToString(reader["pa_opis"]);
            }
            if (reader["pa_prid"] != DBNull.Value) {
              parameter.PrId = Convert.ToInt32(reader["pa_prid"]);
            }
            if (reader["pa_uz_idins"] != DBNull.Value) {
              parameter.UserIdInsert = Convert.ToInt32(reader["pa_uz_idins"]);
            }
            if (reader["pa_uznazwains"] != DBNull.Value) {
              parameter.UserNameInsert = Convert.ToString(reader["pa_uznazwains"]);
            }
            if (reader["pa_datains"] != DBNull.Value) {
              // Convert.ToDateTime on the boxed column value turns it into the nullable
              // DataInsert. A NULL column is skipped above and leaves the property null.
              parameter.DataInsert = Convert.ToDateTime(reader["pa_datains"]);
            }
            if (reader["pa_uz_idupd"] != DBNull.Value) {
              parameter.UserIdUpdate = Convert.ToInt32(reader["pa_uz_idupd"]);
            }
            if (reader["pa_uznazwaupd"] != DBNull.Value) {
              parameter.UserNameUpdate = Convert.ToString(reader["pa_uznazwaupd"]);
            }
            if (reader["pa_dataupd"] != DBNull.Value) {
              parameter.DataUpdate = Convert.ToDateTime(reader["pa_dataupd"]);
            }

            // Leaving after the first row makes the while loop work like a single if
            // (reader.Read()).
            break;
          }
          reader.Close();
        }
      }

      // Timestamp is never filled by this loader and stays null on the returned entity.
      return parameter;
    }

    /// <summary>
    /// The caller must pass an open connection, because ExecuteReader requires one; this overload
    /// neither opens nor disposes it. Its mapping and first-row-only behaviour match the
    /// connection-string overload.
    /// </summary>
    public static ClE_Parameter LoadParameter(SqlConnection vrpConnection, int vrpPrId, string vrpName) {
      var parameter = new ClE_Parameter();

      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterLoad") {CommandType = CommandType.StoredProcedure};

      // Parametry.
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(paNameParameter);

      // The command runs on the caller's connection and does not set a transaction, so it cannot
      // run on a connection that has a pending local transaction.
      command.Connection = vrpConnection;

      // Ustawiam wartości parametrów.
      paPrIdParameter.Value = vrpPrId;
      paNameParameter.Value = vrpName;

      // Only the reader is disposed here; the connection stays open and belongs to the caller.
      using (var reader = command.ExecuteReader()) {
        while (reader.Read()) {
          if (reader["pa_id"] != DBNull.Value) {
            parameter.Id = Convert.ToInt32(reader["pa_id"]);
          }
          if (reader["pa_nazwa"] != DBNull.Value) {
            parameter.Name = Convert.ToString(reader["pa_nazwa"]);
          }
          if (reader["pa_wartosc"] != DBNull.Value) {
            parameter.Value = reader["pa_wartosc"];
          }
          if (reader["pa_opis"] != DBNull.Value) {
            parameter.Description = Convert.ToString(reader["pa_opis"]);
          }
          if (reader["pa_prid"] != DBNull.Value) {
            parameter.PrId = Convert.ToInt32(reader["pa_prid"]);
          }
          if (reader["pa_uz_idins"] != DBNull.Value) {
            parameter.UserIdInsert = Convert.ToInt32(reader["pa_uz_idins"]);
          }
          if (reader["pa_uznazwains"] != DBNull.Value) {
            parameter.UserNameInsert = Convert.ToString(reader["pa_uznazwains"]);
          }
          if (reader["pa_datains"] != DBNull.Value) {
            parameter.DataInsert = Convert.ToDateTime(reader["pa_datains"]);
          }
          if (reader["pa_uz_idupd"] != DBNull.Value) {
            parameter.UserIdUpdate = Convert.ToInt32(reader["pa_uz_idupd"]);
          }
          if (reader["pa_uznazwaupd"] != DBNull.Value) {
            parameter.UserNameUpdate = Convert.ToString(reader["pa_uznazwaupd"]);
          }
          if (reader["pa_dataupd"] != DBNull.Value) {
            parameter.DataUpdate = Convert.ToDateTime(reader["pa_dataupd"]);
          }

          break;
        }
        reader.Close();
      }

      return parameter;
    }

    /// <summary>
    /// Runs the same sp_prm_ParameterLoad as the single loaders but maps every returned row. With
    /// no rows it returns an empty list, never null.
    /// </summary>
    public static IEnumerable<ClE_Parameter> LoadParameters(SqlConnection vrpConnection, int vrpPrId, string vrpName) {
      var parameterList = new List<ClE_Parameter>();

      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterLoad") {CommandType = CommandType.StoredProcedure};

      // Parametry.
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(paNameParameter);

      command.Connection = vrpConnection;

      // Ustawiam wartości parametrów.
      paPrIdParameter.Value = vrpPrId;
      paNameParameter.Value = vrpName;

      using (var reader = command.ExecuteReader()) {
        while (reader.Read()) {
          // A new entity is created for each row, so NULL columns take defaults on that row and
          // never keep values from an earlier row.
          var parameter = new ClE_Parameter();

          if (reader["pa_id"] != DBNull.Value) {
            parameter.Id = Convert.ToInt32(reader["pa_id"]);
          }
          if (reader["pa_nazwa"] != DBNull.Value) {
            parameter.Name = Convert.ToString(reader["pa_nazwa"]);
          }
          if (reader["pa_wartosc"] != DBNull.Value) {
            parameter.Value = reader["pa_wartosc"];
          }
          if (reader["pa_opis"] != DBNull.Value) {
            parameter.Description = Convert.ToString(reader["pa_opis"]);
          }
          if (reader["pa_prid"] != DBNull.Value) {
            parameter.PrId = Convert.ToInt32(reader["pa_prid"]);
          }
          if (reader["pa_uz_idins"] != DBNull.Value) {
            parameter.UserIdInsert = Convert.ToInt32(reader["pa_uz_idins"]);
          }
          if (reader["pa_uznazwains"] != DBNull.Value) {
            parameter.UserNameInsert = Convert.ToString(reader["pa_uznazwains"]);
          }
          if (reader["pa_datains"] != DBNull.Value) {
            parameter.DataInsert = Convert.ToDateTime(reader["pa_datains"]);
          }
          if (reader["pa_uz_idupd"] != DBNull.Value) {
            parameter.UserIdUpdate = Convert.ToInt32(reader["pa_uz_idupd"]);
          }
          if (reader["pa_uznazwaupd"] != DBNull.Value) {
            parameter.UserNameUpdate = Convert.ToString(reader["pa_uznazwaupd"]);
          }
          if (reader["pa_dataupd"] != DBNull.Value) {
            parameter.DataUpdate = Convert.ToDateTime(reader["pa_dataupd"]);
          }

          // Rows are added in the order the reader returns them. No sorting or duplicate removal
          // is done here.
          parameterList.Add(parameter);
        }
        reader.Close();
      }

      // The list is filled before the reader closes, so the caller can enumerate it after the
      // connection is used for something else.
      return parameterList;
    }

    /// <summary>
    /// The passed entity is changed in place: the audit fields are set and, on insert, Id is
    /// replaced by the new database id. Example: a new entity with Id 0 and UserIdInsert null gets
    /// the current user in both the insert and update fields and is inserted. If the new id is 17,
    /// saving it again runs sp_prm_ParameterUpdate.
    /// </summary>
    public static void UpdateParameter(string vrpConnectionString, ClE_Parameter vrpParameter) {

      // The insert user is set only while UserIdInsert is still null. A loaded entity keeps its
      // original author, and only the update fields change on later saves.
      if (vrpParameter.UserIdInsert == null) {
        vrpParameter.UserIdInsert = Cl_ProgramProperties.User.Id;
        vrpParameter.UserNameInsert = Cl_ProgramProperties.User.FullName;
      }
      // The update user is overwritten on every save, including the save that becomes an insert.
      vrpParameter.UserIdUpdate = Cl_ProgramProperties.User.Id;
      vrpParameter.UserNameUpdate = Cl_ProgramProperties.User.FullName;

      // Id 0 means the entity has never been stored. Because the audit fields are already set, the
      // insert path sees them too.
      if (vrpParameter.Id == 0) {
        InsertParameter(vrpConnectionString, vrpParameter);
        return;
      }

      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterUpdate");
      command.CommandType = CommandType.StoredProcedure;

      // Parametry.
      var paIdParameter = new SqlParameter("@pa_id", SqlDbType.Int);
      paIdParameter.Direction = ParameterDirection.Input;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;
      var paValueParameter = new SqlParameter("@pa_value", SqlDbType.Text);
      paValueParameter.Direction = ParameterDirection.Input;
      var paDescriptionParameter = new SqlParameter("@pa_description", SqlDbType.VarChar);
      paDescriptionParameter.Direction = ParameterDirection.Input;
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var uzIdParameter = new SqlParameter("@uz_id", SqlDbType.Int);
      uzIdParameter.Direction = ParameterDirection.Input;
      var uzNameParameter = new SqlParameter("@uzname", SqlDbType.VarChar);
      uzNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paIdParameter);
      command.Parameters.Add(paNameParameter);
      command.Parameters.Add(paValueParameter);
      command.Parameters.Add(paDescriptionParameter);
      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(uzIdParameter);
      command.Parameters.Add(uzNameParameter);

      using (var cnn = new SqlConnection(vrpConnectionString)) {
        command.Connection = cnn;
        cnn.Open();

        // Ustawiam wartości parametrów.
        paIdParameter.Value = vrpParameter.Id;
        paNameParameter.Value = vrpParameter.Name;
        // A null Value is sent as DBNull.Value. An object value is passed to SqlClient as it is,
        // so its type must be one SqlClient can convert to the text type.
        paValueParameter.Value = vrpParameter.Value ?? DBNull.Value;
        // The cast to object is needed because ?? requires a common type for string and DBNull; a
        // null Description becomes a database NULL.
        paDescriptionParameter.Value = (object)vrpParameter.Description ?? DBNull.Value;
        paPrIdParameter.Value = vrpParameter.PrId;
        // The update procedure gets the update user, which was just set to the current user above.
        uzIdParameter.Value = vrpParameter.UserIdUpdate;
        uzNameParameter.Value = vrpParameter.UserNameUpdate;

        // The number of affected rows is not checked, so an Id that matches no row is not
        // reported.
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Same audit stamping and insert-or-update choice as the connection-string overload, but it
    /// runs on the caller's connection, which must already be open.
    /// </summary>
    public static void UpdateParameter(SqlConnection vrpConnection, ClE_Parameter vrpParameter) {

      // As in the other overload, an existing author is kept and only an entity without one gets
      // the current user as its creator.
      if (vrpParameter.UserIdInsert == null) {
        vrpParameter.UserIdInsert = Cl_ProgramProperties.User.Id;
        vrpParameter.UserNameInsert = Cl_ProgramProperties.User.FullName;
      }
      vrpParameter.UserIdUpdate = Cl_ProgramProperties.User.Id;
      vrpParameter.UserNameUpdate = Cl_ProgramProperties.User.FullName;

      if (vrpParameter.Id == 0) {
        // Calls the insert that takes a SqlConnection, so the new row is written on the same
        // connection as the caller's other commands.
        InsertParameter(vrpConnection, vrpParameter);
        return;
      }

      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterUpdate") {CommandType = CommandType.StoredProcedure};

      // Parametry.
      var paIdParameter = new SqlParameter("@pa_id", SqlDbType.Int);
      paIdParameter.Direction = ParameterDirection.Input;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;
      var paValueParameter = new SqlParameter("@pa_value", SqlDbType.Text);
      paValueParameter.Direction = ParameterDirection.Input;
      var paDescriptionParameter = new SqlParameter("@pa_description", SqlDbType.VarChar);
      paDescriptionParameter.Direction = ParameterDirection.Input;
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var uzIdParameter = new SqlParameter("@uz_id", SqlDbType.Int);
      uzIdParameter.Direction = ParameterDirection.Input;
      var uzNameParameter = new SqlParameter("@uzname", SqlDbType.VarChar);
      uzNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paIdParameter);
      command.Parameters.Add(paNameParameter);
      command.Parameters.Add(paValueParameter);
      command.Parameters.Add(paDescriptionParameter);
      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(uzIdParameter);
      command.Parameters.Add(uzNameParameter);

      // The connection is neither opened nor closed here; its state is left as the caller set it.
      command.Connection = vrpConnection;

      // Ustawiam wartości parametrów.
      paIdParameter.Value = vrpParameter.Id;
      paNameParameter.Value = vrpParameter.Name;
      paValueParameter.Value = vrpParameter.Value ?? DBNull.Value;
      paDescriptionParameter.Value = (object)vrpParameter.Description ?? DBNull.Value;
      paPrIdParameter.Value = vrpParameter.PrId;
      uzIdParameter.Value = vrpParameter.UserIdUpdate;
      uzNameParameter.Value = vrpParameter.UserNameUpdate;

      // As in the other overload, the affected-row count is ignored.
      command.ExecuteNonQuery();
    }

    /// <summary>
    /// Called only from the connection-string UpdateParameter, after the audit fields are set. It
    /// opens its own connection and copies the new id into the entity.
    /// </summary>
    private static void InsertParameter(string vrpConnectionString, ClE_Parameter vrpParameter) {
      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterInsert");
      command.CommandType = CommandType.StoredProcedure;

      // Parametry.
      var paIdParameter = new SqlParameter("@pa_id", SqlDbType.Int);
      // @pa_id is an output parameter, so its Value holds the id set by the procedure once
      // ExecuteNonQuery returns.
      paIdParameter.Direction = ParameterDirection.Output;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;
      var paValueParameter = new SqlParameter("@pa_value", SqlDbType.Text);
      paValueParameter.Direction = ParameterDirection.Input;
      var paDescriptionParameter = new SqlParameter("@pa_description", SqlDbType.VarChar);
      paDescriptionParameter.Direction = ParameterDirection.Input;
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var uzIdParameter = new SqlParameter("@uz_id", SqlDbType.Int);
      uzIdParameter.Direction = ParameterDirection.Input;
      var uzNameParameter = new SqlParameter("@uzname", SqlDbType.VarChar);
      uzNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paIdParameter);
      command.Parameters.Add(paNameParameter);
      command.Parameters.Add(paValueParameter);
      command.Parameters.Add(paDescriptionParameter);
      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(uzIdParameter);
      command.Parameters.Add(uzNameParameter);

      using (var cnn = new SqlConnection(vrpConnectionString)) {
        command.Connection = cnn;
        cnn.Open();

        // Ustawiam wartości parametrów.
        paIdParameter.Value = vrpParameter.Id;
        paNameParameter.Value = vrpParameter.Name;
        paValueParameter.Value = vrpParameter.Value ?? DBNull.Value;
        paDescriptionParameter.Value = (object)vrpParameter.Description ?? DBNull.Value;
        paPrIdParameter.Value = vrpParameter.PrId;
        // The insert is recorded with the insert user, not the update user that the update
        // procedure receives.
        uzIdParameter.Value = vrpParameter.UserIdInsert;
        uzNameParameter.Value = vrpParameter.UserNameInsert;

        command.ExecuteNonQuery();
        // The id is read while the connection is still inside its using block, straight after
        // ExecuteNonQuery. From then on the entity's non-zero Id sends later saves to the update
        // procedure.
        vrpParameter.Id = Convert.ToInt32(paIdParameter.Value);
      }
    }

    /// <summary>
    /// Called only from the SqlConnection overload of UpdateParameter; it runs the same insert on
    /// the caller's open connection.
    /// </summary>
    private static void InsertParameter(SqlConnection vrpConnection, ClE_Parameter vrpParameter) {
      // Formatuję command.
      var command = new SqlCommand("sp_prm_ParameterInsert") {CommandType = CommandType.StoredProcedure};

      // Parametry.
      var paIdParameter = new SqlParameter("@pa_id", SqlDbType.Int);
      // As in the other insert, the generated id comes back through this output parameter.
      paIdParameter.Direction = ParameterDirection.Output;
      var paNameParameter = new SqlParameter("@pa_name", SqlDbType.VarChar);
      paNameParameter.Direction = ParameterDirection.Input;
      var paValueParameter = new SqlParameter("@pa_value", SqlDbType.Text);
      paValueParameter.Direction = ParameterDirection.Input;
      var paDescriptionParameter = new SqlParameter("@pa_description", SqlDbType.VarChar);
      paDescriptionParameter.Direction = ParameterDirection.Input;
      var paPrIdParameter = new SqlParameter("@pa_prid", SqlDbType.Int);
      paPrIdParameter.Direction = ParameterDirection.Input;
      var uzIdParameter = new SqlParameter("@uz_id", SqlDbType.Int);
      uzIdParameter.Direction = ParameterDirection.Input;
      var uzNameParameter = new SqlParameter("@uzname", SqlDbType.VarChar);
      uzNameParameter.Direction = ParameterDirection.Input;

      command.Parameters.Add(paIdParameter);
      command.Parameters.Add(paNameParameter);
      command.Parameters.Add(paValueParameter);
      command.Parameters.Add(paDescriptionParameter);
      command.Parameters.Add(paPrIdParameter);
      command.Parameters.Add(uzIdParameter);
      command.Parameters.Add(uzNameParameter);

      command.Connection = vrpConnection;

      // Ustawiam wartości parametrów.
      paIdParameter.Value = vrpParameter.Id;
      paNameParameter.Value = vrpParameter.Name;
      paValueParameter.Value = vrpParameter.Value ?? DBNull.Value;
      paDescriptionParameter.Value = (object)vrpParameter.Description ?? DBNull.Value;
      paPrIdParameter.Value = vrpParameter.PrId;
      uzIdParameter.Value = vrpParameter.UserIdInsert;
      uzNameParameter.Value = vrpParameter.UserNameInsert;

      command.ExecuteNonQuery();
      // Writing the id back is what turns the next UpdateParameter call on this object into an
      // update instead of a second insert.
      vrpParameter.Id = Convert.ToInt32(paIdParameter.Value);
    }
  }
}
