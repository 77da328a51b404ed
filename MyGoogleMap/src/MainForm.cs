/*
 * Shows the project's markers in a list box and edits one of them at a time in panel_Marker, with
 * all data held in the shared Parameters.Values. The list box is bound to
 * Parameters.Values.MarkerList through listBoxUpdateDataSource. Selecting a row puts a clone of
 * that marker in _currentMarker and loads it into the panel. When the panel reports a save, its
 * marker is cloned back, given a unique title by checkName and written over the selected slot.
 * While the panel is editing, the list, the add link and most File items are disabled until a save
 * or a cancel. FileModified drives both the Save item and the title bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using System.Threading;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using ControlLibrary;
using System.Reflection;
using System.Resources;

namespace MyGoogleMap
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class MainForm : Form
    {
        #region var
        /// <summary>
        /// Backing field of FileModified; _caption reads it through the property to decide on the
        /// trailing "*".
        /// </summary>
        private bool _fileModified;
        /// <summary>
        /// True only while the constructor runs, so that selection changes raised while the form is
        /// being built are ignored by listBox_Marker_SelectedIndexChanged.
        /// </summary>
        private bool _init;
        /// <summary>
        /// Working copy of the marker being edited, always a clone and never the instance stored in
        /// MarkerList. It is set to null after a delete and by New, so code that reads it cannot
        /// assume it holds a value.
        /// </summary>
        private Marker _currentMarker;
        #endregion

        #region Methods
        /// <summary>
        /// On and off the Save button
        /// </summary>
        private bool FileModified
        {
            get { return this._fileModified; }
            set
            {
                this._fileModified = value;
                // The field is assigned before this line because _caption reads FileModified to
                // choose between "name" and "name*".
                this.Text = this._caption;
                // Save is enabled only while there are unsaved changes; enableMenu and the
                // New/Open/recent handlers may set it again afterwards.
                if (this._fileModified)
                {
                    this.toolStripMenuItem_Save.Enabled = true;
                }
                else
                {
                    this.toolStripMenuItem_Save.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Create the title of the form
        /// </summary>
        private string _caption
        {
            // Builds the title as ProductName, then " - " and the file name, then "*" when
            // modified. For example, with file name trip and unsaved changes it gives "P - trip*",
            // where P is the product name.
            get
            {
                string caption = Application.ProductName;
                // With no user file path yet, the current Text is returned, so assigning it to
                // Text leaves the title unchanged.
                if (Parameters.Values.localPath_UserFile != null)
                {
                    // A path with an empty file name gives the bare product name.
                    if (Parameters.Values.localPath_UserFileName == string.Empty)
                    {
                        return caption;
                    }
                    else
                    {
                        if (this.FileModified)
                        {
                            return caption + " - " + Parameters.Values.localPath_UserFileName + "*";
                        }
                        else
                        {
                            return caption + " - " + Parameters.Values.localPath_UserFileName;
                        }
                    }
                }
                else
                    return this.Text;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            this._init = true;

            // The saved language is applied before InitializeComponent, so ApplyResources loads
            // that culture's resources; an empty setting keeps the thread's current culture.
            if (string.Empty != Properties.Settings.Default.Language)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
            }

            InitializeComponent();

            // Shared state is created after InitializeComponent and before UpdateUI, which reads
            // RM for the add link text.
            Parameters.Values.RM = Properties.Resources.ResourceManager;   //Create the Resource Manager
            Parameters.Values.MarkerList = new List<Marker>();          // Create the list of markers
            Parameters.Values.Categories = new List<string>();          // Create the list of categories
            // The culture name, such as "fr-FR", is what checkLanguage compares with the French
            // item's Tag.
            Parameters.Values.PARAM_LANGUAGE = Thread.CurrentThread.CurrentUICulture.Name;       //current language
            this.checkLanguage();
            this.UpdateUI();
            this._currentMarker = new Marker();         // It creates one new Marker object in order to always create a clone.
            // Assigning false disables Save and sets the title through _caption.
            this.FileModified = false; //Changes the status : onFile (True)  OffFile (false)

            // Errors that ErrorManager reports are shown as modal message boxes owned by this
            // form.
            ErrorManager.errorOccured += new ErrorManager.ErrorOccurred(ErrorManager_errorOccured);
            this._init = false;
        }

        /// <summary>
        /// Restores the splitter position that splitContainer1_SplitterMoved stores, then prepares
        /// the map panel.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = Properties.Settings.Default.SplitterDistance;
            // panel_Marker.Init is called only when setGMap returns true.
            bool rslt = this.panel_Marker.setGMap();
            if(rslt)
                {
                    rslt = this.panel_Marker.Init();
                }
        }

        /// <summary>
        /// Receives ErrorManager's error messages; the box caption comes from the shared resource
        /// manager.
        /// </summary>
        void ErrorManager_errorOccured(string msg)
        {
            MessageBox.Show(this, msg, Parameters.Values.RM.GetString("MB_ErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Update elements in User interface after a change of language
        /// </summary>
        private void UpdateUI()
        {
            // Reads the form's own resources under the current UI culture and reassigns every menu
            // text. ApplyResources in InitializeComponent runs only once, so a language change is
            // not picked up without this step.
            ResourceManager res_man = new ResourceManager("MyGoogleMap.MainForm", Assembly.GetExecutingAssembly());
            // Any exception is logged with the MB_Error_UpdateUI message; items assigned before
            // the failure keep their new texts.
            try
            {
                //Main form
                this.toolStripMenuItem_Files.Text = res_man.GetString("toolStripMenuItem_Files.Text");
                this.toolStripMenuItem_New.Text = res_man.GetString("toolStripMenuItem_New.Text");
                this.toolStripMenuItem_Open.Text = res_man.GetString("toolStripMenuItem_Open.Text");
                this.toolStripMenuItem_Import.Text = res_man.GetString("toolStripMenuItem_Import.Text");
                this.toolStripMenuItem_Publish.Text = res_man.GetString("toolStripMenuItem_Publish.Text");
                this.toolStripMenuItem_Save.Text = res_man.GetString("toolStripMenuItem_Save.Text");
                this.toolStripMenuItem_SaveAs.Text = res_man.GetString("toolStripMenuItem_SaveAs.Text");
                this.toolStripMenuItem_Display.Text = res_man.GetString("toolStripMenuItem_Display.Text");
                this.toolStripMenuItem_Offline.Text = res_man.GetString("toolStripMenuItem_Offline.Text");
                this.toolStripMenuItem_Online.Text = res_man.GetString("toolStripMenuItem_Online.Text");
                this.toolStripMenuItem_Recent.Text = res_man.GetString("toolStripMenuItem_Recent.Text");
                this.toolStripMenuItem_Quit.Text = res_man.GetString("toolStripMenuItem_Quit.Text");
                this.saveFileDialog_MGM.Filter = res_man.GetString("saveFileDialog_MGM.Filter");
                // Both dialogs share the filter stored under the save dialog's key.
                this.openFileDialog_MGM.Filter = res_man.GetString("saveFileDialog_MGM.Filter");
                this.toolStripMenuItem_Configuration.Text = res_man.GetString("toolStripMenuItem_Configuration.Text");
                this.toolStripMenuItem_Language.Text = res_man.GetString("toolStripMenuItem_Language.Text");
                this.toolStripMenuItem_French.Text = res_man.GetString("toolStripMenuItem_French.Text");
                this.toolStripMenuItem_English.Text = res_man.GetString("toolStripMenuItem_English.Text");
                this.toolStripMenuItem_Parameters.Text = res_man.GetString("toolStripMenuItem_Parameters.Text");
                this.toolStripMenuItem_Categories.Text = res_man.GetString("toolStripMenuItem_Categories.Text");
                this.toolStripMenuItem_Help.Text = res_man.GetString("toolStripMenuItem_Help.Text");
                this.ToolStripMenuItem_LogFile.Text = res_man.GetString("ToolStripMenuItem_LogFile.Text");
                this.toolStripMenuItem_DeleteMarker.Text = res_man.GetString("toolStripMenuItem_DeleteMarker.Text");
                this.linkLabel_AddMarker.Text = Parameters.Values.RM.GetString("Label_AddMarker");

                //EditMarker
                this.panel_Marker.UpdateUI();

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm", "UpdateUI", ex, Parameters.Values.RM.GetString("MB_Error_UpdateUI"));
            }
        }

        /// <summary>
        /// Setting DataSource to null first forces the ListBox to rebind. Reassigning the same
        /// List&lt;Marker&gt; instance would not refresh the items after the list changed. "Title"
        /// and "Self" must match property names on Marker; they are set before DataSource, since
        /// setting them afterwards drops the selection of the first row under Mono.
        /// </summary>
        private void listBoxUpdateDataSource()
        {
            this.listBox_Marker.DataSource = null;
            ((CurrencyManager)this.BindingContext[Parameters.Values.MarkerList]).Refresh();
            this.listBox_Marker.DisplayMember = "Title";
            this.listBox_Marker.ValueMember = "Self";
            this.listBox_Marker.DataSource = Parameters.Values.MarkerList;
        }
        #endregion

        private void toolStripMenuItem_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Persists the splitter position on every move; MainForm_Load reads it back at the next
        /// start.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Properties.Settings.Default.SplitterDistance = this.splitContainer1.SplitterDistance;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Add new marker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_AddMarker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Adds a clone of a fresh marker, so the list never holds _currentMarker itself.
            // Selecting the last row afterwards raises SelectedIndexChanged, which clones the new
            // item back into _currentMarker and loads it into the panel.
            try
            {
                //Add a new marker on the list of markers
                this._currentMarker = new Marker();
                // With newMarker true no title is excluded from the comparison. For example, if
                // the list holds "X" and "X(1)", a default title "X" becomes "X(2)".
                checkName(true);

                Parameters.Values.MarkerList.Add(this._currentMarker._Clone());
                //Update data
                this.listBoxUpdateDataSource();

                // Select the last element on the list box
                this.listBox_Marker.SelectedIndex = this.listBox_Marker.Items.Count - 1;
               
                this.FileModified = true;
                //changes text
                this.Text = this._caption;
           }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm", "linkLabel_AddMarker_LinkClicked", ex);
            }
        }

        /// <summary>
        /// Checks if the title is unique, otherwise changes the title
        /// </summary>
        /// <param name="newMarker">is it a new marker?</param>
        private bool checkName(bool newMarker)
        {
            // Appends "(n)" to _currentMarker.title until no other marker uses the result. It
            // returns true when a title was set and false only when an exception was logged.
            try
            {
                bool find = true;
                string curTitle = this._currentMarker.title;
                Marker selectedMarker = (Marker)this.listBox_Marker.SelectedItem;
                string selectedMarkerTitle = string.Empty;
                // When an existing marker is saved, markers whose title equals the selected row's
                // title are ignored, so saving a marker under its unchanged title keeps that
                // title.
                if (selectedMarker != null && !newMarker)
                {
                    selectedMarkerTitle = selectedMarker.title;
                }
                // Next suffix number to try; it starts at 1.
                int nbExist = 1;
                int num = 0;
                //Check its name
                while (find)
                {
                    num = Parameters.Values.MarkerList.Where(m => m.title == curTitle && m.title != selectedMarkerTitle).Count();
                    if (num != 0)
                    {
                        // The suffix is always added to the original title, not to the previous
                        // candidate, which gives "X(1)", then "X(2)", never "X(1)(2)".
                        curTitle = this._currentMarker.title + "(" + nbExist + ")";
                        nbExist++;
                    }
                    else
                    {
                        find = false;
                        this._currentMarker.title = curTitle;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm", "checkName", ex);
                return false;
            }
        }

        /// <summary>
        /// Click on a "Supprimer" Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_ListBoxMarker_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Runs for any item of the list's context menu, which holds only the delete item. The
            // row is removed only after a Yes to the confirmation.
            try
            {
                // The index is read before the menu is hidden.
                int indexReal = this.listBox_Marker.SelectedIndex;
                this.contextMenuStrip_ListBoxMarker.Hide();
                if (indexReal != -1)
                {
                    // Chooses the row to select after the removal. With 3 rows, deleting index 1
                    // gives 1 (the next marker moves up), and deleting index 2 gives 1. With a
                    // single row it stays -1 and nothing is selected.
                    int nextIndex = -1;
                    //Selected another one
                    if (this.listBox_Marker.Items.Count > 1)
                    {
                        if (indexReal < this.listBox_Marker.Items.Count -1)
                        {
                            nextIndex = indexReal;
                        }
                        else if (indexReal == this.listBox_Marker.Items.Count-1)
                        {
                            nextIndex = indexReal - 1;
                        }
                    }

                    Marker tmpMarker = (Marker)this.listBox_Marker.SelectedItem;
                    if (tmpMarker != null)
                    {
                        // Delete the current Marker
                        if (MessageBox.Show(this, "Blabla", "Blabla", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removes the selected item from the shared list; the rebind below
                            // makes the list box show the change.
                            Parameters.Values.MarkerList.Remove(tmpMarker);
                            // Cleared here; setting SelectedIndex below raises
                            // SelectedIndexChanged, which loads a clone of the remaining row, if
                            // any, into _currentMarker.
                            this._currentMarker = null;

                            //Update data
                            this.listBoxUpdateDataSource();

                            // Select the last element on the list box
                            this.listBox_Marker.SelectedIndex = nextIndex;
                            this.FileModified = true;
                            this.Text = this._caption;
                        }
                    }
                    else
                    {
                        // A valid index with no item is thrown as an error and logged by the catch
                        // below.
                        throw new Exception("(Marker)listBox_Marker.SelectedItem is null");
                    }
                }
            }
            catch (Exception ex)
            {                
                ErrorManager.WriteLog("MainFram", "contextMenuStrip1_ItemClicked", ex);
            }
        }

        /// <summary>
        /// Selected index changed in the Listbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_Marker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also called directly with null arguments by the cancel and Parameters handlers to
            // reload the panel from the selected row.
            if (!this._init)
            {
                try
                {
                    if (-1 < this.listBox_Marker.SelectedIndex)
                    {
                        Marker tmp = this.listBox_Marker.SelectedItem as Marker;
                        if (tmp != null)
                        {
                            // The panel edits a clone, so the stored marker stays unchanged until
                            // panel_Marker_onSaveClick writes the edited copy back, and a cancel
                            // only needs to reload.
                            this._currentMarker = tmp._Clone();
                            this.panel_Marker.Init(this._currentMarker);
                        }
                        else
                        {
                           throw new Exception("Marker tmp is null");
                        }
                    }
                    else
                    {
                        // With no row selected, the panel is reset with no marker.
                        this.panel_Marker.Init();
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.WriteLog("MainForm", "listBox_Marker_SelectedIndexChanged", ex);
                }
            }
        }

        /// <summary>
        /// The user click on cancel button
        /// </summary>
        private void panel_Marker_onCancelClick()
        {
            // Unlocks what panel_Marker_onModifiedClick locked and reloads the selected marker,
            // which discards the panel's edits. enableMenu(true) turns Save on even when
            // FileModified is false.
            try
            {
                this.listBox_Marker.Enabled = true;
                this.linkLabel_AddMarker.Enabled = true;
                this.listBox_Marker_SelectedIndexChanged(null, null);
                this.enableMenu(true);

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainFram", "editMarker1_onCancelClick", ex);
            }
        }

        /// <summary>
        /// The user click on config categories button -> Config categories
        /// </summary>
        private void panel_Marker_onConfigCategoriesClick()
        {
            // Argument 1 opens the dialog on the category tab; Parameters uses 0. On OK the panel
            // receives the updated category list and the project is marked modified. The dialog is
            // disposed whether or not the user confirmed.
            Form_Parameters frm = new ControlLibrary.Form_Parameters(1);
            // Set the current tab to 'Category config.'
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.panel_Marker.SetListCategorie(Parameters.Values.Categories);
                this.FileModified = true;
            }
            frm.Dispose();
        }

        /// <summary>
        /// The user view and edit a marker
        /// </summary>
        private void panel_Marker_onModifiedClick()
        {  
            //Unable to change the marker
            this.listBox_Marker.Enabled = false;
            // Locks selection, adding and the file items while the panel is editing, so the
            // selected row and _currentMarker stay paired until a save or a cancel.
            this.linkLabel_AddMarker.Enabled = false;
            this.enableMenu(false);
        }

        private void enableMenu(bool enable)
        {
            // Only New, Open, Import, Publish, Save and the recent list are switched; Save As,
            // Display and Configuration keep their state.
            this.toolStripMenuItem_Save.Enabled = enable;
            this.toolStripMenuItem_Recent.Enabled = enable;
            this.toolStripMenuItem_Publish.Enabled = enable;
            this.toolStripMenuItem_Open.Enabled = enable;            
            this.toolStripMenuItem_Import.Enabled = enable;            
            this.toolStripMenuItem_New.Enabled = enable;
        }
        /// <summary>
        /// The user clic on Save Button
        /// </summary>
        private void panel_Marker_onSaveClick()
        {
            try
            {
                // The project is marked modified before the marker is copied, so the title already
                // shows "*" even if the copy below fails.
                this.FileModified = true;
                this.Text = this._caption;

                this.listBox_Marker.Enabled = true;
                this.linkLabel_AddMarker.Enabled = true;

                // Cloned so that later panel edits do not reach the stored marker. Its published
                // flag is reset, since the saved content has not been published yet.
                this._currentMarker = this.panel_Marker.Marker._Clone();
                this._currentMarker.published = false;
                // Passing false excludes the selected row's title, so only a title already used by
                // another marker gets a "(n)" suffix.
                checkName(false);

                // The selected slot receives the edited marker, which is why a selection is
                // required; with none, an exception is thrown and logged.
                int index = this.listBox_Marker.SelectedIndex;
                if (-1 < this.listBox_Marker.SelectedIndex)
                {
                    // Replace the current item by the new one
                    Parameters.Values.MarkerList[index] = this._currentMarker;

                    //Update data
                    this.listBoxUpdateDataSource();

                    // Select the last element on the list box
                    this.listBox_Marker.SelectedIndex = index;
                    // Rebinding and reselecting keep the row in view; ClearSelected then leaves no
                    // row selected after the save.
                    this.listBox_Marker.ClearSelected();
                    this.enableMenu(true);
                }
                else
                {
                    throw new Exception("Failed to save " + this._currentMarker.title);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainForm", "editMarker1_onSaveClick", ex);
            }
        }

        #region Right-clic list Marker
        /// <summary>
        /// A right-click selects the row under the pointer before the context menu opens, so delete
        /// acts on the clicked row. A click on empty space keeps the previous selection.
        /// </summary>
        private void listBox_Marker_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    int index = this.listBox_Marker.IndexFromPoint(e.X, e.Y);
                    if (index != -1)
                    {
                        this.listBox_Marker.SelectedIndex = index;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("MainFrame", "listBox_Marker_MouseDown", ex, Parameters.Values.RM.GetString("ListBoxMarker_Error")); 
            }
        }
        #endregion

        #region linkLabel
        /// <summary>
        /// Hover and default link colours both come from Parameters.Values.
        /// </summary>
        private void linkLabel_AddMarker_MouseEnter(object sender, EventArgs e)
        {
            this.linkLabel_AddMarker.LinkColor = Parameters.Values.Color_linkLabel_AddMarker_Hover;
        }

        private void linkLabel_AddMarker_MouseLeave(object sender, EventArgs e)
        {
            this.linkLabel_AddMarker.LinkColor = Parameters.Values.Color_linkLabel_AddMarker_Default;
        }
        #endregion


    }
}
