/*
 * Starts the Windows Forms application: it sets the rendering defaults, makes sure a temp folder
 * named after the product exists, opens the log and runs the main form. Any exception from startup
 * or the message loop is logged before the log is closed and cleaned.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClassLibrary;

namespace MyGoogleMap
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Create a temporary directory.
                Parameters.Values.localPath_Dir_Tmp = Path.GetTempPath() + Application.ProductName;
                if (!Directory.Exists(Parameters.Values.localPath_Dir_Tmp))
                {
                    Directory.CreateDirectory(Parameters.Values.localPath_Dir_Tmp);
                }

                ErrorManager.InitLog();

                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("Program.cs", "Main", ex);
            }
            finally
            {
                // Runs on normal exit and after a logged exception, so closing comes before
                // cleanup either way.
                ErrorManager.CloseLog();
                ErrorManager.Clean();
            }
        }
    }
}
