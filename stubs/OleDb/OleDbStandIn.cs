// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement.
// Only the members the program and its table adapters call: connection, command, parameters
// with AddWithValue, data adapter (Fill, Update) and OleDbException. The work is handed to
// SQLite through Mono.Data.Sqlite. The file named by "Data Source" in the connection string is
// opened ("|DataDirectory|" is the AppDomain's DataDirectory, else the program's folder;
// backslashes are path separators; "Provider" is ignored). A missing file (and its folder) is
// created from the schema script CountersControl.sql that ships beside the program. Jet date literals
// #MM/dd/yyyy# become 'yyyy-MM-dd' strings, which compare with the "yyyy-MM-dd HH:mm:ss" text
// that DateTime values are stored as. true/false need no change (SQLite 3.23 and later).
// "?" parameters are bound by position; parameter names are ignored, as in OLE DB.
// Any SQLite error is thrown as OleDbException.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.IO;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public sealed class OleDbConnection : IDisposable
    {
        private SqliteConnection sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        public void Open()
        {
            try
            {
                string path = DataSourcePath();
                bool create = !File.Exists(path);
                if (create)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                sqlite = new SqliteConnection("Data Source=" + path);
                sqlite.Open();
                if (create)
                {
                    CreateSchema(path);
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        // Runs work on the open SQLite connection, opening and closing it around the call when
        // it was closed, as a data adapter does.
        internal T Use<T>(Func<SqliteConnection, T> work)
        {
            bool close = State != ConnectionState.Open;
            if (close)
            {
                Open();
            }
            try
            {
                return work(sqlite);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            finally
            {
                if (close)
                {
                    Close();
                }
            }
        }

        private string DataSourcePath()
        {
            foreach (string part in (ConnectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                    if (string.IsNullOrEmpty(dir))
                    {
                        dir = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    string path = part.Substring(eq + 1).Trim().Replace("|DataDirectory|", dir + "\\");
                    return Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
                }
            }
            throw new OleDbException("В строке подключения нет Data Source", null);
        }

        private void CreateSchema(string path)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CountersControl.sql");
            try
            {
                if (!File.Exists(script))
                {
                    throw new OleDbException("Не найден сценарий создания базы данных: " + script, null);
                }
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(script), sqlite))
                {
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
                // An empty or half-made file would be taken for a database on the next Open.
                Close();
                File.Delete(path);
                throw;
            }
        }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter()
        {
            SourceVersion = DataRowVersion.Current;
        }

        public OleDbParameter(string name, object value)
            : this()
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        public string SourceColumn { get; set; }

        public DataRowVersion SourceVersion { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        internal IEnumerable<OleDbParameter> Items
        {
            get { return items; }
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private static readonly Regex JetDate = new Regex(@"#(\d{1,2})/(\d{1,2})/(\d{4})#");

        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Connection.Use(c =>
            {
                using (SqliteCommand command = ToSqlite(c))
                {
                    return command.ExecuteNonQuery();
                }
            });
        }

        public void Dispose()
        {
        }

        // The SQLite command for this one: Jet literals turned into SQLite's, one unnamed
        // parameter per "?" in order.
        internal SqliteCommand ToSqlite(SqliteConnection connection)
        {
            string sql = JetDate.Replace(CommandText, m => string.Format("'{0}-{1:00}-{2:00}'",
                m.Groups[3].Value, int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value)));
            SqliteCommand command = new SqliteCommand(sql, connection);
            // OLE DB's default: a row the command returns is copied back into the updated row.
            command.UpdatedRowSource = UpdateRowSource.Both;
            foreach (OleDbParameter p in parameters.Items)
            {
                SqliteParameter sp = new SqliteParameter();
                sp.Value = p.Value ?? DBNull.Value;
                sp.SourceColumn = p.SourceColumn;
                sp.SourceVersion = p.SourceVersion;
                command.Parameters.Add(sp);
            }
            return command;
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public OleDbCommand InsertCommand { get; set; }

        public OleDbCommand UpdateCommand { get; set; }

        public OleDbCommand DeleteCommand { get; set; }

        // Adds the result's rows to the table; columns the table lacks are added with the
        // provider's types (MissingSchemaAction.Add), rows with a known key are refreshed.
        public int Fill(DataTable dataTable)
        {
            return SelectCommand.Connection.Use(c =>
            {
                using (SqliteCommand command = SelectCommand.ToSqlite(c))
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    return adapter.Fill(dataTable);
                }
            });
        }

        // Writes the table's added, changed and deleted rows with the insert, update and delete
        // commands (a parameter's SourceColumn and SourceVersion give its value), then accepts
        // them. A row that an insert command's result returns is copied back into the table row.
        public int Update(DataTable dataTable)
        {
            OleDbCommand any = InsertCommand ?? UpdateCommand ?? DeleteCommand;
            if (any == null)
            {
                return 0;
            }
            return any.Connection.Use(c =>
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter())
                {
                    adapter.InsertCommand = InsertCommand == null ? null : InsertCommand.ToSqlite(c);
                    adapter.UpdateCommand = UpdateCommand == null ? null : UpdateCommand.ToSqlite(c);
                    adapter.DeleteCommand = DeleteCommand == null ? null : DeleteCommand.ToSqlite(c);
                    try
                    {
                        return adapter.Update(dataTable);
                    }
                    finally
                    {
                        foreach (SqliteCommand command in new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
                        {
                            if (command != null)
                            {
                                command.Dispose();
                            }
                        }
                    }
                }
            });
        }

        public void Dispose()
        {
        }
    }
}
