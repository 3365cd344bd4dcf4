// Stand-in for System.Data.SqlServerCe (SQL Server Compact 4.0), which no package registry serves.
// Only the members the gemeente/postcode database code calls; the work is handed on to SQLite through
// Microsoft.Data.Sqlite. SQL Server Compact .sdf files cannot be read: the database must be SQLite.
// The SQLite engine is the system's library "sqlite3" (SQLitePCLRaw.provider.sqlite3): libsqlite3.so.0
// on Linux/Mono, sqlite3.dll beside the program on Windows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        static SqlCeConnection()
        {
            SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_sqlite3());
        }

        internal SqliteConnection Inner { get; }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
            Inner = new SqliteConnection(ToSqlite(connectionString));
        }

        public string ConnectionString { get; }

        /// <summary>
        /// "Data Source" is kept; "Mode = Read Only" becomes SQLite's read-only mode; the other
        /// Compact keywords (Temp Path ...) have no SQLite meaning and are dropped.
        /// </summary>
        internal static string ToSqlite(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // With no Mode key the builder keeps SQLite's default, read-write-create, so opening a
            // missing file makes an empty database, while SQL Server Compact throws on a missing
            // file; its other modes, such as Exclusive and Shared Read, also fall to that default
            // here.
            var result = new SqliteConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                var value = Convert.ToString(source[key]).Trim();
                switch (key.Trim().ToLowerInvariant())
                {
                    case "data source":
                        result.DataSource = value;
                        break;
                    case "mode":
                        if (value.Equals("Read Only", StringComparison.OrdinalIgnoreCase))
                            result.Mode = SqliteOpenMode.ReadOnly;
                        break;
                }
            }
            return result.ToString();
        }

        public void Open()
        {
            SqlCeException.Wrap(() => Inner.Open());
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeParameter
    {
        internal SqlCeParameter(string name)
        {
            ParameterName = name;
        }

        public string ParameterName { get; }

        public object Value { get; set; }
    }

    public class SqlCeParameterCollection : IEnumerable<SqlCeParameter>
    {
        private readonly List<SqlCeParameter> _parameters = new List<SqlCeParameter>();

        /// <summary>
        /// The type argument is dropped, and SQLite binds each value by its runtime type; SQL
        /// Server Compact's Add records it as the parameter's SqlDbType.
        /// </summary>
        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            var parameter = new SqlCeParameter(parameterName);
            _parameters.Add(parameter);
            return parameter;
        }

        public IEnumerator<SqlCeParameter> GetEnumerator() => _parameters.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SqlCeCommand
    {
        public SqlCeCommand()
        {
            Parameters = new SqlCeParameterCollection();
        }

        public string CommandText { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters { get; }

        private SqliteCommand Create()
        {
            var command = Connection.Inner.CreateCommand();
            command.CommandText = CommandText;
            foreach (var parameter in Parameters)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            return command;
        }

        public SqlCeDataReader ExecuteReader()
        {
            return SqlCeException.Wrap(() => new SqlCeDataReader(Create().ExecuteReader()));
        }

        public int ExecuteNonQuery()
        {
            return SqlCeException.Wrap(() =>
            {
                using (var command = Create())
                    return command.ExecuteNonQuery();
            });
        }

        public object ExecuteScalar()
        {
            return SqlCeException.Wrap(() =>
            {
                using (var command = Create())
                    return command.ExecuteScalar();
            });
        }
    }

    public class SqlCeDataReader
    {
        private readonly SqliteDataReader _reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            _reader = reader;
        }

        public bool Read() => _reader.Read();

        public string GetString(int ordinal) => _reader.GetString(ordinal);

        public int GetInt32(int ordinal) => _reader.GetInt32(ordinal);

        public object this[string name] => _reader[name];
    }

    public class SqlCeEngine
    {
        private readonly string _connectionString;

        public SqlCeEngine(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Rebuilds the database file in place (SQLite VACUUM); a new connection string (another
        /// file) is not supported.
        /// </summary>
        public void Compact(string connectionString)
        {
            if (!string.IsNullOrEmpty(connectionString) && SqlCeConnection.ToSqlite(connectionString) != SqlCeConnection.ToSqlite(_connectionString))
                throw new NotSupportedException("Compact to another database is not supported by this stand-in.");

            using (var connection = new SqlCeConnection(_connectionString))
            {
                connection.Open();
                new SqlCeCommand { CommandText = "VACUUM", Connection = connection }.ExecuteNonQuery();
            }
        }
    }

    public class SqlCeError
    {
        internal SqlCeError(SqliteException exception)
        {
            HResult = exception.HResult;
            Message = exception.Message;
            NativeError = exception.SqliteErrorCode;
            Source = exception.Source;
            // SQL Server Compact fills three numeric and three string error parameters; here the
            // numbers are the SQLite primary and extended result codes, and the string list is
            // empty.
            NumericErrorParameters = new[] { exception.SqliteErrorCode, exception.SqliteExtendedErrorCode };
            ErrorParameters = new string[0];
        }

        public int HResult { get; }
        public string Message { get; }
        public int NativeError { get; }
        public string Source { get; }
        public int[] NumericErrorParameters { get; }
        public string[] ErrorParameters { get; }
    }

    public class SqlCeErrorCollection : IEnumerable
    {
        private readonly List<SqlCeError> _errors = new List<SqlCeError>();

        internal SqlCeErrorCollection(SqlCeError error)
        {
            _errors.Add(error);
        }

        public IEnumerator GetEnumerator() => _errors.GetEnumerator();
    }

    public class SqlCeException : DbException
    {
        private SqlCeException(SqliteException inner)
            : base(inner.Message, inner)
        {
            Errors = new SqlCeErrorCollection(new SqlCeError(inner));
        }

        public SqlCeErrorCollection Errors { get; }

        internal static void Wrap(Action action)
        {
            Wrap(() => { action(); return 0; });
        }

        internal static T Wrap<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e);
            }
        }
    }
}
