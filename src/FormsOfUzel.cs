using System.Data;
using System.Windows.Forms;

namespace CountersControl
{
    /// <summary>
    /// Окна узла, которые открывает окно порта и содержимого которых нет в программе: каждое хранит то,
    /// что ему передано, и подписано именем узла.
    /// </summary>
    public class FormOfUzel : Form
    {
        /// <summary>
        /// Stored as passed; the base class itself uses only the database and the node, to build
        /// the title.
        /// </summary>
        protected DataBase myDataBase;
        protected UzelObj myfocuseduzel;
        protected PortObj my_port;

        public FormOfUzel(DataBase database, UzelObj focuseduzel, PortObj port, string caption)
        {
            myDataBase = database;
            myfocuseduzel = focuseduzel;
            my_port = port;
            // The node's key must exist in Uzels: Find returns null for a missing key, and
            // indexing that null row on the next line throws.
            DataRow row = database.DataSet1.Uzels.Rows.Find(focuseduzel.my_iduzelrow);
            // Caption "Архивы" and node name N give the title "Архивы - N".
            Text = caption + " - " + row["naimuzel"].ToString();
            ClientSize = new System.Drawing.Size(600, 400);
            // CenterParent centres the form on its owner when it is shown with ShowDialog.
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>
    /// The subclasses differ only by type and caption: three monitor forms, four parameter forms
    /// and five archive forms share the base constructor.
    /// </summary>
    public class FormMonitorOfUzel : FormOfUzel
    {
        public FormMonitorOfUzel(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Монитор текущих показаний") { }
    }

    public class FormMonitorOfUzelEncont : FormOfUzel
    {
        public FormMonitorOfUzelEncont(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Монитор текущих показаний") { }
    }

    public class FormMonitorofUzelUS800_4 : FormOfUzel
    {
        public FormMonitorofUzelUS800_4(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Монитор текущих показаний") { }
    }

    public class FormSetupParameters : FormOfUzel
    {
        public FormSetupParameters(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Программируемые параметры") { }
    }

    public class FormSetupParameters1 : FormOfUzel
    {
        public FormSetupParameters1(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Программируемые параметры") { }
    }

    public class FormSetupParamEncont : FormOfUzel
    {
        public FormSetupParamEncont(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Программируемые параметры") { }
    }

    public class FormSetupParamUS800_4 : FormOfUzel
    {
        public FormSetupParamUS800_4(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Программируемые параметры") { }
    }

    public class FormArhivOfUzel : FormOfUzel
    {
        public FormArhivOfUzel(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Архивы") { }
    }

    public class FormArhivOfUzelUS800_2019 : FormOfUzel
    {
        public FormArhivOfUzelUS800_2019(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Архивы") { }
    }

    public class FormArhivOfUzelUS800_Axx : FormOfUzel
    {
        public FormArhivOfUzelUS800_Axx(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Архивы") { }
    }

    public class FormArhivOfUzelUS800M : FormOfUzel
    {
        public FormArhivOfUzelUS800M(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Архивы") { }
    }

    public class FormArhivOfUzelUS800_4 : FormOfUzel
    {
        public FormArhivOfUzelUS800_4(DataBase database, UzelObj focuseduzel, PortObj port)
            : base(database, focuseduzel, port, "Архивы") { }
    }

    /// <summary>
    /// Not a FormOfUzel: it takes no node, and its title is fixed.
    /// </summary>
    public class FormDayReport : Form
    {
        public FormDayReport()
        {
            Text = "Отчет";
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
