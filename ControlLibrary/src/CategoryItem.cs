/*
 * Shows one checkbox inside a highlight panel as a selectable row. Hovering the control, the panel
 * or the checkbox calls enter, which sets a grey background and a hand cursor; leaving any of them
 * calls leave, which restores white. Each change of the check state is passed on through
 * onCheckChanged, which carries no arguments, so a subscriber reads Check or Title itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    public partial class CategoryItem : UserControl
    {
        /// <summary>
        /// Background of the checkbox and panel while the pointer is over them; leave resets both
        /// to white, the BackColor set in the designer.
        /// </summary>
        private Color _selectionBackColor = Color.LightGray;
        public bool various;

        public delegate void OnCheckChanged();
        [System.ComponentModel.Browsable(true), System.ComponentModel.DescriptionAttribute(""), System.ComponentModel.CategoryAttribute("Configuration")]
        public event OnCheckChanged onCheckChanged;

        /// <summary>
        /// Width of the checkbox alone, which follows the title text once AutoSize is on; changing
        /// Title later does not resize the panel, so HighlightWidth must be set again.
        /// </summary>
        public int ContentWidth
        {
            get
            {
                return checkBox1.Size.Width;
            }
        }

        public int HighlightWidth
        {
            set
            {
                panel_HighLight.Width = value;
            }
        }

        public string Title
        {
            get
            {
                return checkBox1.Text;
            }
            set
            {
                checkBox1.Text = value;
            }
        }

        public bool Check
        {
            get
            {
                return checkBox1.Checked;
            }
            set
            {
                checkBox1.Checked = value;
            }
        }

        public CategoryItem(string title)
        {
            InitializeComponent();

            // AutoSize and Refresh are applied before ContentWidth is read below, so the panel
            // width follows the checkbox as sized for this title.
            checkBox1.Text = title;
            checkBox1.AutoSize = true;
            checkBox1.Refresh();

            panel_HighLight.Width = ContentWidth;
        }

        public CategoryItem()
        {
            InitializeComponent();

            checkBox1.AutoSize = true;
            checkBox1.Refresh();

            panel_HighLight.Width = ContentWidth;
        }

        private void enter()
        {
            this.Cursor = Cursors.Hand;
            checkBox1.BackColor = _selectionBackColor;
            panel_HighLight.BackColor = _selectionBackColor;
        }

        private void leave()
        {
            this.Cursor = Cursors.Default;
            checkBox1.BackColor = Color.White;
            panel_HighLight.BackColor = Color.White;
        }

        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            enter();
        }

        private void checkBox1_MouseLeave(object sender, EventArgs e)
        {
            leave();
        }

        private void panel_HighLight_MouseEnter(object sender, EventArgs e)
        {
            enter();
        }

        private void panel_HighLight_MouseLeave(object sender, EventArgs e)
        {
            leave();
        }

        private void CategorieListItem_MouseEnter(object sender, EventArgs e)
        {
            enter();
        }

        private void CategorieListItem_MouseLeave(object sender, EventArgs e)
        {
            leave();
        }

        /// <summary>
        /// CheckedChanged fires only when the value really changes, so setting Check to its current
        /// value raises nothing, while setting it to a new value raises onCheckChanged as a click
        /// does.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (onCheckChanged != null)
                onCheckChanged();
        }        
    }    
}
