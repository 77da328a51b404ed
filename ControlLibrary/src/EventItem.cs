/*
 * Shows one dated entry as a date label and a title label inside a highlight panel, and reports
 * clicks to its container by ID. Clicking either label or the panel raises onSelect with the
 * stored ID; choosing an item from the context menu raises onDelete. The parameterless constructor
 * instead builds a placeholder row with no date, an underlined title and no menu, flagged by
 * isNewEventLabel so UpdateUI can relocalize its text. Hovering the labels or panel toggles a grey
 * highlight and hand cursor, while the control's own mouse and click handlers do nothing.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;

namespace ControlLibrary
{
    public partial class EventItem : UserControl
    {
        /// <summary>
        /// Stays Guid.Empty for the placeholder row, because only the four-argument constructor
        /// assigns it.
        /// </summary>
        private Guid _id; public Guid ID { get { return _id; } }
        public bool isNewEventLabel;
        private Color _selectionBackColor = Color.LightGray;
        private Color _defaultForeColor = Color.Black;
        private Color _linkedForeColor = Color.SteelBlue;

        public int ContentWidth
        {
            get
            {
                // Sum of both label widths, e.g. 80 and 120 give a 200 pixel panel; set does not
                // recompute it, so highlightWidth must be set again after the text changes.
                return label_Date.Width + label_Event.Width;
            }
        }

        public int highlightWidth
        {
            set
            {
                panel_HighLight.Width = value;
            }
        }

        public delegate void OnSelect(Guid ID);
        [System.ComponentModel.Browsable(true), System.ComponentModel.DescriptionAttribute(""), System.ComponentModel.CategoryAttribute("Configuration")]
        public event OnSelect onSelect;
        [System.ComponentModel.Browsable(true), System.ComponentModel.DescriptionAttribute(""), System.ComponentModel.CategoryAttribute("Configuration")]
        public event OnSelect onDelete;        

        public EventItem(Guid id, string date, string titre, bool lien)
        {
            InitializeComponent();

            label_Date.Visible = true;

            set(date, titre, lien);
            _id = id;
            // Read after set so the panel covers the date and title just assigned.
            panel_HighLight.Width = ContentWidth;
            isNewEventLabel = false;
        }

        public EventItem()
        {
            InitializeComponent();

            label_Date.Text = string.Empty;
            label_Event.Font = new Font(label_Event.Font, FontStyle.Underline);

            panel_HighLight.Width = ContentWidth;

            // Disposing the menu shared by both labels and the panel leaves the placeholder row
            // without a delete entry.
            contextMenuStrip1.Dispose();

            isNewEventLabel = true;
        }

       

        public void UpdateUI()
        {
            // Strings come from the EventItem resources in the assembly holding CategoryList, for
            // the current UI culture; only the placeholder's title is replaced, since a normal
            // row's title holds its data. Any failure is logged rather than thrown.
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("ControlLibrary.EventItem", typeof(ControlLibrary.CategoryList).Assembly);
            try
            {
                if (isNewEventLabel)
                {
                    label_Event.Text = resourceManager.GetString("label_Event.Text");
                }
                this.toolStripMenuItem_Delete.Text = resourceManager.GetString("toolStripMenuItem_Delete.Text");
            }
            catch (Exception ex)
            {
                ClassLibrary.ErrorManager.WriteLog("CategoryList", "UpdateUI", ex, ClassLibrary.Parameters.Values.RM.GetString("MB_Error_UpdateUI"));
            }
        }

        private void enter()
        {
            this.Cursor = Cursors.Hand;
            label_Date.BackColor = _selectionBackColor;
            label_Event.BackColor = _selectionBackColor;
            panel_HighLight.BackColor = _selectionBackColor;
        }

        private void leave()
        {
            this.Cursor = Cursors.Default;
            label_Date.BackColor = Color.White;
            label_Event.BackColor = Color.White;
            panel_HighLight.BackColor = Color.White;
        }

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            enter();
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            leave();
        }

        private void UserControl_MouseEnter(object sender, EventArgs e)
        {
        }

        private void UserControl_MouseLeave(object sender, EventArgs e)
        {
        }

        private void panel_HighLight_MouseEnter(object sender, EventArgs e)
        {
            enter();
        }

        private void panel_HighLight_MouseLeave(object sender, EventArgs e)
        {
            leave();
        }

        private void Label_Click(object sender, EventArgs e)
        {
            if (onSelect != null)
                onSelect(_id);
        }

        private void UserControl_Click(object sender, EventArgs e)
        {
        }

        private void panel_HighLight_Click(object sender, EventArgs e)
        {                   
            if (onSelect != null)              
                onSelect(_id);
        }       

        /// <summary>
        /// Raised for any clicked item; the menu holds only the delete entry.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (onDelete != null)
                onDelete(ID);
        }

        /// <summary>
        /// Can be called after construction to update the row in place; lien false gives black text
        /// and true gives steel blue.
        /// </summary>
        public void set(string date, string titre, bool lien)
        {
            label_Date.Text = date;
            label_Event.Text = titre;

            if (lien == false)
            {
                label_Event.ForeColor = _defaultForeColor;
            }
            else
            {
                label_Event.ForeColor = _linkedForeColor;
            }
        }        
    }
}
