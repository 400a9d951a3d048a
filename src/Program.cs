using System;
using System.Windows.Forms;

namespace AlvaTro
{
    static class Program
    {
        /// <summary>
        /// The start: the connection window is the main form; it opens MainWindow on connect.
        /// The product flags of SingletonModel keep their defaults (the default database folder).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var window = new Window_Connection();
            // The constructor closes the window itself when the database is missing.
            if (!window.IsDisposed)
            {
                Application.Run(window);
            }
        }
    }
}
