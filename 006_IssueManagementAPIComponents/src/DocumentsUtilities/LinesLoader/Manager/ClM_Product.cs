/*
 * Reads document-line products and barcode lookups from SQL Server stored procedures and turns
 * each result row into an entity object. Every method follows the same sequence: build a
 * stored-procedure command and its input parameters, open a new connection from the string passed
 * in, assign parameter values, stream the rows through a data reader, copy each non-NULL column
 * onto the entity, and close the connection in a finally block. The class has no fields, so calls
 * share no state and may be made in any order. The list methods return one entity per row; the
 * last two return a single object built from the last row read, or null.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Manager
{
    /// <summary>
    /// Model/manager produktu.
    /// </summary>
    class ClM_Product
    {
        /// <summary>
        /// Pobiera listę produktów dla zadanego dokumentu na podstawie identyfikatora dokumentu.
        /// </summary>
        /// <param name="vrpConnectionString">ConnectionString</param>
        /// <param name="vrpDocumentId">Identyfikator dokumentu</param>
        /// <param name="vrpBrakeUp">Flaga informuje o sposobie w jaki pobrane zostaną informacje</param>
        /// <returns>Lista produktów dla zadanego dokumentu</returns>
        public List<ClE_Product> GetProductList(string vrpConnectionString, int vrpDocumentId, bool vrpBrakeUp)
        {
            // Starts empty and is returned as is when the procedure yields no rows, so callers get
            // an empty list rather than null.
            List<ClE_Product> Product = new List<ClE_Product>();

            // The command is created without a connection; it is attached inside the try once the
            // connection object exists, and both are disposed when their using blocks end.
            using (SqlCommand Command = new SqlCommand("zzs_ism_ProductList"))
            {
                // As a stored procedure call, parameters are matched by name, so @dok_Id and
                // @brakeUp must match the names the procedure declares.
                Command.CommandType = CommandType.StoredProcedure;

                // utworzenie parametru na identyfikator dokumentu
                SqlParameter DokIdParameter = new SqlParameter("@dok_Id", SqlDbType.Int);
                DokIdParameter.Direction = ParameterDirection.Input;

                // Declared as Bit, so vrpBrakeUp travels as 1 or 0; how it changes the returned
                // rows is decided inside the procedure, not here.
                SqlParameter BrakeUp = new SqlParameter("@brakeUp", SqlDbType.Bit);
                BrakeUp.Direction = ParameterDirection.Input;

                // dodanie parametrów
                Command.Parameters.Add(DokIdParameter);
                // Parameters are added before their values are known; the values are set after
                // Open, which works because they are only read when ExecuteReader runs.
                Command.Parameters.Add(BrakeUp);

                // Each call opens its own connection from the string it is given, so nothing is
                // held between calls and different connection strings can be used call by call.
                using (SqlConnection Connection = new SqlConnection(vrpConnectionString))
                {
                    // There is no catch: a failure in Open, ExecuteReader or any Convert call
                    // reaches the caller, and the finally block still closes the connection.
                    try
                    {                             
                        Command.Connection = Connection;

                        // otwarcie połączenia
                        Connection.Open();

                        // ustawienie wartości parametru na identyfikator dokumentu
                        DokIdParameter.Value = vrpDocumentId;
                        BrakeUp.Value = vrpBrakeUp;

                        // The reader keeps the connection busy until it is closed, which is why it
                        // is closed inside this block before the finally closes the connection.
                        using (SqlDataReader Data = Command.ExecuteReader())
                        {
                            // Each Read moves to the next row; one entity is built per row, so the
                            // list holds as many items as the procedure returned, in the order it
                            // returned them.
                            while (Data.Read())
                            {
                                // A new entity per row; any column that comes back NULL leaves the
                                // matching property at whatever default ClE_Product gives it.
                                ClE_Product Entity = new ClE_Product();

                                // Reading a column by name throws IndexOutOfRangeException if the
                                // result set lacks it, so the procedure must return every column
                                // read below, even when its values are NULL.
                                if (Data["tw_Id"] != DBNull.Value)
                                {
                                    // Convert.ToInt32 accepts any numeric column type, but a value
                                    // outside the Int32 range throws OverflowException.
                                    Entity.Id = Convert.ToInt32(Data["tw_Id"]);
                                }

                                // ob_DokHanLp fills Lp; Cl_VirtualComponentMapper copies this Lp
                                // onto every component line it creates from a set line.
                                if (Data["ob_DokHanLp"] != DBNull.Value)
                                {
                                    Entity.Lp = Convert.ToInt32(Data["ob_DokHanLp"]);
                                }

                                // LineId identifies the document line itself;
                                // Cl_VirtualComponentMapper passes it to the product-set API to
                                // find set components, so it must be filled for virtual sets to be
                                // expanded.
                                if (Data["ob_Id"] != DBNull.Value)
                                {
                                    Entity.LineId = Convert.ToInt32(Data["ob_Id"]);
                                }

                                if (Data["tw_Symbol"] != DBNull.Value)
                                {
                                    Entity.Symbol = Convert.ToString(Data["tw_Symbol"]);
                                }

                                if (Data["tw_Nazwa"] != DBNull.Value)
                                {
                                    Entity.Name = Convert.ToString(Data["tw_Nazwa"]);
                                }

                                // tw_PodstKodKresk is the primary barcode; any further barcodes
                                // are read separately into AdditionalBarcodes below.
                                if (Data["tw_PodstKodKresk"] != DBNull.Value)
                                {
                                    Entity.Barcode = Convert.ToString(Data["tw_PodstKodKresk"]);
                                }

                                if (Data["tw_Opis"] != DBNull.Value)
                                {
                                    Entity.Description = Convert.ToString(Data["tw_Opis"]);
                                }

                                // Quantity is the value Cl_SameProductsGroupper sums when it
                                // merges lines that share the same Id and UoM.
                                if (Data["ob_Ilosc"] != DBNull.Value)
                                {
                                    Entity.Quantity = Convert.ToDecimal(Data["ob_Ilosc"]);
                                }

                                // WarehouseQuantity comes from its own column and is not derived
                                // from Quantity here.
                                if (Data["ob_IloscMag"] != DBNull.Value)
                                {
                                    Entity.WarehouseQuantity = Convert.ToDecimal(Data["ob_IloscMag"]);
                                }

                                if (Data["ob_WartNetto"] != DBNull.Value)
                                {
                                    Entity.ValueNet = Convert.ToDecimal(Data["ob_WartNetto"]);
                                }

                                if (Data["ob_WartBrutto"] != DBNull.Value)
                                {
                                    Entity.ValueGross = Convert.ToDecimal(Data["ob_WartBrutto"]);
                                }

                                // Rodzaj gives the text label in TypeName, while ob_TowRodzaj
                                // below gives the numeric Type; the two are read independently of
                                // each other.
                                if (Data["Rodzaj"] != DBNull.Value)
                                {
                                    Entity.TypeName = Convert.ToString(Data["Rodzaj"]);
                                }

                                // ob_Jm is the unit on the line, while tw_JednMiary below is the
                                // product's base unit; grouping keys on UoM, so the same product
                                // entered in two line units stays as two lines.
                                if (Data["ob_Jm"] != DBNull.Value)
                                {
                                    Entity.UoM = Convert.ToString(Data["ob_Jm"]);
                                }

                                if (Data["tw_JednMiary"] != DBNull.Value)
                                {
                                    Entity.BasicUoM = Convert.ToString(Data["tw_JednMiary"]);
                                }

                                if (Data["ob_Opis"] != DBNull.Value)
                                {
                                    Entity.LineDescription = Convert.ToString(Data["ob_Opis"]);
                                }

                                if (Data["ob_TowRodzaj"] != DBNull.Value)
                                {
                                    Entity.Type = Convert.ToInt32(Data["ob_TowRodzaj"]);
                                }

                                if (Data["tw_IdProducenta"] != DBNull.Value)
                                {
                                    Entity.ManufacturerId = Convert.ToInt32(Data["tw_IdProducenta"]);
                                }

                                // The extra barcodes arrive as one string and are stored exactly
                                // as the procedure formats them.
                                if (Data["AdditionalBarcodes"] != DBNull.Value)
                                {
                                    Entity.AdditionalBarcodes = Convert.ToString(Data["AdditionalBarcodes"]);
                                }


                                Product.Add(Entity);
                            }
                            // Closing the reader here, before the finally runs, frees the
                            // connection for Close; the using would also dispose it on the way
                            // out.
                            Data.Close();
                        }
                    }
                    finally
                    {
                        // If Open threw, the state is still Closed and Close is skipped; otherwise
                        // the connection is closed even when reading or conversion failed.
                        if (Connection.State != ConnectionState.Closed)
                        {
                            Connection.Close();
                        }
                    }
                }
            }
            // Returned after both using blocks have disposed the command and connection; the
            // entities themselves hold no database resources.
            return Product;
        }

        /// <summary>
        /// Pobiera listę produktów poszerzoną o składniki zestawów dla zadanego dokumentu na podstawie identyfikatora dokumentu.
        /// </summary>
        /// <param name="vrpConnectionString">ConnectionString</param>
        /// <param name="vrpDocumentId">Identyfikator dokumentu</param>
        /// <param name="vrpBrakeUp">Flaga informuje o sposobie w jaki pobrane zostaną informacje</param>
        /// <returns>Lista produktów dla zadanego dokumentu poszerzona o składniki zestawów</returns>
        public List<ClE_Product> GetProductWithServiceList(string vrpConnectionString, int vrpDocumentId, bool vrpBrakeUp)
        {
            // Same flow and same column mapping as GetProductList; only the procedure name
            // differs.
            List<ClE_Product> Product = new List<ClE_Product>();

            // Both procedures must return the same column names, since the loop below reads all of
            // them; a column added to one mapping needs adding to the other as well.
            using (SqlCommand Command = new SqlCommand("zzs_ism_ProductWithServicesList"))
            {
                Command.CommandType = CommandType.StoredProcedure;

                // utworzenie parametru na identyfikator dokumentu
                SqlParameter DokIdParameter = new SqlParameter("@dok_Id", SqlDbType.Int);
                DokIdParameter.Direction = ParameterDirection.Input;

                SqlParameter BrakeUp = new SqlParameter("@brakeUp", SqlDbType.Bit);
                BrakeUp.Direction = ParameterDirection.Input;

                // dodanie parametrów
                Command.Parameters.Add(DokIdParameter);
                Command.Parameters.Add(BrakeUp);

                using (SqlConnection Connection = new SqlConnection(vrpConnectionString))
                {
                    try
                    {
                        Command.Connection = Connection;

                        // otwarcie połączenia
                        Connection.Open();

                        // ustawienie wartości parametru na identyfikator dokumentu
                        DokIdParameter.Value = vrpDocumentId;
                        // As in GetProductList, values are assigned after Open and are read only
                        // when ExecuteReader runs.
                        BrakeUp.Value = vrpBrakeUp;

                     
                        using (SqlDataReader Data = Command.ExecuteReader())
                        {
                            while (Data.Read())
                            {
                                ClE_Product Entity = new ClE_Product();

                                if (Data["tw_Id"] != DBNull.Value)
                                {
                                    Entity.Id = Convert.ToInt32(Data["tw_Id"]);
                                }

                                if (Data["ob_DokHanLp"] != DBNull.Value)
                                {
                                    Entity.Lp = Convert.ToInt32(Data["ob_DokHanLp"]);
                                }

                                if (Data["ob_Id"] != DBNull.Value)
                                {
                                    Entity.LineId = Convert.ToInt32(Data["ob_Id"]);
                                }

                                if (Data["tw_Symbol"] != DBNull.Value)
                                {
                                    Entity.Symbol = Convert.ToString(Data["tw_Symbol"]);
                                }

                                if (Data["tw_Nazwa"] != DBNull.Value)
                                {
                                    Entity.Name = Convert.ToString(Data["tw_Nazwa"]);
                                }

                                if (Data["tw_PodstKodKresk"] != DBNull.Value)
                                {
                                    Entity.Barcode = Convert.ToString(Data["tw_PodstKodKresk"]);
                                }

                                if (Data["tw_Opis"] != DBNull.Value)
                                {
                                    Entity.Description = Convert.ToString(Data["tw_Opis"]);
                                }

                                if (Data["ob_Ilosc"] != DBNull.Value)
                                {
                                    Entity.Quantity = Convert.ToDecimal(Data["ob_Ilosc"]);
                                }

                                if (Data["ob_IloscMag"] != DBNull.Value)
                                {
                                    Entity.WarehouseQuantity = Convert.ToDecimal(Data["ob_IloscMag"]);
                                }

                                if (Data["ob_WartNetto"] != DBNull.Value)
                                {
                                    Entity.ValueNet = Convert.ToDecimal(Data["ob_WartNetto"]);
                                }

                                if (Data["ob_WartBrutto"] != DBNull.Value)
                                {
                                    Entity.ValueGross = Convert.ToDecimal(Data["ob_WartBrutto"]);
                                }

                                if (Data["Rodzaj"] != DBNull.Value)
                                {
                                    Entity.TypeName = Convert.ToString(Data["Rodzaj"]);
                                }

                                if (Data["ob_Jm"] != DBNull.Value)
                                {
                                    Entity.UoM = Convert.ToString(Data["ob_Jm"]);
                                }

                                if (Data["tw_JednMiary"] != DBNull.Value)
                                {
                                    Entity.BasicUoM = Convert.ToString(Data["tw_JednMiary"]);
                                }

                                if (Data["ob_Opis"] != DBNull.Value)
                                {
                                    Entity.LineDescription = Convert.ToString(Data["ob_Opis"]);
                                }

                                if (Data["ob_TowRodzaj"] != DBNull.Value)
                                {
                                    Entity.Type = Convert.ToInt32(Data["ob_TowRodzaj"]);
                                }

                                if (Data["tw_IdProducenta"] != DBNull.Value)
                                {
                                    Entity.ManufacturerId = Convert.ToInt32(Data["tw_IdProducenta"]);
                                }

                                if (Data["AdditionalBarcodes"] != DBNull.Value)
                                {
                                    Entity.AdditionalBarcodes = Convert.ToString(Data["AdditionalBarcodes"]);
                                }

                                // One entity per row, so the result size equals the procedure's
                                // row count.
                                Product.Add(Entity);
                            }
                            Data.Close();
                        }
                    }
                    finally
                    {
                        if (Connection.State != ConnectionState.Closed)
                        {
                            Connection.Close();
                        }
                    }
                }
            }
            // An empty list means the procedure returned no rows for vrpDocumentId.
            return Product;
        }


        /// <summary>
        /// Pobiera listę produktów o zadanym kodzie kreskowym dla zadanego dokumentu.
        /// </summary>
        /// <param name="vrpConnectionString">ConnectionString</param>
        /// <param name="vrpBarcode">Kod kreskowy produktu</param>
        /// <param name="vrpDokId">Identyfikator dokumentu</param>
        /// <returns>Lista produktów o zadanym kodzie kreskowym dla zadanego dokumentu</returns>
        public List<ClE_Product> GetProductByBarcodeAndDocument(string vrpConnectionString, string vrpBarcode, int vrpDokId)
        {
            // A barcode can match several products, so the result is a list; it stays empty when
            // nothing matches.
            List<ClE_Product> _productList = new List<ClE_Product>();
            // Reassigned with a fresh object on every row, so each list entry is a separate
            // instance.
            ClE_Product _product = null;

            using (SqlCommand Command = new SqlCommand("zzs_ism_ProductByBarcodeAndDocument"))
            {
                Command.CommandType = CommandType.StoredProcedure;

                // utworzenie parametru na kod paskowy produktu
                SqlParameter tw_barcodeParam = new SqlParameter("@tw_barcode", SqlDbType.VarChar);
                tw_barcodeParam.Direction = ParameterDirection.Input;

                // utworzenie parametru na id dokumentu
                SqlParameter dok_idParam = new SqlParameter("@dok_id", SqlDbType.VarChar);
                dok_idParam.Direction = ParameterDirection.Input;

                // dodanie parametrów
                Command.Parameters.Add(tw_barcodeParam);
                Command.Parameters.Add(dok_idParam);

                using (SqlConnection Connection = new SqlConnection(vrpConnectionString))
                {
                    try
                    {
                        Command.Connection = Connection;

                        // otwarcie połączenia
                        Connection.Open();

                        // ustawienie wartości parametrów
                        tw_barcodeParam.Value = vrpBarcode;
                        dok_idParam.Value = vrpDokId;

                        // Only four columns are read here; every other property of each entity
                        // keeps its default, so results of this method carry no quantities, values
                        // or units.
                        using (SqlDataReader _dataReader = Command.ExecuteReader())
                        {
                            while (_dataReader.Read())
                            {
                                _product = new ClE_Product();

                                if (_dataReader["tw_Id"] != DBNull.Value)
                                {
                                    _product.Id = Convert.ToInt32(_dataReader["tw_Id"]);
                                }

                                if (_dataReader["tw_Symbol"] != DBNull.Value)
                                {
                                    _product.Symbol = Convert.ToString(_dataReader["tw_Symbol"]);
                                }

                                if (_dataReader["tw_Nazwa"] != DBNull.Value)
                                {
                                    _product.Name = Convert.ToString(_dataReader["tw_Nazwa"]);
                                }

                                if (_dataReader["tw_PodstKodKresk"] != DBNull.Value)
                                {
                                    _product.Barcode = Convert.ToString(_dataReader["tw_PodstKodKresk"]);
                                }

                                _productList.Add(_product);
                            }

                            _dataReader.Close();
                        }

                        // Returning from inside the try still runs the finally block, so the
                        // connection is closed before the list reaches the caller.
                        return _productList;
                    }
                    finally
                    {
                        if (Connection.State != ConnectionState.Closed)
                        {
                            Connection.Close();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runs zzs_ism_ProductByBarcode with the barcode as its only parameter, so no document
        /// filter applies; each row becomes an entity with only Id, Symbol, Name and Barcode
        /// filled, and an empty list means no match.
        /// </summary>
        public List<ClE_Product> GetProductByBarcode(string vrpConnectionString, string vrpBarcode)
        {
            List<ClE_Product> _productList = new List<ClE_Product>();
            ClE_Product _product = null;

            using (SqlCommand Command = new SqlCommand("zzs_ism_ProductByBarcode"))
            {
                Command.CommandType = CommandType.StoredProcedure;

                // utworzenie parametru na kod paskowy produktu
                SqlParameter tw_barcodeParam = new SqlParameter("@tw_barcode", SqlDbType.VarChar);
                tw_barcodeParam.Direction = ParameterDirection.Input;

                // dodanie parametrów
                Command.Parameters.Add(tw_barcodeParam);

                using (SqlConnection Connection = new SqlConnection(vrpConnectionString))
                {
                    try
                    {
                        Command.Connection = Connection;

                        // otwarcie połączenia
                        Connection.Open();

                        // ustawienie wartości parametrów
                        tw_barcodeParam.Value = vrpBarcode;

                        using (SqlDataReader _dataReader = Command.ExecuteReader())
                        {
                            while (_dataReader.Read())
                            {
                                _product = new ClE_Product();

                                if (_dataReader["tw_Id"] != DBNull.Value)
                                {
                                    _product.Id = Convert.ToInt32(_dataReader["tw_Id"]);
                                }

                                if (_dataReader["tw_Symbol"] != DBNull.Value)
                                {
                                    _product.Symbol = Convert.ToString(_dataReader["tw_Symbol"]);
                                }

                                if (_dataReader["tw_Nazwa"] != DBNull.Value)
                                {
                                    _product.Name = Convert.ToString(_dataReader["tw_Nazwa"]);
                                }

                                if (_dataReader["tw_PodstKodKresk"] != DBNull.Value)
                                {
                                    _product.Barcode = Convert.ToString(_dataReader["tw_PodstKodKresk"]);
                                }

                                _productList.Add(_product);
                            }

                            _dataReader.Close();
                        }

                        return _productList;
                    }
                    finally
                    {
                        if (Connection.State != ConnectionState.Closed)
                        {
                            Connection.Close();
                        }
                    }
                }
            }
        }

        public ClE_ProductFromOwnField GetProductByAnotherBarcode(string vrpConnectionString, string vrpBarcode, int vrpSelectedOwnField)
        {      
            // Stays null, and is returned as null, when the procedure yields no rows.
            ClE_ProductFromOwnField _product = null;

            using (SqlCommand Command = new SqlCommand("zzs_ism_ProductByAnotherBarcode"))
            {
                Command.CommandType = CommandType.StoredProcedure;

                // utworzenie parametru na kod paskowy produktu
                SqlParameter tw_barcodeParam = new SqlParameter("@tw_barcode", SqlDbType.VarChar);
                tw_barcodeParam.Direction = ParameterDirection.Input;


                SqlParameter selectedOwnFieldParam = new SqlParameter("@tw_selectedownfiled", SqlDbType.Int);
                selectedOwnFieldParam.Direction = ParameterDirection.Input;

                // dodanie parametrów
                Command.Parameters.Add(tw_barcodeParam);
                Command.Parameters.Add(selectedOwnFieldParam);

                using (SqlConnection Connection = new SqlConnection(vrpConnectionString))
                {
                    try
                    {
                        Command.Connection = Connection;

                        // otwarcie połączenia
                        Connection.Open();

                        // ustawienie wartości parametrów
                        tw_barcodeParam.Value = vrpBarcode;
                        selectedOwnFieldParam.Value = vrpSelectedOwnField;
                        using (SqlDataReader _dataReader = Command.ExecuteReader())
                        {
                            // Every row is read but only one object is kept: with rows A then B,
                            // the entity built from A is replaced by the one from B, so the last
                            // row wins.
                            while (_dataReader.Read())
                            {
                                // A new object per row drops all fields set from an earlier row,
                                // so the returned object never mixes values from two rows.
                                _product = new ClE_ProductFromOwnField();

                                if (_dataReader["tw_Id"] != DBNull.Value)
                                {
                                    _product.Id = Convert.ToInt32(_dataReader["tw_Id"]);
                                }

                                if (_dataReader["tw_Symbol"] != DBNull.Value)
                                {
                                    _product.Symbol = Convert.ToString(_dataReader["tw_Symbol"]);
                                }

                                if (_dataReader["tw_Nazwa"] != DBNull.Value)
                                {
                                    _product.Name = Convert.ToString(_dataReader["tw_Nazwa"]);
                                }

                                if (_dataReader["tw_Anotherbarcode"] != DBNull.Value)
                                {
                                    _product.OwnFieldBarcode = Convert.ToString(_dataReader["tw_Anotherbarcode"]);
                                }

                                if (_dataReader["tw_ownField"] != DBNull.Value)
                                {
                                    _product.OwnField = Convert.ToString(_dataReader["tw_ownField"]);
                                }
                            }

                            _dataReader.Close();
                        }
                        // Returned inside the try; the finally still closes the connection
                        // afterwards.
                        return _product;
                    }
                    finally
                    {
                        if (Connection.State != ConnectionState.Closed)
                        {
                            Connection.Close();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Reads a quantity for product vrpId through zzs_ism_ProductQuantity and wraps it in a
        /// ClE_Product whose only filled property is Quantity; it returns null when no row comes
        /// back and the last row's value when several do.
        /// </summary>
        public ClE_Product GetProductQuantityFromOwnField(string vrpConnectionString, int vrpId)
        {
            ClE_Product _product = null;

            using (SqlCommand _command = new SqlCommand("zzs_ism_ProductQuantity"))
            {
                _command.CommandType = CommandType.StoredProcedure;

                // utworzenie parametru na identyfikator produktu
                SqlParameter idParam = new SqlParameter("@tw_Id", SqlDbType.Int);
                idParam.Direction = ParameterDirection.Input;

                _command.Parameters.Add(idParam);

                using (SqlConnection connection = new SqlConnection(vrpConnectionString))
                {
                    try
                    {
                        _command.Connection = connection;

                        connection.Open();

                        idParam.Value = vrpId;

                        using (SqlDataReader _dataReader = _command.ExecuteReader())
                        {
                            while (_dataReader.Read())
                            {
                                _product = new ClE_Product();

                                if (_dataReader["tw_quantity"] != DBNull.Value)
                                {
                                    // A NULL tw_quantity still yields a non-null entity with
                                    // Quantity at its default, so null from this method means no
                                    // row at all, not a missing value.
                                    _product.Quantity = Convert.ToDecimal(_dataReader["tw_quantity"]);
                                }
                            }

                            _dataReader.Close();
                        }
                        return _product;
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    finally
                    {
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                    }
                }
            }

        }
    }
}
