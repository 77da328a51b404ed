namespace ControlLibrary
{
    partial class Panel_GenerateThumb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_GenerateThumb));
            this.button_Browse = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_Proportion = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Small = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_MediumWidth = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_SmallWidth = new System.Windows.Forms.NumericUpDown();
            this.textBox_Medium = new System.Windows.Forms.TextBox();
            this.numericUpDown_MediumHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_SmallHeight = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_res = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label_error = new System.Windows.Forms.Label();
            this.textBox_ImagePath = new ControlLibrary.CueTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MediumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SmallWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MediumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SmallHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Browse
            // 
            this.button_Browse.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Browse, "button_Browse");
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox_Proportion);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox_Small);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.numericUpDown_MediumWidth);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.numericUpDown_SmallWidth);
            this.panel1.Controls.Add(this.textBox_Medium);
            this.panel1.Controls.Add(this.numericUpDown_MediumHeight);
            this.panel1.Controls.Add(this.numericUpDown_SmallHeight);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // checkBox_Proportion
            // 
            resources.ApplyResources(this.checkBox_Proportion, "checkBox_Proportion");
            this.checkBox_Proportion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_Proportion.FlatAppearance.BorderSize = 0;
            this.checkBox_Proportion.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.checkBox_Proportion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.checkBox_Proportion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.checkBox_Proportion.Name = "checkBox_Proportion";
            this.checkBox_Proportion.UseVisualStyleBackColor = true;
            this.checkBox_Proportion.CheckedChanged += new System.EventHandler(this.checkBox_Proportion_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Name = "label2";
            // 
            // textBox_Small
            // 
            resources.ApplyResources(this.textBox_Small, "textBox_Small");
            this.textBox_Small.Name = "textBox_Small";
            this.textBox_Small.TextChanged += new System.EventHandler(this.textBox_Small_TextChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Name = "label7";
            // 
            // numericUpDown_MediumWidth
            // 
            resources.ApplyResources(this.numericUpDown_MediumWidth, "numericUpDown_MediumWidth");
            this.numericUpDown_MediumWidth.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown_MediumWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_MediumWidth.Name = "numericUpDown_MediumWidth";
            this.numericUpDown_MediumWidth.Value = new decimal(new int[] {
            140,
            0,
            0,
            0});
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // numericUpDown_SmallWidth
            // 
            resources.ApplyResources(this.numericUpDown_SmallWidth, "numericUpDown_SmallWidth");
            this.numericUpDown_SmallWidth.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_SmallWidth.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_SmallWidth.Name = "numericUpDown_SmallWidth";
            this.numericUpDown_SmallWidth.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            // 
            // textBox_Medium
            // 
            resources.ApplyResources(this.textBox_Medium, "textBox_Medium");
            this.textBox_Medium.Name = "textBox_Medium";
            this.textBox_Medium.TextChanged += new System.EventHandler(this.textBox_Medium_TextChanged);
            // 
            // numericUpDown_MediumHeight
            // 
            resources.ApplyResources(this.numericUpDown_MediumHeight, "numericUpDown_MediumHeight");
            this.numericUpDown_MediumHeight.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown_MediumHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_MediumHeight.Name = "numericUpDown_MediumHeight";
            this.numericUpDown_MediumHeight.Value = new decimal(new int[] {
            140,
            0,
            0,
            0});
            // 
            // numericUpDown_SmallHeight
            // 
            resources.ApplyResources(this.numericUpDown_SmallHeight, "numericUpDown_SmallHeight");
            this.numericUpDown_SmallHeight.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_SmallHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_SmallHeight.Name = "numericUpDown_SmallHeight";
            this.numericUpDown_SmallHeight.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Name = "label3";
            // 
            // label_res
            // 
            resources.ApplyResources(this.label_res, "label_res");
            this.label_res.ForeColor = System.Drawing.Color.DimGray;
            this.label_res.Name = "label_res";
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // label_error
            // 
            resources.ApplyResources(this.label_error, "label_error");
            this.label_error.ForeColor = System.Drawing.Color.Red;
            this.label_error.Name = "label_error";
            // 
            // textBox_ImagePath
            // 
            resources.ApplyResources(this.textBox_ImagePath, "textBox_ImagePath");
            this.textBox_ImagePath.Name = "textBox_ImagePath";
            this.textBox_ImagePath.TextChanged += new System.EventHandler(this.textBox_ImagePath_TextChanged);
            // 
            // Panel_GenerateThumb
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label_error);
            this.Controls.Add(this.label_res);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.textBox_ImagePath);
            this.Name = "Panel_GenerateThumb";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MediumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SmallWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MediumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SmallHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibrary.CueTextBox textBox_ImagePath;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Small;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown_MediumWidth;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown_SmallWidth;
        private System.Windows.Forms.TextBox textBox_Medium;
        private System.Windows.Forms.NumericUpDown numericUpDown_MediumHeight;
        private System.Windows.Forms.NumericUpDown numericUpDown_SmallHeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_res;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_error;
        private System.Windows.Forms.CheckBox checkBox_Proportion;
    }
}
