using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using ClassLibrary;
using Values = ClassLibrary.Parameters.Values;

namespace ControlLibrary
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CategoryList" /> class.
    /// <para>Handler : Inherits a list of events of UserControl</para>
    /// </summary>
    public partial class CategoryList : UserControl
    {
        #region Fields

        /// <summary>
        /// Set while CheckedItems is being applied, so programmatic check changes don't raise
        /// onCheckChanged.
        /// </summary>
        private bool _init;

        #endregion

        #region Delegates

        /// <summary>
        /// delegate to trigger when a category was checked or not
        /// </summary>
        /// <para>Handler : OnCheckChanged</para>
        public delegate void OnCheckChanged();
        /// <summary>
        /// delegate to trigger when a category was clicked to access to the configuration
        /// </summary>
        /// <para>Handler : OnConfigClick</para>
        public delegate void OnConfigClick();

        #endregion

        #region Events

        [System.ComponentModel.Category("Configuration"), System.ComponentModel.Browsable(true), 
        System.ComponentModel.Description("")]
        /// <summary>
        /// Event triggered when a category was checked or not
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public event OnCheckChanged onCheckChanged;
        [System.ComponentModel.Category("Configuration"), System.ComponentModel.Browsable(true), 
        System.ComponentModel.Description("")]
        /// <summary>
        /// Event triggered when a category was clicked to access to the configuration
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public event OnConfigClick onConfigClick;

        #endregion

        #region Private methods

        /// <summary>
        /// Update the UI for multilingual page.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public void UpdateUI()
        {
            // Text is re-read from this control's own resources, so it follows the current UI
            // culture after a language change.
            System.Resources.ResourceManager RM = new System.Resources.ResourceManager("ControlLibrary.CategoryList", typeof(CategoryList).Assembly);
            try
            {
                this.linkLabel_AddCat.Text = RM.GetString("linkLabel_AddCat.Text");
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteLog("CategoryList", "UpdateUI", Ex, Values.RM.GetString("MB_Error_UpdateUI"));
            }
        }
        /// <summary>
        /// Return list of checkedItems.
        /// </summary>
        /// <value>
        /// The item checked.
        /// </value>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public List<string> CheckedItems
        {
            get
            {
                // The titles come out in panel order; the link label is skipped because it is not
                // a CategoryItem.
                List<string> list_item_checked = new List<string>();
                try
                {
                    foreach (Control c in flowLayoutPanel1.Controls)
                    {
                        CategoryItem item = c as CategoryItem;
                        if (item != null)
                        {
                            if (item.Check)
                                list_item_checked.Add(item.Title);
                        }
                    }
                    return list_item_checked;
                }
                catch (Exception ex)
                {
                    ErrorManager.WriteLog("CategoryList", "CheckedItems", ex, Values.RM.GetString("CL_Error_ChkItem_Get"));
                }
                return list_item_checked;
            }
            set
            {
                try
                {
                    // The flag suppresses onCheckChanged for each item changed below, so a bulk
                    // assignment raises no events at all.
                    _init = true;
                    foreach (Control c in flowLayoutPanel1.Controls)
                    {
                        CategoryItem item = c as CategoryItem;
                        if (item != null)
                        {
                            // Matching is by title, so duplicate titles are checked or unchecked
                            // together, and titles absent from the panel are ignored.
                            if (value.Contains(item.Title))
                            {
                                item.Check = true;
                            }
                            else
                            {
                                item.Check = false;
                            }
                        }
                    }
                    _init = false;

                }
                catch (Exception ex)
                {
                    // The flag is also cleared on failure; otherwise all later user check changes
                    // would be silently swallowed.
                    _init = false;
                    ErrorManager.WriteLog("CategoryList", "CheckedItems", ex, Values.RM.GetString("CL_Error_ChkItem_Set"));
                }
            }
        }  
        /// <summary>
        ///  Set to list in Item into CategoryList.
        /// </summary>
        /// <para>Input : list new</para>
        /// <para>Output : None</para>
        public List<string> Items
        {
            set
            {
                try
                {
                    // Assigning Items replaces the whole list. Previous check states are lost, so
                    // CheckedItems must be reassigned afterwards if needed.
                    clear();
                    bool resultat = true;
                    foreach (string item in value)
                    {
                        if (resultat)
                        {
                            // Once an add fails, the next title throws, so the titles after a
                            // failure are not added. A failure on the last title is not logged
                            // here.
                            resultat = addItem(item);
                        }
                        else
                        {
                            throw new System.Exception("AddItem failed");
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.WriteLog("CategoryList", "Items", ex, Values.RM.GetString("CL_Error_SetItem"));
                }
            }
        }

        /// <summary>
        /// Constructor of the CategoryList class.
        /// </summary>
        /// <para>Handler : Event constructors</para>
        public CategoryList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clear the content of FlowLayoutPanel.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public void clear()
        {
            // The removed category rows are disposed, so their handles are released.
            Control[] items = new Control[flowLayoutPanel1.Controls.Count];
            flowLayoutPanel1.Controls.CopyTo(items, 0);
            flowLayoutPanel1.Controls.Clear();
            foreach (Control item in items)
                if (item != this.linkLabel_AddCat)
                    item.Dispose();
            // Clearing also removes the link label, so it is put back; new categories are then
            // appended after it.
            flowLayoutPanel1.Controls.Add(this.linkLabel_AddCat);
        }
        /// <summary>
        /// Add a new item to CategoryList
        /// </summary>
        /// <para>Input : title</para>
        /// <para>Output : None</para>
        private bool addItem(string title)
        {
            try
            {
                CategoryItem NewItems = new CategoryItem(title); // Config NewItems
                // The same width formula as the resize handler, so new rows match the existing
                // ones.
                NewItems.Width = flowLayoutPanel1.Width - flowLayoutPanel1.Margin.Right - flowLayoutPanel1.Margin.Left
                                 - SystemInformation.VerticalScrollBarWidth; // Autosize in width to match with the CategoryList

                flowLayoutPanel1.Controls.Add(NewItems);

                NewItems.onCheckChanged += new CategoryItem.OnCheckChanged(item_onCheckChanged);  // Handler

                setHighlightMaxWidth();

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("CategoryList", "addItem", ex);
                return false;
            }
        }
        /// <summary>
        /// getMaxWidth of item into CategoryList
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        private bool getMaxWidth(out int maxWidth)
        {
            maxWidth = 0;
            try
            {
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    CategoryItem item = c as CategoryItem;
                    if (item != null)
                    {
                        // The link label is not a CategoryItem, so it never affects the highlight
                        // width; with no categories, the result is 0.
                        maxWidth = Math.Max(maxWidth, item.ContentWidth);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("CategoryList", "getMaxWidth", e);
                return false;
            }         
        }
        /// <summary>
        /// Return true when highlight is resizedwith getMaxWidth
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : Boolean</para>
        private bool setHighlightMaxWidth()
        {
            int maxWidth;
            try
            {
                bool getMaxWidth_result = getMaxWidth(out maxWidth);
                if (getMaxWidth_result)
                {
                    foreach (Control c in flowLayoutPanel1.Controls)
                    {
                        CategoryItem item = c as CategoryItem;
                        if (item != null)
                        {
                            item.HighlightWidth = maxWidth;
                        }
                    }
                }
                else
                {
                    throw new System.Exception("getMaxWidth failed");
                }
                return getMaxWidth_result;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("CategoryList", "setHighlightMaxWidth", e);
                return false;
            }
        }

        #endregion

        #region Events designer flowLayoutPanel1

        /// <summary>
        /// Function to trigger when the size of flowLayoutPanel1 was changed.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    // The link label is resized too, which keeps it in line with the category
                    // rows.
                    c.Width = flowLayoutPanel1.Width - flowLayoutPanel1.Margin.Right - flowLayoutPanel1.Margin.Left
                       - SystemInformation.VerticalScrollBarWidth;
                }

                flowLayoutPanel1.PerformLayout();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("CategoryList", "flowLayoutPanel1_SizeChanged", ex);
            }
        }

        #endregion

        #region Events designer linkLabel_AddCat

        /// <summary>
        /// Function to trigger when the link linkLabel_AddCat was clicked.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        private void linkLabel_AddCat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Event to trigger when the button "+ A new category" was clicked
            if (this.onConfigClick != null)
            {
                this.onConfigClick();
            }
        }

        #endregion

        #region Events designer item CategoryItems

        /// <summary>
        /// Function to trigger when checkbox has changed.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>       
        private void checkedListBox_categories_SelectedValueChanged(object sender, EventArgs e)
        {
            // Event to trigger when the selection has changed.
            if (this.onCheckChanged != null)
            {
                this.onCheckChanged();
            }

        }
        /// <summary>
        /// Function to trigger when checkbox has changed.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>    
        private void item_onCheckChanged()
        {
            // Forwarded only for user changes; changes made during CheckedItems assignment are
            // dropped.
            if (!_init) // pas d'init
            {
                // Event to trigger when the selection has changed.
                if (this.onCheckChanged != null)
                {
                    this.onCheckChanged();
                }
            }
        }

        #endregion
    }
}
