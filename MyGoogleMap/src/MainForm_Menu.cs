/*
 * Menu handlers that create, open, import, save, publish and display the project, along with the
 * recent-file list and the configuration items. New, Open, Import and a recent file each first
 * call AutoSaveDialog, which may save and reports through proceed whether to go on. They then
 * replace state in Parameters.Values (user file path, markers, categories), rebind the list
 * through listBoxUpdateDataSource and enable the project menu items. Save serializes a UserObject
 * to the user file as XML and converts the markers through MarkerDatasetConverter. Failures are
 * caught and passed to ErrorManager.WriteLog, mostly with a localized message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ClassLibrary;
using ControlLibrary;

namespace MyGoogleMap
{
    public partial class MainForm
    {
        #region File
        /// <summary>
        /// Save the current map
        /// </summary>
        /// <param name="saveAs">ask for a new file first?</param>
        private bool Save(bool saveAs)
        {
            // Returns true only when a file name is set and the write and the marker conversion
            // both succeed without an exception.
            bool rslt = true;
            try
            {
                if (saveAs)
                {
                    // With saveAs, the user picks a new path first. newMap also creates the project
                    // folders and replaces the map page.
                    this.newMap();
                }
                // An empty file name means no project path has been chosen, so nothing is written
                // and false is returned. If the Save As dialog was cancelled, the previous path is
                // still set and the save goes to it.
                if (string.Empty != Parameters.Values.localPath_UserFileName)
                {
                    // getParameters fills the object, which is then written as XML to the user
                    // file path.
                    UserObject userObject = new UserObject();
                    userObject.getParameters();
                    XMLSerialisation.Save<UserObject>(Parameters.Values.localPath_UserFile, userObject);
                    rslt = MarkerDatasetConverter.Markers_To_DataSet();
                    // Cleared only when the markers were converted too.
                    if (rslt)
                        this.FileModified = false;
                    // The file is added to the recent list even when the marker conversion failed.
                    this.mruMenuManager.Add(Parameters.Values.localPath_UserFile);
                }
                else
                {
                    rslt = false;
                }
            }
            catch (Exception ex)
            {
                rslt = false;
                ErrorManager.WriteLog("MainForm", "Save", ex);
            }
            return rslt;
        }

        /// <summary>
        /// Asks the user to save the modified map
        /// </summary>
        /// <param name="proceed">can the current action go on?</param>
        private bool AutoSaveDialog(out bool proceed)
        {
            // The return value says whether the prompt ran without an exception, and proceed says
            // whether the caller may continue. An unmodified project gives true and true without
            // asking.
            try
            {
                proceed = true;
                if (this.FileModified)
                {
                    string msg;
                    // The message names the file only when it already exists on disk; otherwise
                    // MB_Save4 is shown.
                    if (File.Exists(Parameters.Values.localPath_UserFile))
                    {
                        msg = Parameters.Values.RM.GetString("MB_Save1") + Parameters.Values.localPath_UserFileName + Parameters.Values.RM.GetString("MB_Save2");
                    }
                    else
                    {
                        msg = Parameters.Values.RM.GetString("MB_Save4");
                    }
                    // Closing the box counts as Cancel, which sets proceed to false.
                    DialogResult answer = MessageBox.Show(this, msg, Parameters.Values.RM.GetString("MB_Save3"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        // A failed save keeps the current project.
                        proceed = this.Save(false);
                    }
                    else if (answer == DialogResult.No)
                    {
                        proceed = true;
                    }
                    else if (answer == DialogResult.Cancel)
                    {
                        proceed = false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // On an exception both results are false; the callers then throw "AutoSaveDialog
                // failed" so it is logged with their own message.
                proceed = false;
                ErrorManager.WriteLog("MainForm", "AutoSaveDialog", ex);
                return false;
            }
        }

        /// <summary>
        /// Creates the folders and the base files of a new map
        /// </summary>
        private DialogResult newMap()
        {
            // Returns OK once a path is chosen, both image folders and the project folder exist,
            // and the map page has been copied; Cancel when the dialog is dismissed; Abort after a
            // logged exception.
            try
            {
                if (this.saveFileDialog_MGM.ShowDialog(this) == DialogResult.OK)
                {
                    // Stored before the folder and page paths below are read from
                    // Parameters.Values.
                    Parameters.Values.localPath_UserFile = this.saveFileDialog_MGM.FileName;
                    if (!Directory.Exists(Parameters.Values.localPath_Small))
                    {
                        Directory.CreateDirectory(Parameters.Values.localPath_Small);
                    }
                    if (!Directory.Exists(Parameters.Values.localPath_Medium))
                    {
                        Directory.CreateDirectory(Parameters.Values.localPath_Medium);
                    }
                    Directory.CreateDirectory(Parameters.Values.localPath_Project);
                    // Overwrite is true, so a map page already at that path is replaced by the
                    // base page.
                    File.Copy(Parameters.Values.localPath_GoogleMap_Base, Parameters.Values.localPath_GoogleMap, true);
                    this._currentMarker = new Marker();
                    return DialogResult.OK;
                }
                return DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm", "newProject", ex);
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Order: offer to save the old project, choose the new path, clear markers and categories,
        /// then save the empty project at once. The add link is enabled only when that first save
        /// succeeds. A Cancel from the file dialog leaves everything as it was.
        /// </summary>
        private void toolStripMenuItem_New_Click(object sender, EventArgs e)
        {
            try
            {
                bool proceed;
                bool rslt = this.AutoSaveDialog(out proceed);
                if (rslt)
                {
                    if (proceed)
                    {
                        DialogResult result = this.newMap();
                        if (result == DialogResult.OK)
                        {
                            // Marks the new project unmodified; Save is switched back on a few
                            // lines below.
                            this.FileModified = false;
                            this._currentMarker = null;
                            Parameters.Values.MarkerList.Clear();
                            // A new list instance is created, while the marker list is cleared in
                            // place and rebound.
                            Parameters.Values.Categories = new List<string>();
                            this.listBoxUpdateDataSource();
                            this.toolStripMenuItem_Parameters.Enabled = true;
                            this.toolStripMenuItem_Save.Enabled = true;
                            this.toolStripMenuItem_Display.Enabled = true;
                            this.toolStripMenuItem_Publish.Enabled = true;
                            this.panel_Marker.Init();
                            rslt = this.Save(false);
                            if (rslt)
                            {
                                this.linkLabel_AddMarker.Enabled = true;
                            }
                            else
                            {
                                throw new Exception("Save failed");
                            }
                        }
                        else if (result == DialogResult.Abort)
                        {
                            throw new Exception("NewMap failed");
                        }
                    }
                }
                else
                {
                    throw new Exception("AutoSaveDialog failed");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "toolStripMenuItem_New_Click", ex, Parameters.Values.RM.GetString("MenuNew_Error"));
            }
        }

        /// <summary>
        /// The file dialog is shown only when AutoSaveDialog allows the action to continue.
        /// </summary>
        private void toolStripMenuItem_Open_Click(object sender, EventArgs e)
        {
            try
            {
                bool proceed;
                bool rslt = this.AutoSaveDialog(out proceed);
                if (rslt)
                {
                    if (proceed && this.openFileDialog_MGM.ShowDialog(this) == DialogResult.OK)
                    {
                        Parameters.Values.localPath_UserFile = this.openFileDialog_MGM.FileName;
                        // setParameters is applied before Categories and MarkerList are read
                        // below, so the panel and the list box show the loaded project.
                        UserObject userObject = XMLSerialisation.Load<UserObject>(Parameters.Values.localPath_UserFile);
                        userObject.setParameters();
                        this.linkLabel_AddMarker.Enabled = true;
                        this.panel_Marker.SetListCategorie(Parameters.Values.Categories);
                        this.listBoxUpdateDataSource();
                        // Save is disabled here and re-enabled three lines below, so it ends up
                        // enabled.
                        this.FileModified = false;
                        this.mruMenuManager.Add(Parameters.Values.localPath_UserFile);
                        this.toolStripMenuItem_Parameters.Enabled = true;
                        this.toolStripMenuItem_Save.Enabled = true;
                        this.toolStripMenuItem_Display.Enabled = true;
                        this.toolStripMenuItem_Publish.Enabled = true;
                    }
                }
                else
                {
                    throw new Exception("AutoSaveDialog failed");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "toolStripMenuItem_Open_Click", ex, Parameters.Values.RM.GetString("MenuOpen_Error"));
            }
        }

        /// <summary>
        /// Brings the published map (Dataset.js and the images) back from the FTP server
        /// </summary>
        private void toolStripMenuItem_Import_Click(object sender, EventArgs e)
        {
            // Downloads the dataset file over FTP and converts it into categories and markers; a
            // failed download or parse throws and is logged with MenuImport_Error. Each marker's
            // images are then fetched into the local folders, and the result replaces the
            // project's lists.
            try
            {
                bool proceed;
                bool rslt = this.AutoSaveDialog(out proceed);
                if (rslt)
                {
                    if (proceed)
                    {
                        List<string> categories;
                        List<Marker> markers;
                        if (!FTPUtility.DownLoad(Parameters.Values.ServerPath_DataSet, Parameters.Values.localPath_DataSet)
                            || !MarkerDatasetConverter.Dataset_To_Marker(new FileInfo(Parameters.Values.localPath_DataSet), out categories, out markers))
                        {
                            throw new Exception("Import of " + Parameters.Values.ServerPath_DataSet + " failed");
                        }
                        // The file lists "display all" first and "uncategorized" last: neither is a
                        // category of the project.
                        string displayAll = categories[0];
                        // For example, [D, A, B, U] leaves [A, B], and D and U are removed from
                        // every marker's own list. With fewer than two entries, the indexing or
                        // RemoveAt throws and the import is logged as failed.
                        string uncategorized = categories[categories.Count - 1];
                        categories.RemoveAt(categories.Count - 1);
                        categories.RemoveAt(0);
                        foreach (Marker marker in markers)
                        {
                            marker.categories.RemoveAll(c => c == displayAll || c == uncategorized);
                            // Only the file name is kept and combined with the server folder and
                            // the local folder. An empty name means the marker has no image of
                            // that size, so nothing is downloaded.
                            string small = Path.GetFileName(marker.Img_Small);
                            string medium = Path.GetFileName(marker.Img_Medium);
                            if (small != string.Empty)
                                FTPUtility.DownLoadImg(Path.Combine(Parameters.Values.ServerPath_Small, small), Path.Combine(Parameters.Values.localPath_Small, small));
                            if (medium != string.Empty)
                                FTPUtility.DownLoadImg(Path.Combine(Parameters.Values.ServerPath_Medium, medium), Path.Combine(Parameters.Values.localPath_Medium, medium));
                        }
                        // The list instances are replaced; listBoxUpdateDataSource then binds the
                        // new MarkerList.
                        Parameters.Values.MarkerList = markers;
                        Parameters.Values.Categories = categories;
                        this.linkLabel_AddMarker.Enabled = true;
                        this.panel_Marker.SetListCategorie(Parameters.Values.Categories);
                        this.listBoxUpdateDataSource();
                        // Marked modified because the imported data has not yet been saved to the
                        // local project file.
                        this.FileModified = true;
                    }
                }
                else
                {
                    throw new Exception("AutoSaveDialog failed");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "toolStripMenuItem_Import_Click", ex, Parameters.Values.RM.GetString("MenuImport_Error"));
            }
        }

        /// <summary>
        /// Publish the map
        /// </summary>
        private void toolStripMenuItem_Publish_Click(object sender, EventArgs e)
        {
            // Saves before the dialog, and saves again after a successful publish. When the dialog
            // is not confirmed and TryAgain is set, the whole handler runs again, which saves
            // first and then reopens a new dialog.
            this.Save(false);
            Form_Publish frm = new Form_Publish(Parameters.Values.MarkerList);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                frm.Dispose();
                this.Save(false);
                return;
            }
            frm.Dispose();
            if (frm.TryAgain)
            {
                this.toolStripMenuItem_Publish_Click(null, null);
            }
        }

        private void toolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            this.Save(false);
        }

        private void toolStripMenuItem_SaveAs_Click(object sender, EventArgs e)
        {
            // true makes Save ask for a new path through newMap before writing.
            this.Save(true);
        }
        #endregion

        #region Display
        /// <summary>
        /// Shows the local map
        /// </summary>
        private void toolStripMenuItem_Offline_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves first so that the local data matches the current markers, then opens the
                // local map page with its associated program.
                this.Save(false);
                Process.Start(Parameters.Values.localPath_GoogleMap);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "toolStripMenuItem_Offline_Click", ex);
            }
        }

        /// <summary>
        /// Shows the published map
        /// </summary>
        private void toolStripMenuItem_Online_Click(object sender, EventArgs e)
        {
            try
            {
                // The page's web address: its server path on the FTP server's host.
                Process.Start("http://" + new Uri("ftp://" + Parameters.Values.FTPServer).Host + "/" + Parameters.Values.ServerPath_GoogleMap.Replace("\\", "/"));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "toolStripMenuItem_Online_Click", ex);
            }
        }
        #endregion

        #region Recent files
        /// <summary>
        /// Works like Open, but takes the file from the recent list. A file that no longer exists
        /// is skipped silently after the save prompt.
        /// </summary>
        private void mruMenuManager_MruMenuItemClick(object sender, Mru.MruMenuItemClickEventArgs e)
        {
            try
            {
                bool proceed;
                bool rslt = this.AutoSaveDialog(out proceed);
                if (rslt)
                {
                    if (proceed && File.Exists(e.Filename))
                    {
                        Parameters.Values.localPath_UserFile = e.Filename;
                        UserObject userObject = XMLSerialisation.Load<UserObject>(Parameters.Values.localPath_UserFile);
                        userObject.setParameters();
                        this.panel_Marker.SetListCategorie(Parameters.Values.Categories);
                        this.linkLabel_AddMarker.Enabled = true;
                        this.listBoxUpdateDataSource();
                        this.FileModified = false;
                        this.toolStripMenuItem_Parameters.Enabled = true;
                        this.toolStripMenuItem_Save.Enabled = true;
                        this.toolStripMenuItem_Display.Enabled = true;
                        this.toolStripMenuItem_Publish.Enabled = true;
                    }
                }
                else
                {
                    throw new Exception("AutoSaveDialog failed");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "mruMenuManager_MruMenuItemClick", ex, Parameters.Values.RM.GetString("MenuMRU_Error"));
            }
        }

        private void mruMenuManager_MruMenuItemFileMissing(object sender, Mru.MruMenuItemFileMissingEventArgs e)
        {
            try
            {
                // A Yes removes the missing file's entry from the recent list.
                DialogResult answer = MessageBox.Show(Parameters.Values.RM.GetString("MenuMRU_Error1") + " '" + e.Filename + "'." + Environment.NewLine + Parameters.Values.RM.GetString("MenuMRU_Error2"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    e.RemoveFromMru = true;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm_Menu", "mruMenuManager_MruMenuItemFileMissing", ex, Parameters.Values.RM.GetString("MenuMRU_Error"));
            }
        }
        #endregion

        #region Configuration
        private void toolStripMenuItem_Parameters_Click(object sender, EventArgs e)
        {
            // Argument 0 opens the dialog on its first tab. On OK the panel is reloaded from the
            // selected row, which drops unsaved panel edits, and gets the category list. The
            // chosen language is stored for the next start only, since the UI culture is not
            // changed here.
            Form_Parameters frm = new Form_Parameters(0);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.listBox_Marker_SelectedIndexChanged(null, null);
                this.panel_Marker.SetListCategorie(Parameters.Values.Categories);
                Properties.Settings.Default.Language = Parameters.Values.PARAM_LANGUAGE;
                Properties.Settings.Default.Save();
                this.FileModified = true;
            }
            frm.Dispose();
        }

        private void toolStripMenuItem_Categories_Click(object sender, EventArgs e)
        {
            // Opens the same category dialog as the panel's button.
            this.panel_Marker_onConfigCategoriesClick();
        }

        /// <summary>
        /// Switches the interface to the language of the clicked item (its Tag), kept for the
        /// next start.
        /// </summary>
        private void toolStripMenuItem_Language_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((string)((ToolStripMenuItem)sender).Tag);
            Parameters.Values.PARAM_LANGUAGE = Thread.CurrentThread.CurrentUICulture.Name;
            Properties.Settings.Default.Language = Parameters.Values.PARAM_LANGUAGE;
            Properties.Settings.Default.Save();
            // The check marks are set explicitly because CheckOnClick would otherwise uncheck an
            // item that was already checked when clicked.
            this.checkLanguage();
            this.UpdateUI();
        }

        /// <summary>
        /// Checks the item of the language in force alone; any language but French is shown as
        /// English, as in the Parameters dialog.
        /// </summary>
        private void checkLanguage()
        {
            // Compares the French item's Tag with the current culture name, such as "fr-FR".
            this.toolStripMenuItem_French.Checked = (string)this.toolStripMenuItem_French.Tag == Parameters.Values.PARAM_LANGUAGE;
            this.toolStripMenuItem_English.Checked = !this.toolStripMenuItem_French.Checked;
        }

        private void logFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the log that ErrorManager.WriteLog writes to.
            ErrorManager.ShowLog();
        }
        #endregion
    }
}
