namespace MyGoogleMap
{
    partial class MainForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip_MainForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Files;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_New;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Open;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Import;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Save;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Recent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Quit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Configuration;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Language;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_English;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_French;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Parameters;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Categories;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_LogFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_MGM;
        private Mru.MruMenuManager mruMenuManager;
        private System.Windows.Forms.OpenFileDialog openFileDialog_MGM;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Publish;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox listBox_Marker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel_AddMarker;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_ListBoxMarker;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DeleteMarker;
        private System.Windows.Forms.Panel panel2;
        private ControlLibrary.Panel_Marker panel_Marker;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Display;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Online;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Offline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listBox_Marker = new System.Windows.Forms.ListBox();
            this.contextMenuStrip_ListBoxMarker = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_DeleteMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel_AddMarker = new System.Windows.Forms.LinkLabel();
            this.panel_Marker = new ControlLibrary.Panel_Marker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip_MainForm = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Files = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_New = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Publish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Display = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Online = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Offline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Recent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Configuration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_English = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_French = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Parameters = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Categories = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LogFile = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_MGM = new System.Windows.Forms.SaveFileDialog();
            this.mruMenuManager = new Mru.MruMenuManager(this.components);
            this.openFileDialog_MGM = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip_ListBoxMarker.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip_MainForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listBox_Marker);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel_Marker);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // listBox_Marker
            // 
            this.listBox_Marker.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_Marker.ContextMenuStrip = this.contextMenuStrip_ListBoxMarker;
            resources.ApplyResources(this.listBox_Marker, "listBox_Marker");
            this.listBox_Marker.FormattingEnabled = true;
            this.listBox_Marker.Name = "listBox_Marker";
            this.listBox_Marker.SelectedIndexChanged += new System.EventHandler(this.listBox_Marker_SelectedIndexChanged);
            this.listBox_Marker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Marker_MouseDown);
            // 
            // contextMenuStrip_ListBoxMarker
            // 
            this.contextMenuStrip_ListBoxMarker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_DeleteMarker});
            this.contextMenuStrip_ListBoxMarker.Name = "contextMenuStrip_ListBoxMarker";
            resources.ApplyResources(this.contextMenuStrip_ListBoxMarker, "contextMenuStrip_ListBoxMarker");
            this.contextMenuStrip_ListBoxMarker.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_ListBoxMarker_ItemClicked);
            // 
            // toolStripMenuItem_DeleteMarker
            // 
            this.toolStripMenuItem_DeleteMarker.Name = "toolStripMenuItem_DeleteMarker";
            resources.ApplyResources(this.toolStripMenuItem_DeleteMarker, "toolStripMenuItem_DeleteMarker");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel_AddMarker);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // linkLabel_AddMarker
            // 
            this.linkLabel_AddMarker.ActiveLinkColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.linkLabel_AddMarker, "linkLabel_AddMarker");
            this.linkLabel_AddMarker.LinkColor = System.Drawing.Color.SteelBlue;
            this.linkLabel_AddMarker.Name = "linkLabel_AddMarker";
            this.linkLabel_AddMarker.TabStop = true;
            this.linkLabel_AddMarker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_AddMarker_LinkClicked);
            this.linkLabel_AddMarker.MouseEnter += new System.EventHandler(this.linkLabel_AddMarker_MouseEnter);
            this.linkLabel_AddMarker.MouseLeave += new System.EventHandler(this.linkLabel_AddMarker_MouseLeave);
            // 
            // panel_Marker
            // 
            resources.ApplyResources(this.panel_Marker, "panel_Marker");
            this.panel_Marker.Name = "panel_Marker";
            this.panel_Marker.onSaveClick += new ControlLibrary.Panel_Marker.OnSaveClick(this.panel_Marker_onSaveClick);
            this.panel_Marker.onCancelClick += new ControlLibrary.Panel_Marker.OnCancelClick(this.panel_Marker_onCancelClick);
            this.panel_Marker.onModifiedClick += new ControlLibrary.Panel_Marker.OnModifiedClick(this.panel_Marker_onModifiedClick);
            this.panel_Marker.onConfigCategoriesClick += new ControlLibrary.Panel_Marker.OnConfigCategoriesClick(this.panel_Marker_onConfigCategoriesClick);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // menuStrip_MainForm
            // 
            this.menuStrip_MainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Files,
            this.toolStripMenuItem_Configuration,
            this.toolStripMenuItem_Help});
            resources.ApplyResources(this.menuStrip_MainForm, "menuStrip_MainForm");
            this.menuStrip_MainForm.Name = "menuStrip_MainForm";
            // 
            // toolStripMenuItem_Files
            // 
            this.toolStripMenuItem_Files.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_New,
            this.toolStripMenuItem_Open,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Import,
            this.toolStripMenuItem_Publish,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Save,
            this.toolStripMenuItem_SaveAs,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Display,
            this.toolStripSeparator5,
            this.toolStripMenuItem_Recent,
            this.toolStripSeparator4,
            this.toolStripMenuItem_Quit});
            this.toolStripMenuItem_Files.Name = "toolStripMenuItem_Files";
            resources.ApplyResources(this.toolStripMenuItem_Files, "toolStripMenuItem_Files");
            // 
            // toolStripMenuItem_New
            // 
            this.toolStripMenuItem_New.Name = "toolStripMenuItem_New";
            resources.ApplyResources(this.toolStripMenuItem_New, "toolStripMenuItem_New");
            this.toolStripMenuItem_New.Click += new System.EventHandler(this.toolStripMenuItem_New_Click);
            // 
            // toolStripMenuItem_Open
            // 
            this.toolStripMenuItem_Open.Name = "toolStripMenuItem_Open";
            resources.ApplyResources(this.toolStripMenuItem_Open, "toolStripMenuItem_Open");
            this.toolStripMenuItem_Open.Click += new System.EventHandler(this.toolStripMenuItem_Open_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItem_Import
            // 
            resources.ApplyResources(this.toolStripMenuItem_Import, "toolStripMenuItem_Import");
            this.toolStripMenuItem_Import.Name = "toolStripMenuItem_Import";
            this.toolStripMenuItem_Import.Click += new System.EventHandler(this.toolStripMenuItem_Import_Click);
            // 
            // toolStripMenuItem_Publish
            // 
            resources.ApplyResources(this.toolStripMenuItem_Publish, "toolStripMenuItem_Publish");
            this.toolStripMenuItem_Publish.Name = "toolStripMenuItem_Publish";
            this.toolStripMenuItem_Publish.Click += new System.EventHandler(this.toolStripMenuItem_Publish_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMenuItem_Save
            // 
            resources.ApplyResources(this.toolStripMenuItem_Save, "toolStripMenuItem_Save");
            this.toolStripMenuItem_Save.Name = "toolStripMenuItem_Save";
            this.toolStripMenuItem_Save.Click += new System.EventHandler(this.toolStripMenuItem_Save_Click);
            // 
            // toolStripMenuItem_SaveAs
            // 
            resources.ApplyResources(this.toolStripMenuItem_SaveAs, "toolStripMenuItem_SaveAs");
            this.toolStripMenuItem_SaveAs.Name = "toolStripMenuItem_SaveAs";
            this.toolStripMenuItem_SaveAs.Click += new System.EventHandler(this.toolStripMenuItem_SaveAs_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripMenuItem_Display
            // 
            this.toolStripMenuItem_Display.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Online,
            this.toolStripMenuItem_Offline});
            resources.ApplyResources(this.toolStripMenuItem_Display, "toolStripMenuItem_Display");
            this.toolStripMenuItem_Display.Name = "toolStripMenuItem_Display";
            // 
            // toolStripMenuItem_Online
            // 
            resources.ApplyResources(this.toolStripMenuItem_Online, "toolStripMenuItem_Online");
            this.toolStripMenuItem_Online.Name = "toolStripMenuItem_Online";
            this.toolStripMenuItem_Online.Click += new System.EventHandler(this.toolStripMenuItem_Online_Click);
            // 
            // toolStripMenuItem_Offline
            // 
            resources.ApplyResources(this.toolStripMenuItem_Offline, "toolStripMenuItem_Offline");
            this.toolStripMenuItem_Offline.Name = "toolStripMenuItem_Offline";
            this.toolStripMenuItem_Offline.Click += new System.EventHandler(this.toolStripMenuItem_Offline_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItem_Recent
            // 
            resources.ApplyResources(this.toolStripMenuItem_Recent, "toolStripMenuItem_Recent");
            this.toolStripMenuItem_Recent.Name = "toolStripMenuItem_Recent";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItem_Quit
            // 
            resources.ApplyResources(this.toolStripMenuItem_Quit, "toolStripMenuItem_Quit");
            this.toolStripMenuItem_Quit.Name = "toolStripMenuItem_Quit";
            this.toolStripMenuItem_Quit.Click += new System.EventHandler(this.toolStripMenuItem_Quit_Click);
            // 
            // toolStripMenuItem_Configuration
            // 
            this.toolStripMenuItem_Configuration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Language,
            this.toolStripMenuItem_Parameters,
            this.toolStripMenuItem_Categories});
            this.toolStripMenuItem_Configuration.Name = "toolStripMenuItem_Configuration";
            resources.ApplyResources(this.toolStripMenuItem_Configuration, "toolStripMenuItem_Configuration");
            // 
            // toolStripMenuItem_Language
            // 
            this.toolStripMenuItem_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_English,
            this.toolStripMenuItem_French});
            this.toolStripMenuItem_Language.Name = "toolStripMenuItem_Language";
            resources.ApplyResources(this.toolStripMenuItem_Language, "toolStripMenuItem_Language");
            // 
            // toolStripMenuItem_English
            // 
            this.toolStripMenuItem_English.Checked = true;
            this.toolStripMenuItem_English.CheckOnClick = true;
            this.toolStripMenuItem_English.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem_English.Name = "toolStripMenuItem_English";
            resources.ApplyResources(this.toolStripMenuItem_English, "toolStripMenuItem_English");
            this.toolStripMenuItem_English.Tag = "en-US";
            this.toolStripMenuItem_English.Click += new System.EventHandler(this.toolStripMenuItem_Language_Click);
            // 
            // toolStripMenuItem_French
            // 
            this.toolStripMenuItem_French.CheckOnClick = true;
            this.toolStripMenuItem_French.Name = "toolStripMenuItem_French";
            resources.ApplyResources(this.toolStripMenuItem_French, "toolStripMenuItem_French");
            this.toolStripMenuItem_French.Tag = "fr-FR";
            this.toolStripMenuItem_French.Click += new System.EventHandler(this.toolStripMenuItem_Language_Click);
            // 
            // toolStripMenuItem_Parameters
            // 
            resources.ApplyResources(this.toolStripMenuItem_Parameters, "toolStripMenuItem_Parameters");
            this.toolStripMenuItem_Parameters.Name = "toolStripMenuItem_Parameters";
            this.toolStripMenuItem_Parameters.Click += new System.EventHandler(this.toolStripMenuItem_Parameters_Click);
            // 
            // toolStripMenuItem_Categories
            // 
            resources.ApplyResources(this.toolStripMenuItem_Categories, "toolStripMenuItem_Categories");
            this.toolStripMenuItem_Categories.Name = "toolStripMenuItem_Categories";
            this.toolStripMenuItem_Categories.Click += new System.EventHandler(this.toolStripMenuItem_Categories_Click);
            // 
            // toolStripMenuItem_Help
            // 
            this.toolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_LogFile});
            this.toolStripMenuItem_Help.Name = "toolStripMenuItem_Help";
            resources.ApplyResources(this.toolStripMenuItem_Help, "toolStripMenuItem_Help");
            // 
            // ToolStripMenuItem_LogFile
            // 
            this.ToolStripMenuItem_LogFile.Name = "ToolStripMenuItem_LogFile";
            resources.ApplyResources(this.ToolStripMenuItem_LogFile, "ToolStripMenuItem_LogFile");
            this.ToolStripMenuItem_LogFile.Click += new System.EventHandler(this.logFileToolStripMenuItem_Click);
            // 
            // saveFileDialog_MGM
            // 
            this.saveFileDialog_MGM.DefaultExt = "mgm";
            resources.ApplyResources(this.saveFileDialog_MGM, "saveFileDialog_MGM");
            // 
            // mruMenuManager
            // 
            this.mruMenuManager.DisplayStyle = Mru.MruListDisplayStyle.Directory;
            this.mruMenuManager.MruListMenu = this.toolStripMenuItem_Recent;
            this.mruMenuManager.SaveSettings = true;
            this.mruMenuManager.SettingsKey = "MainForm.mruMenuManager";
            this.mruMenuManager.MruMenuItemClick += new Mru.MruMenuItemClickEventHandler(this.mruMenuManager_MruMenuItemClick);
            this.mruMenuManager.MruMenuItemFileMissing += new Mru.MruMenuItemFileMissingEventHandler(this.mruMenuManager_MruMenuItemFileMissing);
            // 
            // openFileDialog_MGM
            // 
            this.openFileDialog_MGM.DefaultExt = "mgm";
            resources.ApplyResources(this.openFileDialog_MGM, "openFileDialog_MGM");
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip_MainForm);
            this.MainMenuStrip = this.menuStrip_MainForm;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip_ListBoxMarker.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip_MainForm.ResumeLayout(false);
            this.menuStrip_MainForm.PerformLayout();
            ((System.Configuration.IPersistComponentSettings)(this.mruMenuManager)).LoadComponentSettings();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
