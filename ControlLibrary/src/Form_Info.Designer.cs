namespace ControlLibrary
{
    partial class Form_Info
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
            this.label_productName = new System.Windows.Forms.Label();
            this.label_ProductVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_productName
            // 
            this.label_productName.AutoSize = true;
            this.label_productName.Location = new System.Drawing.Point(12, 37);
            this.label_productName.Name = "label_productName";
            this.label_productName.Size = new System.Drawing.Size(35, 13);
            this.label_productName.TabIndex = 0;
            this.label_productName.Text = "label1";
            // 
            // label_ProductVersion
            // 
            this.label_ProductVersion.AutoSize = true;
            this.label_ProductVersion.Location = new System.Drawing.Point(93, 37);
            this.label_ProductVersion.Name = "label_ProductVersion";
            this.label_ProductVersion.Size = new System.Drawing.Size(35, 13);
            this.label_ProductVersion.TabIndex = 1;
            this.label_ProductVersion.Text = "label1";
            // 
            // Form_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(180, 91);
            this.Controls.Add(this.label_ProductVersion);
            this.Controls.Add(this.label_productName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Info";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_productName;
        private System.Windows.Forms.Label label_ProductVersion;
    }
}
