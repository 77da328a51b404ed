/*
 * Runs an editable list: a list box with a title text box above it and add, delete, up and down
 * buttons, raising an event for each change to the list. `_selectedIndex` is the shared cursor
 * that every handler works from. `listBox1_SelectedIndexChanged` keeps it in step with the list
 * box, and moves and renames also set it. A new item is named by `addItem`, then selected and
 * focused by `button_Add_Click`. Pressing Enter in the text box or leaving it sends the text
 * through `itemNameModification`, which keeps titles unique. Deletes and renames of existing items
 * ask for confirmation through message boxes built from `Values.RM` strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Values = ClassLibrary.Parameters.Values;

namespace ControlLibrary
{
    public partial class ListBoxAddSup : UserControl
    {
        /// <summary>
        /// Raised only by the add button, after the item is added, with the title it was given.
        /// </summary>
        public delegate void ItemAdded(object sender, string title);
        public event ItemAdded itemAdded;
        /// <summary>
        /// Receives the index the item had before removal and its title, and is raised after the
        /// list and selection are updated.
        /// </summary>
        public delegate void ItemDeleted(object sender, int iIdx, string title);
        public event ItemDeleted itemDeleted;
        /// <summary>
        /// Raised on every change to a valid selection, including those caused by add, move and
        /// rename, with the selected title.
        /// </summary>
        public delegate void ItemChanged(object sender, string title);
        public event ItemChanged itemChanged;
        /// <summary>
        /// Raised only when a rename is accepted, with the index, the new title and the title it
        /// replaced.
        /// </summary>
        public delegate void ItemTitleModified(object sender, int iIdx, string oNewtitle, string oOldTitle);
        public event ItemTitleModified itemTitleModified;
        /// <summary>
        /// Receives the old index and then the new one, e.g. moving the third item up gives (2, 1).
        /// </summary>
        public delegate void ItemMoved(object sender, int idxOrigine, int idxDestination);
        public event ItemMoved itemMoved;
        /// <summary>
        /// Kept so that `addItem` can restore the chosen color when it re-enables the text box,
        /// since `init` does not apply it.
        /// </summary>
        private Color _textBoxColor = Color.Black;

        /// <summary>
        /// Mirrors `listBox1.SelectedIndex` and is -1 after `clearItem`; delete, move and rename
        /// all read this field rather than the list box.
        /// </summary>
        private int _selectedIndex;
        private string _defaultItemTitle;
        private string _disabledText;
        private bool VisibleAddDelete;
        private bool VisibleMove;
        /// <summary>
        /// True only between the add button click and the next selection change; while set, a
        /// rename is applied without asking for confirmation.
        /// </summary>
        private bool _newItem;

        public ListBoxAddSup()
        {
            InitializeComponent();
            // `init` runs before the default title is assigned, and `_disabledText` has not been
            // set yet at this point.
            init();
            _defaultItemTitle = "Item n°";
        }

        /// <summary>
        /// Returns the control to its empty state: no items, disabled text shown in italics in a
        /// disabled text box, and delete and move disabled. Add stays enabled. `_selectedIndex` is
        /// left as it was.
        /// </summary>
        public void init()
        {
            listBox1.Items.Clear();
            textBox1.Clear();
            textBox1.Text = _disabledText;
            textBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            textBox1.Enabled = false;
            button_Del.Enabled = false;
            button_Add.Enabled = true;
            button_Down.Enabled = false;
            button_Up.Enabled = false;
        }

        /// <summary>
        /// Get or set the tool tip of the up item button.
        /// </summary>
        public string ToolTip_ButtonUP
        {
            get { return toolTip1.GetToolTip(button_Up); }
            set { toolTip1.SetToolTip(button_Up, value); }
        }
        /// <summary>
        /// Get or set the tool tip of the down item button.
        /// </summary>
        public string ToolTip_ButtonDown
        {
            get { return toolTip1.GetToolTip(button_Down); }
            set { toolTip1.SetToolTip(button_Down, value); }
        }
        /// <summary>
        /// Get or set the tool tip of the item add button.
        /// </summary>
        public string ToolTip_ButtonAdd
        {
            get { return toolTip1.GetToolTip(button_Add); }
            set { toolTip1.SetToolTip(button_Add, value); }
        }
        /// <summary>
        /// Get or set the tool tip of the item delete button.
        /// </summary>
        public string ToolTip_ButtonDel
        {
            get { return toolTip1.GetToolTip(button_Del); }
            set { toolTip1.SetToolTip(button_Del, value); }
        }

        /// <summary>
        /// Default item title if no title is defined when an item is added.
        /// </summary>
        public string DefaultItemTitle
        {
            set { _defaultItemTitle = value; }
            get { return _defaultItemTitle; }
        }

        /// <summary>
        /// The setter shows or hides the add and delete buttons together; the getter returns the
        /// stored flag rather than reading the buttons.
        /// </summary>
        public bool _VisibleAddDelete
        {
            get
            {
                return VisibleAddDelete;
            }
            set
            {
                button_Del.Visible = value;
                button_Add.Visible = value;
                VisibleAddDelete = value;
            }
        }

        /// <summary>
        /// Same pattern as the add/delete flag, applied to the two move buttons.
        /// </summary>
        public bool _VisibleMove
        {
            get { return VisibleMove; }
            set
            {
                button_Down.Visible = value;
                button_Up.Visible = value;
                VisibleMove = value;
            }
        }

        /// <summary>
        /// Number of items in the list.
        /// </summary>
        public int nbItem
        {
            get { return (listBox1.Items.Count); }
        }

        /// <summary>
        /// Requires a current selection, because `SelectedItem` is dereferenced directly.
        /// </summary>
        public string selectedItem
        {
            get { return (listBox1.SelectedItem.ToString()); }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        public int selectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if ((value >= 0) && (value < listBox1.Items.Count))
                {
                    listBox1.SelectedIndex = value;
                    _selectedIndex = value;
                }
            }
        }

        /// <summary>
        /// Returns false with an empty name when the index is outside 0 to Count-1.
        /// </summary>
        public bool getNameByIndex(int index, out string oName)
        {
            bool retVal = true;
            oName = string.Empty;
            if ((index >= 0) && (index < listBox1.Items.Count))
            {
                oName = listBox1.Items[index].ToString();
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Because `index` is `Count - 1`, the upper bound always holds, so the method returns
        /// false only for an empty list (index -1).
        /// </summary>
        public bool getLastItem(out string oItem)
        {
            bool retVal = true;
            oItem = string.Empty;
            int index = listBox1.Items.Count - 1;
            if ((index < listBox1.Items.Count) && (index >= 0))
            {
                oItem = listBox1.Items[index].ToString();
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Set the default text, desplayed in the lise box when the box is empty.
        /// </summary>
        /// <param name="iText">Desabled text.</param>
        public void setDesabledText(string iText)
        {
            _disabledText = iText;
            listBox1.Text = iText;
        }

        /// <summary>
        /// Set the control to an enabled or disabled state.
        /// </summary>
        /// <param name="iEnable">State of the control : true -> enabled.</param>
        public void setEnable(bool iEnable)
        {
            button_Del.Enabled = iEnable;
            button_Add.Enabled = iEnable;
            textBox1.Enabled = iEnable;
        }

        /// <summary>
        /// Set the content of the add button tooltip.
        /// </summary>
        /// <param name="iToolTip">Tooltip text.</param>
        public void setToolTipPlus(string iToolTip)
        {
            toolTip1.SetToolTip(button_Add, iToolTip);
        }

        /// <summary>
        /// Set the content of the delete button tooltip.
        /// </summary>
        /// <param name="iToolTip">Tooltip text.</param>
        public void setToolTipMoins(string iToolTip)
        {
            toolTip1.SetToolTip(button_Del, iToolTip);
        }

        /// <summary>
        /// Set the color of the title text box.
        /// </summary>
        /// <param name="iColor">Font color.</param>
        public void setTextBoxFontColor(Color iColor)
        {
            textBox1.ForeColor = iColor;
            _textBoxColor = iColor;
        }

        /// <summary>
        /// Builds a new list of item strings on each read, so changing it does not change the
        /// control.
        /// </summary>
        public List<string> Items
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach(object item in  listBox1.Items)
                {
                    retVal.Add(item.ToString());
                }
                return retVal;
            }
        }

        /// <summary>
        /// Add item in the list.
        /// </summary>
        /// <param name="iTitle">Title of the item to add in the list.
        /// If the title is empty or null the default item title followed by the item number is added.</param>
        public void addItem(string iTitle)
        {
            // The first add after `init` switches the text box from the italic placeholder look to
            // the regular font and the stored color.
            if (!textBox1.Enabled)
            {
                textBox1.Enabled = true;
                textBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
                textBox1.ForeColor = this._textBoxColor;
            }

            string lItemName;
            // A null or empty title falls back to the default title plus Count+1, e.g. "Item n°3"
            // when two items exist.
            if ((iTitle != null) && (string.Empty != iTitle))
            {
                lItemName = iTitle;
            }
            else
            {
                lItemName = _defaultItemTitle + (listBox1.Items.Count + 1);
            }

            // Any name already present is replaced by default-based names with a growing offset.
            // For example, with one item "Item n°2", the default "Item n°2" is taken, so "Item
            // n°3" is tried (1+1+1) and added. An explicit duplicate title is also replaced this
            // way, not suffixed.
            if (listBox1.Items.Count > 0)
            {
                int idx = listBox1.Items.IndexOf(lItemName);
                int suplement = 1;
                while (idx != -1)
                {
                    lItemName = _defaultItemTitle + (listBox1.Items.Count + 1 + suplement);
                    idx = listBox1.Items.IndexOf(lItemName);
                    suplement++;
                }
            }

            listBox1.Items.Add(lItemName);
            // Enables add, delete and the text box; the new item is not selected here.
            this.setEnable(true);
        }

        /// <summary>
        /// Add a new default name ite in the list menu.
        /// </summary>
        public void addItem()
        {
            addItem(null);
        }

        /// <summary>
        /// Delete all item in list.
        /// </summary>
        public void clearItem()
        {
            // `_selectedIndex` is read back after clearing, giving -1. The delete and move buttons
            // keep their current state.
            listBox1.Items.Clear();
            textBox1.Text = string.Empty;
            textBox1.Enabled = false;
            _selectedIndex = listBox1.SelectedIndex;
        }

        public void clearSelected()
        {
            listBox1.ClearSelected();
        }

        /// <summary>
        /// Adds a default-named item, reports it, then selects it. Selecting fires the selection
        /// handler, which copies the title into the text box and clears `_newItem`. `_newItem` is
        /// set true only afterwards, so that the next rename skips confirmation. Selecting all lets
        /// typing replace the default title.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            addItem(null);
            string lItem;
            bool status = getLastItem(out lItem);
            if (status)
            {
                if (itemAdded != null)
                    itemAdded(this, lItem);
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
                _selectedIndex = listBox1.SelectedIndex;
                textBox1.Focus();
                textBox1.SelectAll();
                _newItem = true;
            }
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            // Works only on a valid `_selectedIndex`; nothing happens, and no dialog is shown,
            // when nothing is selected.
            if ((_selectedIndex >= 0) && (_selectedIndex < listBox1.Items.Count))
            {
                string title = listBox1.Items[_selectedIndex].ToString();
                if (DialogResult.Yes == MessageBox.Show(this,
                                                       Values.RM.GetString("FP_Categories_Del") + " " + title + " ?",
                                                       "",
                                                       MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Exclamation))
                {
                    // The index is captured before removal and put back afterwards, so the
                    // following steps work from the removed position whatever the selection
                    // handler did during removal.
                    int oldIndex = _selectedIndex;
                    listBox1.Items.RemoveAt(_selectedIndex);
                    _selectedIndex = oldIndex;
                    if (oldIndex < 0)
                    {
                        if (listBox1.Items.Count > 0)
                        {
                            this._selectedIndex = 0;
                            listBox1.SelectedIndex = this._selectedIndex;
                        }
                        else
                        {
                            init();
                        }
                    }
                    else
                    {
                        // Clamps to the last remaining item, e.g. deleting index 2 of 3 selects
                        // index 1. When the list becomes empty this gives -1, which clears the
                        // selection before `init` resets the control.
                        if (listBox1.Items.Count <= _selectedIndex)
                        {
                            _selectedIndex = listBox1.Items.Count - 1;
                        }
                        listBox1.SelectedIndex = _selectedIndex;
                    }
                    if (nbItem == 0)
                    {
                        init();
                    }

                    // Raised last, with the index the item had before removal.
                    if(itemDeleted != null)
                        itemDeleted(this, oldIndex, title);
                }
            }
        }

        /// <summary>
        /// The guard excludes the first item. Remove-then-insert places the title one slot earlier.
        /// Setting `SelectedIndex` runs the selection handler, which updates `_selectedIndex` and
        /// the enabled state of the move buttons.
        /// </summary>
        private void button_Up_Click(object sender, EventArgs e)
        {
            if ((_selectedIndex > 0) && (_selectedIndex < listBox1.Items.Count))
            {
                int newIndex = _selectedIndex - 1;
                string title = listBox1.Items[_selectedIndex].ToString();
                if ((newIndex >= 0) && (newIndex < listBox1.Items.Count))
                {
                    listBox1.Items.RemoveAt(_selectedIndex);
                    listBox1.Items.Insert(newIndex, title);
                    listBox1.SelectedIndex = newIndex;

                    if (itemMoved != null)
                        itemMoved(this, newIndex + 1, newIndex);
                }
                listBox1.Focus();
            }
        }

        /// <summary>
        /// The guard excludes the last item, e.g. with 3 items only indexes 0 and 1 can move down.
        /// Moving index 0 reports (0, 1).
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            if ((_selectedIndex >= 0) && (_selectedIndex < (listBox1.Items.Count - 1)))
            {
                int newIndex = _selectedIndex + 1;
                string title = listBox1.Items[_selectedIndex].ToString();
                if ((newIndex > 0) && (newIndex < listBox1.Items.Count))
                {
                    listBox1.Items.RemoveAt(_selectedIndex);
                    listBox1.Items.Insert(newIndex, title);
                    listBox1.SelectedIndex = newIndex;

                    if (itemMoved != null)
                        itemMoved(this, newIndex - 1, newIndex);
                }
                // Returns focus to the list so the moved item stays visibly selected.
                listBox1.Focus();
            }
        }

        /// <summary>
        /// Enter commits the text box content as the new title of the selected item. The old title
        /// is read first because the rename replaces that entry.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = e.KeyChar;
            if (ch == 13) // keycode for enter   
            {
                string lNewTitle;
                string lOldTitle = listBox1.SelectedItem != null ? listBox1.SelectedItem.ToString() : string.Empty;
                bool lModified;
                itemNameModification(out lNewTitle, out lModified);
                if (lModified && this.itemTitleModified != null)
                {
                    itemTitleModified(this, _selectedIndex, lNewTitle, lOldTitle);
                }
            }
        }

        /// <summary>
        /// Commits the same way when focus leaves the text box. After an Enter commit the text
        /// already matches the item, so this finds no change and raises nothing.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            string lNewTitle;
            string lOldTitle = listBox1.SelectedItem != null ? listBox1.SelectedItem.ToString() : string.Empty;
            bool lModified;
            itemNameModification(out lNewTitle, out lModified);
            if (lModified && this.itemTitleModified != null)
            {
                itemTitleModified(this, _selectedIndex, lNewTitle, lOldTitle);
            }
        }

        /// <summary>
        /// `_newItem` is cleared on any selection change, so only the first edit after an add skips
        /// confirmation. For an index of -1, the text box and move buttons keep their previous
        /// state.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _newItem = false;
            _selectedIndex = listBox1.SelectedIndex;
            if ((_selectedIndex < listBox1.Items.Count) && (_selectedIndex >= 0))
            {
                string title = listBox1.SelectedItem.ToString();
                textBox1.Text = title;
                if (itemChanged != null)
                    itemChanged(this, title);
                // First item enables only down, last only up, middle both, and a single item
                // neither.
                if (listBox1.Items.Count > 1)
                {
                    if (_selectedIndex == 0)
                    {
                        button_Up.Enabled = false;
                        button_Down.Enabled = true;
                    }
                    else if (_selectedIndex == (listBox1.Items.Count - 1))
                    {
                        button_Up.Enabled = true;
                        button_Down.Enabled = false;
                    }
                    else
                    {
                        button_Up.Enabled = true;
                        button_Down.Enabled = true;
                    }
                }
                else
                {
                    button_Up.Enabled = false;
                    button_Down.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Compares the text box with the selected item using the current-culture `CompareTo`.
        /// `oNewTitle` defaults to the text box text and `modified` to false. Nothing changes when
        /// there is no valid selection or the text is equal to the item.
        /// </summary>
        private void itemNameModification(out string oNewTitle, out bool modified)
        {
            string lNewTitle = textBox1.Text;
            modified = false;
            oNewTitle = lNewTitle;
            if ((_selectedIndex >= 0) && (_selectedIndex < listBox1.Items.Count))
            {
                string oldTitle = listBox1.Items[_selectedIndex].ToString();
                if (lNewTitle.CompareTo(oldTitle) != 0)
                {
                    //controle de l'unicité
                    int nbItemsInList = listBox1.Items.Count;
                    string sTmp;
                    bool bExist = false;
                    // Scans all items for the new title, stopping at the first match; the selected
                    // item cannot match because it already differs.
                    for (int i = 0; (i < nbItemsInList) && !bExist; i++)
                    {
                        sTmp = listBox1.Items[i].ToString();
                        if (lNewTitle.CompareTo(sTmp) == 0)
                        {
                            bExist = true;
                        }
                    }

                    if (!bExist)
                    {
                        int lIndex = _selectedIndex;
                        // A freshly added item is renamed without a prompt; otherwise the user
                        // confirms. The item is replaced in place by remove-then-insert at the
                        // same index and then reselected, so the order of the list is unchanged.
                        if (_newItem || DialogResult.Yes == MessageBox.Show(this, Values.RM.GetString("FP_Categorie_Rename") + " \"" + oldTitle + "\" ?", "", MessageBoxButtons.YesNo))
                        {
                            listBox1.Items.RemoveAt(lIndex);
                            listBox1.Items.Insert(lIndex, lNewTitle);
                            oNewTitle = lNewTitle;
                            listBox1.SelectedIndex = lIndex;
                            _selectedIndex = lIndex;
                            modified = true;

                        }
                        else
                        {
                            // On refusal the text box reverts to the old title, so a later leave
                            // or Enter sees no change.
                            textBox1.Text = oldTitle;
                            oNewTitle = oldTitle;
                            modified = false;
                        }
                    }
                    else
                    {
                        // A duplicate title is rejected with an error box, and the text box is
                        // reset to the selected item's current title.
                        MessageBox.Show(this, Values.RM.GetString("FP_Categorie_Rename2"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        listBox1.SelectedIndex = _selectedIndex;
                        textBox1.Text = listBox1.SelectedItem.ToString();
                        modified = false;
                    }
                }
            }
        }

        # region Mouse Event
        /// <summary>
        /// The mouse handlers all follow one pattern: entering sets the hand cursor, the red image
        /// variant and a 1-pixel red border, and leaving restores the plain image, no border and
        /// the default cursor.
        /// </summary>
        private void button_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            button_Add.Image = Properties.Resources.AddR;
            button_Add.FlatAppearance.BorderSize = 1;
            button_Add.FlatAppearance.BorderColor = Color.Red;
        }

        private void button_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            button_Add.Image = Properties.Resources.Add;
            button_Add.FlatAppearance.BorderSize = 0;
        }

        private void button_Del_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            button_Del.Image = Properties.Resources.DelR;
            button_Del.FlatAppearance.BorderSize = 1;
            button_Del.FlatAppearance.BorderColor = Color.Red;
        }

        private void button_Del_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            button_Del.Image = Properties.Resources.Del;
            button_Del.FlatAppearance.BorderSize = 0;
        }

        private void button_Up_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            button_Up.Image = Properties.Resources.UpR;
            button_Up.FlatAppearance.BorderSize = 1;
            button_Up.FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// Leaving undoes exactly what the matching enter handler set, except the border color,
        /// which is irrelevant at size 0.
        /// </summary>
        private void button_Down_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            button_Down.Image = Properties.Resources.Down;
            button_Down.FlatAppearance.BorderSize = 0;
        }

        private void button_Up_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            button_Up.Image = Properties.Resources.Up;
            button_Up.FlatAppearance.BorderSize = 0;
        }


        /// <summary>
        /// Same hover styling as the other buttons, applied to the down button.
        /// </summary>
        private void button_Down_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            button_Down.Image = Properties.Resources.DownR;
            button_Down.FlatAppearance.BorderSize = 1;
            button_Down.FlatAppearance.BorderColor = Color.Red;
        }
        #endregion
    }
}
