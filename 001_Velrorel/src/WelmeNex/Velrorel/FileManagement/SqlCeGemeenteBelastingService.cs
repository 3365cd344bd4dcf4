/*
 * Reads and updates the gemeente, postcode, tax percentage and control office tables of a SQL
 * Server Compact database through the single connection held by Provider. Each method opens that
 * connection, runs one command, copies the rows into strings or result objects and closes the
 * connection in finally, so no reader outlives its call. Methods that first resolve a full
 * postcode call the resolving method before their own Open, letting that call open and close the
 * connection on its own. Postcodes are stored as integers that several methods divide by 100, and
 * percentages as integer hundredths.
 */
#region Using directives

#region using

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using WelmeNex.Velrorel.Utility;
using Velrorel.FileManagement;
using Velrorel.FileManagement.Providers;

#endregion

#endregion Using directives

namespace WelmeNex.Velrorel.FileManagement
{
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public class SqlCeGemeenteBelastingService
    {
        private static readonly NLog.Logger logger =  NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Provider is settable, and connection re-reads Provider.Connection on every access, so
        /// replacing Provider redirects later queries.
        /// </summary>
        public DatabaseSqlCeConnectionProvider Provider { get; set; }

        private SqlCeConnection connection { get { return Provider.Connection; } }

        public SqlCeGemeenteBelastingService(DatabaseSqlCeConnectionProvider provider)
        {
            Provider = provider;
        }

        public void TestConnection()
        {
            Provider.TestConnection();
        }

        internal List<string> GetLanden(string table, string taal)
        {
            try
            {
                // The table name is joined into the SQL text rather than bound as a parameter; the
                // adapter passes LandMetVerdrag or LandZonderVerdrag.
                var commandText = "SELECT LAND_NL, LAND_FR, ISO FROM " + table;
                connection.Open();
                var command = new SqlCeCommand { CommandText = commandText, Connection = connection };
                SqlCeDataReader reader = command.ExecuteReader();
                // The list starts with an empty entry, which sorts first, so callers get a blank
                // choice at the top; an empty table yields just that entry.
                var list = new List<string> { "" };
                while (reader.Read())
                {
                    // NL reads column 0 and FR reads column 1; any other language throws on the
                    // first row, but not when the table has no rows.
                    if (taal == "NL")
                    {
                        list.Add(reader.GetString(0));
                    }
                    else if (taal == "FR")
                    {
                        list.Add(reader.GetString(1));
                    }
                    else
                    {
                        throw new Exception("Unexpected language encountered");
                    }
                }
                list.Sort();
                return list;
            }

            finally
            {
                // Closing in finally leaves the shared connection closed even when a row throws,
                // so the next method's Open does not fail on an already open connection.
                connection.Close();
            }
        }


        internal List<string> GetLandenIso(string table, string taal)
        {
            try
            {
                var commandText = "SELECT LAND_NL, LAND_FR, ISO FROM " + table;
                connection.Open();
                var command = new SqlCeCommand { CommandText = commandText, Connection = connection };
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<string> { "" };
                while (reader.Read())
                {
                    if (taal == "NL")
                    {
                        // A row with name N and code C becomes "N : ISO_ C", so the later sort
                        // follows the name.
                        list.Add(reader.GetString(0) + " : ISO_ " + reader.GetString(2));
                    }
                    else if (taal == "FR")
                    {
                        list.Add(reader.GetString(1) + " : ISO_ " + reader.GetString(2));
                    }
                    else
                    {
                        throw new Exception("Unexpected language encountered");
                    }
                }
                list.Sort();
                return list;
            }

            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Builds one office from the current row by column name, so every query passing rows here
        /// must return all these columns. Database nulls become empty strings through ToString.
        /// PostCode must have at least four characters; only the first four are kept, so 200001
        /// becomes 2000.
        /// </summary>
        internal static KantoorInfoEnGemeente buildKantoorInfoEnGemeente(SqlCeDataReader reader)
        {
            string controleNaam1 = reader["Naam1"].ToString();
            string controleNaam2 = reader["Naam2"].ToString();
            string controleNaam3 = reader["Naam3"].ToString();
            string controleStraat = reader["Straat"].ToString();
            string postcode = reader["PostCode"].ToString().Substring(0, 4);
            string gemeente = reader["gemeente"].ToString();
            string telefoon1 = reader["Telefoon1"].ToString();
            string telefoon2 = reader["Telefoon2"].ToString();
            string telefoon3 = reader["Telefoon3"].ToString();
            string fax1 = reader["Fax1"].ToString();
            string fax2 = reader["Fax2"].ToString();
            string id = reader["id"].ToString();
            string dir = reader["Dir"].ToString();
            return new KantoorInfoEnGemeente(controleNaam1, controleNaam2, controleNaam3,
                                                 controleStraat, postcode, gemeente, telefoon1, telefoon2, telefoon3,
                                                 fax1, fax2, id, dir);
        }

        public List<KantoorInfoEnGemeente> GetAllKantoorInfoEnGemeente()
        {
            try
            {
                connection.Open();
                // DISTINCT collapses rows repeated over all selected columns, since the join on
                // PostCode alone can pair an office with several gemeente rows; results come
                // ordered by Naam1.
                var command =
                    new SqlCeCommand
                        {
                            CommandText =
                                "select DISTINCT Naam1, Naam2, Naam3, Straat, ControleKantoor.PostCode, Gemeente, Telefoon1, Telefoon2, Telefoon3, Fax1, Fax2, Id, ControleKantoor.Dir FROM ControleKantoor JOIN Gemeente ON ControleKantoor.PostCode = Gemeente.PostCode ORDER BY Naam1",
                            Connection = connection
                        };
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<KantoorInfoEnGemeente>();
                while (reader.Read())
                {
                    list.Add(buildKantoorInfoEnGemeente(reader));
                }
                return list;
            }
            finally
            {
                connection.Close();
            }
        }

        public List<KantoorInfoEnGemeente> GetControleKantorenByGemeenteAndPartialPostCode(string zoekpostnr, string zoekgemeente)
        {
            try
            {
                connection.Open();
                // The gemeente must match exactly while the postcode matches as a prefix. The link
                // table is joined on both postcode and Dir, so offices under another Dir are
                // excluded.
                const string commandText =
                    "SELECT CK.*, G.Gemeente FROM " +
                    "Gemeente G " +
                    "JOIN PostCode_ControleKantoor PCK ON G.POSTCODE = PCK.POSTCODE AND G.Dir = PCK.Dir " +
                    "JOIN ControleKantoor CK ON PCK.ControleKantoorId = CK.ID AND G.DIR = CK.DIR " +
                    "WHERE G.Gemeente = @GEMEENTE AND G.PostCode LIKE @POSTCODE ORDER BY CK.Id";
                var command = new SqlCeCommand { CommandText = commandText, Connection = connection };
                command.Parameters.Add("@GEMEENTE", System.Data.SqlDbType.NVarChar).Value = zoekgemeente;
                // The percent sign is appended here, so 20 matches every postcode starting with 20
                // and an empty zoekpostnr matches every postcode.
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.NVarChar).Value = zoekpostnr + "%";
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<KantoorInfoEnGemeente>();
                while (reader.Read())
                {
                    KantoorInfoEnGemeente kantoorInfo = buildKantoorInfoEnGemeente(reader);
                    list.Add(kantoorInfo);
                }
                return list;
            }
            finally
            {
                connection.Close();
            }
        }

        public List<KantoorInfoEnGemeente> GetAllControleKantoren()
        {
            try
            {
                connection.Open();
                // Uses the same joins as the filtered lookup but without a WHERE clause, so an
                // office appears once for each gemeente and postcode linked to it.
                const string commandText =
                    "SELECT CK.*, G.Gemeente FROM " +
                    "Gemeente G " +
                    "JOIN PostCode_ControleKantoor PCK ON G.POSTCODE = PCK.POSTCODE AND G.Dir = PCK.Dir " +
                    "JOIN ControleKantoor CK ON PCK.ControleKantoorId = CK.ID AND G.DIR = CK.DIR ORDER BY CK.Id";
                var command = new SqlCeCommand { CommandText = commandText, Connection = connection };
                
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<KantoorInfoEnGemeente>();
                while (reader.Read())
                {
                    KantoorInfoEnGemeente kantoorInfo = buildKantoorInfoEnGemeente(reader);
                    list.Add(kantoorInfo);
                }
                return list;
            }
            finally
            {
                connection.Close();
            }
        }

        public List<GemeenteToControlekantoorIdMapping> GetControlekantoorIdsForGemeente()
        {
            try
            {
                connection.Open();
                // Gemeente and PostCode_ControleKantoor both have a Dir column; the join makes
                // them equal, so it does not matter which one reader["Dir"] returns.
                const string commandText =
                    "SELECT * FROM " +
                    "Gemeente G " +
                    "JOIN PostCode_ControleKantoor PCK ON G.POSTCODE = PCK.POSTCODE AND G.Dir = PCK.Dir";
                var command = new SqlCeCommand { CommandText = commandText, Connection = connection };
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<GemeenteToControlekantoorIdMapping>();
                while (reader.Read())
                {
                    var mapping = new GemeenteToControlekantoorIdMapping
                    {
                        Gemeente = reader["Gemeente"].ToString(),
                        Dir = reader["Dir"].ToString(),
                        Id = reader["ControleKantoorId"].ToString()
                    };
                    list.Add(mapping);
                }
                return list;
            }
            finally
            {
                connection.Close();
            }
        }

        public List<PostGemeentePctAjrGewest> GetAllPostCodesGemeentesPctAjrGewest()
        {
            try
            {
                connection.Open();
                // The comma join with the WHERE clause acts as an inner join, so postcodes without
                // a gemeente row and gemeentes without a PostCodes row are left out; rows come
                // sorted by gemeente name.
                var command =
                    new SqlCeCommand
                        {
                            CommandText =
                                "SELECT P.PostCode, P.GemeenteBelasting, P.OudJaar, P.Gewest, G.Gemeente FROM PostCodes P, Gemeente G WHERE P.PostCode = G.PostCode ORDER BY G.Gemeente",
                            Connection = connection
                        };
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<PostGemeentePctAjrGewest>();

                while (reader.Read())
                {
                    // Integer division drops the last two digits of the stored postcode: 203000
                    // becomes 2030.
                    int tmpPostCode = reader.GetInt32(0)/100;
                    string postCode = tmpPostCode.ToString();
                    
                    int tmpPctInt = reader.GetInt32(1);
                    // Hundredths become a comma decimal with two padded digits: 790 gives 7,90 and
                    // 1005 gives 10,05.
                    string pct = (tmpPctInt / 100) + "," + string.Format("{0:00}", tmpPctInt % 100);
                    
                    string isreform = reader.GetString(2);
                    
                    // An OudJaar of * becomes the IJR setting in brackets; every other value
                    // becomes an empty string.
                    if (isreform.Equals("*")){
                        isreform = "(" + Settings.Default.IJR + ")";
                    }else isreform = "" ;

                    string gewest = reader.GetString(3);
                    string gemeente = reader.GetString(4);

                    var record = new PostGemeentePctAjrGewest(postCode, gemeente, pct, isreform, gewest);

                    list.Add(record);

                }
                return list;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The gemeente in the result is the argument as passed, not the name the resolver searched
        /// with, so ANTWERPEN stays ANTWERPEN even when the resolver looked up ANTWERPEN 1.
        /// </summary>
        public PostGemeentePctAjrGewest GetPostCodeGemeentesPctAjrGewestByGemeenteAndPartialPostCode(string gemeente, string postcode)
        {
            // Resolved before the try so its own Open and Close finish before this method opens
            // the shared connection.
            int pcInt = getPostCodeByGemeenteAndPartialPostCode(gemeente, postcode);

            try
            {
                connection.Open();

                var command = new SqlCeCommand
                {
                    CommandText = "SELECT * FROM PostCodes WHERE PostCode = @POSTCODE",
                    Connection = connection
                };
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.NVarChar).Value = pcInt;

                SqlCeDataReader reader = command.ExecuteReader();

                // Only the first row is read; when none is found the method returns null.
                if (reader.Read())
                {

                    int tmpPc = pcInt / 100;
                    string postCode = tmpPc.ToString();

                    // Unlike the all-records list, the percentage stays raw column text and
                    // OudJaar is returned unmapped; OudJaar and Gewest must not be database nulls,
                    // since the string casts would throw.
                    string percentage = reader["GemeenteBelasting"].ToString();

                    string isReform = (string)reader["OudJaar"];

                    string newGewest = (string)reader["Gewest"];

                    return new PostGemeentePctAjrGewest(postCode, gemeente, percentage, isReform, newGewest);
                }
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        public int getPostCodeByGemeenteAndPartialPostCode(string gemeente, string postcode)
        {

            // ANTWERPEN with 2000 is searched as ANTWERPEN 1, the reverse of the rewrite the
            // adapter applies for 2018.
            if (gemeente.Equals("ANTWERPEN") && postcode.Equals("2000") ){
                gemeente = "ANTWERPEN 1";
            }
            try
            {
                connection.Open();
                // MIN returns the smallest stored postcode whose gemeente matches exactly and
                // whose value starts with the given digits; for example, 20 with a gemeente stored
                // under 200001 and 203000 returns 200001.
                var command = new SqlCeCommand
                {
                    CommandText = "SELECT DISTINCT MIN(PostCode) FROM Gemeente WHERE gemeente = @GEMEENTE AND PostCode LIKE @POSTCODE",
                    Connection = connection
                };
                command.Parameters.Add("@GEMEENTE", System.Data.SqlDbType.NVarChar).Value = gemeente;
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.NVarChar).Value = postcode + "%";

                object aa = command.ExecuteScalar();
                object bb = command.ExecuteScalar();

                // MIN gives a database null when no row matches; 0 is then returned, a postcode
                // that has no PostCodes row.
                return bb == DBNull.Value ? 0 : (int)(bb);
            }
            finally
            {
                connection.Close();
            }

        }

        public string[] GetControleKantorenID(string zoekkantoor)
        {
            try
            {
                connection.Open();
                var command = new SqlCeCommand
                {
                    CommandText = "SELECT Dir, Id FROM ControleKantoor WHERE Naam1 = @NAAM",
                    Connection = connection
                };
                command.Parameters.Add("@NAAM", System.Data.SqlDbType.NVarChar).Value = zoekkantoor;
                SqlCeDataReader reader = command.ExecuteReader();
                // Index 0 holds Dir and index 1 holds Id. When no office has that Naam1 both stay
                // null, and when several do only the first row is used.
                string[] idAndDir = new string[2];
                if(reader.Read())
                {
                    idAndDir[0] = reader["Dir"].ToString();
                    idAndDir[1] = reader["Id"].ToString();
                }
                return idAndDir;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The pattern is a prefix match, so 20 becomes 20% and an empty deelpostnr lists every
        /// gemeente; there is no ORDER BY.
        /// </summary>
        public List<string> GetGemeentes(string deelpostnr)
        {
            try
            {
                connection.Open();
                var command = new SqlCeCommand { CommandText = "SELECT Gemeente FROM Gemeente WHERE PostCode LIKE @POSTCODE", Connection = connection };
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.NVarChar).Value = deelpostnr + "%";
                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<string>();
                while (reader.Read())
                {
                    list.Add(reader["Gemeente"].ToString());
                }
                return list;
            }
            catch (SqlCeException ex)
            {
                throw new Exception(DatabaseSqlCeConnectionProvider.WrapSqlCeErrors(ex), ex);
            }
            finally
            {
                connection.Close();
            }
        }

        public List<string> GetGemeentesAlfabetic()
        {
            try
            {
                connection.Open();
                var command = new SqlCeCommand { CommandText = "SELECT Gemeente FROM Gemeente ORDER BY Gemeente", Connection = connection };

                SqlCeDataReader reader = command.ExecuteReader();
                var list = new List<string>();
                while (reader.Read())
                {
                    // GetString throws on a database null, so every Gemeente value must be set.
                    list.Add(reader.GetString(0));
                }
                return list;
            }
            finally
            {
                connection.Close();
            }
        }

        public int GetPostCodeByGemeente(string gemeente)
        {
            try
            {
                connection.Open();
                // MIN over no rows yields a database null and GetInt32 then throws; GetPostCode in
                // the adapter catches that and returns null.
                var command = new SqlCeCommand { CommandText = "SELECT DISTINCT MIN(PostCode) AS PostCode2 FROM Gemeente WHERE Gemeente = @GEMEENTE", Connection = connection };
                command.Parameters.Add("@GEMEENTE", System.Data.SqlDbType.NVarChar).Value = gemeente;

                SqlCeDataReader reader = command.ExecuteReader();
                // The Read result is not checked; the aggregate without GROUP BY always returns
                // exactly one row.
                reader.Read();
                return reader.GetInt32(0);
            }
            finally
            {
                connection.Close();
            }
        }

       

        public PostPctGewest GetPctEnGewest(string gemeente)
        {
            // Resolved before the try so the nested call opens and closes the connection first.
            int pcInt = GetPostCodeByGemeente(gemeente);
            try
            {
                connection.Open();

                var command = new SqlCeCommand
                {
                    CommandText = "SELECT PostCode, GemeenteBelasting, Gewest FROM PostCodes WHERE PostCode = @POSTCODE",
                    Connection = connection
                };
                // Here the postcode is bound as Int, and the returned postcode and percentage stay
                // undivided, unlike the other lookups. A missing row makes GetInt32 throw, since
                // Read is not checked.
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.Int).Value = pcInt;

                SqlCeDataReader reader = command.ExecuteReader();

                reader.Read();
            
                    int tmpPostCode = reader.GetInt32(0);
                    string postCode = tmpPostCode.ToString();
                    int tmpPctInt = reader.GetInt32(1);

                    string pct = tmpPctInt.ToString();
                    string gewest = reader.GetString(2);
                    return new PostPctGewest(postCode, pct, gewest);
            }
            finally
            {
                connection.Close();
            }
        }

        public int GetPercentage(string ZoekPostCode)
        {
            try
            {
                connection.Open();

                var command = new SqlCeCommand
                {
                    CommandText = "SELECT GemeenteBelasting FROM PostCodes where PostCode LIKE @POSTCODE",
                    Connection = connection
                };
                // Only the first matching row counts, since ExecuteScalar returns the first column
                // of the first row; with no match the null result cannot unbox to int and the cast
                // throws.
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.NVarChar).Value = ZoekPostCode + "%";
                return (int)command.ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }

        public void UpdatePctAjrGewest(string gemeente, string percentage, string gewest, string jaar)
        {
            // The postcode is resolved first. An empty gewest leaves the Gewest column unchanged,
            // and a null gewest throws at Equals.
            int pcInt = GetPostCodeByGemeente(gemeente);
           bool update = !gewest.Equals("");
            try
            {
                connection.Open();
                string text;
                if (update)
                {
                    text = "UPDATE PostCodes SET GemeenteBelasting = @GEMEENTEBELASTING, Oudjaar = @OUDJAAR, Gewest = @GEWEST ";
                }
                else
                {
                    text = "UPDATE PostCodes SET GemeenteBelasting = @GEMEENTEBELASTING, Oudjaar = @OUDJAAR ";
                }
                    text +="WHERE PostCode = @POSTCODE";
                var command = new SqlCeCommand
                {
                    CommandText = text,
                        
                    Connection = connection
                };
                command.Parameters.Add("@GEMEENTEBELASTING", System.Data.SqlDbType.NVarChar).Value = percentage;
                command.Parameters.Add("@OUDJAAR", System.Data.SqlDbType.NVarChar).Value = jaar;
                command.Parameters.Add("@POSTCODE", System.Data.SqlDbType.NVarChar).Value = pcInt;
                // @GEWEST is added only when the SQL text names it, keeping the parameters and
                // placeholders in step.
                if (update)
                {
                    command.Parameters.Add("@GEWEST", System.Data.SqlDbType.NVarChar).Value = gewest;
                }
                // The affected-row count is discarded, so a postcode without a PostCodes row
                // updates nothing and raises no error.
                command.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
