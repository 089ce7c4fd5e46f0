using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CountersControl
{
    /// <summary>
    /// Архив узла Encont: суточный архив месяца и часовой архив дня, скачанные с прибора, архив
    /// месяца из базы, отчеты и графики в Excel.
    /// </summary>
    public partial class FormArhivOfEncont : Form
    {
        DataBase myDataBase;
        UzelObj myfocuseduzel;
        PortObj my_port;
        // Строка узла в таблице Uzels: тип, адрес и скорость для обмена, реквизиты для отчетов.
        DataRow myDataRow;
        Obmen ob;

        // Становится true в конце загрузки окна; до этого смена месяца и года не перечитывает архив.
        bool Init = false;

        // Единицы: ed_Q - энергия в Гкал (иначе ГДж), ed_Arh_M - объем в м3 (иначе масса в т).
        bool ed_Q;
        bool ed_Arh_M;
        // Делители интеграторов M1..M4 (Q1 и Q2 делятся на первые два); их заполняет прибор.
        float[] arrOf_KF_G = new float[4];
        float max_G1, max_G2, max_G3, max_G4;
        float T1min, T1max, T2min, T2max, T3min, T3max, T4min, T4max;
        float P1min, P1max, P2min, P2max, P3min, P3max, P4min, P4max;

        // Суточные приращения для графика по дням месяца (не больше 31 дня).
        float[] arrpodacha = new float[32];
        float[] arrobratka = new float[32];
        float[] arrvodozabor = new float[32];
        float[] arrpodpitka = new float[32];
        float[] arrenergy = new float[32];

        OleDbDataAdapter myadapterday;
        OleDbDataAdapter myadaptermes;
        OleDbDataAdapter myadapterreport;

        public FormArhivOfEncont(DataBase database, UzelObj focuseduzel, PortObj port)
        {
            InitializeComponent();
            myDataBase = database;
            myfocuseduzel = focuseduzel;
            my_port = port;
            myDataRow = myDataBase.DataSet1.Uzels.Rows.Find(myfocuseduzel.my_iduzelrow);
            ob = new Obmen();
            this.Text = "Архив узла - " + myDataRow["naimuzel"].ToString();
        }
    }
}
