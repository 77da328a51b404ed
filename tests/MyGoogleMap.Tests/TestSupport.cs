/*
 * Test helpers that prepare the shared Parameters.Values state the way the program's startup does,
 * create throwaway projects and folders, open the main form, reach private members by reflection,
 * and close modal dialogs while a test waits on them. FtpServer starts a local pyftpdlib server as
 * a child process on a free port and points the program's FTP settings at it. ShowMainForm runs
 * InitProgram itself; NewProject depends on the paths derived after it sets the user file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClassLibrary;
using Xunit;

// WinForms under Mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyGoogleMap.Tests
{
    /// <summary>Starts things as Program.Main and MainForm do, and reaches into the forms.</summary>
    internal static class TestSupport
    {
        public static void InitValues()
        {
            // A fixed UI culture makes resource lookups, and so the button texts ClickButton
            // matches, independent of the machine's locale.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            Parameters.Values.RM = Properties.Resources.ResourceManager;
            // New empty lists each call, so markers and categories from an earlier test don't
            // carry over.
            Parameters.Values.MarkerList = new List<Marker>();
            Parameters.Values.Categories = new List<string>();
        }

        /// <summary>As Program.Main: the output folder as working folder, the temp folder, the log.</summary>
        public static void InitProgram()
        {
            // Relative paths then resolve against the test output folder rather than wherever the
            // runner started.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // GetTempPath ends with a separator, so plain concatenation yields the temp folder
            // plus the product name.
            Parameters.Values.localPath_Dir_Tmp = Path.GetTempPath() + Application.ProductName;
            Directory.CreateDirectory(Parameters.Values.localPath_Dir_Tmp);
            ErrorManager.InitLog();
            InitValues();
        }

        public static MainForm ShowMainForm()
        {
            InitProgram();
            // Set before the form is built, so it sees an empty language rather than one left in
            // saved settings.
            Properties.Settings.Default.Language = string.Empty;
            MainForm form = new MainForm();
            form.Show();
            // Pumps pending messages so the form's load and layout run before the test touches it.
            Application.DoEvents();
            return form;
        }

        /// <summary>A project with its folders and map page, as File > New makes it.</summary>
        public static string NewProject(string name)
        {
            // The folder and page paths read below are only valid after the user file path is set.
            Parameters.Values.localPath_UserFile = Path.Combine(NewTempDir(), name + ".mgm");
            Directory.CreateDirectory(Parameters.Values.localPath_Small);
            Directory.CreateDirectory(Parameters.Values.localPath_Medium);
            Directory.CreateDirectory(Parameters.Values.localPath_Project);
            // Overwrite is allowed so a page already present doesn't make the copy throw.
            File.Copy(Parameters.Values.localPath_GoogleMap_Base, Parameters.Values.localPath_GoogleMap, true);
            return Parameters.Values.localPath_UserFile;
        }

        public static string NewTempDir()
        {
            // A random name gives each call its own folder; nothing here deletes it.
            string dir = Path.Combine(Path.GetTempPath(), "mgm-test-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Get<T>(object owner, string field)
        {
            // Only instance fields declared on the runtime type are found; a wrong name makes
            // GetField return null and the call throw.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // Invoke wraps any exception the target throws in a TargetInvocationException.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static bool HasLoggedException()
        {
            return ErrorManager.log.Exists(l => l.StartsWith("EXCEPTION"));
        }

        /// <summary>
        /// Answers each modal window that opens while it runs (a file dialog, a message box) by
        /// handing it to answer, which closes it.
        /// </summary>
        public static System.Windows.Forms.Timer AnswerDialogs(Action<Form> answer)
        {
            // A WinForms timer ticks through the message loop, so it still fires while a modal
            // dialog runs its own loop; the caller stops it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // Copied to a list first because answer closes forms, which changes OpenForms
                // during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible)
                        answer(f);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Clicks the dialog's button whose text holds one of the words.</summary>
        public static void ClickButton(Control owner, params string[] words)
        {
            foreach (Control c in owner.Controls)
            {
                Button b = c as Button;
                // Mnemonic ampersands are stripped, so "&Yes" matches "Yes"; Contains is
                // case-sensitive.
                if (b != null && Array.Exists(words, w => b.Text.Replace("&", "").Contains(w)))
                {
                    b.PerformClick();
                    return;
                }
                // Recurses so buttons inside panels and other containers are reached.
                ClickButton(c, words);
            }
        }
    }

    /// <summary>A real FTP server (Debian's python3-pyftpdlib) on a free local port.</summary>
    internal sealed class FtpServer : IDisposable
    {
        private readonly Process _process;
        public readonly string Root = TestSupport.NewTempDir();
        public readonly int Port;

        public FtpServer()
        {
            // Port 0 lets the system pick a free port; stopping the probe releases it for the
            // server.
            TcpListener probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            Port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + Port + " -w -u user -P secret -d " + Root)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Draining both redirected streams keeps a full pipe buffer from blocking the server.
            _process.ErrorDataReceived += delegate { };
            _process.BeginErrorReadLine();
            _process.BeginOutputReadLine();
            // Polls up to 100 times, 100 ms apart, about ten seconds, until a connection succeeds.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("FTP server did not start");
        }

        /// <summary>Points the program's FTP settings at this server.</summary>
        public void SetParameters(string password = "secret")
        {
            Parameters.Values.FTPServer = "localhost:" + Port;
            Parameters.Values.Login = "user";
            // The default matches the server's configured password; passing another gives a
            // failed-login case.
            Parameters.Values.MDP = password;
            Parameters.Values.ServerRootFolder = "maps";
        }

        public void Dispose()
        {
            // WaitForExit ensures the process is gone before the next test starts; Root is left on
            // disk.
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit();
        }
    }
}
