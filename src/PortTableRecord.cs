/*
 * Holds the name, type and port name of one port record, with defaults for the parameterless
 * constructor and values copied from a data row by the other.
 */
using System.Data;

namespace CountersControl
{
    public class PortTableRecord
    /* класс определяет запись таблицы портов        
    */
    {
        private string sNaimPort="Порт";  //название порта
        private string sTypePort = "USB->RS-485";  //тип порта
        private string sNumPort = "COM1"; //имя порта
        
        /// <summary>
        /// Leaves the defaults "Порт", "USB-&gt;RS-485" and "COM1" in place.
        /// </summary>
        public PortTableRecord() { }

        /// <summary>
        /// Reads the columns naimport, typeport and numport; the type is stored as found, without
        /// the checks the myTypePort setter applies.
        /// </summary>
        public PortTableRecord(DataRow portdatarow)
        {
             sNaimPort = portdatarow["naimport"].ToString();      //название порта
             sTypePort = portdatarow["typeport"].ToString();      //тип порта
             sNumPort = portdatarow["numport"].ToString();        //имя порта
        }       
        
        
        public string myNaimPort   //название порта
        {
            get { return sNaimPort; }
            set { sNaimPort = value; }
        }

        public string myTypePort    //тип порта
        {
            get { return sTypePort; }
            set
            {
                // Any value outside the five known types becomes "USB->RS-485", so "RS-422" is
                // stored as that default.
                sTypePort = "USB->RS-485";
                switch (value) { case "RS-232": sTypePort = value; break; 
                                 case "RS-232->RS-485": sTypePort = value; break;
                                 case "USB->RS-485": sTypePort = value; break;
                                 case "Ethernet": sTypePort = value; break;
                                 case "MODEM": sTypePort = value; break;
                                 default :break;
                }
            }
        }
        public string myNumPort    //имя порта
        {
            get { return sNumPort; }
            set { sNumPort = value; }
        }
    }
}
