/*
 * Holds one node's settings as plain get/set properties, apart from the port id, which is fixed
 * once the record is built. One constructor fills defaults for a new node on a given port. The
 * other copies every field from a DataRow by column name, unboxing the numeric and date columns
 * and turning text columns into strings. The class only reads rows; it has no method that writes
 * one.
 */
using System;
using System.Data;

namespace CountersControl
{
	public class UzelTableRecord
	{
		public string myNameUzel
		{
			get
			{
				return this.sNaimUzel;
			}
			set
			{
				this.sNaimUzel = value;
			}
		}

		/// <summary>
		/// Read-only: the port id can come only from a constructor.
		/// </summary>
		public int myidport
		{
			get
			{
				return this.idport;
			}
		}

		public string myTypeUzel
		{
			get
			{
				return this.sTypeUzel;
			}
			set
			{
				this.sTypeUzel = value;
			}
		}

		/// <summary>
		/// Stored as a byte, so an address is always 0 to 255.
		/// </summary>
		public byte myAddres
		{
			get
			{
				return this.iAddres;
			}
			set
			{
				this.iAddres = value;
				if (value > 255)
				{
					this.iAddres = 0;
				}
			}
		}

		public int myBaudRate
		{
			get
			{
				return this.iBaudRate;
			}
			set
			{
				this.iBaudRate = value;
			}
		}

		public int myTimeRead
		{
			get
			{
				return this.iTimeRead;
			}
			set
			{
				this.iTimeRead = value;
			}
		}

		public int myTimeReceive
		{
			get
			{
				return this.iTimeReceive;
			}
			set
			{
				this.iTimeReceive = value;
			}
		}

		public string myWhere
		{
			get
			{
				return this.sWhere;
			}
			set
			{
				this.sWhere = value;
			}
		}

		public string myAbout
		{
			get
			{
				return this.sAbout;
			}
			set
			{
				this.sAbout = value;
			}
		}

		/// <summary>
		/// mypokazshkala1 and mypokazshkala2 are bytes, and the row constructor unboxes their
		/// columns as byte.
		/// </summary>
		public byte mypokazshkala1
		{
			get
			{
				return this.ipokazshkala1;
			}
			set
			{
				this.ipokazshkala1 = value;
			}
		}

		public byte mypokazshkala2
		{
			get
			{
				return this.ipokazshkala2;
			}
			set
			{
				this.ipokazshkala2 = value;
			}
		}

		public int myabonnum
		{
			get
			{
				return this.iabonnum;
			}
			set
			{
				this.iabonnum = value;
			}
		}

		public string mynameotv
		{
			get
			{
				return this.snameotv;
			}
			set
			{
				this.snameotv = value;
			}
		}

		/// <summary>
		/// myshkala1 and myshkala2 are floats, read from the row as System.Single.
		/// </summary>
		public float myshkala1
		{
			get
			{
				return this.fshkala1;
			}
			set
			{
				this.fshkala1 = value;
			}
		}

		public string mytypeUS800
		{
			get
			{
				return this.stypeUS800;
			}
			set
			{
				this.stypeUS800 = value;
			}
		}

		public float myshkala2
		{
			get
			{
				return this.fshkala2;
			}
			set
			{
				this.fshkala2 = value;
			}
		}

		public int mysernum
		{
			get
			{
				return this.isernum;
			}
			set
			{
				this.isernum = value;
			}
		}

		public string mysensor1
		{
			get
			{
				return this.ssensor1;
			}
			set
			{
				this.ssensor1 = value;
			}
		}

		/// <summary>
		/// Each mysensorN text pairs with mydatesensN; the dates default to the local date at
		/// midnight.
		/// </summary>
		public DateTime mydatesens1
		{
			get
			{
				return this.ddatesens1;
			}
			set
			{
				this.ddatesens1 = value;
			}
		}

		public string mysensor2
		{
			get
			{
				return this.ssensor2;
			}
			set
			{
				this.ssensor2 = value;
			}
		}

		public DateTime mydatesens2
		{
			get
			{
				return this.ddatesens2;
			}
			set
			{
				this.ddatesens2 = value;
			}
		}

		public string mysensor3
		{
			get
			{
				return this.ssensor3;
			}
			set
			{
				this.ssensor3 = value;
			}
		}

		public DateTime mydatesens3
		{
			get
			{
				return this.ddatesens3;
			}
			set
			{
				this.ddatesens3 = value;
			}
		}

		public string mysensor4
		{
			get
			{
				return this.ssensor4;
			}
			set
			{
				this.ssensor4 = value;
			}
		}

		public DateTime mydatesens4
		{
			get
			{
				return this.ddatesens4;
			}
			set
			{
				this.ddatesens4 = value;
			}
		}

		public string mysensor5
		{
			get
			{
				return this.ssensor5;
			}
			set
			{
				this.ssensor5 = value;
			}
		}

		public DateTime mydatesens5
		{
			get
			{
				return this.ddatesens5;
			}
			set
			{
				this.ddatesens5 = value;
			}
		}

		public string mysensor6
		{
			get
			{
				return this.ssensor6;
			}
			set
			{
				this.ssensor6 = value;
			}
		}

		public DateTime mydatesens6
		{
			get
			{
				return this.ddatesens6;
			}
			set
			{
				this.ddatesens6 = value;
			}
		}

		public string mysensor7
		{
			get
			{
				return this.ssensor7;
			}
			set
			{
				this.ssensor7 = value;
			}
		}

		public DateTime mydatesens7
		{
			get
			{
				return this.ddatesens7;
			}
			set
			{
				this.ddatesens7 = value;
			}
		}

		public string mysensor8
		{
			get
			{
				return this.ssensor8;
			}
			set
			{
				this.ssensor8 = value;
			}
		}

		public DateTime mydatesens8
		{
			get
			{
				return this.ddatesens8;
			}
			set
			{
				this.ddatesens8 = value;
			}
		}

		public string myEd_Q
		{
			get
			{
				return this.sEd_Q;
			}
			set
			{
				this.sEd_Q = value;
			}
		}

		public string myEd_M
		{
			get
			{
				return this.sEd_M;
			}
			set
			{
				this.sEd_M = value;
			}
		}

		public string myMesto
		{
			get
			{
				return this.sMesto;
			}
			set
			{
				this.sMesto = value;
			}
		}

		public string myGSM_Number
		{
			get
			{
				return this.sGSM_Number;
			}
			set
			{
				this.sGSM_Number = value;
			}
		}

		/// <summary>
		/// Set only by the constructors, since myidport has no setter.
		/// </summary>
		private int idport;

		private string sNaimUzel;

		private string sTypeUzel;

		private byte iAddres;

		private int iBaudRate;

		private int iTimeRead;

		private int iTimeReceive;

		private string sWhere;

		private string sAbout;

		private byte ipokazshkala1;

		private byte ipokazshkala2;

		private int iabonnum;

		private string snameotv;

		private float fshkala1;

		private float fshkala2;

		private string stypeUS800;

		private int isernum;

		private string ssensor1;

		private DateTime ddatesens1;

		private string ssensor2;

		private DateTime ddatesens2;

		private string ssensor3;

		private DateTime ddatesens3;

		private string ssensor4;

		private DateTime ddatesens4;

		private string ssensor5;

		private DateTime ddatesens5;

		private string ssensor6;

		private DateTime ddatesens6;

		private string ssensor7;

		private DateTime ddatesens7;

		private string ssensor8;

		private DateTime ddatesens8;

		private string sEd_Q;

		private string sEd_M;

		private string sMesto;

		private string sGSM_Number;

		/// <summary>
		/// Defaults for a node not yet stored. idport0 is the only input. The address, scale and
		/// number fields keep their zero values, and the text fields are empty except those given
		/// below.
		/// </summary>
		public UzelTableRecord(int idport0)
		{
            // DateTime.Now.Date drops the time of day, so a record built at 15:40 gets midnight of
            // that local date.
            ddatesens1 = DateTime.Now.Date;
            ddatesens2 = DateTime.Now.Date;
            ddatesens3 = DateTime.Now.Date;
            ddatesens4 = DateTime.Now.Date;
            ddatesens5 = DateTime.Now.Date;
            ddatesens6 = DateTime.Now.Date;
            ddatesens7 = DateTime.Now.Date;
            ddatesens8 = DateTime.Now.Date;
            sNaimUzel = "Узел...";
            sTypeUzel = "US800";
            // Default link settings: 9600 for the baud rate, 500 and 100 for the two timings.
            iBaudRate = 9600;
            iTimeRead = 500;
            iTimeReceive = 100;
            sWhere = "";
            sAbout = "";
            snameotv = "";
            stypeUS800 = "20";
            ssensor1 = "";
            ssensor2 = "";
            ssensor3 = "";
            ssensor4 = "";
            ssensor5 = "";
			ssensor6 = "";
			ssensor7 = "";
			ssensor8 = "";
			sEd_Q = "Гкал";
			sEd_M = "т";
			sMesto = "Не определено";
			sGSM_Number = "";
			this.idport = idport0;
		}

        /// <summary>
        /// Copies a stored node. The casts unbox, so each column's stored type must match the cast
        /// exactly (int, byte, float or DateTime). A DBNull or any other type in those columns
        /// throws InvalidCastException, and a missing column name throws ArgumentException.
        /// </summary>
        public UzelTableRecord(DataRow uzeldatarow)
        {
            // The same defaults as in the other constructor are set first; the reads below replace
            // each of them.
            ddatesens1 = DateTime.Now.Date;
            ddatesens2 = DateTime.Now.Date;
            ddatesens3 = DateTime.Now.Date;
            ddatesens4 = DateTime.Now.Date;
            ddatesens5 = DateTime.Now.Date;
            ddatesens6 = DateTime.Now.Date;
            ddatesens7 = DateTime.Now.Date;
            ddatesens8 = DateTime.Now.Date;
            sNaimUzel = "Узел...";
            sTypeUzel = "US800";
            iBaudRate = 9600;
            iTimeRead = 500;
            iTimeReceive = 100;
            sWhere = "";
            sAbout = "";
            snameotv = "";
            stypeUS800 = "20";
            ssensor1 = "";
            ssensor2 = "";
            ssensor3 = "";
            ssensor4 = "";
            ssensor5 = "";
            ssensor6 = "";
            ssensor7 = "";
            ssensor8 = "";
            sEd_Q = "Гкал";
            sEd_M = "т";
            sMesto = "Не определено";
            sGSM_Number = "";

            this.idport = (int)uzeldatarow["idports"];
            // Text columns go through ToString, so a DBNull becomes an empty string instead of
            // failing.
            this.sNaimUzel = uzeldatarow["naimuzel"].ToString();
            // DataRow's string indexer falls back to a case-insensitive name match when no column
            // has the exact case. That lets typeuzel and addres here reach the columns UzelObj
            // reads as TypeUzel and Addres.
            this.sTypeUzel = uzeldatarow["typeuzel"].ToString();
            this.iAddres = (byte)uzeldatarow["addres"];
            this.iBaudRate = (int)uzeldatarow["baudrate"];
            this.iTimeRead = (int)uzeldatarow["timeread"];
            this.iTimeReceive = (int)uzeldatarow["timereceive"];
            this.sWhere = uzeldatarow["where"].ToString();
            this.sAbout = uzeldatarow["about"].ToString();
            this.ipokazshkala1 = (byte)uzeldatarow["pokazshkala1"];
            this.ipokazshkala2 = (byte)uzeldatarow["pokazshkala2"];
            this.iabonnum = (int)uzeldatarow["abonnum"];
            this.snameotv = uzeldatarow["nameotv"].ToString();
            // shkala1 and shkala2 must be stored as float (System.Single); a double column fails
            // this unbox.
            this.fshkala1 = (float)uzeldatarow["shkala1"];
            this.fshkala2 = (float)uzeldatarow["shkala2"];
            this.stypeUS800 = uzeldatarow["typeUS800"].ToString();
            this.isernum = (int)uzeldatarow["sernum"];
            this.ssensor1 = uzeldatarow["sensor1"].ToString();
            this.ssensor2 = uzeldatarow["sensor2"].ToString();
            this.ssensor3 = uzeldatarow["sensor3"].ToString();
            this.ssensor4 = uzeldatarow["sensor4"].ToString();
            this.ssensor5 = uzeldatarow["sensor5"].ToString();
            this.ssensor6 = uzeldatarow["sensor6"].ToString();
            this.ssensor7 = uzeldatarow["sensor7"].ToString();
            this.ssensor8 = uzeldatarow["sensor8"].ToString();
            // All eight sensor dates must be non-null DateTime values.
            this.ddatesens1 = (DateTime)uzeldatarow["datesens1"];
            this.ddatesens2 = (DateTime)uzeldatarow["datesens2"];
            this.ddatesens3 = (DateTime)uzeldatarow["datesens3"];
            this.ddatesens4 = (DateTime)uzeldatarow["datesens4"];
            this.ddatesens5 = (DateTime)uzeldatarow["datesens5"];
            this.ddatesens6 = (DateTime)uzeldatarow["datesens6"];
            this.ddatesens7 = (DateTime)uzeldatarow["datesens7"];
            this.ddatesens8 = (DateTime)uzeldatarow["datesens8"];
            this.sEd_M = uzeldatarow["ed_M"].ToString();
            this.sEd_Q = uzeldatarow["ed_Q"].ToString();
            this.sMesto = uzeldatarow["Mesto"].ToString();
            // GSM_Number is copied as text, so any stored form of the number comes through
            // unchanged.
            this.sGSM_Number = uzeldatarow["GSM_Number"].ToString();
        }
    }
}
