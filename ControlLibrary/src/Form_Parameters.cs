/*
 * Edits the shared Parameters.Values settings in a tabbed dialog: FTP server, login, password,
 * server root folder, marker categories and interface language. The constructor copies
 * Parameters.Values into the controls, applies localized tooltips, then optionally opens a given
 * tab. Save & Close copies the controls back and returns OK, Cancel reloads the controls from
 * Parameters.Values, and Close returns No without copying anything. Renaming or deleting a
 * category in the list box is pushed straight into every marker of Parameters.Values.MarkerList,
 * so it takes effect whichever button closes the dialog. The check button also writes the current
 * input into Parameters.Values before testing it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using ClassLibrary;


namespace ControlLibrary
{
    public class Form_Parameters : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_FTP;
        private System.Windows.Forms.Panel panel_Res;
        private System.Windows.Forms.RichTextBox richTextBox_res;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_Ftp;
        private System.Windows.Forms.Label label_Login;
        private System.Windows.Forms.Label label_mdp;
        private System.Windows.Forms.MaskedTextBox textBox_mdp;
        private System.Windows.Forms.TextBox textBox_ftp;
        private System.Windows.Forms.TextBox textBox_login;
        private System.Windows.Forms.Label label1_MGM_Folder;
        private System.Windows.Forms.TextBox textBox_RelativePath;
        private System.Windows.Forms.LinkLabel linkLabel_VelsaTraInfo;
        private System.Windows.Forms.Button button_Check;
        private System.Windows.Forms.TabPage tabPage_Categories;
        private ControlLibrary.ListBoxAddSup listBoxAddSup1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Close;
        private System.Windows.Forms.ToolStripButton toolStripButton_Cancel;
        private System.Windows.Forms.ToolStripButton toolStripButton_SaveClose;
        private System.Windows.Forms.TabPage tabPage_Language;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Reset in the constructor and set to true by the category rename and delete handlers.
        /// </summary>
        private bool _catTitleModified;
        private bool _catDeleted;

        /// <summary>
        /// An out-of-range tab keeps the designer's default tab 0; with three pages, tab = 3 or tab
        /// = -1 are both ignored.
        /// </summary>
        public Form_Parameters(int tab)
        {
            InitializeComponent();
            _catTitleModified = false;
            _catDeleted = false;

            // Must follow InitializeComponent, because the controls it fills are created there.
            ParametersValue_To_InputForm();
            UpdateUI();

            if ((tab >= 0) && (tab < this.tabControl1.TabCount))
                this.tabControl1.SelectedIndex = tab;

        }

        //mise à jour du langage
        public void UpdateUI()
        {
           // Tooltips and the default title for new categories come from the RM resource strings,
           // replacing the designer's fixed "Categorie " title.
           listBoxAddSup1.ToolTip_ButtonAdd =  Parameters.Values.RM.GetString("FP_Categorie_Add");
           listBoxAddSup1.ToolTip_ButtonDel = Parameters.Values.RM.GetString("FP_Categorie_Sup");
           listBoxAddSup1.ToolTip_ButtonUP = Parameters.Values.RM.GetString("FP_Categorie_Up");
           listBoxAddSup1.ToolTip_ButtonDown = Parameters.Values.RM.GetString("FP_Categorie_Down");
           listBoxAddSup1.DefaultItemTitle = Parameters.Values.RM.GetString("FP_Categorie_Default");

        }

        //PARAMS - Transfer de données 
        #region PARAMS

        private void ParametersValue_To_InputForm()
        {
            // Combo index 0 stands for en-US and 1 for fr-FR; any stored language other than fr-FR
            // shows as index 0.
            this.textBox_ftp.Text = Parameters.Values.FTPServer;
            this.textBox_login.Text = Parameters.Values.Login;
            this.textBox_mdp.Text = Parameters.Values.MDP;
            this.textBox_RelativePath.Text = Parameters.Values.ServerRootFolder;

            // The list is cleared first so that a reload through Cancel does not append the
            // categories a second time.
            listBoxAddSup1.clearItem();

            foreach (var sCat in Parameters.Values.Categories)
            {
                listBoxAddSup1.addItem(sCat);
            }
            listBoxAddSup1.selectedIndex = 0;

            //fr-FR    en-US
            if (Parameters.Values.PARAM_LANGUAGE == new System.Globalization.CultureInfo("fr-FR").Name)
                this.comboBox_Language.SelectedIndex = 1;
            else
                this.comboBox_Language.SelectedIndex = 0;
        }

        /// <summary>
        /// Inverse of ParametersValue_To_InputForm: index 0 stores "en-US" and any other index
        /// stores "fr-FR".
        /// </summary>
        private void InputForm_To_ParametersValue()
        {
            Parameters.Values.FTPServer = this.textBox_ftp.Text;
            Parameters.Values.Login = this.textBox_login.Text;
            Parameters.Values.MDP = this.textBox_mdp.Text;
            Parameters.Values.ServerRootFolder = this.textBox_RelativePath.Text;
            Parameters.Values.Categories = listBoxAddSup1.Items;

            //fr-FR    en-US
            if (this.comboBox_Language.SelectedIndex == 0)
                Parameters.Values.PARAM_LANGUAGE = new System.Globalization.CultureInfo("en-US").Name;
            else
                Parameters.Values.PARAM_LANGUAGE = new System.Globalization.CultureInfo("fr-FR").Name;
        }

        #endregion PARAMS


        //----------------------------------------------

        //Validation par Toolbar
        private void toolStripButton_SaveClose_Click(object sender, EventArgs e)
        {
            // Values are written before DialogResult is set, so a caller that sees OK finds them
            // already in Parameters.Values.
            InputForm_To_ParametersValue();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        //Annule mais reste ouvert
        private void toolStripButton_Cancel_Click(object sender, EventArgs e)
        {
            // Only the input controls are reset; category changes already applied to markers by
            // the list box handlers stay in place.
            ParametersValue_To_InputForm();
        }

        //fermeture sans validation
        private void toolStripButton_Close_Click(object sender, EventArgs e)
        {
            // No distinguishes this exit from the OK returned by Save & Close; Parameters.Values
            // is not written here.
            DialogResult = DialogResult.No;
            this.Close();
        }

        //Gestion du bouton souris
        private void ToolStripButton_MouseEnter(object sender, EventArgs e)
        {
            // Shared MouseEnter handler for all three toolbar buttons.
            Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void ToolStripButton_MouseLeave(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// IndexOf and RemoveAt drop only the first matching entry per marker: categories
        /// ["A","B","A"] minus "A" become ["B","A"].
        /// </summary>
        private void listBoxAddSup1_itemDeleted(object sender, int iIdx, string title)
        {
            //recherche categorie associé a tous les markers pour suppression
            foreach (var m in Parameters.Values.MarkerList)
            {
                var i = m.categories.IndexOf(title);
                if (i >= 0)
                {
                    m.categories.RemoveAt(i);
                }
            }
            _catDeleted = true;
        }

        /// <summary>
        /// Every matching entry is replaced: renaming "A" to "C" turns ["A","B","A"] into
        /// ["C","B","C"].
        /// </summary>
        private void listBoxAddSup1_itemTitleModified(object sender, int iIdx, string oNewtitle, string oOldTitle)
        {
            //recherche categorie associé a tous les markers pour modification
            foreach (var m in Parameters.Values.MarkerList)
            {
                for (int i = 0; i < m.categories.Count; i++)
                {
                    if (m.categories[i] == oOldTitle)
                    {
                        m.categories[i] = oNewtitle;
                    }
                }
            } 
            _catTitleModified = true;
        }    

        /// <summary>
        /// Type -1 is red for errors, 0 black, 1 blue for success and 2 maroon for detail lines;
        /// any other type keeps the current selection color. Refresh repaints at once because the
        /// check runs on the UI thread without pumping messages.
        /// </summary>
        private void writeMsg(int type, String msg)
        {
            if (type == -1)
                this.richTextBox_res.SelectionColor = System.Drawing.Color.Red;
            else if (type == 0)
                this.richTextBox_res.SelectionColor = System.Drawing.Color.Black;
            else if (type == 1)
                this.richTextBox_res.SelectionColor = System.Drawing.Color.Blue;
            else if (type == 2)
                this.richTextBox_res.SelectionColor = System.Drawing.Color.Maroon;

            this.richTextBox_res.SelectedText = msg + "\r\n";
            this.richTextBox_res.ScrollToCaret();
            this.Refresh();
        }

        private void button_Check_Click(object sender, EventArgs e)
        {
            Parameters.Validation _vInfo = new Parameters.Validation();

            try
            {
                this.richTextBox_res.Clear();
                Cursor = Cursors.WaitCursor;
                this.label_info.Text = "Tests en cours ...";
                // The form is disabled and repainted so the progress label shows before the
                // blocking pause and check.
                this.Enabled = false;
                this.label_info.Visible = true;
                this.Refresh();
                System.Threading.Thread.Sleep(1500);

                // Parameters.check reads Parameters.Values, so the input is committed here even if
                // the dialog is later closed with Close.
                InputForm_To_ParametersValue();

                //on effectue les test !
                Parameters.check(out _vInfo);

                Cursor = Cursors.Default;

                this.Enabled = true;

                // A failed connection stops the report, so no local or server path results are
                // written.
                if (!_vInfo.success_FTPServer_connection)
                {
                    writeMsg(-1, "La connexion au serveur a échoué, vérifiez les paramètres.");
                    this.label_info.Visible = false;
                    return;
                }
                
                // One red heading is written when any of the three local items is missing,
                // followed by one maroon line per missing item.
                if (!_vInfo.exists_localPath_Dir_Project || !_vInfo.exists_localPath_File_DataSet || !_vInfo.exists_localPath_File_GoogleMap)
                    writeMsg(-1, "Fichier(s) ou dossier(s) locaux introuvable(s) :");

                // Local items are shown by file name only, while server items below show the full
                // configured path.
                if (!_vInfo.exists_localPath_Dir_Project)
                    writeMsg(2, "\t- " + System.IO.Path.GetFileName(Parameters.Values.localPath_Project));
                if (!_vInfo.exists_localPath_File_DataSet)
                    writeMsg(2, "\t- " + System.IO.Path.GetFileName(Parameters.Values.localPath_DataSet));
                if (!_vInfo.exists_localPath_File_GoogleMap)
                    writeMsg(2, "\t- " + System.IO.Path.GetFileName(Parameters.Values.localPath_GoogleMap));

                if (!_vInfo.exists_serverPath_Dir_Root || !_vInfo.exists_serverPath_Dir_Small || !_vInfo.exists_serverPath_Dir_Medium)
                    writeMsg(-1, "Fichier(s) ou dossier(s) introuvable(s) sur le serveur :");

                if (!_vInfo.exists_serverPath_Dir_Root)
                    writeMsg(2, "\t- " + Parameters.Values.ServerRootFolder);
                if (!_vInfo.exists_serverPath_Dir_Small)
                    writeMsg(2, "\t- " + Parameters.Values.ServerPath_Small);
                if (!_vInfo.exists_serverPath_Dir_Medium)
                    writeMsg(2, "\t- " + Parameters.Values.ServerPath_Medium);

                // The success line appears only when all_Valid is set; otherwise only the problem
                // lines above remain.
                if(_vInfo.all_Valid)
                    writeMsg(1, "Les paramètres sont correctement définis");


                this.label_info.Visible = false;

            }
            catch (Exception ex)
            {
                // The exception is logged and the form is re-enabled, but nothing is written to
                // the result box.
                ErrorManager.WriteLog("Form_Parameters", "button_Check_Click", ex);
                Cursor = Cursors.Default;
                this.Enabled = true;
                this.label_info.Visible = false;
            }
        }

        /// <summary>
        /// nettoyage des ressources utilisées
        /// </summary>
        ///<param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Parameters));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_FTP = new System.Windows.Forms.TabPage();
            this.panel_Res = new System.Windows.Forms.Panel();
            this.richTextBox_res = new System.Windows.Forms.RichTextBox();
            this.label_info = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_Ftp = new System.Windows.Forms.Label();
            this.label_Login = new System.Windows.Forms.Label();
            this.label_mdp = new System.Windows.Forms.Label();
            this.textBox_mdp = new System.Windows.Forms.MaskedTextBox();
            this.textBox_ftp = new System.Windows.Forms.TextBox();
            this.textBox_login = new System.Windows.Forms.TextBox();
            this.label1_MGM_Folder = new System.Windows.Forms.Label();
            this.textBox_RelativePath = new System.Windows.Forms.TextBox();
            this.linkLabel_VelsaTraInfo = new System.Windows.Forms.LinkLabel();
            this.button_Check = new System.Windows.Forms.Button();
            this.tabPage_Categories = new System.Windows.Forms.TabPage();
            this.listBoxAddSup1 = new ControlLibrary.ListBoxAddSup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage_Language = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SaveClose = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage_FTP.SuspendLayout();
            this.panel_Res.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_Categories.SuspendLayout();
            this.tabPage_Language.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage_FTP);
            this.tabControl1.Controls.Add(this.tabPage_Categories);
            this.tabControl1.Controls.Add(this.tabPage_Language);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage_FTP
            // 
            resources.ApplyResources(this.tabPage_FTP, "tabPage_FTP");
            this.tabPage_FTP.Controls.Add(this.panel_Res);
            this.tabPage_FTP.Controls.Add(this.label_info);
            this.tabPage_FTP.Controls.Add(this.panel2);
            this.tabPage_FTP.Controls.Add(this.linkLabel_VelsaTraInfo);
            this.tabPage_FTP.Controls.Add(this.button_Check);
            this.tabPage_FTP.Name = "tabPage_FTP";
            this.tabPage_FTP.UseVisualStyleBackColor = true;
            // 
            // panel_Res
            // 
            resources.ApplyResources(this.panel_Res, "panel_Res");
            this.panel_Res.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Res.Controls.Add(this.richTextBox_res);
            this.panel_Res.Name = "panel_Res";
            // 
            // richTextBox_res
            // 
            resources.ApplyResources(this.richTextBox_res, "richTextBox_res");
            this.richTextBox_res.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_res.Name = "richTextBox_res";
            this.richTextBox_res.ReadOnly = true;
            // 
            // label_info
            // 
            resources.ApplyResources(this.label_info, "label_info");
            this.label_info.ForeColor = System.Drawing.Color.DimGray;
            this.label_info.Name = "label_info";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label_Ftp);
            this.panel2.Controls.Add(this.label_Login);
            this.panel2.Controls.Add(this.label_mdp);
            this.panel2.Controls.Add(this.textBox_mdp);
            this.panel2.Controls.Add(this.textBox_ftp);
            this.panel2.Controls.Add(this.textBox_login);
            this.panel2.Controls.Add(this.label1_MGM_Folder);
            this.panel2.Controls.Add(this.textBox_RelativePath);
            this.panel2.Name = "panel2";
            // 
            // label_Ftp
            // 
            resources.ApplyResources(this.label_Ftp, "label_Ftp");
            this.label_Ftp.ForeColor = System.Drawing.Color.DimGray;
            this.label_Ftp.Name = "label_Ftp";
            // 
            // label_Login
            // 
            resources.ApplyResources(this.label_Login, "label_Login");
            this.label_Login.ForeColor = System.Drawing.Color.DimGray;
            this.label_Login.Name = "label_Login";
            // 
            // label_mdp
            // 
            resources.ApplyResources(this.label_mdp, "label_mdp");
            this.label_mdp.ForeColor = System.Drawing.Color.DimGray;
            this.label_mdp.Name = "label_mdp";
            // 
            // textBox_mdp
            // 
            resources.ApplyResources(this.textBox_mdp, "textBox_mdp");
            this.textBox_mdp.ForeColor = System.Drawing.Color.Black;
            this.textBox_mdp.Name = "textBox_mdp";
            this.textBox_mdp.PasswordChar = '*';
            // 
            // textBox_ftp
            // 
            resources.ApplyResources(this.textBox_ftp, "textBox_ftp");
            this.textBox_ftp.ForeColor = System.Drawing.Color.Black;
            this.textBox_ftp.Name = "textBox_ftp";
            // 
            // textBox_login
            // 
            resources.ApplyResources(this.textBox_login, "textBox_login");
            this.textBox_login.ForeColor = System.Drawing.Color.Black;
            this.textBox_login.Name = "textBox_login";
            // 
            // label1_MGM_Folder
            // 
            resources.ApplyResources(this.label1_MGM_Folder, "label1_MGM_Folder");
            this.label1_MGM_Folder.ForeColor = System.Drawing.Color.DimGray;
            this.label1_MGM_Folder.Name = "label1_MGM_Folder";
            // 
            // textBox_RelativePath
            // 
            resources.ApplyResources(this.textBox_RelativePath, "textBox_RelativePath");
            this.textBox_RelativePath.ForeColor = System.Drawing.Color.Black;
            this.textBox_RelativePath.Name = "textBox_RelativePath";
            // 
            // linkLabel_VelsaTraInfo
            // 
            resources.ApplyResources(this.linkLabel_VelsaTraInfo, "linkLabel_VelsaTraInfo");
            this.linkLabel_VelsaTraInfo.LinkColor = System.Drawing.Color.Firebrick;
            this.linkLabel_VelsaTraInfo.Name = "linkLabel_VelsaTraInfo";
            this.linkLabel_VelsaTraInfo.TabStop = true;
            // 
            // button_Check
            // 
            resources.ApplyResources(this.button_Check, "button_Check");
            this.button_Check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Check.Name = "button_Check";
            this.button_Check.UseVisualStyleBackColor = true;
            this.button_Check.Click += new System.EventHandler(this.button_Check_Click);
            // 
            // tabPage_Categories
            // 
            resources.ApplyResources(this.tabPage_Categories, "tabPage_Categories");
            this.tabPage_Categories.Controls.Add(this.listBoxAddSup1);
            this.tabPage_Categories.Controls.Add(this.panel1);
            this.tabPage_Categories.Name = "tabPage_Categories";
            this.tabPage_Categories.UseVisualStyleBackColor = true;
            // 
            // listBoxAddSup1
            // 
            this.listBoxAddSup1._VisibleAddDelete = true;
            this.listBoxAddSup1._VisibleMove = true;
            resources.ApplyResources(this.listBoxAddSup1, "listBoxAddSup1");
            this.listBoxAddSup1.BackColor = System.Drawing.Color.White;
            this.listBoxAddSup1.DefaultItemTitle = "Categorie ";
            this.listBoxAddSup1.Name = "listBoxAddSup1";
            this.listBoxAddSup1.selectedIndex = 0;
            this.listBoxAddSup1.itemDeleted += new ControlLibrary.ListBoxAddSup.ItemDeleted(this.listBoxAddSup1_itemDeleted);
            this.listBoxAddSup1.itemTitleModified += new ControlLibrary.ListBoxAddSup.ItemTitleModified(this.listBoxAddSup1_itemTitleModified);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabPage_Language
            // 
            resources.ApplyResources(this.tabPage_Language, "tabPage_Language");
            this.tabPage_Language.Controls.Add(this.label1);
            this.tabPage_Language.Controls.Add(this.comboBox_Language);
            this.tabPage_Language.Name = "tabPage_Language";
            this.tabPage_Language.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox_Language
            // 
            resources.ApplyResources(this.comboBox_Language, "comboBox_Language");
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            resources.GetString("comboBox_Language.Items"),
            resources.GetString("comboBox_Language.Items1")});
            this.comboBox_Language.Name = "comboBox_Language";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Close,
            this.toolStripButton_Cancel,
            this.toolStripButton_SaveClose});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_Close
            // 
            resources.ApplyResources(this.toolStripButton_Close, "toolStripButton_Close");
            this.toolStripButton_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Close.Name = "toolStripButton_Close";
            this.toolStripButton_Close.Click += new System.EventHandler(this.toolStripButton_Close_Click);
            this.toolStripButton_Close.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_Close.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // toolStripButton_Cancel
            // 
            resources.ApplyResources(this.toolStripButton_Cancel, "toolStripButton_Cancel");
            this.toolStripButton_Cancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Cancel.Name = "toolStripButton_Cancel";
            this.toolStripButton_Cancel.Click += new System.EventHandler(this.toolStripButton_Cancel_Click);
            this.toolStripButton_Cancel.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_Cancel.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // toolStripButton_SaveClose
            // 
            resources.ApplyResources(this.toolStripButton_SaveClose, "toolStripButton_SaveClose");
            this.toolStripButton_SaveClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SaveClose.Name = "toolStripButton_SaveClose";
            this.toolStripButton_SaveClose.Click += new System.EventHandler(this.toolStripButton_SaveClose_Click);
            this.toolStripButton_SaveClose.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_SaveClose.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // Form_Parameters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Parameters";
            this.ShowInTaskbar = false;
            this.tabControl1.ResumeLayout(false);
            this.tabPage_FTP.ResumeLayout(false);
            this.tabPage_FTP.PerformLayout();
            this.panel_Res.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_Categories.ResumeLayout(false);
            this.tabPage_Language.ResumeLayout(false);
            this.tabPage_Language.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
