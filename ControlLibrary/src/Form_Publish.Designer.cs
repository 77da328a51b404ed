namespace ControlLibrary
{
    partial class Form_Publish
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Publish));
            this.label_publicationInProgress = new System.Windows.Forms.Label();
            this.label_file = new System.Windows.Forms.Label();
            this.label_FileNum = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_Msg = new System.Windows.Forms.Label();
            this.linkLabel_Parameters = new System.Windows.Forms.LinkLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.linkLabel_TryAgain = new System.Windows.Forms.LinkLabel();
            this.label_OrCheck = new System.Windows.Forms.Label();
            this.panel_Error = new System.Windows.Forms.Panel();
            this.panel_msg = new System.Windows.Forms.Panel();
            this.panel_Error.SuspendLayout();
            this.panel_msg.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_publicationInProgress
            // 
            resources.ApplyResources(this.label_publicationInProgress, "label_publicationInProgress");
            this.label_publicationInProgress.Name = "label_publicationInProgress";
            // 
            // label_file
            // 
            resources.ApplyResources(this.label_file, "label_file");
            this.label_file.Name = "label_file";
            // 
            // label_FileNum
            // 
            resources.ApplyResources(this.label_FileNum, "label_FileNum");
            this.label_FileNum.Name = "label_FileNum";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // label_Msg
            // 
            resources.ApplyResources(this.label_Msg, "label_Msg");
            this.label_Msg.Name = "label_Msg";
            // 
            // linkLabel_Parameters
            // 
            resources.ApplyResources(this.linkLabel_Parameters, "linkLabel_Parameters");
            this.linkLabel_Parameters.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabel_Parameters.ForeColor = System.Drawing.Color.SteelBlue;
            this.linkLabel_Parameters.LinkColor = System.Drawing.Color.SteelBlue;
            this.linkLabel_Parameters.Name = "linkLabel_Parameters";
            this.linkLabel_Parameters.TabStop = true;
            this.linkLabel_Parameters.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Parameters_LinkClicked);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // linkLabel_TryAgain
            // 
            resources.ApplyResources(this.linkLabel_TryAgain, "linkLabel_TryAgain");
            this.linkLabel_TryAgain.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabel_TryAgain.ForeColor = System.Drawing.Color.SteelBlue;
            this.linkLabel_TryAgain.LinkColor = System.Drawing.Color.SteelBlue;
            this.linkLabel_TryAgain.Name = "linkLabel_TryAgain";
            this.linkLabel_TryAgain.TabStop = true;
            this.linkLabel_TryAgain.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TryAgain_LinkClicked);
            // 
            // label_OrCheck
            // 
            resources.ApplyResources(this.label_OrCheck, "label_OrCheck");
            this.label_OrCheck.Name = "label_OrCheck";
            // 
            // panel_Error
            // 
            resources.ApplyResources(this.panel_Error, "panel_Error");
            this.panel_Error.Controls.Add(this.label_Msg);
            this.panel_Error.Controls.Add(this.linkLabel_Parameters);
            this.panel_Error.Controls.Add(this.label_OrCheck);
            this.panel_Error.Controls.Add(this.linkLabel_TryAgain);
            this.panel_Error.Name = "panel_Error";
            // 
            // panel_msg
            // 
            resources.ApplyResources(this.panel_msg, "panel_msg");
            this.panel_msg.Controls.Add(this.progressBar1);
            this.panel_msg.Controls.Add(this.label_publicationInProgress);
            this.panel_msg.Controls.Add(this.label_FileNum);
            this.panel_msg.Controls.Add(this.label_file);
            this.panel_msg.Name = "panel_msg";
            // 
            // Form_Publish
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_msg);
            this.Controls.Add(this.panel_Error);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Publish";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Form_Publish_Shown);
            this.panel_Error.ResumeLayout(false);
            this.panel_Error.PerformLayout();
            this.panel_msg.ResumeLayout(false);
            this.panel_msg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Label label_publicationInProgress;
        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.Label label_FileNum;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_Msg;
        private System.Windows.Forms.LinkLabel linkLabel_Parameters;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel linkLabel_TryAgain;
        private System.Windows.Forms.Label label_OrCheck;
        private System.Windows.Forms.Panel panel_Error;
        private System.Windows.Forms.Panel panel_msg;
    }
}
