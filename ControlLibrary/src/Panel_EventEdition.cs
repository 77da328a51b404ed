/*
 * Provides a WinForms panel for editing an event: a required title, an optional link, and either a
 * single date or a period between two dates. Control handlers keep the two date pickers in order
 * and raise onModified on each change, except while the _init flag is set during loading. A caller
 * loads the panel with one of the init overloads, which also record an initial state. trySave
 * checks the title, raises onSaved with the current values and then makes them the new initial
 * state, which reset restores. UpdateUI reapplies the texts from the resources.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using ClassLibrary;
using Values = ClassLibrary.Parameters.Values;

namespace ControlLibrary
{
    public partial class Panel_EventEdition : UserControl
    {
        #region Type et Variable

        /// <summary>
        /// Set to true only inside the init overloads, so every handler that checks it skips
        /// onModified while the controls are being filled in by code.
        /// </summary>
        private bool _init = false;
        /// <summary>
        /// Passed to onSaved; it is true after init(Guid) and false after the other init overload
        /// or after a successful save.
        /// </summary>
        private bool newEvent = true;

        private Guid _ID;
        /// <summary>
        /// Snapshot of the last loaded or saved values; reset writes it back into the controls.
        /// </summary>
        private struct InitialState
        {
            public DateTime d1;
            public DateTime d2;
            public bool periode;
            public string titre;
            public string lien;
        }
        private InitialState initialState;

        #endregion

        #region Constructeurs

        public Panel_EventEdition()
		{
			InitializeComponent();
		}
        #endregion

        #region Interception d'évenement sur les contrôles

        //Date unique ou période

        private void radioButton_date_CheckedChanged(object sender, EventArgs e)
        {
            // Exceptions here are logged and never reach the caller.
            try
            {
                // Checking radioButton_period unchecks radioButton_date, so this one handler runs
                // for both switches; a state with both or neither checked changes nothing.
                if (radioButton_date.Checked == true && radioButton_period.Checked == false)
                {
                    label_From.Text = Values.RM.GetString("PE_LabelDate");

                    label_To.Visible = false;
                    dateTimePicker_Date2.Visible = false;
                }
                else if (radioButton_date.Checked == false && radioButton_period.Checked == true)
                {
                    label_From.Text = Values.RM.GetString("PE_LabelPeriod");

                    label_To.Visible = true;
                    dateTimePicker_Date2.Visible = true;
                }
                if (onModified != null && !_init)
                    this.onModified();
            }
            catch (Exception exc)
            {
                ErrorManager.WriteLog("PanelEvent", "radioButton_date_CheckedChanged", exc);
            }
        }

        //Dates

        private void dateTimePicker_Date1_CloseUp(object sender, EventArgs e)
        {
            // When Date1 is picked, Date2 is first pulled back to Date1 if Date2 is in a later
            // year, then raised to Date1 if it is earlier. For example, Date1 in March of year N
            // and Date2 in January of N+1 gives Date2 equal to Date1.
            DateTime date = dateTimePicker_Date2.Value;

            // Les deux dates comparé ne doivent pas être de différente année
            if (date.Year > this.dateTimePicker_Date1.Value.Year)
            {
                this.dateTimePicker_Date2.Value = this.dateTimePicker_Date1.Value;
            }

            if (dateTimePicker_Date2.Value < dateTimePicker_Date1.Value)
            {
                dateTimePicker_Date2.Value = dateTimePicker_Date1.Value;
            }

            if (onModified != null && !_init)
                this.onModified();
        }
        /// <summary>
        /// Moving Date2 below Date1 drags Date1 down to it, so the start never ends up after the
        /// end; the year check is not repeated here.
        /// </summary>
        private void dateTimePicker_Date2_CloseUp(object sender, EventArgs e)
        {
            if (dateTimePicker_Date2.Value < dateTimePicker_Date1.Value)
            {
                this.dateTimePicker_Date1.Value = this.dateTimePicker_Date2.Value;
            }

            if (onModified != null && !_init)
                this.onModified();
        }

        //Titre

        private void textBox_Title_TextChanged(object sender, EventArgs e)
        {
            // Hides the error that trySave shows for an empty title as soon as the title is
            // edited.
            label_Error.Visible = false;

            if (onModified != null && !_init)
                this.onModified();
        }

        private void textBox_Link_TextChanged(object sender, EventArgs e)
        {
            if (onModified != null && !_init)
                this.onModified();
        }
        #endregion

        #region Interfacte Publique

        // Propriétées

        private DateTime dateStart
        {
            get { return this.dateTimePicker_Date1.Value; }
        }
        /// <summary>
        /// In single-date mode this returns default(DateTime) rather than the hidden picker's
        /// value, so onSaved and initialState.d2 receive that value.
        /// </summary>
        private DateTime dateEnd
        {
            get
            {
                if (true == radioButton_date.Checked)
                    return new DateTime();

                return dateTimePicker_Date2.Value;
            }
        }

        //Evennements

        public delegate void OnModified();
        /// <summary> Cette évenement avertie que le Panel_event(et par conséquent l'appelant), à été modifié</summary>
        [Category("Configuration"), Description(""), Browsable(true)]
        public event OnModified onModified;

        // Sauvegarder les modifications dans la structure sous jacente de donnée
        public delegate void OnSaved(Guid ID, string titre, string lien, DateTime d1, DateTime d2, bool periode, bool newEvent);
        [Category("Configuration"), Description(""), Browsable(true)]
        public event OnSaved onSaved;

        /// <summary>
        /// Does nothing when no handler is attached to onSaved. Only an exactly empty title is
        /// rejected; a title of spaces is saved.
        /// </summary>
        public void trySave()
        {
            if (this.onSaved != null)
            {
                if (string.Empty == textBox_Title.Text)
                {
                    label_Error.Visible = true;
                    textBox_Title.Focus();
                }
                else
                {
                    this.onSaved(_ID,
                                this.textBox_Title.Text,
                                this.textBox_Link.Text,
                                this.dateStart,
                                this.dateEnd,
                                this.radioButton_period.Checked,
                                this.newEvent);

                    // Later saves of the same panel are reported as updates to an existing event.
                    newEvent = false;

                    // Makes the saved values the new baseline for reset; d2 holds
                    // default(DateTime) in single-date mode, and reset only reads it when periode
                    // is true.
                    this.initialState.d1 = this.dateStart;
                    this.initialState.d2 = this.dateEnd;
                    this.initialState.periode = this.radioButton_period.Checked;
                    this.initialState.titre = this.textBox_Title.Text;
                    this.initialState.lien = this.textBox_Link.Text;
                }
            }
        }
        /// <summary>
        /// Permet de rafrachir l'affichage via les objets resources
        /// </summary>
        public void UpdateUI()
        {
            // Reads the control's own resource set, the same one the designer code applies, so the
            // strings follow the current UI culture.
            ResourceManager res_man = new ResourceManager("ControlLibrary.Panel_EventEdition", typeof(Panel_EventEdition).Assembly);        
            try
            {
                // Same label and visibility logic as radioButton_date_CheckedChanged, but it never
                // raises onModified.
                if (radioButton_date.Checked == true && radioButton_period.Checked == false)
                {
                    label_From.Text = Values.RM.GetString("PE_LabelDate");

                    label_To.Visible = false;
                    dateTimePicker_Date2.Visible = false;
                }
                else if (radioButton_date.Checked == false && radioButton_period.Checked == true)
                {
                    label_From.Text = Values.RM.GetString("PE_LabelPeriod");

                    label_To.Visible = true;
                    dateTimePicker_Date2.Visible = true;
                }

                //Rafraichissement des libellés via les objets resources
                this.label_To.Text = res_man.GetString("label_To.Text");
                this.radioButton_period.Text = res_man.GetString("radioButton_period.Text");
                this.textBox_Link.CueText = res_man.GetString("textBox_Link.CueText");
                this.textBox_Title.CueText = res_man.GetString("textBox_Title.CueText");
                this.label_Error.Text = res_man.GetString("label_Error.Text");
            }
            catch (Exception ex)
            {
                // The failure is logged together with a localized message.
                ErrorManager.WriteLog("PanelEvent", "UpdateUI", ex, Values.RM.GetString("MB_Error_UpdateUI"));
            }
        }
        /// <summary>
        /// Prepares a blank new event: today's date, single-date mode, and empty title and link.
        /// </summary>
        public void init(Guid ID)
        {
            this._init = true;
            this._ID = ID;
            
            this.initialState.d1 = System.DateTime.Today;
            this.initialState.d2 = System.DateTime.Today;
            this.initialState.periode = false;
            this.initialState.titre = string.Empty;
            this.initialState.lien = string.Empty;

            this.dateTimePicker_Date1.Value = this.initialState.d1;
            this.dateTimePicker_Date2.Value = this.initialState.d2;
            // Checking the radio button can run radioButton_date_CheckedChanged, which updates the
            // labels; onModified stays silent because _init is still true.
            this.radioButton_date.Checked = !this.initialState.periode;
            this.textBox_Link.Text = this.initialState.lien;
            this.textBox_Title.Text = this.initialState.titre;

            this.newEvent = true;
            this._init = false;
        }
        /// <summary>
        /// Loads an existing event. The link is kept only if its AbsoluteUri is a well-formed
        /// absolute URI; otherwise both the field and the initial state get an empty string.
        /// </summary>
        public void init(string title, Uri link, DateTime d_start, DateTime d_end, bool period, Guid ID)
        {
            this._init = true;
            this._ID = ID;

            initialState.d1 = d_start;
            initialState.d2 = d_end;
            initialState.periode = period;
            initialState.titre = title;
            this.textBox_Title.Text = title;

            // Il est possible que la variable link ne soit pas null mais que sa propriété AbsoluteUri
            // soit vide, d'où le test sur ce dernier.
            if ((null != link) && Uri.IsWellFormedUriString(link.AbsoluteUri, UriKind.Absolute))
            {
                initialState.lien = link.AbsoluteUri;
                this.textBox_Link.Text = link.AbsoluteUri;
            }
            else
            {
                initialState.lien = string.Empty;
                this.textBox_Link.Text = string.Empty;
            }

            this.dateTimePicker_Date1.Value = d_start;

            // In single-date mode Date2 is not set here and keeps its previous value.
            if(period == true)
            {
                this.dateTimePicker_Date2.Value = d_end;
                this.radioButton_period.Checked = true;
            }
            else
            {
                this.radioButton_date.Checked = true;
            }

            this.newEvent = false;
            this._init = false;
        }
        /// <summary>
        /// Unlike init, reset leaves _init false, so each control value it changes can raise
        /// onModified.
        /// </summary>
        public void reset()
        {
            this.dateTimePicker_Date1.Value = this.initialState.d1;

            if (initialState.periode)
            {
                this.dateTimePicker_Date2.Value = this.initialState.d2;
                this.radioButton_period.Checked = true;
            }
            else
            {
                this.radioButton_date.Checked = true;
            }

            this.textBox_Link.Text = this.initialState.lien;
            this.textBox_Title.Text = this.initialState.titre;
        }
        #endregion
    }
}
