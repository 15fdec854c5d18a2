using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System
{
    static class Program
    {
        /// <summary>
        /// Signs in the configured user and runs the tray window; without that user the program
        /// says so and ends.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Log.Database Database = new Log.Database(Config.Connection.Servername, Config.Connection.Databasename, Config.Connection.Username, Config.Connection.Password);
            Log.User User = Log.User.Login(Database, Config.Login.Username, Config.Login.Password);
            if (User == null)
            {
                MessageBox.Show("کاربر " + Config.Login.Username + " یافت نشد!", "سیستم مدیریت تردد باشگاهی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new Forms.Main.MainForm(User));
        }
    }
}
