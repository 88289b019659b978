using System.Windows.Forms;

namespace WinSys
{
    /// <summary>
    /// The program's main form: holds the connection string, the language column and the two connection timers that LibModule reads and sets.
    /// </summary>
    public class WinSys : Form
    {
        /// <summary>SQL Server connection string used by LibModule's database calls.</summary>
        public string server_connect;
        /// <summary>Name of the language column of JALVOROLang (e.g. "EN").</summary>
        public string Lang;
        /// <summary>Seconds to wait before the next connection attempt.</summary>
        public int setTimeConnect;

        public Timer Timer1 = new Timer();
        public Timer TimerConnect = new Timer();
    }
}
