namespace ControlLibrary
{
    partial class Panel_EventEdition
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_EventEdition));
            this.label_To = new System.Windows.Forms.Label();
            this.radioButton_period = new System.Windows.Forms.RadioButton();
            this.radioButton_date = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_Date2 = new System.Windows.Forms.DateTimePicker();
            this.label_Error = new System.Windows.Forms.Label();
            this.label_From = new System.Windows.Forms.Label();
            this.dateTimePicker_Date1 = new System.Windows.Forms.DateTimePicker();
            this.textBox_Title = new ControlLibrary.CueTextBox();
            this.textBox_Link = new ControlLibrary.CueTextBox();
            this.SuspendLayout();
            // 
            // label_To
            // 
            this.label_To.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label_To, "label_To");
            this.label_To.Name = "label_To";
            // 
            // radioButton_period
            // 
            resources.ApplyResources(this.radioButton_period, "radioButton_period");
            this.radioButton_period.ForeColor = System.Drawing.Color.DimGray;
            this.radioButton_period.Name = "radioButton_period";
            this.radioButton_period.UseVisualStyleBackColor = true;
            // 
            // radioButton_date
            // 
            resources.ApplyResources(this.radioButton_date, "radioButton_date");
            this.radioButton_date.Checked = true;
            this.radioButton_date.ForeColor = System.Drawing.Color.DimGray;
            this.radioButton_date.Name = "radioButton_date";
            this.radioButton_date.TabStop = true;
            this.radioButton_date.UseVisualStyleBackColor = true;
            this.radioButton_date.CheckedChanged += new System.EventHandler(this.radioButton_date_CheckedChanged);
            // 
            // dateTimePicker_Date2
            // 
            resources.ApplyResources(this.dateTimePicker_Date2, "dateTimePicker_Date2");
            this.dateTimePicker_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Date2.Name = "dateTimePicker_Date2";
            this.dateTimePicker_Date2.Value = new System.DateTime(2011, 6, 24, 0, 0, 0, 0);
            this.dateTimePicker_Date2.CloseUp += new System.EventHandler(this.dateTimePicker_Date2_CloseUp);
            // 
            // label_Error
            // 
            resources.ApplyResources(this.label_Error, "label_Error");
            this.label_Error.ForeColor = System.Drawing.Color.Red;
            this.label_Error.Name = "label_Error";
            // 
            // label_From
            // 
            this.label_From.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label_From, "label_From");
            this.label_From.Name = "label_From";
            // 
            // dateTimePicker_Date1
            // 
            resources.ApplyResources(this.dateTimePicker_Date1, "dateTimePicker_Date1");
            this.dateTimePicker_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Date1.Name = "dateTimePicker_Date1";
            this.dateTimePicker_Date1.Value = new System.DateTime(2011, 6, 24, 0, 0, 0, 0);
            this.dateTimePicker_Date1.CloseUp += new System.EventHandler(this.dateTimePicker_Date1_CloseUp);
            // 
            // textBox_Title
            // 
            resources.ApplyResources(this.textBox_Title, "textBox_Title");
            this.textBox_Title.Name = "textBox_Title";
            this.textBox_Title.TextChanged += new System.EventHandler(this.textBox_Title_TextChanged);
            // 
            // textBox_Link
            // 
            resources.ApplyResources(this.textBox_Link, "textBox_Link");
            this.textBox_Link.Name = "textBox_Link";
            this.textBox_Link.TextChanged += new System.EventHandler(this.textBox_Link_TextChanged);
            // 
            // Panel_EventEdition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBox_Title);
            this.Controls.Add(this.textBox_Link);
            this.Controls.Add(this.radioButton_date);
            this.Controls.Add(this.label_To);
            this.Controls.Add(this.dateTimePicker_Date2);
            this.Controls.Add(this.label_From);
            this.Controls.Add(this.radioButton_period);
            this.Controls.Add(this.label_Error);
            this.Controls.Add(this.dateTimePicker_Date1);
            this.Name = "Panel_EventEdition";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_To;
        private System.Windows.Forms.RadioButton radioButton_period;
        private System.Windows.Forms.RadioButton radioButton_date;
        private ControlLibrary.CueTextBox textBox_Link;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Date2;
        private System.Windows.Forms.Label label_Error;
        private System.Windows.Forms.Label label_From;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Date1;
        private ControlLibrary.CueTextBox textBox_Title;
    }
}
