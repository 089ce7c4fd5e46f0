/*
 * Holds five public settings for one spreadsheet column; the only constructor assigns every field,
 * so the field initializers never survive construction.
 */
using System.Windows.Forms;
using System.Data.OleDb;

using Microsoft.Office.Interop.Excel;

namespace CountersControl
{
	public class myExcelCell
	{
		public string namecol = "";
		public string headercol = "";
		public string namecell = "A";
		public int wcell = 12;
		public bool bfm = false;

		public myExcelCell(string snamecol, string sheadercol, string snamecell, int w, bool fm)
		{
			namecol = snamecol;
			headercol = sheadercol;
			namecell = snamecell;
			wcell = w;
			bfm = fm;
		}
	}
}
