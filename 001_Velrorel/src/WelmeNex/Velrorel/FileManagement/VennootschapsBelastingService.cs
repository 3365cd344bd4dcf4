/*
 * Reads control offices and gemeente rows from a SQL Server Compact database. Each query method
 * gets its table names from DbfToSqlCEConverter and splices them into the SQL text by string
 * replacement. It then opens the provider's shared connection, reads all rows into a list and
 * closes the connection in a finally block. Because every call opens and closes that one
 * connection, calls must not nest or overlap. Caller-supplied values go in as command parameters;
 * only table names are spliced into the text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Runtime.InteropServices;
using NLog;
using Velrorel.FileManagement;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public class VennootschapsBelastingService : IVennootschapsBelastingService
    {
        #region Logging
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Properties

        public DatabaseSqlCeConnectionProvider Provider { get; set; }

        /// <summary>
        /// Read from the provider on every access, so replacing Provider switches the connection
        /// for later calls. A null Provider throws here.
        /// </summary>
        public SqlCeConnection Connection
        {
            get
            {
                return Provider.Connection;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates its own provider from the database argument, whereas the other constructor
        /// reuses an existing provider.
        /// </summary>
        public VennootschapsBelastingService( string database )
        {
            Provider = new DatabaseSqlCeConnectionProvider( database );
        }

        public VennootschapsBelastingService( DatabaseSqlCeConnectionProvider provider )
        {
            Provider = provider;
        }

        #endregion

        #region Methods


        /// <summary>
        /// Joins the office table for the given language to the gemeente table on PostCode, so each
        /// office appears once per gemeente sharing its postcode. DISTINCT removes only rows that
        /// are identical in all thirteen selected columns. Results are sorted by Naam1.
        /// </summary>
        public List<KantoorInfoEnGemeente> GetAllKantoorInfoEnGemeente( DbfToSqlCEConverter.Language language )
        {
            try
            {
                string controlekantoorTable = DbfToSqlCEConverter.getVBControleKantoorTable( language );
                string gemeenteTable = DbfToSqlCEConverter.GetVbGemeenteTable();

                Connection.Open();

                string queryString = @"select DISTINCT Naam1, Naam2, Naam3, Straat, {0}.PostCode, Gemeente, Telefoon1, Telefoon2, Telefoon3, Fax1, Fax2, Id, {0}.Dir FROM {0} JOIN {1} ON {0}.PostCode = {1}.PostCode ORDER BY Naam1";

                // Each marker is replaced wherever it occurs, including in the column list and the
                // join condition, not just in the FROM clause.
                queryString = queryString.Replace( "{0}", controlekantoorTable );
                queryString = queryString.Replace( "{1}", gemeenteTable );

                SqlCeCommand command = new SqlCeCommand { CommandText = queryString, Connection = Connection };

                SqlCeDataReader dataReader = command.ExecuteReader();

                List<KantoorInfoEnGemeente> kantoren = new List<KantoorInfoEnGemeente>();

                while ( dataReader.Read() )
                {
                    kantoren.Add( SqlCeGemeenteBelastingService.buildKantoorInfoEnGemeente( dataReader ) );
                }

                return kantoren;
            }
            finally
            {
                // Also runs when a table-name lookup throws before Open; closing a connection that
                // is not open has no effect.
                Connection.Close();
            }
        }

        /// <summary>
        /// Returns every gemeente with its postcode, with no filtering or ordering.
        /// </summary>
        public List<GemeenteAndPostCode> GetAllGemeentes()
        {
            try
            {
                string gemeentebelastingTable = DbfToSqlCEConverter.GetVbGemeenteTable();

                string queryString = @"SELECT Gemeente, PostCode FROM {0}";

                queryString = queryString.Replace( "{0}", gemeentebelastingTable );

                Connection.Open();

                SqlCeCommand command = new SqlCeCommand { CommandText = queryString, Connection = Connection };

                SqlCeDataReader dataReader = command.ExecuteReader();

                List<GemeenteAndPostCode> gemeentes = new List<GemeenteAndPostCode>();
                while ( dataReader.Read() )
                {
                    string postCode = dataReader["PostCode"].ToString();
                    // Postcodes longer than four characters are cut to their first four, so
                    // "12345" becomes "1234". Shorter values pass unchanged, including a DBNull,
                    // which prints as an empty string.
                    if ( postCode.Length > 4 )
                        postCode = postCode.Substring( 0, 4 );
                    gemeentes.Add( new GemeenteAndPostCode( postCode, dataReader["Gemeente"].ToString() ) );
                }

                return gemeentes;
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// Returns the gemeente names whose postcode starts with the given text.
        /// </summary>
        public List<string> GetGemeentes( string deelpostnr )
        {
            try
            {

                string gemeentebelastingTable = DbfToSqlCEConverter.GetVbGemeenteTable();

                string queryString = @"SELECT Gemeente FROM {0} WHERE PostCode LIKE @POSTCODE";

                queryString = queryString.Replace( "{0}", gemeentebelastingTable );

                Connection.Open();

                SqlCeCommand command = new SqlCeCommand { CommandText = queryString, Connection = Connection };
                // Appending '%' makes this a prefix match: "10" finds postcodes starting with 10.
                // A null or empty input matches every row, and any % or _ in the input acts as a
                // LIKE wildcard.
                command.Parameters.Add( "@POSTCODE", SqlDbType.NVarChar ).Value = deelpostnr + '%';

                SqlCeDataReader dataReader = command.ExecuteReader();

                List<string> gemeentes = new List<string>();
                while ( dataReader.Read() )
                {
                    gemeentes.Add( dataReader["Gemeente"].ToString() );
                }

                return gemeentes;
            }
            finally
            {
                Connection.Close();
            }
        }


        public List<KantoorInfoEnGemeente> GetKantorenForPostcodeAndGemeente(DbfToSqlCEConverter.Language language, string gemeente, string postcode)
        {
            // This call only reorders the arguments, because the target method takes the postcode
            // before the gemeente.
            return GetControleKantorenByGemeenteAndPartialPostCode( language, postcode, gemeente );
        }



        /// <summary>
        /// Joins gemeente to the postcode-office link and then to the office, requiring the same
        /// Dir at each join. It keeps rows whose gemeente equals the given name exactly and whose
        /// postcode starts with zoekpostnr. There is no DISTINCT, so an office linked to several
        /// matching postcodes appears once per link, ordered by office id.
        /// </summary>
        public List<KantoorInfoEnGemeente> GetControleKantorenByGemeenteAndPartialPostCode( DbfToSqlCEConverter.Language language, string zoekpostnr, string zoekgemeente )
        {
            try
            {
                string gemeentebelastingTable = DbfToSqlCEConverter.GetVbGemeenteTable();

                string postcodeControlekantoorTable = DbfToSqlCEConverter.GetVbPostcodeControleKantoorTable();

                string controlekantoorTable = DbfToSqlCEConverter.getVBControleKantoorTable( language );


                Connection.Open();

                string queryString = @"SELECT CK.*, G.Gemeente FROM {0} G JOIN {1} PCK ON G.POSTCODE = PCK.POSTCODE AND G.Dir = PCK.Dir JOIN {2} CK ON PCK.ControleKantoorId = CK.ID AND G.DIR = CK.DIR WHERE G.Gemeente = @GEMEENTE AND G.PostCode LIKE @POSTCODE ORDER BY CK.Id";

                queryString = queryString.Replace( "{0}", gemeentebelastingTable ).
                    Replace( "{1}", postcodeControlekantoorTable ).
                    Replace( "{2}", controlekantoorTable );

                SqlCeCommand command = new SqlCeCommand { CommandText = queryString, Connection = Connection };
                command.Parameters.Add( "@GEMEENTE", SqlDbType.NVarChar ).Value = zoekgemeente;
                // A null zoekpostnr becomes just "%", so only the gemeente name filters the rows.
                command.Parameters.Add( "@POSTCODE", SqlDbType.NVarChar ).Value = zoekpostnr + '%';

                SqlCeDataReader dataReader = command.ExecuteReader();

                List<KantoorInfoEnGemeente> kantoren = new List<KantoorInfoEnGemeente>();

                while ( dataReader.Read() )
                {
                    KantoorInfoEnGemeente info = SqlCeGemeenteBelastingService.buildKantoorInfoEnGemeente( dataReader );

                    kantoren.Add( info );
                }

                return kantoren;
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// Uses the same three-table join with no filter, so the list has one entry per matching
        /// gemeente, link and office combination, sorted by office id. An office linked to many
        /// gemeentes appears many times.
        /// </summary>
        public List<KantoorInfoEnGemeente> GetAllControleKantoren( DbfToSqlCEConverter.Language language )
        {
            try
            {
                string gemeentebelastingTable = DbfToSqlCEConverter.GetVbGemeenteTable();

                string postcodeControlekantoorTable = DbfToSqlCEConverter.GetVbPostcodeControleKantoorTable();

                string controlekantoorTable = DbfToSqlCEConverter.getVBControleKantoorTable( language );


                Connection.Open();

                string queryString = @"SELECT CK.*, G.Gemeente FROM {0} G JOIN {1} PCK ON G.POSTCODE = PCK.POSTCODE AND G.Dir = PCK.Dir JOIN {2} CK ON PCK.ControleKantoorId = CK.ID AND G.DIR = CK.DIR  ORDER BY CK.Id";

                queryString = queryString.Replace( "{0}", gemeentebelastingTable ).
                    Replace( "{1}", postcodeControlekantoorTable ).
                    Replace( "{2}", controlekantoorTable );

                SqlCeCommand command = new SqlCeCommand { CommandText = queryString, Connection = Connection };

                SqlCeDataReader dataReader = command.ExecuteReader();

                List<KantoorInfoEnGemeente> kantoren = new List<KantoorInfoEnGemeente>();

                while ( dataReader.Read() )
                {
                    KantoorInfoEnGemeente info = SqlCeGemeenteBelastingService.buildKantoorInfoEnGemeente( dataReader );

                    kantoren.Add( info );
                }

                return kantoren;
            }
            finally
            {
                Connection.Close();
            }
        }

        #endregion
    }
}
