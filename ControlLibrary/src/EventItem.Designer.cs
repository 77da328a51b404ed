namespace ControlLibrary
{
    partial class EventItem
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventItem));
            this.label_Date = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Event = new System.Windows.Forms.Label();
            this.panel_HighLight = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.panel_HighLight.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Date
            // 
            resources.ApplyResources(this.label_Date, "label_Date");
            this.label_Date.ContextMenuStrip = this.contextMenuStrip1;
            this.label_Date.Name = "label_Date";
            this.label_Date.Click += new System.EventHandler(this.Label_Click);
            this.label_Date.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.label_Date.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Delete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // toolStripMenuItem_Delete
            // 
            resources.ApplyResources(this.toolStripMenuItem_Delete, "toolStripMenuItem_Delete");
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            // 
            // label_Event
            // 
            resources.ApplyResources(this.label_Event, "label_Event");
            this.label_Event.ContextMenuStrip = this.contextMenuStrip1;
            this.label_Event.ForeColor = System.Drawing.Color.SteelBlue;
            this.label_Event.Name = "label_Event";
            this.label_Event.Click += new System.EventHandler(this.Label_Click);
            this.label_Event.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.label_Event.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // panel_HighLight
            // 
            resources.ApplyResources(this.panel_HighLight, "panel_HighLight");
            this.panel_HighLight.ContextMenuStrip = this.contextMenuStrip1;
            this.panel_HighLight.Controls.Add(this.label_Event);
            this.panel_HighLight.Controls.Add(this.label_Date);
            this.panel_HighLight.Name = "panel_HighLight";
            this.panel_HighLight.Click += new System.EventHandler(this.panel_HighLight_Click);
            this.panel_HighLight.MouseEnter += new System.EventHandler(this.panel_HighLight_MouseEnter);
            this.panel_HighLight.MouseLeave += new System.EventHandler(this.panel_HighLight_MouseLeave);
            // 
            // EventItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_HighLight);
            this.Name = "EventItem";
            this.Click += new System.EventHandler(this.UserControl_Click);
            this.MouseEnter += new System.EventHandler(this.UserControl_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.UserControl_MouseLeave);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_HighLight.ResumeLayout(false);
            this.panel_HighLight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.Label label_Event;
        private System.Windows.Forms.Panel panel_HighLight;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
    }
}
