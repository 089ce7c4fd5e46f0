namespace CountersControl
{
    using System;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Typed DataSet of the program's database: only the tables the code fills, reads or
    /// updates. Columns keep the database's names and the .NET types the code casts to. Ports and
    /// Uzels are keyed by their AutoNumber id, so Rows.Find works and a refill does not duplicate
    /// rows.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CountersControlDataSet : global::System.Data.DataSet
    {
        private PortsDataTable tablePorts;

        private UzelsDataTable tableUzels;

        private NowParametersDataTable tableNowParameters;

        private DayArhivEncontDataTable tableDayArhivEncont;

        private FormOfReportsParamsTeploDataTable tableFormOfReportsParamsTeplo;

        public CountersControlDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public PortsDataTable Ports
        {
            get
            {
                return this.tablePorts;
            }
        }

        public UzelsDataTable Uzels
        {
            get
            {
                return this.tableUzels;
            }
        }

        public NowParametersDataTable NowParameters
        {
            get
            {
                return this.tableNowParameters;
            }
        }

        public DayArhivEncontDataTable DayArhivEncont
        {
            get
            {
                return this.tableDayArhivEncont;
            }
        }

        public FormOfReportsParamsTeploDataTable FormOfReportsParamsTeplo
        {
            get
            {
                return this.tableFormOfReportsParamsTeplo;
            }
        }

        private void InitClass()
        {
            this.DataSetName = "CountersControlDataSet";
            this.tablePorts = new PortsDataTable();
            base.Tables.Add(this.tablePorts);
            this.tableUzels = new UzelsDataTable();
            base.Tables.Add(this.tableUzels);
            this.tableNowParameters = new NowParametersDataTable();
            base.Tables.Add(this.tableNowParameters);
            this.tableDayArhivEncont = new DayArhivEncontDataTable();
            base.Tables.Add(this.tableDayArhivEncont);
            this.tableFormOfReportsParamsTeplo = new FormOfReportsParamsTeploDataTable();
            base.Tables.Add(this.tableFormOfReportsParamsTeplo);
        }

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                table.Columns.Add(name, type);
            }
        }

        // The AutoNumber key: new rows get -1, -2, ... until the database gives them their id.
        private static void AddKey(DataTable table)
        {
            DataColumn columnid = table.Columns.Add("id", typeof(int));
            columnid.AutoIncrement = true;
            columnid.AutoIncrementSeed = -1;
            columnid.AutoIncrementStep = -1;
            columnid.AllowDBNull = false;
            table.PrimaryKey = new DataColumn[] { columnid };
        }

        public partial class PortsDataTable : global::System.Data.DataTable
        {
            public PortsDataTable()
            {
                this.TableName = "Ports";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass()
            {
                AddKey(this);
                AddColumns(this, typeof(string), "naimport", "typeport", "numport");
            }
        }

        public partial class UzelsDataTable : global::System.Data.DataTable
        {
            public UzelsDataTable()
            {
                this.TableName = "Uzels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass()
            {
                AddKey(this);
                AddColumns(this, typeof(int), "idports");
                AddColumns(this, typeof(string), "typeuzel");
                AddColumns(this, typeof(byte), "addres");
                AddColumns(this, typeof(int), "baudrate", "timeread");
                AddColumns(this, typeof(string), "where", "about", "naimuzel");
                AddColumns(this, typeof(byte), "pokazshkala1", "pokazshkala2");
                AddColumns(this, typeof(float), "shkala1", "shkala2");
                AddColumns(this, typeof(int), "sernum", "abonnum");
                AddColumns(this, typeof(string), "nameotv", "typeUS800");
                for (int i = 1; i <= 8; i++)
                {
                    AddColumns(this, typeof(string), "sensor" + i);
                    AddColumns(this, typeof(DateTime), "datesens" + i);
                }
                AddColumns(this, typeof(int), "reserv1");
                AddColumns(this, typeof(string), "ed_Q", "ed_M", "Mesto");
                AddColumns(this, typeof(int), "timereceive");
                AddColumns(this, typeof(string), "GSM_Number");
            }
        }

        public partial class NowParametersDataTable : global::System.Data.DataTable
        {
            public NowParametersDataTable()
            {
                this.TableName = "NowParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass()
            {
                AddKey(this);
                AddColumns(this, typeof(int), "iduzel");
            }
        }

        public partial class DayArhivEncontDataTable : global::System.Data.DataTable
        {
            public DayArhivEncontDataTable()
            {
                this.TableName = "DayArhivEncont";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass()
            {
                AddColumns(this, typeof(int), "iduzel");
                AddColumns(this, typeof(DateTime), "datearhiv");
                AddColumns(this, typeof(float), "G1", "G2", "G3", "G4", "T1", "T2", "T3", "T4", "P1", "P2", "P3", "P4",
                    "W1", "W2", "B1", "B2", "Tc");
                AddColumns(this, typeof(int), "nc1", "nc2", "nc3", "nc4");
                AddColumns(this, typeof(float), "M1", "M2", "M3", "M4", "Q1", "Q2", "BR", "BO", "Tnv");
            }
        }

        public partial class FormOfReportsParamsTeploDataTable : global::System.Data.DataTable
        {
            public FormOfReportsParamsTeploDataTable()
            {
                this.TableName = "FormOfReportsParamsTeplo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass()
            {
                AddKey(this);
                AddColumns(this, typeof(string), "M1", "M2", "M3", "M4", "T1", "T2", "NameReport");
                AddColumns(this, typeof(int), "iduzel");
                AddColumns(this, typeof(string), "T3", "T4");
            }
        }
    }
}

namespace CountersControl.CountersControlDataSetTableAdapters
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    /// <summary>
    /// Builds the table adapters' connection and commands from a typed table's columns, in
    /// column order, one "?" parameter per column. Names are bracketed because Uzels has a
    /// column named "where".
    /// </summary>
    internal static class TableAdapterCommands
    {
        internal static OleDbConnection NewConnection()
        {
            return new OleDbConnection(global::CountersControl.Properties.Settings.Default.CountersControlConnectionString);
        }

        internal static OleDbCommand Select(OleDbConnection connection, DataTable table, string orderBy)
        {
            StringBuilder sql = new StringBuilder("SELECT ");
            foreach (DataColumn column in table.Columns)
            {
                sql.Append(column.Ordinal == 0 ? "" : ", ").Append("[" + column.ColumnName + "]");
            }
            sql.Append(" FROM [" + table.TableName + "]");
            if (orderBy != null)
            {
                sql.Append(" ORDER BY " + orderBy);
            }
            return new OleDbCommand(sql.ToString(), connection);
        }

        // All columns but the AutoNumber key. The row the database made is then read back, so a
        // row inserted through Update gets its real id.
        internal static OleDbCommand Insert(OleDbConnection connection, DataTable table)
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = connection;
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (DataColumn column in table.Columns)
            {
                if (!column.AutoIncrement)
                {
                    names.Append(names.Length == 0 ? "" : ", ").Append("[" + column.ColumnName + "]");
                    values.Append(values.Length == 0 ? "?" : ", ?");
                    AddParameter(command, column.ColumnName, DataRowVersion.Current);
                }
            }
            command.CommandText = "INSERT INTO [" + table.TableName + "] (" + names + ") VALUES (" + values + ")";
            if (table.PrimaryKey.Length == 1)
            {
                command.CommandText += "; SELECT [id] FROM [" + table.TableName + "] WHERE [id] = last_insert_rowid()";
            }
            return command;
        }

        internal static OleDbCommand Update(OleDbConnection connection, DataTable table)
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = connection;
            StringBuilder sets = new StringBuilder();
            foreach (DataColumn column in table.Columns)
            {
                if (!column.AutoIncrement)
                {
                    sets.Append(sets.Length == 0 ? "" : ", ").Append("[" + column.ColumnName + "] = ?");
                    AddParameter(command, column.ColumnName, DataRowVersion.Current);
                }
            }
            command.CommandText = "UPDATE [" + table.TableName + "] SET " + sets + " WHERE [id] = ?";
            AddParameter(command, "id", DataRowVersion.Original);
            return command;
        }

        internal static OleDbCommand Delete(OleDbConnection connection, DataTable table)
        {
            OleDbCommand command = new OleDbCommand("DELETE FROM [" + table.TableName + "] WHERE [id] = ?", connection);
            AddParameter(command, "id", DataRowVersion.Original);
            return command;
        }

        // Gives the command's parameters the values in order (null is DBNull) and runs it.
        internal static int Execute(OleDbCommand command, params object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters[i].Value = values[i] ?? DBNull.Value;
            }
            ConnectionState previousConnectionState = command.Connection.State;
            if ((previousConnectionState & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        private static void AddParameter(OleDbCommand command, string column, DataRowVersion version)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.ParameterName = (version == DataRowVersion.Original ? "Original_" : "") + column;
            parameter.SourceColumn = column;
            parameter.SourceVersion = version;
            command.Parameters.Add(parameter);
        }
    }

    /// <summary>
    /// What the adapters share: one connection from the settings, and one data adapter whose commands
    /// are built from the typed table on first use (UPDATE and DELETE only for a table keyed by id).
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase : global::System.ComponentModel.Component
    {
        private readonly Func<DataTable> newTable;

        private readonly string orderBy;

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        protected TableAdapterBase(Func<DataTable> newTable, string orderBy)
        {
            this.newTable = newTable;
            this.orderBy = orderBy;
        }

        protected OleDbDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    DataTable table = this.newTable();
                    this._adapter = new OleDbDataAdapter();
                    this._adapter.SelectCommand = TableAdapterCommands.Select(this.Connection, table, this.orderBy);
                    this._adapter.InsertCommand = TableAdapterCommands.Insert(this.Connection, table);
                    if (table.PrimaryKey.Length == 1)
                    {
                        this._adapter.UpdateCommand = TableAdapterCommands.Update(this.Connection, table);
                        this._adapter.DeleteCommand = TableAdapterCommands.Delete(this.Connection, table);
                    }
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The archive form runs its own queries through the DayArhivEncont and MesArhivEncont
        /// adapters' connections.
        /// </summary>
        internal OleDbConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    this._connection = TableAdapterCommands.NewConnection();
                }
                return this._connection;
            }
        }

        protected int FillTable(DataTable dataTable)
        {
            dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }
    }

    public partial class PortsTableAdapter : TableAdapterBase
    {
        public PortsTableAdapter()
            : base(() => new CountersControlDataSet.PortsDataTable(), "[id]")
        {
        }

        public virtual int Fill(CountersControlDataSet.PortsDataTable dataTable)
        {
            return this.FillTable(dataTable);
        }

        public virtual int Update(CountersControlDataSet.PortsDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }
    }

    public partial class UzelsTableAdapter : TableAdapterBase
    {
        // Oldest first: a node just inserted is the last row after the refill.
        public UzelsTableAdapter()
            : base(() => new CountersControlDataSet.UzelsDataTable(), "[id]")
        {
        }

        public virtual int Fill(CountersControlDataSet.UzelsDataTable dataTable)
        {
            return this.FillTable(dataTable);
        }

        public virtual int Update(CountersControlDataSet.UzelsDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Insert(int idports, string typeuzel, byte addres, int baudrate, int timeread, string where,
            string about, string naimuzel, byte pokazshkala1, byte pokazshkala2, float shkala1, float shkala2, int sernum,
            int abonnum, string nameotv, string typeUS800, string sensor1, DateTime datesens1, string sensor2,
            DateTime datesens2, string sensor3, DateTime datesens3, string sensor4, DateTime datesens4, string sensor5,
            DateTime datesens5, string sensor6, DateTime datesens6, string sensor7, DateTime datesens7, string sensor8,
            DateTime datesens8, int reserv1, string ed_Q, string ed_M, string Mesto, int timereceive, string GSM_Number)
        {
            return TableAdapterCommands.Execute(this.Adapter.InsertCommand, idports, typeuzel, addres, baudrate, timeread,
                where, about, naimuzel, pokazshkala1, pokazshkala2, shkala1, shkala2, sernum, abonnum, nameotv, typeUS800,
                sensor1, datesens1, sensor2, datesens2, sensor3, datesens3, sensor4, datesens4, sensor5, datesens5,
                sensor6, datesens6, sensor7, datesens7, sensor8, datesens8, reserv1, ed_Q, ed_M, Mesto, timereceive,
                GSM_Number);
        }
    }

    public partial class NowParametersTableAdapter : TableAdapterBase
    {
        public NowParametersTableAdapter()
            : base(() => new CountersControlDataSet.NowParametersDataTable(), "[id]")
        {
        }

        public virtual int Fill(CountersControlDataSet.NowParametersDataTable dataTable)
        {
            return this.FillTable(dataTable);
        }
    }

    public partial class DayArhivEncontTableAdapter : TableAdapterBase
    {
        public DayArhivEncontTableAdapter()
            : base(() => new CountersControlDataSet.DayArhivEncontDataTable(), null)
        {
        }

        public virtual int Fill(CountersControlDataSet.DayArhivEncontDataTable dataTable)
        {
            return this.FillTable(dataTable);
        }

        public virtual int Update(CountersControlDataSet.DayArhivEncontDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Insert(int? iduzel, DateTime? datearhiv, float? G1, float? G2, float? G3, float? G4,
            float? T1, float? T2, float? T3, float? T4, float? P1, float? P2, float? P3, float? P4, float? W1, float? W2,
            float? B1, float? B2, float? Tc, int? nc1, int? nc2, int? nc3, int? nc4, float? M1, float? M2, float? M3,
            float? M4, float? Q1, float? Q2, float? BR, float? BO, float? Tnv)
        {
            return TableAdapterCommands.Execute(this.Adapter.InsertCommand, iduzel, datearhiv, G1, G2, G3, G4,
                T1, T2, T3, T4, P1, P2, P3, P4, W1, W2, B1, B2, Tc, nc1, nc2, nc3, nc4, M1, M2, M3, M4, Q1, Q2,
                BR, BO, Tnv);
        }
    }

    /// <summary>
    /// Only its connection is used: the archive form reads MesArhivEncont with its own query.
    /// </summary>
    public partial class MesArhivEncontTableAdapter : TableAdapterBase
    {
        public MesArhivEncontTableAdapter()
            : base(null, null)
        {
        }
    }

    public partial class FormOfReportsParamsTeploTableAdapter : TableAdapterBase
    {
        public FormOfReportsParamsTeploTableAdapter()
            : base(() => new CountersControlDataSet.FormOfReportsParamsTeploDataTable(), "[id]")
        {
        }

        public virtual int Update(CountersControlDataSet.FormOfReportsParamsTeploDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// One report of an Encont node: the flags "да" or not for each value, and the report's name.
        /// </summary>
        public virtual int Insert(string M1, string M2, string M3, string M4, string T1, string T2, string NameReport,
            int iduzel, string T3, string T4)
        {
            return TableAdapterCommands.Execute(this.Adapter.InsertCommand, M1, M2, M3, M4, T1, T2, NameReport, iduzel,
                T3, T4);
        }
    }

    // Tables that no code of this program reads or writes: the adapters are only constructed by
    // DataBase.

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NowParametersEncontTableAdapter : global::System.ComponentModel.Component
    {
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DayArhivTableAdapter : global::System.ComponentModel.Component
    {
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MesArhivTableAdapter : global::System.ComponentModel.Component
    {
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DayArhivUS800MTableAdapter : global::System.ComponentModel.Component
    {
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MesArhivUS800MTableAdapter : global::System.ComponentModel.Component
    {
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetupParamsTableAdapter : global::System.ComponentModel.Component
    {
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetupParamsEncontTableAdapter : global::System.ComponentModel.Component
    {
    }
}
