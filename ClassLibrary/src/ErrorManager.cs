using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace ClassLibrary
{
    /// <summary>
    /// Keeps an in-memory log that is written to a file only by CloseLog or ShowLog.
    /// </summary>
    public class ErrorManager
    {
        #region Class Member Declarations
        /// <summary>
        /// Signature of our event handler routine
        /// </summary>
        /// <param name="message">Message to notify</param>
        public delegate void ErrorOccurred(string message);
        /// <summary>
        /// Event to show an error
        /// </summary>
        public static event ErrorOccurred errorOccured;
        #endregion
        #region class members
        /// <summary>
        /// journal des erreurs
        /// </summary>
        public static List<string> log
        {
            get;
            set;
        }
        #endregion

        #region static methods
        /// <summary>
        /// initiate class items
        /// </summary>
        static public void InitLog()
        {
            string flog;
            // The timestamp in the file name gives each run its own file, and its
            // yyyy-MM-dd_HH-mm-ss form sorts by name in time order, which Clean relies on.
            flog = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            Parameters.Values.localPath_File_Log = Path.Combine(Parameters.Values.localPath_Dir_Tmp,
                    Application.ProductName + "_" + flog + ".trace");
            // Clears anything logged before initialisation, such as entries WriteLog added while
            // log was null.
            log = new List<string>();
            log.Add("-----------------------------------------------------");
            log.Add("ENTER " + Application.ProductName + " " + DateTime.Now);
            log.Add("-----------------------------------------------------");
        }

        /// <summary>
        /// terminate class items
        /// </summary>
        static public void CloseLog()
        {
            // The StreamWriter overwrites the file, so all of log is rewritten each time; ShowLog
            // and CloseLog can both be called.
            StreamWriter flog = new StreamWriter(Parameters.Values.localPath_File_Log);
            log.Add("-----------------------------------------------------");
            log.Add("EXIT " + Application.ProductName );
            log.Add("-----------------------------------------------------");
            foreach (string s in log)
                flog.WriteLine(s);
            flog.Close();
        }

        /// <summary>
        /// log's displayer
        /// </summary>
        static public void ShowLog()
        {
            StreamWriter flog = new StreamWriter(Parameters.Values.localPath_File_Log);
            foreach (string s in log)
                flog.WriteLine(s);
            flog.Close();
            // Opens the file with the program associated with .trace in the shell.
            System.Diagnostics.Process.Start(Parameters.Values.localPath_File_Log);
        }

        /// <summary>
        /// error log writer
        /// </summary>
        /// <param name="className">concerned class</param>
        /// <param name="method">concerned method</param>
        /// <param name="e">exception</param>
        static public void WriteLog(string className, string method, Exception e)
        {
            // Lets WriteLog be called before InitLog without failing.
            if (log == null)
                log = new List<string>();
            log.Add("EXCEPTION IN : " + className + "::" + method);
            log.Add("SOURCE : ");
            log.Add(e.Source);
            log.Add("MESSAGE : ");
            log.Add(e.Message);
            log.Add("STACK : ");
            log.Add(e.StackTrace);
        }

        /// <summary>
        /// error log writer + error notification
        /// </summary>
        /// <param name="className">concerned class</param>
        /// <param name="method">concerned method</param>
        /// <param name="e">exception</param>
        /// <param name="message">message to notify</param>
        static public void WriteLog(string className, string method, Exception e, string message)
        {
            ErrorManager.WriteLog(className, method, e);
            //on notifie l'erreur au cas où l'appelant souhaite faire quelque chose lors de la survenance de l'erreur
            if (errorOccured != null)
                errorOccured(message);
        }

        /// <summary>
        /// remove exceeding logs
        /// </summary>
        /// <param name="nbFileRemaining">number of file to keep</param>
        static public void Clean( int nbFileRemaining )
        {
            string[] fl;
            // Searches the temp path plus the product name; this has to match localPath_Dir_Tmp,
            // or InitLog's files will not be found.
            fl = Directory.GetFiles(Path.GetTempPath() + Application.ProductName,
                Application.ProductName + "*.trace", SearchOption.TopDirectoryOnly);
            ArrayList traces = new ArrayList(fl);
            // Ordinal order on the timestamped names puts the oldest first, so the first Count -
            // nbFileRemaining files are the ones deleted.
            traces.Sort();
            if (traces.Count > nbFileRemaining)
            {
                try
                {
                    // One failed delete stops the loop; the files after it are kept until the next
                    // Clean.
                    for (int i = 0; i < (traces.Count - nbFileRemaining); i++)
                        File.Delete((string)traces[i]);
                }
                catch (Exception e)
                {
                    ErrorManager.WriteLog("TraceServices", "Clean", e);
                }
            }
        }

        /// <summary>
        /// remove exceeding logs ( 10 traces kept as default )
        /// </summary>
        static public void Clean()
        {
            Clean( 10 );
        }
        #endregion
    }
}
