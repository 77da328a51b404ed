namespace ControlLibrary
{
    partial class CategoryItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryItem));
            this.panel_HighLight = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel_HighLight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_HighLight
            // 
            this.panel_HighLight.Controls.Add(this.checkBox1);
            resources.ApplyResources(this.panel_HighLight, "panel_HighLight");
            this.panel_HighLight.Name = "panel_HighLight";
            this.panel_HighLight.MouseEnter += new System.EventHandler(this.panel_HighLight_MouseEnter);
            this.panel_HighLight.MouseLeave += new System.EventHandler(this.panel_HighLight_MouseLeave);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.MouseEnter += new System.EventHandler(this.checkBox1_MouseEnter);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.MouseLeave += new System.EventHandler(this.checkBox1_MouseLeave);
            // 
            // CategoryItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_HighLight);
            this.Name = "CategoryItem";
            this.MouseEnter += new System.EventHandler(this.CategorieListItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CategorieListItem_MouseLeave);
            this.panel_HighLight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_HighLight;
        private System.Windows.Forms.CheckBox checkBox1;

    }
}
