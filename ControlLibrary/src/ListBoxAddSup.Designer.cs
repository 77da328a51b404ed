namespace ControlLibrary
{
    partial class ListBoxAddSup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListBoxAddSup));
            this.panel_Top = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.button_Del = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.panel_Right.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.textBox1);
            this.panel_Top.Controls.Add(this.panel_Left);
            this.panel_Top.Controls.Add(this.panel_Right);
            resources.ApplyResources(this.panel_Top, "panel_Top");
            this.panel_Top.Name = "panel_Top";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.button_Del);
            this.panel_Left.Controls.Add(this.button_Add);
            resources.ApplyResources(this.panel_Left, "panel_Left");
            this.panel_Left.Name = "panel_Left";
            // 
            // button_Del
            // 
            this.button_Del.BackColor = System.Drawing.Color.Transparent;
            this.button_Del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Del.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button_Del, "button_Del");
            this.button_Del.Name = "button_Del";
            this.button_Del.UseVisualStyleBackColor = false;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            this.button_Del.MouseEnter += new System.EventHandler(this.button_Del_MouseEnter);
            this.button_Del.MouseLeave += new System.EventHandler(this.button_Del_MouseLeave);
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.Color.Transparent;
            this.button_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Add.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.Name = "button_Add";
            this.button_Add.UseVisualStyleBackColor = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            this.button_Add.MouseEnter += new System.EventHandler(this.button_Add_MouseEnter);
            this.button_Add.MouseLeave += new System.EventHandler(this.button_Add_MouseLeave);
            // 
            // panel_Right
            // 
            this.panel_Right.Controls.Add(this.button_Down);
            this.panel_Right.Controls.Add(this.button_Up);
            resources.ApplyResources(this.panel_Right, "panel_Right");
            this.panel_Right.Name = "panel_Right";
            // 
            // button_Down
            // 
            this.button_Down.BackColor = System.Drawing.Color.Transparent;
            this.button_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Down.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button_Down, "button_Down");
            this.button_Down.Name = "button_Down";
            this.button_Down.UseVisualStyleBackColor = false;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            this.button_Down.MouseEnter += new System.EventHandler(this.button_Down_MouseEnter);
            this.button_Down.MouseLeave += new System.EventHandler(this.button_Down_MouseLeave);
            // 
            // button_Up
            // 
            this.button_Up.BackColor = System.Drawing.Color.Transparent;
            this.button_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Up.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button_Up, "button_Up");
            this.button_Up.Name = "button_Up";
            this.button_Up.UseVisualStyleBackColor = false;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            this.button_Up.MouseEnter += new System.EventHandler(this.button_Up_MouseEnter);
            this.button_Up.MouseLeave += new System.EventHandler(this.button_Up_MouseLeave);
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // ListBoxAddSup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel_Top);
            this.Name = "ListBoxAddSup";
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Left.ResumeLayout(false);
            this.panel_Right.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel_Left;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.Button button_Del;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
