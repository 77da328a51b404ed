using System;

namespace ControlLibrary
{
    partial class Panel_Marker
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code Windows Form Designer

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_Marker));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel_DisplayMarker = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.eventList = new ControlLibrary.EventList();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_SaveMarker = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CancelMarker = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_PanelGenerate = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_Medium = new System.Windows.Forms.PictureBox();
            this.categoryList1 = new ControlLibrary.CategoryList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cueTextBox_Title = new ControlLibrary.CueTextBox();
            this.pictureBox_Small = new System.Windows.Forms.PictureBox();
            this.panel_Edit = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel_GenerateThumb1 = new ControlLibrary.Panel_GenerateThumb();
            this.panel_Empty = new System.Windows.Forms.Panel();
            this.panel_EventEdition1 = new ControlLibrary.Panel_EventEdition();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Generate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SaveEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CancelEvent = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_DisplayMarker.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Medium)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Small)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.panel_DisplayMarker);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.panel_Edit);
            // 
            // panel_DisplayMarker
            // 
            resources.ApplyResources(this.panel_DisplayMarker, "panel_DisplayMarker");
            this.panel_DisplayMarker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_DisplayMarker.Controls.Add(this.tableLayoutPanel2);
            this.panel_DisplayMarker.Controls.Add(this.toolStrip1);
            this.panel_DisplayMarker.Controls.Add(this.tableLayoutPanel1);
            this.panel_DisplayMarker.Name = "panel_DisplayMarker";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.eventList, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // eventList
            // 
            resources.ApplyResources(this.eventList, "eventList");
            this.eventList.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.eventList.Name = "eventList";
            this.eventList.onNewEvent += new ControlLibrary.EventList.OnNewEvent(this.eventList_onNewEvent);
            this.eventList.onEditEvent += new ControlLibrary.EventList.OnEditEvent(this.eventList_onEditEvent);
            this.eventList.onDeleteEvent += new ControlLibrary.EventList.OnDeleteEvent(this.eventList_onDeleteEvent);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_SaveMarker,
            this.toolStripButton_CancelMarker,
            this.toolStripSeparator1,
            this.toolStripButton_PanelGenerate});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_SaveMarker
            // 
            resources.ApplyResources(this.toolStripButton_SaveMarker, "toolStripButton_SaveMarker");
            this.toolStripButton_SaveMarker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SaveMarker.Name = "toolStripButton_SaveMarker";
            this.toolStripButton_SaveMarker.Click += new System.EventHandler(this.toolStripButton_SaveMarker_Click);
            this.toolStripButton_SaveMarker.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_SaveMarker.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // toolStripButton_CancelMarker
            // 
            resources.ApplyResources(this.toolStripButton_CancelMarker, "toolStripButton_CancelMarker");
            this.toolStripButton_CancelMarker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CancelMarker.Name = "toolStripButton_CancelMarker";
            this.toolStripButton_CancelMarker.Click += new System.EventHandler(this.toolStripButton_CancelMarker_Click);
            this.toolStripButton_CancelMarker.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_CancelMarker.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton_PanelGenerate
            // 
            resources.ApplyResources(this.toolStripButton_PanelGenerate, "toolStripButton_PanelGenerate");
            this.toolStripButton_PanelGenerate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_PanelGenerate.Name = "toolStripButton_PanelGenerate";
            this.toolStripButton_PanelGenerate.Click += new System.EventHandler(this.toolStripButton_PanelGenerate_Click);
            this.toolStripButton_PanelGenerate.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_PanelGenerate.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_Medium, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.categoryList1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pictureBox_Medium
            // 
            resources.ApplyResources(this.pictureBox_Medium, "pictureBox_Medium");
            this.pictureBox_Medium.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Medium.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_Medium.Name = "pictureBox_Medium";
            this.pictureBox_Medium.TabStop = false;
            this.pictureBox_Medium.Click += new System.EventHandler(this.pictureBox_Medium_Click);
            // 
            // categoryList1
            // 
            resources.ApplyResources(this.categoryList1, "categoryList1");
            this.categoryList1.BackColor = System.Drawing.Color.White;
            this.categoryList1.CheckedItems = ((System.Collections.Generic.List<string>)(resources.GetObject("categoryList1.CheckedItems")));
            this.categoryList1.Name = "categoryList1";
            this.categoryList1.onCheckChanged += new ControlLibrary.CategoryList.OnCheckChanged(this.categoryList1_onCheckChanged);
            this.categoryList1.onConfigClick += new ControlLibrary.CategoryList.OnConfigClick(this.categoryList1_onConfigClick);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cueTextBox_Title);
            this.panel1.Controls.Add(this.pictureBox_Small);
            this.panel1.Name = "panel1";
            // 
            // cueTextBox_Title
            // 
            resources.ApplyResources(this.cueTextBox_Title, "cueTextBox_Title");
            this.cueTextBox_Title.ForeColor = System.Drawing.Color.DimGray;
            this.cueTextBox_Title.Name = "cueTextBox_Title";
            this.cueTextBox_Title.TextChanged += new System.EventHandler(this.cueTextBox_Title_TextChanged);
            // 
            // pictureBox_Small
            // 
            resources.ApplyResources(this.pictureBox_Small, "pictureBox_Small");
            this.pictureBox_Small.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Small.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_Small.Name = "pictureBox_Small";
            this.pictureBox_Small.TabStop = false;
            this.pictureBox_Small.Click += new System.EventHandler(this.pictureBox_Small_Click);
            // 
            // panel_Edit
            // 
            resources.ApplyResources(this.panel_Edit, "panel_Edit");
            this.panel_Edit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Edit.Controls.Add(this.tableLayoutPanel3);
            this.panel_Edit.Controls.Add(this.toolStrip2);
            this.panel_Edit.Name = "panel_Edit";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel_GenerateThumb1);
            this.panel3.Controls.Add(this.panel_Empty);
            this.panel3.Controls.Add(this.panel_EventEdition1);
            this.panel3.Name = "panel3";
            // 
            // panel_GenerateThumb1
            // 
            resources.ApplyResources(this.panel_GenerateThumb1, "panel_GenerateThumb1");
            this.panel_GenerateThumb1.BackColor = System.Drawing.Color.White;
            this.panel_GenerateThumb1.Name = "panel_GenerateThumb1";
            this.panel_GenerateThumb1.onGenerateSmall += new ControlLibrary.Panel_GenerateThumb.OnGenerateSmall(this.panel_GenerateThumb1_onGenerateSmall);
            this.panel_GenerateThumb1.onGenerateMedium += new ControlLibrary.Panel_GenerateThumb.OnGenerateMedium(this.panel_GenerateThumb1_onGenerateMedium);
            this.panel_GenerateThumb1.onPathDefined += new ControlLibrary.Panel_GenerateThumb.OnPathDefined(this.panel_GenerateThumb1_onPathDefined);
            // 
            // panel_Empty
            // 
            resources.ApplyResources(this.panel_Empty, "panel_Empty");
            this.panel_Empty.Name = "panel_Empty";
            // 
            // panel_EventEdition1
            // 
            resources.ApplyResources(this.panel_EventEdition1, "panel_EventEdition1");
            this.panel_EventEdition1.BackColor = System.Drawing.Color.White;
            this.panel_EventEdition1.Name = "panel_EventEdition1";
            this.panel_EventEdition1.onModified += new ControlLibrary.Panel_EventEdition.OnModified(this.panel_EventEdition1_onModified);
            this.panel_EventEdition1.onSaved += new ControlLibrary.Panel_EventEdition.OnSaved(this.panel_EventEdition1_onSaved);
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Generate,
            this.toolStripButton_SaveEvent,
            this.toolStripButton_CancelEvent});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // toolStripButton_Generate
            // 
            resources.ApplyResources(this.toolStripButton_Generate, "toolStripButton_Generate");
            this.toolStripButton_Generate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Generate.Name = "toolStripButton_Generate";
            this.toolStripButton_Generate.Click += new System.EventHandler(this.toolStripButton_Generate_Click);
            this.toolStripButton_Generate.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_Generate.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // toolStripButton_SaveEvent
            // 
            resources.ApplyResources(this.toolStripButton_SaveEvent, "toolStripButton_SaveEvent");
            this.toolStripButton_SaveEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SaveEvent.Name = "toolStripButton_SaveEvent";
            this.toolStripButton_SaveEvent.Click += new System.EventHandler(this.toolStripButton_SaveEvent_Click);
            this.toolStripButton_SaveEvent.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_SaveEvent.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // toolStripButton_CancelEvent
            // 
            resources.ApplyResources(this.toolStripButton_CancelEvent, "toolStripButton_CancelEvent");
            this.toolStripButton_CancelEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CancelEvent.Name = "toolStripButton_CancelEvent";
            this.toolStripButton_CancelEvent.Click += new System.EventHandler(this.toolStripButton_CancelEvent_Click);
            this.toolStripButton_CancelEvent.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.toolStripButton_CancelEvent.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Name = "panel2";
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.Name = "webBrowser1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // Panel_Marker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Panel_Marker";
            this.Load += new System.EventHandler(this.EditMarker_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel_DisplayMarker.ResumeLayout(false);
            this.panel_DisplayMarker.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Medium)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Small)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Edit.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel_DisplayMarker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ControlLibrary.EventList eventList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_Edit;
        private System.Windows.Forms.PictureBox pictureBox_Medium;
        private ControlLibrary.CategoryList categoryList1;
        private System.Windows.Forms.Panel panel1;
        private ControlLibrary.CueTextBox cueTextBox_Title;
        private System.Windows.Forms.PictureBox pictureBox_Small;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_SaveMarker;
        private System.Windows.Forms.ToolStripButton toolStripButton_CancelMarker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_PanelGenerate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel3;
        private Panel_GenerateThumb panel_GenerateThumb1;
        private System.Windows.Forms.Panel panel_Empty;
        private Panel_EventEdition panel_EventEdition1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Generate;
        private System.Windows.Forms.ToolStripButton toolStripButton_SaveEvent;
        private System.Windows.Forms.ToolStripButton toolStripButton_CancelEvent;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
