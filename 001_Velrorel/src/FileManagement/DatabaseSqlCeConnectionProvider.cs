/*
 * Builds and checks a SQL Server Compact connection for one database file, and turns SQL CE errors
 * into readable text. The constructor stores the file path and at once creates a read-only
 * connection, which stays closed until a caller opens it. TestConnection checks that the file can
 * be opened by opening and then closing that connection. If that fails, it logs the connection
 * string and rethrows with the text from WrapSqlCeErrors.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using NLog;

namespace Velrorel.FileManagement
{
    /// <summary>
    /// For MS SQL CE, handles making a database connection.
    /// 
    /// Assumes ADO.Net with Microsoft SQL CE but should be easily adaptable for a different database.
    /// </summary>
    [ComVisible(true)]
    public class DatabaseSqlCeConnectionProvider
    {
        public SqlCeConnection Connection { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Database file path, used as the Data Source in both connection strings.
        /// </summary>
        private readonly string _db;
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public DatabaseSqlCeConnectionProvider(string db)
        {
            _db = db;

            SetDatabaseConnectionAndCopyLocalIfRequired();
        }

        /// <summary>
        /// Any earlier Connection object is replaced, not closed, and IsReadOnly is set to match
        /// the mode chosen here.
        /// </summary>
        private void SetGlobalDatabaseConnection(bool readonlyMode = true)
        {
            Connection = readonlyMode
                ? new SqlCeConnection(GetReadOnlyConnectionstring(_db))
                : new SqlCeConnection($"Data Source = {_db}");
            IsReadOnly = readonlyMode;
        }

        private string GetReadOnlyConnectionstring(string file)
        {
            // In read-only mode, SQL CE temporary files go to the current user's temp folder.
            return $"Data Source = {file};Mode = Read Only;Temp Path={Path.GetTempPath()}";
        }

        /// <summary>
        /// Sets the connection to the database in read-only mode
        /// </summary>
        public void SetDatabaseConnectionAndCopyLocalIfRequired()
        {
            // Passes no argument, so the default makes the connection read-only.
            SetGlobalDatabaseConnection();
        }

        /// <summary>
        /// Helper which opens the connection and closes
        /// </summary>
        public void TestConnection()
        {
            try
            {
                Connection.Open();
                Connection.Close();
            }
            catch (SqlCeException e)
            {
                Logger.Warn($"Error CanOpenConnection() {Connection.ConnectionString}: \n{e}");
                // The original SqlCeException stays as the inner exception, so callers can still
                // read its Errors collection.
                throw new Exception(WrapSqlCeErrors(e), e);
            }
        }

        /// <summary>
        /// Write a SemiStructured report of SqlCeErrors
        /// https://msdn.microsoft.com/de-de/library/system.data.sqlserverce.sqlceerror(v=vs.100).aspx
        /// </summary>
        public static string WrapSqlCeErrors(SqlCeException e)
        {
            var errorCollection = e.Errors;
            var bld = new StringBuilder();

            var innerException = e.InnerException;
            if (innerException != null)
            {
                bld.AppendLine("Inner Exception: " + innerException);
            }

            // Enumerate the collection
            foreach (SqlCeError err in errorCollection)
            {
                // HResult is written in hex, for example -2147467259 becomes 80004005.
                bld.AppendLine("Error Code: " + err.HResult.ToString("X"));
                bld.AppendLine("Message   : " + err.Message);
                bld.AppendLine("Minor Err.: " + err.NativeError);
                bld.AppendLine("Source    : " + err.Source);

                foreach (var numPar in err.NumericErrorParameters)
                {
                    // Zero numeric parameters are skipped, and so are empty text parameters in the
                    // loop below.
                    if (0 != numPar) bld.AppendLine("Num. Par. : " + numPar);
                }

                foreach (var errPar in err.ErrorParameters)
                {
                    if (String.Empty != errPar) bld.AppendLine("Err. Par. : " + errPar);
                }
            }

            if (!string.IsNullOrEmpty(e.StackTrace))
                bld.AppendLine(e.StackTrace);

            return bld.ToString();
        }
    }
}
