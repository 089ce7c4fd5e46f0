/*
 * Groups one typed dataset with thirteen table adapters, all created as public fields when a
 * DataBase is constructed, so other code can reach the data container and its adapters through a
 * single object. Nothing is loaded or saved here, so the dataset stays empty until outside code
 * puts rows into it.
 */
namespace CountersControl
{
	public class DataBase
	{
		/// <summary>
		/// Every caller holding this DataBase sees and changes this one instance, while each new
		/// DataBase gets its own separate, empty dataset.
		/// </summary>
		public CountersControlDataSet DataSet1 = new CountersControlDataSet();
		/// <summary>
		/// The adapters are separate objects that this code does not link to DataSet1, so pairing
		/// an adapter with a dataset table is left to the caller.
		/// </summary>
		public CountersControl.CountersControlDataSetTableAdapters.PortsTableAdapter adapterports = new CountersControl.CountersControlDataSetTableAdapters.PortsTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.UzelsTableAdapter adapteruzels = new CountersControl.CountersControlDataSetTableAdapters.UzelsTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.NowParametersTableAdapter adapternowparams = new CountersControl.CountersControlDataSetTableAdapters.NowParametersTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.NowParametersEncontTableAdapter adapternowparamsencont = new CountersControl.CountersControlDataSetTableAdapters.NowParametersEncontTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.DayArhivTableAdapter adapterdayarhiv = new CountersControl.CountersControlDataSetTableAdapters.DayArhivTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.MesArhivTableAdapter adaptermesarhiv = new CountersControl.CountersControlDataSetTableAdapters.MesArhivTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.DayArhivEncontTableAdapter adapterdayarhivencont = new CountersControl.CountersControlDataSetTableAdapters.DayArhivEncontTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.MesArhivEncontTableAdapter adaptermesarhivencont = new CountersControl.CountersControlDataSetTableAdapters.MesArhivEncontTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.DayArhivUS800MTableAdapter adapterdayarhivus800m = new CountersControl.CountersControlDataSetTableAdapters.DayArhivUS800MTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.MesArhivUS800MTableAdapter adaptermesarhivus800m = new CountersControl.CountersControlDataSetTableAdapters.MesArhivUS800MTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.SetupParamsTableAdapter adaptersetupparams = new CountersControl.CountersControlDataSetTableAdapters.SetupParamsTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.FormOfReportsParamsTeploTableAdapter adapterrepparamteplo = new CountersControl.CountersControlDataSetTableAdapters.FormOfReportsParamsTeploTableAdapter();
		public CountersControl.CountersControlDataSetTableAdapters.SetupParamsEncontTableAdapter adaptersetupparamsencont = new CountersControl.CountersControlDataSetTableAdapters.SetupParamsEncontTableAdapter();
		/// <summary>
		/// The body is empty because all setup happens in the field initializers, which run in
		/// declaration order before it.
		/// </summary>
		public DataBase()
		{
		}
	}
}
