using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassLibrary;

using Parameters = ClassLibrary.Parameters;

namespace ControlLibrary
{
    /// <summary>
    /// Initializes a new instance of the <see cref="EventList" /> class.
    /// <para>Handler : Inherits a list of events of UserControl</para>
    /// </summary>
    public partial class EventList : UserControl
    {
        #region Public methods

        /// <summary>
        /// Constructor of the EventList class.
        /// </summary>
        /// <para>Handler : Event constructors</para>
        public EventList()
        {
            // The constructor always ends with the "add new" entry in the panel, so every later
            // list operation can count on one being present.
            InitializeComponent();
            addItemNewEvent();
        }

        #endregion

        #region Events

        [System.ComponentModel.Category("Configuration"), 
        System.ComponentModel.Browsable(true), System.ComponentModel.Description("")]
        /// <summary>
        /// Event NewEvent triggered when a new event was added.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public event OnNewEvent onNewEvent;
        [System.ComponentModel.Category("Configuration"), 
        System.ComponentModel.Browsable(true), System.ComponentModel.Description("")]
        /// <summary>
        /// Event EditEvent triggered when a event was edited.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public event OnEditEvent onEditEvent;
        [System.ComponentModel.Category("Configuration"), 
        System.ComponentModel.Browsable(true), System.ComponentModel.Description("")]
        /// <summary>
        /// Event DeleteEvent triggered when a event was deleted.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public event OnDeleteEvent onDeleteEvent;

        #endregion

        #region Delegates

        /// <summary>
        /// Function to trigger when new event is created
        /// </summary>
        /// <para>Handler : OnNewEvent</para>
        public delegate void OnNewEvent();
        /// <summary>
        /// Function to trigger when a event is deleted
        /// </summary>
        /// <para>Handler : OnDeleteEvent</para>
        public delegate void OnDeleteEvent(Guid guid);
        /// <summary>
        /// Function to trigger when a event is edited
        /// </summary>
        /// <para>Handler : OnEditEvent</para>
        public delegate void OnEditEvent(Guid guid);

        #endregion

        #region Private methods

        /// <summary>
        /// Sets the MaxWidth and Set the highlight to the whole eventList
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public void UpdateUI()
        {
            List<EventItem> items;
            bool getItems_result = this.getItems(out items);
            if (getItems_result)
            {
                foreach (EventItem item in items)
                {
                    item.UpdateUI();
                }
            }

            setHighlightMaxWidth();
        }

        /// <summary>
        /// Clear the content of FlowLayoutPanel.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        public void clear()
        {
            // The removed items are disposed, so their handles are released.
            Control[] items = new Control[this.flowLayoutPanel1.Controls.Count];
            this.flowLayoutPanel1.Controls.CopyTo(items, 0);
            this.flowLayoutPanel1.Controls.Clear();
            foreach (Control item in items)
                item.Dispose();
            addItemNewEvent();
        }

        /// <summary>
        /// Add a new EventListItem inside the FlowLayoutPanel.
        /// </summary>
        /// <para>Input : id, date, title and link</para>
        /// <para>Output : Boolean</para>
        public bool addItem(Guid ID, String date, String titre, bool lien)
        {
            try
            {
                // Config newEventListItem
                EventItem eventListItem = new EventItem(ID, date, titre, lien);
                // Width fills the panel minus its side margins and a scrollbar's width, so items
                // never push out a horizontal scrollbar. For example, a 261 panel with 3 px
                // margins and a 17 px scrollbar gives 238.
                eventListItem.Width = flowLayoutPanel1.Width - flowLayoutPanel1.Margin.Right - flowLayoutPanel1.Margin.Left
                           - SystemInformation.VerticalScrollBarWidth; // Autosize in width to match with the EventList

                // Add the new EventListItem inside FlowLayoutPanel
                int nb_controls;
                nb_controls = flowLayoutPanel1.Controls.Count;
                flowLayoutPanel1.Controls.Add(eventListItem);
                if (nb_controls > 0)
                {
                    // The "add new" entry is kept last: each real event is moved to the index just
                    // before it. With 3 controls (2 events plus the entry), the new item goes to
                    // index 2 and the entry shifts to index 3. When the panel is empty, there is
                    // no entry to stay ahead of, so no reordering happens.
                    flowLayoutPanel1.Controls.SetChildIndex(eventListItem, (nb_controls - 1));
                }

                // Handler, Inherits a list of events of EventListItem
                eventListItem.onSelect += new EventItem.OnSelect(newEvent_onSelect);
                eventListItem.onDelete += new EventItem.OnSelect(newEvent_onDelete);

                // Every item's highlight is reset to the widest content, so the new item's width
                // now counts towards the common highlight.
                bool setHighlightMaxWidth_result = setHighlightMaxWidth();
                if(!setHighlightMaxWidth_result){
                    throw new System.Exception("setHighlightMaxWidth failed");
                }
                return true;

            }
            catch (Exception ex)
            {
                // Failures are logged and turned into a false return; the caller never sees the
                // exception.
                ErrorManager.WriteLog("EventList", "addItem", ex, Parameters.Values.RM.GetString("EL_Error_AddItem"));
                return false;
            }
        }
        /// <summary>
        /// Update an event into the FlowLayoutPanel.
        /// </summary>
        /// <para>Input : id, date, title and link</para>
        /// <para>Output : Boolean</para>
        public bool updateItem(Guid ID, String date, String titre, bool lien)
        {
            try
            {
                EventItem item;
                // An unknown ID is logged and reported as false; no item is created in its place.
                bool getItemFromID_result = this.getItemFromID(ID, out item);
                if (getItemFromID_result)
                {
                    item.set(date, titre, lien);
                    item.Width = flowLayoutPanel1.Width - flowLayoutPanel1.Margin.Right - flowLayoutPanel1.Margin.Left
                               - SystemInformation.VerticalScrollBarWidth; // Autosize in width to match with the EventList

                    // The edited text may widen or narrow the content, so the common highlight
                    // width is recomputed across all items.
                    getItemFromID_result = setHighlightMaxWidth();
                    if(!getItemFromID_result){
                        throw new System.Exception("setHighlightMaxWidth failed");
                    }
                }
                else
                {
                    throw new System.Exception("getItemFromID failed");
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("EventList", "updateItem", ex, Parameters.Values.RM.GetString("EL_Error_UpdateItem"));
                return false;
            }
        }
        /// <summary>
        /// Add a new EventItem (Fictive) to dispay new event button.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : Boolean</para>
        private bool addItemNewEvent()
        {
            try
            {

                // The parameterless item is the "add new" entry; its selection raises onNewEvent,
                // not onEditEvent.
                EventItem eventListItem = new EventItem();
                flowLayoutPanel1.Controls.Add(eventListItem);
                eventListItem.Width = flowLayoutPanel1.Width - flowLayoutPanel1.Margin.Right - flowLayoutPanel1.Margin.Left
                                    - SystemInformation.VerticalScrollBarWidth;  // Autosize in width to match with the EventList
                // Only onSelect is wired here, so the "add new" entry never raises a delete
                // request.
                eventListItem.onSelect += new EventItem.OnSelect(EventListItem_New_onSelect); // Handler

                bool setHighlightMaxWidth_result = setHighlightMaxWidth();
                if(!setHighlightMaxWidth_result){
                    throw new System.Exception("setHighlightMaxWidth failed");
                }
                return true;

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("EventList", "addItemNewEvent",ex);
                return false;
            }
        }
        /// <summary>
        /// Function to getMaxWidth of all base in EventListItem
        /// </summary>
        /// <para>Input : maxWidth</para>
        /// <para>Output : Boolean</para>
        private bool getMaxWidth(out int maxWidth)
        {
            // On an empty panel, or one without EventItems, the result stays 0.
            maxWidth = 0;
            try
            {
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    EventItem item = c as EventItem;
                    if (item != null)
                    {
                        maxWidth = Math.Max(maxWidth, item.ContentWidth);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("EventList", "getMaxWidth", e);
                return false;
            }
        }
        /// <summary>
        /// Function to set highlight in EventListItem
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
                        EventItem item = c as EventItem;
                        if (item != null)
                        {
                            // All items share one highlight width, so highlights line up at the
                            // widest entry.
                            item.highlightWidth = maxWidth;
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
                ErrorManager.WriteLog("EventList", "setHighlightMaxWidth", e);
                return false;
            }
        }
        /// <summary>
        /// Get all items EventListItem.
        /// </summary>
        /// <para>Input : list</para>
        /// <para>Output : Boolean</para>
        private bool getItems(out List<EventItem> list) 
        {
            list = new List<EventItem>();
            try
            {
                // Any control that is not an EventItem aborts the whole listing and returns false,
                // and then UpdateUI refreshes no item.
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    EventItem item = c as EventItem;
                    if (item != null)
                    {
                        list.Add(item);
                    }
                    else
                    {
                        throw new System.Exception("Item null");
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("EventList", "getItems", e);
                return false;
            }
        }
        /// <summary>
        /// Get items EventListItem by ID.
        /// </summary>
        /// <para>Input : ID item</para>
        /// <para>Output : item</para>
        private bool getItemFromID(Guid ID, out EventItem Item)
        {
            Item = null;
            try
            {
                // The first item with a matching ID wins; if IDs are duplicated, later ones are
                // never reached by update or delete.
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    EventItem item = c as EventItem;
                    if (item != null)
                    {
                        if (item.ID == ID)
                        {
                            Item = item;
                            break;
                        }
                    }
                }

                // A missing ID is reported through the log and a false return, never as a null
                // item.
                if (Item == null)
                {
                    throw new System.Exception("Item not found");
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("EventList", "getItemFromID", e);
                return false;
            }

        }

        #endregion

        #region EventListItem events

        /// <summary>
        /// Click on newEvent Rectangle
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        private void EventListItem_New_onSelect(Guid ID)
        {
            // handler event onnewEvent
            if (this.onNewEvent != null)
            {
                this.onNewEvent();
            }
        }
        /// <summary>
        /// Select event rectagle
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        private void newEvent_onSelect(Guid ID)
        {
            // handler event onEditEvent
            if (this.onEditEvent != null)
            {
                this.onEditEvent(ID);
            }
        }
        /// <summary>
        /// Delete event rectangle
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>
        private void newEvent_onDelete(Guid ID)
        {
            try
            {
                EventItem item;
                bool getItemFromID_result = this.getItemFromID(ID, out item);
                if (getItemFromID_result)
                {
                    // The item is removed before onDeleteEvent is raised, so handlers already see
                    // the list without it.
                    if (item != null && flowLayoutPanel1.Controls.Contains(item))
                    {
                        flowLayoutPanel1.Controls.Remove(item);
                        item.Dispose();
                        setHighlightMaxWidth();
                    }
                    else
                    {
                        throw new System.Exception("unknown item to delete");
                    }
                    // handler event onDeleteEvent
                    if (this.onDeleteEvent != null)
                    {
                        // The delete request is only forwarded after a successful local removal;
                        // if the lookup fails, nothing is raised.
                        this.onDeleteEvent(ID);
                    }
                }
                else
                {
                    throw new System.Exception("getItemFromID failed");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("EventList", "newEvent_onDelete", ex, Parameters.Values.RM.GetString("EL_Error_DelItem"));
            }
        }

        #endregion

        #region Events designer flowLaoutPanel1

        /// <summary>
        /// Function to trigger when the size of flowLayoutPanel1 was changed.
        /// </summary>
        /// <para>Input : None</para>
        /// <para>Output : None</para>       
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Every child, the "add new" entry included, is resized to the same width formula
                // as in addItem, keeping the rows aligned after a resize.
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    c.Width = flowLayoutPanel1.Width - flowLayoutPanel1.Margin.Right - flowLayoutPanel1.Margin.Left
                        - SystemInformation.VerticalScrollBarWidth;
                }
                // The layout is forced so the new widths take effect at once.
                flowLayoutPanel1.PerformLayout();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("EnventList", "flowLayoutPanel1_SizeChanged", ex);
            }
        }

        #endregion
    }
}
