/*
 * Modal progress dialog that uploads each unpublished marker's two images and then two project
 * files over FTP, on a background worker started once the dialog is shown. The worker walks the
 * markers in order, updating the counter and file name on the UI thread through Invoke before each
 * upload, and stops at the first failed upload. Success closes the dialog with DialogResult.OK;
 * failure or an exception shows an error panel, from which the user can open the parameters dialog
 * or close with TryAgain set so the caller can restart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ControlLibrary
{
    public partial class Form_Publish : Form
    {
        /// <summary>
        /// True only when the dialog was closed through the retry link, which closes without
        /// setting DialogResult to OK.
        /// </summary>
        public bool TryAgain
        {
            get { return _tryAgain; }
        }

        public delegate void OnTryAgain();
        [System.ComponentModel.Browsable(true), System.ComponentModel.DescriptionAttribute(""), System.ComponentModel.CategoryAttribute("Configuration")]
        public event OnTryAgain onTryAgain;

        List<string> _Upload_small;
        List<string> _Upload_med;
        List<string> _Upload_files;
        bool _tryAgain;

        int nbFiles;

        public Form_Publish(System.Collections.Generic.List<ClassLibrary.Marker> markerList)
        {
            InitializeComponent();

            _tryAgain = false;

            int nb = markerList.Where(marker => marker.published == false).Count();
            // Two images per unpublished marker plus the data set and map files, e.g. 3
            // unpublished markers give 3 * 2 + 2 = 8; the count comes from the list passed in,
            // while the worker walks Parameters.Values.MarkerList.
            nbFiles = nb * 2 + 2;

            label_FileNum.Text = "(0 /" + nbFiles + ")";
            label_file.Text = "";
            panel_msg.Visible = true;
            panel_Error.Visible = false;
        }

        private void Form_Publish_Shown(object sender, EventArgs e)
        {
            // Starting here rather than in the constructor means the window handle exists, which
            // the worker's Invoke calls need.
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bool success = true;

            try
            {
                int i = 0;

                foreach (ClassLibrary.Marker marker in ClassLibrary.Parameters.Values.MarkerList)
                {
                    if (marker.published == false)
                    {
                        //UploadFile
                        {
                            string file_Small = Path.GetFileName(marker.Img_Small);
                            string file_Med = Path.GetFileName(marker.Img_Medium);

                            string filepath_Small = Path.Combine(ClassLibrary.Parameters.Values.localPath_Small, file_Small);
                            string filepath_Med = Path.Combine(ClassLibrary.Parameters.Values.localPath_Medium, file_Med);

                            // Invoke blocks until the UI thread has run the delegate, so the
                            // counter and file name are shown before the upload starts; i is a
                            // captured local changed only inside these delegates.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                i++;
                                label_FileNum.Text = "(" + i + "/" + nbFiles + ")";
                                label_file.Text = ClassLibrary.PathUtility.getLeaf(filepath_Small);
                            }));

                            // A failed small image skips the medium one, and the false result then
                            // ends the marker loop.
                            success = ClassLibrary.FTPUtility.Upload(filepath_Small, ClassLibrary.Parameters.Values.ServerPath_Small, Path.GetFileName(filepath_Small));

                            if (success)
                            {
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    i++;
                                    label_FileNum.Text = "(" + i + "/" + nbFiles + ")";
                                    label_file.Text = ClassLibrary.PathUtility.getLeaf(filepath_Med);
                                }));

                                success = ClassLibrary.FTPUtility.Upload(filepath_Med, ClassLibrary.Parameters.Values.ServerPath_Medium, Path.GetFileName(filepath_Med));
                            }
                        }

                        // A marker is flagged published only after both its images upload, so
                        // markers finished before a failure keep their flag and the failing one
                        // stays false.
                        if (success == false)
                            break;
                        else
                            marker.published = true;
                    }
                }

                // These two files are uploaded even when no marker was unpublished, because
                // success starts true.
                string[] files = { ClassLibrary.Parameters.Values.localPath_DataSet, ClassLibrary.Parameters.Values.localPath_GoogleMap };

                foreach (string file in files)
                {
                    // Skips both files when the marker loop ended on a failure.
                    if (success == false)
                        break;

                    this.Invoke(new MethodInvoker(delegate
                    {
                        i++;
                        label_FileNum.Text = "(" + i + "/" + nbFiles + ")";
                        label_file.Text = ClassLibrary.PathUtility.getLeaf(file);
                    }));

                    success = ClassLibrary.FTPUtility.Upload(file, ClassLibrary.Parameters.Values.ServerPath_ProjectFolder, Path.GetFileName(file));

                    if (success == false)
                        break;
                }

                // On failure the progress panel is swapped for the error panel with its retry and
                // settings links; on success the dialog closes itself with OK, so that the caller
                // saves the published flags.
                if (success == false)
                {
                    this.Invoke(new MethodInvoker(delegate { panel_msg.Visible = false;
                        panel_Error.Visible = true;
                        progressBar1.Visible = false;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate { DialogResult = DialogResult.OK; Close(); }));
                }
            }
            catch (Exception ex)
            {
                ClassLibrary.ErrorManager.WriteLog("Form_Publish", "backgroundWorker1_DoWork", ex);
                // A failed step shows the error panel too, with its retry and settings links.
                this.Invoke(new MethodInvoker(delegate { panel_msg.Visible = false;
                    panel_Error.Visible = true;
                    progressBar1.Visible = false;
                }));
            }
        }

        private void linkLabel_Parameters_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opened modally with this dialog as owner and disposed once closed; the error panel
            // stays visible after it returns.
            Form_Parameters f = new Form_Parameters(0);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void linkLabel_TryAgain_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only records the request and closes; this form does not restart the upload itself.
            _tryAgain = true;
            Close();
        }
    }
}
