/*
 * Copies reference tables from dBASE files, read through the Jet OLE DB provider, into an SQL CE
 * database file in the same folder. The constructor opens one SQL CE connection that every write
 * shares until Dispose closes it and compacts the file. MigrateAll runs the PERSONENBELASTING set
 * and then the VENNOOTSCHAPSBELASTING set, and each set drops its tables, recreates them and then
 * copies rows in a fixed order. Every write goes through ExecuteSqlCeNonQuery, which in LOG mode
 * only prints the SQL. Static helpers map BelastingsVorm and Language to source and target table
 * names, and the insertedControleKantoorLinks set is shared by MigrateGemeente and
 * MigrateGemeenteControleKantoor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.Utility;
using Enum = System.Enum;
using Exception = System.Exception;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public class DbfToSqlCEConverter : IDisposable
    {
        /// <summary>
        /// Target table names in the SQL CE file; the _V names hold the VENNOOTSCHAPSBELASTING data
        /// and the unsuffixed names hold the PERSONENBELASTING data.
        /// </summary>
        private const string GEMEENTE_TABLE = "Gemeente";
        private const string GEMEENTE_TABLE_V = "Gemeente_V";
        /// <summary>
        /// Source dBASE table names used after FROM in Jet queries; POSTCTL and VPOSTCTL each feed
        /// both a Gemeente table and a postcode link table.
        /// </summary>
        private const string POSTCODE_CONTROLEKANTOOR_TABLE_DBF = "POSTCTL";
        private const string POSTCODE_CONTROLEKANTOOR_TABLE_V_DBF = "VPOSTCTL";
        private const string POSTCODE_CONTROLEKANTOOR_TABLE = "PostCode_ControleKantoor";
        private const string POSTCODE_CONTROLEKANTOOR_TABLE_V = "PostCode_ControleKantoor_V";
        /// <summary>
        /// CONTROLE serves PERSONENBELASTING, while CONTRVEN and CONTRVNF are chosen by Language
        /// for VENNOOTSCHAPSBELASTING.
        /// </summary>
        private const string CONTROLEKANTOOR_TABLE_DBF = "CONTROLE";
        private const string CONTROLEKANTOOR_TABLE_DBF_V_NL = "CONTRVEN";
        private const string CONTROLEKANTOOR_TABLE_DBF_V_FR = "CONTRVNF";
        private const string CONTROLEKANTOOR_TABLE = "CONTROLEKANTOOR";
        private const string CONTROLEKANTOOR_TABLE_V_NL = "CONTROLEKANTOOR_V_NL";
        private const string CONTROLEKANTOOR_TABLE_V_FR = "CONTROLEKANTOOR_V_FR";


        // connectie met sqlce bestand
        private readonly SqlCeConnection SqlCeConn;

        // reeds geschreven koppelingen postcode/controlekantoor voor de huidige tabel
        private readonly HashSet<string> insertedControleKantoorLinks = new HashSet<string>();


        // te gebruiken jet database
        public String Path { get; set; }


        /// <summary>
        /// With Extended Properties=DBASE IV, Jet treats the Path folder as the database and each
        /// .dbf file in it as a table, so "SELECT * FROM POSTCTL" reads POSTCTL.dbf from that
        /// folder.
        /// </summary>
        public String JetConnString
        {
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";Extended Properties=DBASE IV;"; }
        }


        public String SqlCeConnString
        {
            // Builds "<Path>\velrorelDB 2021.sdf". The year is fixed in the text, so the target file
            // changes only when this line is edited.
            get { return ("Data Source = " + Path + "\\velrorelDB " + 2021 + ".sdf"); }
        }

        /// <summary>
        /// Chains to the path constructor first, so the SQL CE connection is already open before
        /// mode is set, even in LOG mode.
        /// </summary>
        public DbfToSqlCEConverter(InjectionMode mode, string path) : this(path)
        {
            this.mode = mode;
        }

        /// <summary>
        /// Readonly and assigned only in the constructor, so a converter built with the path-only
        /// constructor always stays in INJECT mode.
        /// </summary>
        readonly InjectionMode mode = InjectionMode.INJECT;

        // uitvoeren of enkel loggen van de sql opdrachten
        public enum InjectionMode { INJECT, LOG }

        //mogelijke taal voor vennootschapsbelasting
        public enum Language { NL, FR }

        // mogenlijke bestaansvormen van belasting
        public enum BelastingsVorm { PERSONENBELASTING, VENNOOTSCHAPSBELASTING }

        //The order is vey important
        private readonly string[] sqlCeControleKantorenColumnNames =
			new string[] { "Dir", "Id", "Naam1", "Naam2", "Naam3", "Straat", "PostCode", "Telefoon1",
                "Telefoon2", "Telefoon3", "Fax1", "Fax2" };


        /// <summary>
        /// The .sdf file named by SqlCeConnString must already exist, because nothing here creates
        /// it before Open is called.
        /// </summary>
        public DbfToSqlCEConverter(string path)
        {
            // datamap
            this.Path = path;
            
            // maak connectie met SqlCE database
            this.SqlCeConn = new SqlCeConnection(this.SqlCeConnString);
            // The connection stays open until Dispose and is given to every command in
            // ExecuteSqlCeNonQuery.
            this.SqlCeConn.Open();
        }

        // sluit de connectie en comprimeer de database
        public void Dispose()
        {
            this.SqlCeConn.Close();
            this.SqlCeConn.Dispose();

            // The connection is closed first so the engine can work on the file; Compact with a
            // null destination rewrites the same .sdf in place.
            var engine = new SqlCeEngine(this.SqlCeConnString);
            engine.Compact(null);
        }

        /// <summary>
        /// Language is ignored for PERSONENBELASTING; for VENNOOTSCHAPSBELASTING any value but NL,
        /// null included, selects the FR table, so (VENNOOTSCHAPSBELASTING, null) gives CONTRVNF.
        /// </summary>
        internal string getControleKantoorTableDBF(BelastingsVorm vorm, Language? language)
        {
            switch (vorm)
            {
                case BelastingsVorm.PERSONENBELASTING:
                    return CONTROLEKANTOOR_TABLE_DBF;

                case BelastingsVorm.VENNOOTSCHAPSBELASTING:
                    return language == Language.NL ? CONTROLEKANTOOR_TABLE_DBF_V_NL : CONTROLEKANTOOR_TABLE_DBF_V_FR;
            }
            // Reached only for a BelastingsVorm value outside the two named members, such as an
            // integer cast to the enum.
            throw new Exception("update code when adding new enum values");
        }

        internal static string getVBControleKantoorTable(Language language) {
            return getControleKantoorTable(BelastingsVorm.VENNOOTSCHAPSBELASTING, language);
        }

        /// <summary>
        /// Mirrors the DBF mapping for the target names, and CreateTablesVennootschapsBelasting and
        /// DropTablesVennootschapsBelasting rely on it to name the same tables that
        /// MigrateControleKantoren fills.
        /// </summary>
        internal static string getControleKantoorTable(BelastingsVorm vorm, Language? language)
        {
            switch (vorm)
            {
                case BelastingsVorm.PERSONENBELASTING:
                    return CONTROLEKANTOOR_TABLE;

                case BelastingsVorm.VENNOOTSCHAPSBELASTING:
                    return language == Language.NL ? CONTROLEKANTOOR_TABLE_V_NL : CONTROLEKANTOOR_TABLE_V_FR;
            }
            throw new Exception("update code when adding new enum values");
        }
        
        internal static string GetGemeenteTable(BelastingsVorm vorm)
        {
            switch (vorm)
            {
                case BelastingsVorm.PERSONENBELASTING:
                    return GEMEENTE_TABLE;

                case BelastingsVorm.VENNOOTSCHAPSBELASTING:
                    return GEMEENTE_TABLE_V;
            }
            throw new Exception("update code when adding new enum values"); 
        }

        internal static string GetVbGemeenteTable() {
            return GetGemeenteTable(BelastingsVorm.VENNOOTSCHAPSBELASTING); 
        }
            
        /// <summary>
        /// Gives the source table that MigrateGemeente reads for both the Gemeente rows and the
        /// postcode links.
        /// </summary>
        private string GetPostcodeControleKantoorTableDbf(BelastingsVorm vorm)
        {
            //Get Value for DBF-File
            switch (vorm)
            {
                case BelastingsVorm.PERSONENBELASTING:
                    return POSTCODE_CONTROLEKANTOOR_TABLE_DBF;

                case BelastingsVorm.VENNOOTSCHAPSBELASTING:
                    return POSTCODE_CONTROLEKANTOOR_TABLE_V_DBF;
            }
            throw new Exception("update code when adding new enum values");
        }

        public static string GetVbPostcodeControleKantoorTable()
        {
            return GetPostcodeControleKantoorTable(BelastingsVorm.VENNOOTSCHAPSBELASTING);
        }

        /// <summary>
        /// Used by DropTablesVennootschapsBelasting and MigrateGemeenteControleKantoor, so the
        /// dropped and filled link tables come from one mapping.
        /// </summary>
        private static string GetPostcodeControleKantoorTable(BelastingsVorm vorm)
        {
            switch (vorm)
            {
                case BelastingsVorm.PERSONENBELASTING:
                    return POSTCODE_CONTROLEKANTOOR_TABLE;

                case BelastingsVorm.VENNOOTSCHAPSBELASTING:
                    return POSTCODE_CONTROLEKANTOOR_TABLE_V;
            }
            throw new Exception("update code when adding new enum values");
        }

        // voer query uit in jet database
        private DataTable getJetQueryResult(string jetQuery)
        {
            // A new Jet connection is made for each query and closed in finally, so it closes even
            // when Open or Fill throws.
            var jetConn = new OleDbConnection(JetConnString);

            try
            {
                jetConn.Open();
                var command = new OleDbCommand(jetQuery, jetConn);

                var dataSetAdapter = new OleDbDataAdapter(command);
                var dataSet = new DataSet("DataSet");

                // Fill loads every row into memory, so the returned DataTable stays readable after
                // the connection closes; a single SELECT yields one table, at index 0.
                dataSetAdapter.Fill(dataSet);
                return dataSet.Tables[0];
            }
            finally
            {
                jetConn.Close();
            }
        }
        
        private void ExecuteSqlCeNonQuery(string sql)
        {
            // In LOG mode the SQL is printed and the database is never touched, so create and drop
            // steps have no effect.
            if (mode == InjectionMode.LOG)
            {
                Console.WriteLine(sql);
                return;
            }
            try
            {
                var command = new SqlCeCommand();
                command.Connection = this.SqlCeConn;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Overload for parameterized commands; the connection is attached here, so callers build
        /// commands without one, and LOG mode prints only CommandText without the parameter values.
        /// </summary>
        private void ExecuteSqlCeNonQuery(SqlCeCommand command)
        {
            if (mode == InjectionMode.LOG)
            {
                Console.WriteLine(command.CommandText);
                return;
            }

            try
            {
                command.Connection = this.SqlCeConn;
                command.ExecuteNonQuery();
            }
            finally
            {
            }

        }

		/// <summary>
		/// Builds the CREATE TABLE text with every column NVARCHAR(100), in the order of
		/// sqlCeControleKantorenColumnNames; for PERSONENBELASTING it gives "CREATE TABLE
		/// CONTROLEKANTOOR (Dir NVARCHAR(100), Id NVARCHAR(100), ..., Fax2 NVARCHAR(100))".
		/// </summary>
		private string buildControleKantorenCreateSql(BelastingsVorm vorm, Language? language)
		{
			var table = getControleKantoorTable(vorm, language);
			string createTableSqlNl = "CREATE TABLE " + table + " (";
			var isFirst = true;
			foreach (var columnName in this.sqlCeControleKantorenColumnNames)
			{
				// The flag puts ", " before every column except the first.
				if (isFirst) { isFirst = false; }
				else { createTableSqlNl += ", "; }

				createTableSqlNl += columnName + " NVARCHAR(100)";
			}
			createTableSqlNl += ")";

            return createTableSqlNl;
		}

        /// <summary>
        /// Commands run in array order, so each index comes after the table it covers; the personal
        /// link table's key is (PostCode, ControleKantoorId), and Dir is not part of it.
        /// </summary>
        public void CreateTables()
        {
            string[] commands = {
                "CREATE TABLE LandMetVerdrag (Land_NL NVARCHAR(100) NOT NULL, Land_FR NVARCHAR(100) NOT NULL, Iso NVARCHAR(2) NOT NULL)",
                "CREATE TABLE LandZonderVerdrag (Land_NL NVARCHAR(100) NOT NULL, Land_FR NVARCHAR(100) NOT NULL, Iso NVARCHAR(2) NOT NULL)",
                buildControleKantorenCreateSql(BelastingsVorm.PERSONENBELASTING, null),
                "CREATE TABLE Gemeente (PostCode INT NOT NULL, Gemeente NVARCHAR(100) NOT NULL, Dir INT NOT NULL)",
                "CREATE TABLE PostCode_ControleKantoor (PostCode INT NOT NULL, Dir INT NOT NULL, ControleKantoorId INT NOT NULL, PRIMARY KEY (PostCode, ControleKantoorId))",
                "CREATE TABLE PostCodes (PostCode INT NOT NULL, GemeenteBelasting int NOT NULL, Gewest nvarchar(1) NOT NULL, Oudjaar nvarchar(20))",
                "CREATE INDEX G_PostCode ON Gemeente(PostCode)",
                "CREATE INDEX G_Gemeente ON Gemeente(Gemeente)",
                "CREATE INDEX P_PostCode ON PostCodes(PostCode)",
                "CREATE INDEX CK_PostCode ON ControleKantoor(PostCode)"
            };
            
            // There is no catch here, so the first failing statement, such as a table that already
            // exists, stops the rest and leaves earlier tables in place.
            foreach (string command in commands)
            {
                ExecuteSqlCeNonQuery(command);
            }
        }

        /// <summary>
        /// The link table key here includes Dir, unlike the PERSONENBELASTING table, and the
        /// duplicate check in MigrateGemeenteControleKantoor builds its keys to match.
        /// </summary>
        public void CreateTablesVennootschapsBelasting()
        {
            string[] commands = {
                "CREATE TABLE Gemeente_V (PostCode INT NOT NULL, Gemeente NVARCHAR(100) NOT NULL, Dir INT NOT NULL)",
                "CREATE TABLE PostCode_ControleKantoor_V (PostCode INT NOT NULL, Dir INT NOT NULL, ControleKantoorId INT NOT NULL, PRIMARY KEY (PostCode, Dir, ControleKantoorId))",
                buildControleKantorenCreateSql(BelastingsVorm.VENNOOTSCHAPSBELASTING, Language.NL),
                buildControleKantorenCreateSql(BelastingsVorm.VENNOOTSCHAPSBELASTING, Language.FR),
            };
            
            foreach (string command in commands)
            {
                ExecuteSqlCeNonQuery(command);
            }
        }

        public void DropTablesPersonenBelasting()
        {
            string[] commands = {
                "DROP TABLE LandMetVerdrag",
                "DROP TABLE LandZonderVerdrag",                
                "DROP TABLE PostCodes",
                "DROP TABLE ControleKantoor",
                "DROP TABLE Gemeente",
                "DROP TABLE PostCode_ControleKantoor",
            };
            
            // Each drop has its own try, so a table that does not exist yet, as on a first run,
            // does not stop the remaining drops.
            foreach (string command in commands)
            {
                try
                {
                    ExecuteSqlCeNonQuery(command);
                }
                catch (SqlCeException)
                {
                }
            }
        }

        public void DropTablesVennootschapsBelasting()
        {
            string[] commands = {
                "DROP TABLE " + GetGemeenteTable(BelastingsVorm.VENNOOTSCHAPSBELASTING),
                "DROP TABLE " + GetPostcodeControleKantoorTable(BelastingsVorm.VENNOOTSCHAPSBELASTING),
				"DROP TABLE " + getControleKantoorTable(BelastingsVorm.VENNOOTSCHAPSBELASTING, Language.NL),
				"DROP TABLE " + getControleKantoorTable(BelastingsVorm.VENNOOTSCHAPSBELASTING, Language.FR),
            };
            
            // The table names come from the same mapping helpers that
            // CreateTablesVennootschapsBelasting and the migrations use.
            foreach (string command in commands)
            {
                try
                {
                    ExecuteSqlCeNonQuery(command);
                }
                catch (SqlCeException)
                {
                }
            }
        }

        // zet de landeninformatie om
        public void MigrateLanden(string jetTable, string SqlCeTable)
        {
            // Both table names are joined into the SQL text unchanged; MigrateLanden is called
            // with ("LandMet", "LandMetVerdrag") and ("LandZond", "LandZonderVerdrag").
            var jetDataTable = getJetQueryResult("SELECT * FROM " + jetTable);
            for (var i = 0; i < jetDataTable.Rows.Count; i++)
            {
                var landNlObject = jetDataTable.Rows[i]["LAND_NL"];
                var landFrObject = jetDataTable.Rows[i]["LAND_FR"];
                var isoObject = jetDataTable.Rows[i]["ISO"];

                // A row with any of the three fields null is skipped without notice, since all
                // three target columns are NOT NULL.
                if (!(landNlObject is DBNull) && !(landFrObject is DBNull) && !(isoObject is DBNull ))
                {
                    var landNl = (string)landNlObject;
                    var landFr = (string)landFrObject;
                    var iso = (string)isoObject;
                    const String SQL_INSERT_LAND = "INSERT INTO {0} (LAND_NL, LAND_FR, ISO) VALUES (@LAND_NL, @LAND_FR, @ISO)";
                    // Only the table name is formatted into the text, because it cannot be a
                    // parameter; the three values travel as parameters.
                    var sql = string.Format(SQL_INSERT_LAND, SqlCeTable);
                    
                    var command = new SqlCeCommand();
                    command.CommandText = sql;
                    command.Parameters.Add("@LAND_NL", SqlDbType.NVarChar).Value = landNl;
                    command.Parameters.Add("@LAND_FR", SqlDbType.NVarChar).Value = landFr;
                    command.Parameters.Add("@ISO", SqlDbType.NVarChar).Value = iso;
                    ExecuteSqlCeNonQuery(command);
                }
            }
        }

        // zet de postcode informatie om
        public void MigratePostCodes()
        {
            // The source table name uses the same fixed number as the .sdf name in
            // SqlCeConnString, so the two only change together if both lines are edited.
            var jetDataTable = getJetQueryResult("SELECT * FROM post" + 2021);

            for (var i = 0; i < jetDataTable.Rows.Count; i++)
            {
                // POSTNR must come back as a double or the cast throws; Convert.ToInt32 rounds it
                // to the nearest integer, for example 1000.0 becomes 1000.
                var postCode01 = Convert.ToInt32((double)jetDataTable.Rows[i]["POSTNR"]);
                var postCode = postCode01.ToString();
                if(postCode == "119000"){
                    postCode = Convert.ToInt32((double)jetDataTable.Rows[i]["POSTNR"]).ToString();
                }

                // Only OUD is checked for DBNull and becomes ""; a null PCT or GEWEST makes the
                // conversion or cast throw and stops the migration.
                var oud = jetDataTable.Rows[i]["OUD"] is DBNull ? "" : (string)jetDataTable.Rows[i]["OUD"];
                var gemeenteBelasting = Convert.ToInt32(jetDataTable.Rows[i]["PCT"]).ToString();
                var gewest = (string)jetDataTable.Rows[i]["GEWEST"];

                // Every value is passed as an NVarChar string, even for the INT columns PostCode
                // and GemeenteBelasting.
                var command = new SqlCeCommand();
                command.CommandText = "INSERT INTO PostCodes (PostCode, GemeenteBelasting, Gewest, Oudjaar) VALUES (@POSTCODE, @PCT, @GEWEST, @OUDJAAR)";
                command.Parameters.Add("@POSTCODE", SqlDbType.NVarChar).Value = postCode;
                command.Parameters.Add("@PCT", SqlDbType.NVarChar).Value = gemeenteBelasting;
                command.Parameters.Add("@GEWEST", SqlDbType.NVarChar).Value = gewest;
                command.Parameters.Add("@OUDJAAR", SqlDbType.NVarChar).Value = oud;
                ExecuteSqlCeNonQuery(command);
            }
        }

        // zet het controlekantoor om
        public void MigrateControleKantoren(BelastingsVorm vorm, Language? language)
        {
            // The source is the CONTROLE, CONTRVEN or CONTRVNF table chosen from vorm and
            // language.
            var jetDataTable = getJetQueryResult("SELECT * FROM " + getControleKantoorTableDBF(vorm, language));

            //The order is vey important
            string[] fieldValueAliasses = { "DIR", "NRCTK", "CTKN1", "CTKN2", "CTKN3", "CTKN4", "CTKPNR",
					"CTKTEL1", "CTKTEL2", "CTKTEL3", "CTKFAX1", "CTKFAX2" };

            // fieldValueAliasses pairs by position with sqlCeControleKantorenColumnNames, both 12
            // entries: DIR to Dir, NRCTK to Id, CTKN4 to Straat, CTKPNR to PostCode and so on;
            // reordering one array without the other writes fields into the wrong columns.
            for (var rowIndex = 0; rowIndex < jetDataTable.Rows.Count; rowIndex++)
            {
                var command = new SqlCeCommand();
                // Gives "INSERT INTO <table> (Dir, Id, ..., Fax2) VALUES (@DIR, @NRCTK, ...,
                // @CTKFAX2)", rebuilt unchanged for every row.
                command.CommandText = BuildInsertSql(getControleKantoorTable(vorm, language), this.sqlCeControleKantorenColumnNames, fieldValueAliasses);

                foreach (var fieldAlias in fieldValueAliasses)
                {
                    // Source values are passed as they are, DBNull included, and the created
                    // columns have no NOT NULL, so empty fields are stored as NULL.
                    command.Parameters.Add("@" + fieldAlias, SqlDbType.NVarChar).Value = jetDataTable.Rows[rowIndex][fieldAlias];
                }

                ExecuteSqlCeNonQuery(command);
            }
        }

		/// <summary>
		/// Columns and aliases are joined in two separate passes, so callers must pass arrays of
		/// equal length in matching order; nothing checks this.
		/// </summary>
		private string BuildInsertSql(string table, string[] columnNames, string[] valueAliases)
		{
			var result = "INSERT INTO " + table + " (";
			var isFirst = true;
			foreach (var columnName in columnNames)
			{
				if (isFirst) { isFirst = false; }
				else { result += ", "; }

				result += columnName;
			}
			result += ") VALUES (";

			isFirst = true;
			foreach (var valueAlias in valueAliases)
			{
				if (isFirst) { isFirst = false; }
				else { result += ", "; }

				result += "@" + valueAlias;
			}
			result += ")";

            return result;
		}

        /// <summary>
        /// Returns 20 names in this order: C0 to C9, then CA to CJ, since a char appended to "C"
        /// gives for example "CA".
        /// </summary>
        private List<string> getControleKantorenIdsColumnNames()
        {
            var idColumnNames = new List<string>();

            for (var digit = 0; digit <= 9; digit++)
            {
                idColumnNames.Add("C" + digit);
            }
            for (var letter = 'A'; letter <= 'J'; letter++)
            {
                idColumnNames.Add("C" + letter);
            }

            return idColumnNames;
        }

        /// <summary>
        /// A zero in a slot means no office and is left out, so C1 = 12, C2 = 0 and CA = 7 give
        /// [12, 7]; a DBNull slot makes Convert.ToInt32 throw.
        /// </summary>
        private List<int> getControleKantoorIds(DataRow dr)
        {
            var result = new List<int>();
            foreach (var idColumnName in getControleKantorenIdsColumnNames())
            {
                var id = Convert.ToInt32(dr[idColumnName]);
                // A nonzero C0 is printed to the console and is still added to the result on the
                // next line.
                if (idColumnName == "C0" && id != 0) { System.Console.WriteLine("c0 with value " + id); }
                if (id != 0) { result.Add(id); }
            }
            return result;
        }

        private void MigrateGemeenteControleKantoor(BelastingsVorm vorm, int postCode, int Dir, DataRow dr)
        {
            var controleKantorenIds = this.getControleKantoorIds(dr);
            foreach (var controleKantoor in controleKantorenIds)
            {
                // PERSONENBELASTING keys look like "1000|12" and VENNOOTSCHAPSBELASTING keys like
                // "1000|3|12", matching each link table's primary key columns.
                var linkKey = vorm == BelastingsVorm.PERSONENBELASTING
                    ? postCode + "|" + controleKantoor
                    : postCode + "|" + Dir + "|" + controleKantoor;
                // HashSet.Add returns false when the key is already present; this also happens in
                // LOG mode, so the printed output leaves out repeated pairs as well.
                if (!this.insertedControleKantoorLinks.Add(linkKey)) { continue; }
                var command = new SqlCeCommand();
                command.CommandText = "INSERT INTO " + GetPostcodeControleKantoorTable(vorm) +
                                      " (PostCode, Dir, ControleKantoorId) VALUES (@POSTCODE, @DIR, @ID)";
                command.Parameters.Add("@POSTCODE", SqlDbType.Int).Value = postCode;
                command.Parameters.Add("@DIR", SqlDbType.Int).Value = Dir;
                command.Parameters.Add("@ID", SqlDbType.Int).Value = controleKantoor;
                // A pair already written for this table is skipped above, since a duplicate
                // would break the primary key and abort the migration.
                ExecuteSqlCeNonQuery(command);
            }
        }

        // zet de gemeenten om en de informatie van de controlekantoren per gemeente
        public void MigrateGemeente(BelastingsVorm vorm)
        {
            // Each source row gives one Gemeente row, with no duplicate check, followed by its
            // postcode link rows.
            var jetDataTable = getJetQueryResult("SELECT * FROM " + GetPostcodeControleKantoorTableDbf(vorm));
            // The set only tracks pairs for the target table of this call; clearing it keeps keys
            // from an earlier call from suppressing rows.
            this.insertedControleKantoorLinks.Clear();

            for (int i = 0; i < jetDataTable.Rows.Count; i++)
            {
                // POSTNR is cast from double as in MigratePostCodes, while DIR goes through
                // Convert, which accepts any numeric type.
                var postCode = Convert.ToInt32((double)jetDataTable.Rows[i]["POSTNR"]);
                var gemeente = (string)jetDataTable.Rows[i]["GEMEENTE"];
                var Dir = Convert.ToInt32(jetDataTable.Rows[i]["DIR"]);

                var commandGemeente = new SqlCeCommand();
                commandGemeente.CommandText = "INSERT INTO " + GetGemeenteTable(vorm) +
                                              " (PostCode, Gemeente, Dir) VALUES (@POSTCODE, @GEMEENTE, @DIR)";
                // The integer postcode is sent as NVarChar into the INT PostCode column.
                commandGemeente.Parameters.Add("@POSTCODE", SqlDbType.NVarChar).Value = postCode;
                commandGemeente.Parameters.Add("@GEMEENTE", SqlDbType.NVarChar).Value = gemeente;
                commandGemeente.Parameters.Add("@DIR", SqlDbType.Int).Value = Dir;
                ExecuteSqlCeNonQuery(commandGemeente);

                // Links are written right after their Gemeente row, with the same postCode and Dir
                // values.
                MigrateGemeenteControleKantoor(vorm, postCode, Dir, jetDataTable.Rows[i]);
            }
        }
        
        // doe de hele operatie
        public void MigrateAll()
        {                      
            // Each half drops and recreates its own tables, so either one can also be run alone.
            this.MigratePersonenBelasting();
            this.MigrateVennootschapsBelasting();
        }

        public void MigratePersonenBelasting()
        {
            // Drops must come first, because CreateTables stops at the first table that already
            // exists.
            this.DropTablesPersonenBelasting();
            this.CreateTables();
            this.MigrateLanden("LandMet", "LandMetVerdrag");
            this.MigrateLanden("LandZond", "LandZonderVerdrag");
            this.MigrateControleKantoren(BelastingsVorm.PERSONENBELASTING, null);
            this.MigrateGemeente(BelastingsVorm.PERSONENBELASTING);
            this.MigratePostCodes();
		}

        public void MigrateVennootschapsBelasting()
        {
            // Same drop, create and fill order as the personal set, filling both language variants
            // of the office table before the Gemeente and link tables.
            this.DropTablesVennootschapsBelasting();
            this.CreateTablesVennootschapsBelasting();
            this.MigrateControleKantoren(BelastingsVorm.VENNOOTSCHAPSBELASTING, Language.NL);
            this.MigrateControleKantoren(BelastingsVorm.VENNOOTSCHAPSBELASTING, Language.FR);
            this.MigrateGemeente(BelastingsVorm.VENNOOTSCHAPSBELASTING);
        }
	}
}
