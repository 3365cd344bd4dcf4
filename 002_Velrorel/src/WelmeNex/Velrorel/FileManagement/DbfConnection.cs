/*
 * Looks up and edits municipality, control-office, country and dossier data stored in dBase
 * tables, reached through the Jet OLE DB provider with the DBASE IV extended property, so each
 * .dbf file in the data folder acts as a table named after the file. Every public method stands
 * alone: it builds a connection string from FileManager.GetVelrorelDBFMap() (CnawBestand uses a
 * folder worked out from Settings instead), opens a connection, fills a DataSet through an
 * OleDbDataAdapter, turns the rows of the first table into strings or result objects, and closes
 * the connection in a finally block before returning. The only state the methods share is the
 * percentage table name in PERCENTAGEFILE, built from AJR, so the methods can be called in any
 * order. Query values travel as positional "?" parameters, whose order must match the order of the
 * placeholders in the SQL text.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;
using WelmeNex.Velrorel.Utility; 

namespace WelmeNex.Velrorel.FileManagement
{
    /// <summary>
    /// Reads and updates municipal data in the dBase tables of the folder returned by
    /// FileManager.GetVelrorelDBFMap(). Every method opens its own Jet OLE DB connection and closes
    /// it in a finally block, so no connection outlives a call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DbfConnection : IGemeenteBelastingService
    {
        /// <summary>
        /// Table names inside the dBase folder. Most queries write "postctl" and "controle"
        /// literally in their SQL text, so changing GEMEENTEFILE or CONTROLEFILE alone does not
        /// change the tables those queries read.
        /// </summary>
        private const string GEMEENTEFILE = "postctl";
        private const string CONTROLEFILE = "controle";
        private const string LANDENMETVERDRAG = "landmet";
        private const string LANDENZONDERVERDRAG = "landzond";
        private const string CNAWBESTAND = "cnaw";

        //bestand waarin de percentages en gewesten zitten voor het aktuele belastingjaar
        //AJR = AanslagJaar = 2021

        private static int AJR = 2021;
        /// <summary>
        /// IJR is used only to build the "AJR" label that GetAllPostCodesGemeentesPctAjrGewest
        /// gives to rows whose oud column holds "*".
        /// </summary>
        private static int IJR = 2020;
        /// <summary>
        /// Instance field built from the static AJR when the object is created: the percentage
        /// table is named "post" followed by the digits of AJR, and every percentage and gewest
        /// query below inserts this name into its SQL text.
        /// </summary>
        private string PERCENTAGEFILE = "post" + AJR;

        /// <summary>
        /// Internal, so only code in the same assembly can create a DbfConnection.
        /// </summary>
        internal DbfConnection()
        {

        }

        /// <summary>
        /// Deze methode haalt alle percentages van voorafbelasting van de gemeentes
        /// bijjaaraanslag bovendien ook reeds de gewesten op
        /// </summary>
        public PostGemeentePctAjrGewest[] GetAllPostCodesGemeentesPctAjrGewest()
        {
            // The connection is declared outside the try so that the finally block can still reach
            // it and close it when Open, Fill or the row mapping throws.
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            //we hebben postcode, percentage, gemeente en jaar!!!*
            PostGemeentePctAjrGewest[] arrPostGemeentePct = null;

            //connectionstring zoals in XbrlConverter.exe.config

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // Joins the percentage table to postctl on postnr. The percentage table supplies
                // pct, the oud flag and gewest, and postctl supplies the municipality name.
                // Ordering by postctl.gemeente makes the returned array alphabetical by
                // municipality.
                lSql = "select " + PERCENTAGEFILE + ".postnr," + PERCENTAGEFILE + ".pct," + PERCENTAGEFILE + ".oud," + PERCENTAGEFILE + ".gewest,postctl.gemeente ";

                lSql = lSql + "from postctl," + PERCENTAGEFILE + " ";

                // This is an implicit inner join, so a postcode that appears in only one of the
                // two tables does not appear in the result.
                lSql = lSql + "where postctl.postnr=" + PERCENTAGEFILE + ".postnr order by postctl.gemeente";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("PostCtl");

                // Fill puts the query result into the first table of the DataSet, which the code
                // below reads by index 0.
                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // One array slot per joined row. A municipality with several postcodes
                        // therefore appears once for each postcode.
                        arrPostGemeentePct = new PostGemeentePctAjrGewest[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            string lPostNummer;

                            lPostNummer = lDataTable.Rows[ii]["postnr"].ToString();
                            // Keeps only the first four characters of the postnr text, so for
                            // example "12345" becomes "1234".
                            lPostNummer = lPostNummer.Substring(0, 4);

                            string lPercentage;

                            lPercentage = lDataTable.Rows[ii]["pct"].ToString();

                            lPercentage = lPercentage.Trim();

                            // Turns the stored digits into a comma decimal by putting a comma
                            // after the first character, so "325" becomes "3,25". A value of zero
                            // or one character after trimming becomes "0,00".
                            if (lPercentage.Length > 1)
                            {
                                lPercentage = lPercentage.Substring(0, 1) + "," + lPercentage.Substring(1, 2);
                            }
                            else
                            {
                                lPercentage = "0,00";
                            }

                            lPercentage = lPercentage.Trim();

                            // Rebuilds the value with exactly two digits after the comma: the
                            // whole part is kept, and the fraction is taken as one or two
                            // characters depending on how many follow the comma.
                            int lCommaIndex = lPercentage.IndexOf(",", 0, lPercentage.Length);
                            //indien er geen ',' wordt gevonden, wordt ,00 aan het einde toegevoegd
                            if (lCommaIndex == -1)
                            {
                                lPercentage = lPercentage + ",00";
                            }
                            else
                            {
                                string lHelePercentage;
                                string lKommagetal;

                                lHelePercentage = lPercentage.Substring(0, lCommaIndex);

                                //dit veronderstelt een komma eerst abiturlijk op de derde plaats, hier
                                //komt weinig verandering op, maar de hoofdmerkt kent ook percentages uit 
                                //honderste tot tiende
                                if (lCommaIndex + 3 > lPercentage.Length)
                                {
                                    // When fewer than two characters follow the comma, only one is
                                    // taken. For example, in "3,5" the comma index is 1, 1 + 3 = 4
                                    // exceeds the length 3, so "5" is taken and padded below to
                                    // "3,50".
                                    lKommagetal 
                                        = lPercentage.Substring(lCommaIndex + 1, 1);
                                } 
                                else 
                                {
                                    // Two or more characters follow the comma, so exactly two are
                                    // kept. For "3,25", 1 + 3 = 4 does not exceed 4, giving "25".
                                    lKommagetal 
                                        = lPercentage.Substring(lCommaIndex + 1, 2);
                                }

                                if (lKommagetal.Length == 1)
                                    lPercentage = lHelePercentage + "," + lKommagetal + "0";
                                else
                                    lPercentage = lHelePercentage + "," + lKommagetal;

                            }

                            string lAJR;

                            // The oud column acts as a marker: "*" gives the label "AJR" followed
                            // by the digits of IJR, and any other value gives an empty label.
                            if (lDataTable.Rows[ii]["oud"].ToString() == "*")
                                lAJR = "AJR" + IJR.ToString();
                            else
                                lAJR = "";

                            // Constructor arguments in order: four-character postcode,
                            // municipality name, comma-formatted percentage, year label, and the
                            // gewest text as stored.
                            arrPostGemeentePct[ii] = new PostGemeentePctAjrGewest(lPostNummer,
                                lDataTable.Rows[ii]["gemeente"].ToString(),
                                lPercentage,
                                lAJR,
                                lDataTable.Rows[ii]["gewest"].ToString());
                        }
                    }
                }
            }
            finally
            {
                // The connection is closed only if it was created and is not already closed, so a
                // failure inside the constructor or Open still reaches this block without a second
                // error.
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }

            // Stays null when the DataSet holds no table. Otherwise it holds one entry per joined
            // row.
            return arrPostGemeentePct;
        }


        /// <summary>
        /// Returns the pct text exactly as stored, without the comma formatting the other
        /// percentage methods apply, together with postnr and gewest for one municipality.
        /// </summary>
        public PostPctGewest GetPctEnGewest(string gemeente)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            PostPctGewest objReturn = null;
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);
                lConnection.Open();

                // The subquery picks the lowest postnr that postctl lists for the municipality, so
                // a municipality with several postcodes always resolves to the percentage row of
                // its smallest one.
                lSql = "select postnr,pct,gewest from " + PERCENTAGEFILE + " where postnr=(select distinct min(postnr) as postnummer from postctl where gemeente=?)";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                // OLE DB parameters are matched by position, not by name, so "?" here binds to the
                // single placeholder in the subquery.
                selectCommand.Parameters.AddWithValue("?", gemeente);
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);
                lDataSet = new DataSet(PERCENTAGEFILE);
                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // Only the first result row is used. Since the subquery yields one postnr,
                        // that is normally the single matching percentage row.
                        objReturn = new PostPctGewest(
                            lDataTable.Rows[0]["postnr"].ToString(),
                            lDataTable.Rows[0]["pct"].ToString(),
                            lDataTable.Rows[0]["gewest"].ToString());
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }

            return objReturn;

        }

        /// <summary>
        /// Writes a new percentage, an optional gewest and a value for the oud column into the
        /// percentage table row of one municipality, chosen the same way as in GetPctEnGewest: the
        /// lowest postnr of that municipality.
        /// </summary>
        public void UpdatePctAjrGewest(string gemeente, string percentage, string gewest, string jaar)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);
                lConnection.Open();

                // An empty gewest leaves the stored gewest untouched by dropping it from the SET
                // list. Any other value, null included, takes the branch that updates gewest.
                if (gewest == "")
                    lSql = "update " + PERCENTAGEFILE + " set pct=?,oud=? ";
                else
                    lSql = "update " + PERCENTAGEFILE + " set pct=?,gewest=?,oud=? ";

                // The WHERE clause comes last, so its municipality parameter must be added last as
                // well.
                lSql = lSql + "where postnr=(select distinct min(postnr) as postnummer from postctl where gemeente=?)";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                // Parameters are added in placeholder order: pct, then gewest only when it is in
                // the SET list, then oud, then the municipality. Null values are sent as empty
                // strings.
                selectCommand.Parameters.AddWithValue("?", percentage ?? string.Empty);
                if (gewest != "")
                    selectCommand.Parameters.AddWithValue("?", gewest ?? string.Empty);
                // The jaar argument is written into the oud column, the same column that
                // GetAllPostCodesGemeentesPctAjrGewest checks for "*".
                selectCommand.Parameters.AddWithValue("?", jaar ?? string.Empty);
                selectCommand.Parameters.AddWithValue("?", gemeente);
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);
                lDataSet = new DataSet(PERCENTAGEFILE);
                // Fill is used here only to run the UPDATE on the open connection. The statement
                // returns no rows to map.
                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the municipality names whose postnr starts with the given text, in whatever
        /// order the provider returns them.
        /// </summary>
        public string[] GetGemeentes(string deelpostnr)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string[] arrGemeentes = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                lSql = "select gemeente from postctl where postnr like ?";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                // The "%" wildcard makes this a prefix match, so "10" matches every postnr
                // beginning with 10. An empty argument becomes "%" and matches every row.
                selectCommand.Parameters.AddWithValue("?", deelpostnr + "%");

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        arrGemeentes  = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            arrGemeentes[ii] =
                                    lDataTable.Rows[ii]["gemeente"].ToString();

                        }

                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return arrGemeentes;

        }
       
        /// <summary>
        /// Returns every municipality name in postctl, sorted ascending by the database. A name
        /// listed under several postcodes appears once per row.
        /// </summary>
        public string[] GetGemeentesAlfabetic()
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string[] arrGemeentes = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                lSql = "select gemeente from postctl order by gemeente asc";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        arrGemeentes = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            arrGemeentes[ii] =
                                    lDataTable.Rows[ii]["gemeente"].ToString();

                        }

                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return arrGemeentes;

        }

        /// <summary>
        /// Finds the postcode of a municipality by exact name match and returns the first four
        /// characters of the first matching row's postnr.
        /// </summary>
        public string GetPostCode(string zoekGemeente)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string lPostCode = null;
            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // Exact comparison on gemeente, so the caller must pass the name in the same
                // spelling and case as stored in postctl.
                lSql = "select postnr from postctl where gemeente=?";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                selectCommand.Parameters.AddWithValue("?", zoekGemeente);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);
                    
                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // When a municipality has several postcodes, the row order from the
                        // provider decides which one is returned, since the query has no ORDER BY.
                        lPostCode  = lDataTable.Rows[0]["postnr"].ToString();
                        lPostCode = lPostCode.Substring(0, 4);

                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lPostCode;
        }

        /// <summary>
        /// Returns the comma-formatted percentage for a municipality, narrowed by a postcode
        /// prefix, or null when either argument is empty or nothing matches.
        /// </summary>
        public string GetPercentageByGemeente(string zoekgemeente, string zoekpostcode)
        {
            // The name "ANTWERPEN 1" with postcode "2018" is rewritten to "ANTWERPEN" before the
            // lookup, so it finds the postctl row stored under that name.
            if (zoekpostcode.Equals("2018") && zoekgemeente.Equals("ANTWERPEN 1"))
            {
                zoekgemeente = "ANTWERPEN";
            }


            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            //set default value
            string lPercentage = null;

            // Empty input returns null without opening a connection.
            if (zoekgemeente == string.Empty || zoekpostcode == string.Empty)
            {
                return lPercentage;
            }

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                OleDbCommand selectCommand = new OleDbCommand();
                OleDbDataAdapter adapter = new OleDbDataAdapter();

                // The subquery takes the lowest postnr among postctl rows that match both the
                // exact name and the postcode prefix. The outer query then reads pct for that
                // postnr from the percentage table.
                lSql = "select pct from " + PERCENTAGEFILE + " where postnr=(select distinct min(postnr) as postnummer from postctl where gemeente=? and postnr LIKE ?)";

                selectCommand = new OleDbCommand(lSql, lConnection);
                selectCommand.Parameters.AddWithValue("?", zoekgemeente);
                // The two parameters bind in placeholder order: name first, then the prefix with
                // "%" appended for the LIKE.
                selectCommand.Parameters.AddWithValue("?", zoekpostcode + "%");

                adapter = new OleDbDataAdapter(selectCommand);
                
                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    // Checking the row count means an unmatched municipality or postcode yields
                    // null instead of reading a missing row.
                    if (lDataTable != null && lDataTable.Rows.Count > 0)
                    {
                        lPercentage = lDataTable.Rows[0]["pct"].ToString();
                        // A stored zero comes back as "0". Widening it to "000" lets the next step
                        // produce "0,00". Any other value such as "325" becomes "3,25".
                        if (lPercentage == "0")
                            lPercentage = "000";
                       
                        lPercentage = lPercentage.Substring(0, 1) + "," + lPercentage.Substring(1, 2);

                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lPercentage;
        }


        /// <summary>
        /// Haalt het gewest op van een gemeente. Herkenbaar aan de gewestnaam,
        /// is unieke namen per gewest!!!
        /// waarbij we rekening moeten houden o de gemeente nu in meerdere gewesten
        /// voor komt
        /// </summary>
        /// <param name="zoekgemeente"></param>
        /// <param name="zoekpostcode"></param>
        /// <returns>het gewest waartoe de gemeente behoort</returns>
        public string GetGewestByGemeente(string zoekgemeente, string zoekpostcode)
        {
            // Same special case as in GetPercentageByGemeente, so both lookups resolve "ANTWERPEN
            // 1" with postcode "2018" to the same postctl row.
            if (zoekpostcode.Equals("2018") && zoekgemeente.Equals("ANTWERPEN 1"))
            {
                zoekgemeente = "ANTWERPEN";
            }


            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            //set default value
            string lGewest = null;

            // Replaces "à" with "A" in the name before querying, so input carrying that accented
            // letter can match the stored spelling.
            zoekgemeente = zoekgemeente.Replace("à", "A");
            // The empty check runs after the rewrite and replacement. Empty input returns null
            // without opening a connection.
            if (zoekgemeente == string.Empty || zoekpostcode == string.Empty)
            {
                return lGewest;
            }

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // Row selection is the same as in GetPercentageByGemeente (lowest postnr matching
                // name and prefix), but this query reads the gewest column.
                lSql = "select gewest from " + PERCENTAGEFILE + " where postnr=(select distinct min(postnr) as postnummer from postctl where gemeente=? and postnr LIKE ?)";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                selectCommand.Parameters.AddWithValue("?", zoekgemeente);
                selectCommand.Parameters.AddWithValue("?", zoekpostcode + "%");

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);
                
                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null && lDataTable.Rows.Count > 0)
                    {
                        lGewest = lDataTable.Rows[0]["gewest"].ToString();
                        // Only the first character of the stored gewest is returned, so callers
                        // receive a one-character code rather than the full field.
                        lGewest = lGewest.Substring(0, 1);

                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lGewest;
        }

        /// <summary>
        /// Ophalen percentage dat wordt gebruikt voor de voorafbetalingen
        /// </summary>
        /// <param name="ZoekPostCode">de postcode van de gemeente waarvan de gegevens nodig zijn</param>
        /// <returns>het percentage gezet als string, formaat voorziet in kommavastheid na twee posities</returns>
        public string GetPercentage(string ZoekPostCode)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string lPercentage = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // Prefix match on the percentage table's own postnr, with no join to postctl, so
                // several rows can match. The first row the provider returns decides the result.
                lSql = "select pct from " + PERCENTAGEFILE + " where postnr like ?";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                // "%" is appended to the argument, so for example "10" matches every postnr
                // starting with 10.
                selectCommand.Parameters.AddWithValue("?", ZoekPostCode + "%");

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null && lDataTable.Rows.Count > 0)
                    {
                        lPercentage = lDataTable.Rows[0]["pct"].ToString();
                        // Same formatting as GetPercentageByGemeente: "0" is widened to "000" and
                        // gives "0,00", and "325" gives "3,25".
                        lPercentage = lPercentage == "0" ? "000" : lPercentage;
                        lPercentage = lPercentage.Substring(0, 1)
                            + "," + lPercentage.Substring(1, 2);

                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lPercentage;
        }

        /// <summary>
        /// Ophalen pad controlekantoor en nummer controlekantoor
        /// </summary>
        /// <param name="zoekkantoor">het controlekantoor waarvoor de info wordt opgehaald</param>
        /// <returns>een stringarray met de buinnenkant en het nummer van het kantoor</returns>
        public string[] GetControleKantorenID(string zoekkantoor)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            // Two-slot result: [0] receives the dir column and [1] the nrctk column of the
            // matching controle row. Both slots stay null when nothing is found.
            string[] lArray = new string[2];

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";

            //bedrijf niet in gemeente
            if (zoekkantoor == string.Empty)
            {
                // An empty office name returns the empty two-slot array without opening a
                // connection.
                return lArray;
            }

            try
            {
                lConnection = new OleDbConnection(connectionString);
                lConnection.Open();

                // Exact match on ctkn1. The first matching row is used below if several offices
                // share that value.
                lSql = "select dir,nrctk from controle where  ctkn1=?";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                // The ?? only matters for null, which the empty-string check above does not catch.
                // Null is sent as an empty string.
                selectCommand.Parameters.AddWithValue("?", zoekkantoor ?? string.Empty);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("Controlf");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        if (lDataTable.Rows.Count > 0)
                        {
                            if (lDataTable.Rows[0] != null)
                            {
                                // Each early return in the branches below hands back the same
                                // array, still holding nulls.
                                lArray[0] = lDataTable.Rows[0]["dir"].ToString();
                                lArray[1] = lDataTable.Rows[0]["nrctk"].ToString();
                            }
                            else
                            {
                                return lArray;
                            }
                        }
                        else
                        {
                            return lArray;
                        }
                    }
                    else
                    {
                        return lArray;
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lArray;
        }

        /// <summary>
        /// Haalt alle controlekantoren op van een gemeente (gebaseerd op postcode)
        /// </summary>
        /// <param name="zoekpostnr"></param>
        /// <param name="zoekgemeente"></param>
        /// <returns></returns>
        public string[] GetControleKantorenNamen(string zoekpostnr, string zoekgemeente)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string lSelect = null;
            // Stays null for empty input, and whenever the second query yields no table.
            string[] lArray = null;

            //bedrijf niet in gemeente
            if (zoekpostnr == string.Empty || zoekgemeente == string.Empty)
            {
                // Either argument empty returns null without opening a connection.
                return lArray;
            }

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";

            try
            {
                lConnection = new OleDbConnection(connectionString);
                lConnection.Open();

                // First query: the full postctl row for the municipality and postcode prefix. Its
                // twenty office columns feed the IN list of the second query.
                lSql = "select * from postctl where gemeente=? and postnr like ?";

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);
                selectCommand.Parameters.AddWithValue("?", zoekgemeente);
                selectCommand.Parameters.AddWithValue("?", zoekpostnr + "%");

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                //records gevonden
                if (lDataSet.Tables.Count > 0)
                {
                    // The IN list is built as text of the form ('v1','v2',…,'v20'), using the
                    // values of c1 to c9, c0 and ca to cj of the first matching row, in that
                    // order.
                    lSelect = "(";

                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable == null)
                    {
                        return lArray;
                    }

                    if (lDataTable.Rows[0] == null)
                    {
                        return lArray;
                    }

                    // Each value is wrapped in single quotes and followed by a comma. The last
                    // one, cj, gets no trailing comma so the list closes cleanly.
                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c1"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c2"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c3"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c4"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c5"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c6"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c7"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c8"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c9"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["c0"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["ca"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["cb"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["cc"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["cd"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["ce"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["cf"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["cg"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["ch"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["ci"].ToString() + "',";

                    lSelect = lSelect + "'" + lDataTable.Rows[0]["cj"].ToString() + "'";

                    // Closing parenthesis. lSelect is only filled when the first query produced a
                    // table.
                    lSelect = lSelect + ")";
                }

                // Second query: offices in controle whose dir equals the dir of the matching
                // postctl row and whose nrctk appears in the list built above. Only ctkn1 is
                // returned.
                lSql = "select controle.ctkn1 from controle where controle.dir=(select dir from postctl where gemeente=? and postnr like ?) and controle.nrctk in "
                    + lSelect;

                // A new command replaces the first one. The name and prefix parameters are bound
                // again because they belong to the subquery of this second statement.
                selectCommand = new OleDbCommand(lSql, lConnection);
                selectCommand.Parameters.AddWithValue("?", zoekgemeente);
                selectCommand.Parameters.AddWithValue("?", zoekpostnr + "%");

                adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("controlf");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // One name per matching office row, in the order the provider returns
                        // them.
                        lArray = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            lArray[ii] = lDataTable.Rows[ii]["ctkn1"].ToString();
                        }
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lArray;
        }

        /// <summary>
        /// Haalt alle controlekantoren op met hun gegevens en de gemeente waarin ze liggen
        /// </summary>
        /// <returns></returns>
        public KantoorInfoEnGemeente[] GetAllKantoorInfoEnGemeente()
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;

            //de 13 velden van een kantoor
            string[] lKantoorInfo = new string[13];
            string[] lSperScheiding = new string[1];

            // Stays null when the DataSet holds no table. Otherwise there is one entry per
            // distinct office and municipality pair.
            KantoorInfoEnGemeente[] lArrayKantoorInfoEnGemeente = null;

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";

            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // Joins each office to the postctl rows whose postnr, converted to text with cstr,
                // equals the office's ctkpnr. This links an office to the municipality of its
                // postcode. DISTINCT removes duplicate pairs, and the result is sorted by ctkn1.
                lSql = "select DISTINCT controle.*,postctl.gemeente from controle,postctl where cstr(postctl.postnr)=controle.ctkpnr ORDER BY ctkn1 asc";


                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("PostCtl");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // An office whose postcode matches several postctl rows produces one entry
                        // per municipality name.
                        lArrayKantoorInfoEnGemeente = new KantoorInfoEnGemeente[lDataTable.Rows.Count];
                            
                        for (int j = 0; j < lDataTable.Rows.Count; j++)
                        {
                            {
                                // Slot layout of the 13-field buffer: 0–3 ctkn1–ctkn4, 4 postcode,
                                // 5 municipality, 6–8 ctktel1–ctktel3, 9–10 ctkfax1–ctkfax2, 11
                                // dir, 12 nrctk.
                                lKantoorInfo[0] = lDataTable.Rows[j]["ctkn1"].ToString();
                                lKantoorInfo[1] = lDataTable.Rows[j]["ctkn2"].ToString();
                                lKantoorInfo[2] = lDataTable.Rows[j]["ctkn3"].ToString();
                                lKantoorInfo[3] = lDataTable.Rows[j]["ctkn4"].ToString();


                                string lPostCode;

                                lPostCode = lDataTable.Rows[j]["ctkpnr"].ToString();
                                // Like postnr elsewhere, ctkpnr is cut to its first four
                                // characters before it is stored in slot 4.
                                lPostCode = lPostCode.Substring(0, 4);

                                lKantoorInfo[4] = lPostCode;

                                lKantoorInfo[5] = lDataTable.Rows[j]["gemeente"].ToString();
                                lKantoorInfo[6] = lDataTable.Rows[j]["ctktel1"].ToString();
                                lKantoorInfo[7] = lDataTable.Rows[j]["ctktel2"].ToString();
                                lKantoorInfo[8] = lDataTable.Rows[j]["ctktel3"].ToString();
                                lKantoorInfo[9] = lDataTable.Rows[j]["ctkfax1"].ToString();
                                lKantoorInfo[10] = lDataTable.Rows[j]["ctkfax2"].ToString();
                                lKantoorInfo[11] = lDataTable.Rows[j]["dir"].ToString();
                                lKantoorInfo[12] = lDataTable.Rows[j]["nrctk"].ToString();

                                // The same lKantoorInfo array instance is refilled for every row
                                // and then passed to each new KantoorInfoEnGemeente.
                                lArrayKantoorInfoEnGemeente[j] = new KantoorInfoEnGemeente(lKantoorInfo);
                                
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            return lArrayKantoorInfoEnGemeente;
        }

      
        #region Implementation of IGemeenteBelastingService (Interface)

        /// <summary>
        /// Part of IGemeenteBelastingService. The getter reports true for every instance.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Interface member with an empty body: it opens no connection and returns at once.
        /// </summary>
        public void TestConnection()
        {
        }
        #endregion

        #region landten met verdrag op basis van taal

        /// <summary>
        /// Returns the country names of the landmet table in the requested language, "NL" or "FR",
        /// sorted with Array.Sort after the connection is closed.
        /// </summary>
        public string[] AlleLandenMetVerdrag(string Taal)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string[] arrString = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // The language code picks which column is selected. Only the exact strings "NL"
                // and "FR" set a query.
                if (Taal == "NL")
                    lSql = "select LAND_NL from " + LANDENMETVERDRAG;

                if (Taal == "FR")
                    lSql = "select LAND_FR from " + LANDENMETVERDRAG;

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("LandMetVerdrag");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // Each row contributes the value from the column that matches the language
                        // chosen for the query.
                        arrString  = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            if (Taal == "NL")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_NL"].ToString();

                            if (Taal == "FR")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_FR"].ToString();
                        }
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            // Sorting uses the default string comparison of Array.Sort, not the database order.
            Array.Sort(arrString);
            return arrString;
        }

        /// <summary>
        /// Same steps as AlleLandenMetVerdrag, but reads the landzond table: language column chosen
        /// by "NL" or "FR", results sorted after the connection is closed.
        /// </summary>
        public string[] AlleLandenZonderVerdrag(string Taal)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string[] arrString = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                if (Taal == "NL")
                    lSql = "select LAND_NL from " + LANDENZONDERVERDRAG;

                if (Taal == "FR")
                    lSql = "select LAND_FR from " + LANDENZONDERVERDRAG;

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("LandMetVerdrag");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        arrString = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            if (Taal == "NL")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_NL"].ToString();

                            if (Taal == "FR")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_FR"].ToString();
                        }
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            Array.Sort(arrString);
            return arrString;
        }

        #endregion

        #region landten met verdrag iso landcode taal

        /// <summary>
        /// Reads the same LAND_NL or LAND_FR column of landmet as AlleLandenMetVerdrag and sorts it
        /// the same way.
        /// </summary>
        public string[] AlleLandenMetVerdragIso(string Taal)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string[] arrString = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                if (Taal == "NL")
                    lSql = "select LAND_NL from " + LANDENMETVERDRAG;

                if (Taal == "FR")
                    lSql = "select LAND_FR from " + LANDENMETVERDRAG;

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("LandMetVerdrag");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        arrString = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            if (Taal == "NL")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_NL"].ToString();

                            if (Taal == "FR")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_FR"].ToString();
                        }
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            Array.Sort(arrString);
            return arrString;
        }

        /// <summary>
        /// Reads the same LAND_NL or LAND_FR column of landzond as AlleLandenZonderVerdrag and
        /// sorts it the same way.
        /// </summary>
        public string[] AlleLandenZonderVerdragIso(string Taal)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            string[] arrString = null;

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + FileManager.GetVelrorelDBFMap() + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                if (Taal == "NL")
                    lSql = "select LAND_NL from " + LANDENZONDERVERDRAG;

                if (Taal == "FR")
                    lSql = "select LAND_FR from " + LANDENZONDERVERDRAG;

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("LandMetVerdrag");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        arrString = new string[lDataTable.Rows.Count];
                        for (int ii = 0; ii < lDataTable.Rows.Count; ii++)
                        {
                            if (Taal == "NL")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_NL"].ToString();

                            if (Taal == "FR")
                                arrString[ii] =
                                    lDataTable.Rows[ii]["LAND_FR"].ToString();
                        }
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            Array.Sort(arrString);
            return arrString;
        }

        #endregion

        /// <summary>
        /// Alle dossiers opzoeken uit het XBRS-bestand
        /// </summary>
        /// <returns>
        /// Per beschikbaar dossier een regel met naam, gemeente en dossiernummer,
        /// de volgorde van de velden hangt af van de gekozen sortering
        /// </returns>
        public string[] CnawBestand(int sort)
        {
            OleDbConnection lConnection = null;
            DataSet lDataSet = null;
            string lSql = null;
            // Result of display lines for the dossiers of the cnaw table, or a fixed ten-slot
            // array in the special cases handled below.
            string[] arrString = null;

            // Omwille van het verschil tussen de AIS en ASTRT software
            // moet er een andere CNAW databank toegevoegd worden 
            string Path = "";
            // The folder for cnaw is worked out from two settings, DataMap and PathBin, instead of
            // FileManager.GetVelrorelDBFMap().
            string file = Settings.Default.DataMap;
            // AIS omgeving
            string BIN = Settings.Default.PathBin;
            //ASTRT omgeving
            if (BIN.Length > file.Length)
            {
                // When PathBin is longer than DataMap and begins with it, the folder becomes
                // DataMap plus "BIN". For example, DataMap "X\" with PathBin "X\BIN\" gives the
                // prefix "X\", which matches, so the folder is "X\BIN".
                Path = BIN.Substring(0, file.Length);
                // If the prefix differs, the folder falls back to DataMap itself.
                if (Path.Equals(file)) Path = Path + "BIN";
                else Path = file; // om door te gaan met bij de AIS omgeving
            }
            else
            {
                // PathBin no longer than DataMap: DataMap is used as is.
                Path = file;
            }

            //connectionstring zoals in XbrlConverter.exe.config
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + Path + ";Extended Properties=DBASE IV;";
            try
            {
                lConnection = new OleDbConnection(connectionString);

                lConnection.Open();

                // Column names are read below in upper case (NAAM, DOSSIER, POSTNR, GEMEENTE).
                // DataColumnCollection lookups by name ignore case when no exact match exists, so
                // these find the lower-case columns selected here.
                lSql = "select dossier,naam,gemeente,postnr from " + CNAWBESTAND;

                OleDbCommand selectCommand = new OleDbCommand(lSql, lConnection);

                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);

                lDataSet = new DataSet("CnawBestand");

                adapter.Fill(lDataSet);

                if (lDataSet.Tables.Count > 0)
                {
                    DataTable lDataTable = lDataSet.Tables[0];

                    if (lDataTable != null)
                    {
                        // Sort value 9 returns a ten-slot array of nulls right after the query,
                        // without building any lines.
                        if (sort == 9)
                        {
                            arrString = new string[10];
                            return arrString;
                        }

                        if (lDataTable.Rows.Count > 0)
                        {
                            // The array is sized to the row count, but only rows whose dossier
                            // file exists fill a slot through z, so the slots at the end stay null
                            // when some files are missing.
                            arrString = new string[lDataTable.Rows.Count];

                            int z = 0;

                            // Availability is checked with File.Exists on
                            // Settings.Default.DataMapIJR joined directly to the dossier value, so
                            // DataMapIJR must already end in whatever separator the file names
                            // need.
                            for (int i = 0; i < lDataTable.Rows.Count; i++)
                            {
                                // Naam
                                string s1 = lDataTable.Rows[i]["NAAM"].ToString();
                                // Dossier
                                string s2 = lDataTable.Rows[i]["DOSSIER"].ToString();
                                // xbrl bestand
                                string BestandsNaam = Settings.Default.DataMapIJR + s2;
                                // check voor beschikbaarheid van het xbrl bestand

                                if (System.IO.File.Exists(BestandsNaam) == true)
                                {

                                    string s3 = lDataTable.Rows[i]["POSTNR"].ToString();
                                    // Postcodes longer than four characters are cut to four.
                                    // Shorter ones are kept as they are.
                                    if (s3.Length > 4) s3 = s3.Substring(0, 4);

                                    string s4;
                                    // The place text is "postcode municipality", or only the
                                    // municipality when the postcode is empty. A dossier with no
                                    // name shows its dossier number as the name.
                                    if (s3.Length != 0) s4 = s3 + " " + lDataTable.Rows[i]["GEMEENTE"].ToString();
                                    else s4 = lDataTable.Rows[i]["GEMEENTE"].ToString();
                                    // Broodnodige spaties worden hier toegevoegd
                                    if (s1.Length == 0) s1 = s2;
                                    // Pads with trailing spaces to fixed widths: name to 25, place
                                    // to 30 and dossier to 8 characters. Longer values are left
                                    // unchanged, so the columns only line up when the values fit.
                                    // For example, the name "AB" gets 23 spaces.
                                    if (s1.Length < 25)
                                    {
                                        for (int j = s1.Length; j < 25; j++) s1 = s1 + " ";
                                    }
                                    if (s4.Length < 30)
                                    {
                                        for (int j = s4.Length; j < 30; j++) s4 = s4 + " ";
                                    }
                                    if (s2.Length < 8)
                                    {
                                        for (int j = s2.Length; j < 8; j++) s2 = s2 + " ";
                                    }
                                    // Field order follows the sort code: 1 puts the name first, 2
                                    // puts the dossier first and repeats it at the end, and any
                                    // other value puts the place first. Every line ends in a tab,
                                    // " - " and the padded dossier.
                                    if (sort == 1)
                                        arrString[z++] = s1 + "\t" + s4 + "\t - " + s2; // Naam
                                    else if (sort == 2)
                                        arrString[z++] = s2 + "\t" + s1 + "\t" + s4 + "\t - " + s2; // Dossier
                                    else
                                        arrString[z++] = s4 + "\t" + s1 + "\t - " + s2; // Gemeente
                                }
                            }
                        }
                        else
                        {
                            // An empty cnaw table gives ten slots holding a Dutch and a French
                            // notice in slots 0 and 1, with the other eight slots null.
                            arrString = new string[10];
                            arrString[0] = "> GEEN DOSSIERS VAN VORIG AANSLAGJAAR BESCHIKBAAR <";
                            arrString[1] = "> AUCUN DOSSIER DE L'ANNEE PRECEDENTE DISPONIBLE <";
                            return arrString;
                        }
                    }
                    else
                    {
                        // The same two-notice array is returned when the first DataSet table is
                        // null.
                        arrString = new string[10];
                        arrString[0] = "> GEEN DOSSIERS VAN VORIG AANSLAGJAAR BESCHIKBAAR <";
                        arrString[1] = "> AUCUN DOSSIER DE L'ANNEE PRECEDENTE DISPONIBLE <";
                        return arrString;
                    }
                }
            }
            finally
            {
                if (lConnection != null)
                {
                    if (lConnection.State != ConnectionState.Closed)
                    {
                        lConnection.Close();
                    }
                }
            }
            // Stays null when Fill produced no table. Otherwise it holds the lines built above,
            // with possible null slots at the end.
            return arrString;
        }
    }
}
