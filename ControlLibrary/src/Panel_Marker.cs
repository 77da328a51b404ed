/*
 * Panel_Marker is a user control for editing one Marker: its title, categories, events, small and
 * medium images, and its position on a map page hosted in an embedded WebBrowser. Init(marker)
 * copies the marker into the child controls and moves the map pin through the page's placeMarker
 * script, and Init() returns the control to an empty, disabled state. Handlers for the child
 * controls write each change back into _marker and call modified(), which swaps the save icon and
 * raises onModifiedClick. The page script calls the public methods back through
 * ObjectForScripting, which is set on Load. The _init flag keeps programmatic filling from being
 * recorded as user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

using ClassLibrary;
using System.Resources;
using System.Reflection;

namespace ControlLibrary
{
    [ComVisibleAttribute(true)] //permet d'appeler les méthodes publiques depuis le script JS
    public partial class Panel_Marker : UserControl
    {
        /// <summary>
        /// Marker being edited. Init(marker) keeps the caller's reference rather than a copy, so
        /// every edit lands in the caller's object. Init() replaces it with a new Marker.
        /// </summary>
        private Marker _marker;
        /// <summary>
        /// True while the control fills its own child controls. categoryList1_onCheckChanged and
        /// cueTextBox_Title_TextChanged test it, so values set by code are neither written back to
        /// _marker nor reported as modifications.
        /// </summary>
        private bool _init;
        /// <summary>
        /// Returned to the page script by ShowMarker. It is false after Init() and true after
        /// Init(marker).
        /// </summary>
        private bool _showRepere;
        /// <summary>
        /// Cue text loaded by UpdateUI. It is stored as the marker title when the title box is
        /// emptied, and it stays null until UpdateUI has run.
        /// </summary>
        private string _defaultTitle;

        //événement clic sur save
        public delegate void OnSaveClick();
        /// <summary>
        /// Raised by the marker save button only when a small image is loaded, and before the
        /// control resets itself.
        /// </summary>
        [Description(""), Category("Configuration"), Browsable(true)]
        public event OnSaveClick onSaveClick;

        //événement clic sur cancel
        public delegate void OnCancelClick();
        /// <summary>
        /// Raised by the marker cancel button. The control changes none of its own state on cancel.
        /// </summary>
        [Description(""), Category("Configuration"), Browsable(true)]
        public event OnCancelClick onCancelClick;

        //événement modification
        public delegate void OnModifiedClick();
        /// <summary>
        /// Raised by modified() and also directly when the event editor reports an edit that is not
        /// yet committed.
        /// </summary>
        [Description(""), Category("Configuration"), Browsable(true)]
        public event OnModifiedClick onModifiedClick;

        //événement clic sur configuration des catégories
        public delegate void OnConfigCategoriesClick();
        /// <summary>
        /// Forwarded unchanged from the category list's configuration button.
        /// </summary>
        [Description(""), Category("Configuration"), Browsable(true)]
        public event OnConfigCategoriesClick onConfigCategoriesClick;

        /// <summary>Accesseur sur le Marker en cours d'édition</summary>
        public Marker Marker { get { return _marker; } }

        /// <summary>Constructeur</summary>
        public Panel_Marker()
        {
            // Raised during InitializeComponent, because the designer sets values such as
            // categoryList1.CheckedItems while _marker is still null. A handler that ran then
            // would dereference null.
            _init = true;
            InitializeComponent();
            // panel3 stacks the event editor, the thumbnail panel and panel_Empty, so bringing the
            // empty panel to the front starts the edit area blank.
            panel_Empty.BringToFront();
            _init = false;
        }

        /// <summary>Met à jour les textes d'une userControl</summary>
        public void UpdateUI()
        {
            // Uses the same resource base as the designer, so after a UI culture change the texts
            // are re-read for the new culture.
            ResourceManager resources = new System.Resources.ResourceManager("ControlLibrary.Panel_Marker", typeof(Panel_Marker).Assembly);
            try
            {
                this.toolStripButton_CancelEvent.Text = resources.GetString("toolStripButton_CancelEvent.Text");
                this.toolStripButton_Generate.Text = resources.GetString("toolStripButton_Generate.Text");
                this.toolStripButton_SaveEvent.Text = resources.GetString("toolStripButton_SaveEvent.Text");
                this.toolStripButton_SaveMarker.Text = resources.GetString("toolStripButton_SaveMarker.Text");
                this.toolStripButton_PanelGenerate.Text = resources.GetString("toolStripButton_PanelGenerate.Text");
                this.toolStripButton_CancelMarker.Text = resources.GetString("toolStripButton_CancelMarker.Text");
                this.cueTextBox_Title.CueText = resources.GetString("cueTextBox_Title.CueText");
                // The cue text also serves as the fallback title stored when the user clears the
                // title box.
                _defaultTitle = resources.GetString("cueTextBox_Title.CueText");
                categoryList1.UpdateUI();
                eventList.UpdateUI();
                panel_GenerateThumb1.UpdateUI();
                panel_EventEdition1.UpdateUI();
            }
            catch (Exception e)
            {
                // A failure is logged with a localized message, and any texts already assigned
                // stay in place.
                ErrorManager.WriteLog("Panel_Marker", "UpdateUI", e, Parameters.Values.RM.GetString("MB_Error_UpdateUI"));
            }
        }

        /// <summary>
        /// Shows or hides the title, image and category table and the event list, and enables the
        /// three marker toolbar buttons to match. Init(marker) passes true; Init() performs the
        /// hiding steps itself.
        /// </summary>
        public void ShowHidePanelMarker(bool show)
        {
            //ré-affiche panels
            tableLayoutPanel1.Visible = show;
            tableLayoutPanel2.Visible = show;
            //réactive menu
            toolStripButton_CancelMarker.Enabled = show;
            toolStripButton_PanelGenerate.Enabled = show;
            toolStripButton_SaveMarker.Enabled = show;
        }

        
        /// <summary>
        /// Clears the editor: it creates a new Marker, hides the marker panels, disables the marker
        /// toolbar, blanks the edit area and asks the page to hide its pin. It returns false after
        /// logging if a step throws, and _init is cleared on both paths.
        /// </summary>
        public bool Init()
        {
            _init = true;
            try
            {
                _marker = new Marker();
                _showRepere = false;
                tableLayoutPanel1.Visible = false;
                tableLayoutPanel2.Visible = false;
                toolStripButton_CancelMarker.Enabled = false;
                toolStripButton_PanelGenerate.Enabled = false;
                toolStripButton_SaveMarker.Enabled = false;
                panel_Empty.BringToFront();
                // Document stays null until setGMap has loaded the page, so the script call is
                // skipped before that.
                if (null != webBrowser1.Document)
                {
                    webBrowser1.Document.InvokeScript("hideMarker");
                }
                _init = false;
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("Panel_Marker", "Init", e);
                _init = false;
                return false;
            }
        }

        /// <summary>Défini le Marker en cours d'édition</summary>
        /// <param name="marker">marker en cours d'édition</param>
        public bool Init(Marker marker)
        {
            // Tracks only the image loads below, where it decides whether the medium image is
            // tried.
            bool result = true;
            // Set before the title and the checked categories are assigned, so their change
            // handlers do not write back or flag a modification.
            _init = true;
            try
            {
                // A plain save icon shows that the freshly loaded marker has no pending changes.
                toolStripButton_SaveMarker.Image = Properties.Resources.Save_16x16;
                _marker = marker;
                _showRepere = true;
                // The list is cleared before the marker's events are added, so it holds only this
                // marker's events.
                eventList.clear();
                // The panels are made visible before they are filled. The title box gets the
                // marker title only when it differs from the localized default name; a
                // default-named marker shows an empty box with its cue text.
                ShowHidePanelMarker(true);

                //af Titre (s'il est spécifique)
                if (Parameters.Values.RM.GetString("Marker_DefaultName") != _marker.title)
                    cueTextBox_Title.Text = _marker.title;
                else
                    cueTextBox_Title.Text = string.Empty;

                //af Liste des événements
                foreach (Event ev in _marker.events)
                    eventList.addItem(ev.ID, ev.dateString, ev.title, ev.isLink);
                
                //af Liste des catégories
                categoryList1.CheckedItems = _marker.categories;

                //cache panel d'événement et appercu thumb
                panel_Empty.BringToFront();
                // These three buttons belong to the edit area, which is blank at this point.
                toolStripButton_CancelEvent.Visible = false;
                toolStripButton_SaveEvent.Visible = false;
                toolStripButton_Generate.Visible = false;

                //af. images
                string pathImg = string.Empty;
                // Only the file name of the stored path is kept, and it is re-rooted under the
                // local small-image folder. For example, Img_Small "..//img//s//a.png" gives
                // "a.png", which is loaded from localPath_Small. An empty Img_Small combines to
                // the folder itself, which File.Exists rejects, so the box is cleared.
                if (Path.GetFileName(_marker.Img_Small) != null)
                    pathImg = Path.Combine(Parameters.Values.localPath_Small, Path.GetFileName(_marker.Img_Small));
                // When the file is missing, the box is cleared rather than left showing the
                // previous marker's image.
                if (File.Exists(pathImg))
                    result = pictureBoxLoadImage(pictureBox_Small, pathImg);
                else
                    pictureBox_Small.Image = null;
                // The medium image is only tried if the small one loaded; a failed small load
                // clears the medium box.
                if (result)
                {
                    pathImg = string.Empty;
                    if (Path.GetFileName(_marker.Img_Medium) != null)
                        pathImg = Path.Combine(Parameters.Values.localPath_Medium, Path.GetFileName(_marker.Img_Medium));
                    if (File.Exists(pathImg))
                        result = pictureBoxLoadImage(pictureBox_Medium, pathImg);
                    else
                        pictureBox_Medium.Image = null;
                }
                else
                    pictureBox_Medium.Image = null;
                // The border is drawn only while a box is empty, so an empty image slot still
                // shows a clickable outline.
                if (pictureBox_Small.Image != null)
                    pictureBox_Small.BorderStyle = BorderStyle.None;
                else
                    pictureBox_Small.BorderStyle = BorderStyle.FixedSingle;
                if (pictureBox_Medium.Image != null)
                    pictureBox_Medium.BorderStyle = BorderStyle.None;
                else
                    pictureBox_Medium.BorderStyle = BorderStyle.FixedSingle;

                //Déplace repère sur gMap
                if (null != webBrowser1.Document)
                {
                    object[] objArgs = new object[2]; //la méthode javascript placeMarker a 2 arguments
                    objArgs[0] = marker.lat;
                    objArgs[1] = marker.lng;
                    // Moves the map pin to the new marker's coordinates, latitude first. The call
                    // is skipped while no page is loaded.
                    webBrowser1.Document.InvokeScript("placeMarker", objArgs);
                }
                _init = false;
                return true;
            }
            catch (Exception e)
            {
                // Steps done before the exception stay applied, so the child controls may be
                // partly filled.
                ErrorManager.WriteLog("Panel_Marker", "Init", e);
                _init = false;
                return false;
            }
        }

        /// <summary>
        /// Replaces the category choices and then re-applies the current marker's checked
        /// categories to the new list. An empty list is ignored and the old items remain.
        /// </summary>
        public void SetListCategorie(List<String> categories)
        {
            if (categories.Count > 0)
            {
                categoryList1.Items = categories;
                if (_marker != null && _marker.categories != null)
                {
                    categoryList1.CheckedItems = _marker.categories;
                }
            }
        }

        
        /// <summary>Evénement sur transmission du click de création ou modification</summary>
        private void eventList_onNewEvent()
        {
            // Opens the editor on a new Guid for a new event. Save and cancel are shown and
            // generate is hidden because all three share toolStrip2.
            panel_EventEdition1.BringToFront();
            panel_EventEdition1.init(Guid.NewGuid());
            toolStripButton_Generate.Visible = false;
            toolStripButton_SaveEvent.Visible = true;
            toolStripButton_CancelEvent.Visible = true;
            toolStripButton_SaveEvent.Image = Properties.Resources.Save_16x16;
        }

        /// <summary>Evénement sur transmission du click de création ou modification</summary>
        /// <param name="guid">identifiant de l'événement à editer/créer</param>
        private void eventList_onEditEvent(Guid guid)
        {
            // The editor is filled only when the marker holds an event with that ID. The toolbar
            // switches to save and cancel either way.
            panel_EventEdition1.BringToFront();
            Event ev = _marker.getEventByID(guid);
            if (ev != null)
            {
                panel_EventEdition1.Visible = true;
                toolStripButton_SaveEvent.Image = Properties.Resources.Save_16x16;
                panel_EventEdition1.init(ev.title, ev.link, ev.dateBegin, ev.dateEnd, ev.isPeriod, ev.ID);
            }
            toolStripButton_Generate.Visible = false;
            toolStripButton_SaveEvent.Visible = true;
            toolStripButton_CancelEvent.Visible = true;
        }

        /// <summary>Evénement sur transmission du click de suppression</summary>
        /// <param name="guid">identifiant de l'événement à supprimer</param>
        private void eventList_onDeleteEvent(Guid guid)
        {
            // Runs the new-event setup and then covers the editor with panel_Empty, so any open
            // edit is abandoned and the event buttons are hidden before the event is removed from
            // the marker.
            eventList_onNewEvent();
            panel_Empty.BringToFront();
            toolStripButton_CancelEvent.Visible = false;
            toolStripButton_SaveEvent.Visible = false;
            toolStripButton_Generate.Visible = false;
            _marker.removeEventByID(guid);
            modified();
        }

        /// <summary>Affiche une image dans le controle photobox indiqué par le chemin</summary>
        /// <param name="pb">picturebox de destination</param>
        /// <param name="path">chemin de l'image à afficher</param>
        private bool pictureBoxLoadImage(PictureBox pb, string path)
        {
            // Reads the whole file into a byte array and decodes the image from a MemoryStream, so
            // the file is closed once read and the image depends on the memory stream instead. On
            // any error it logs, returns false and leaves the box's previous image.
            try
            {
                FileStream fs2 = File.OpenRead(path);
                byte[] file = new Byte[fs2.Length];
                fs2.Read(file, 0, file.Length);
                fs2.Close();
                MemoryStream mStream = new MemoryStream(file);
                pb.Image = Image.FromStream(mStream);
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("Panel_Marker", "pictureBoxLoadImage", e);
                return false;
            }
        }

        //Active le bouton de génération des thumbs
        private void panel_GenerateThumb1_onPathDefined()
        {
            // The generate button is enabled here once the thumbnail panel reports a path.
            toolStripButton_Generate.Enabled = true;
        }

        /// <summary>Evénement sur modification des données d'un événement</summary>
        private void panel_EventEdition1_onModified()
        {
            //A l'arrivé sur le panel les textbox sont mises à jour, le commit n'est pas encore fait
            toolStripButton_SaveEvent.Image = Properties.Resources.SaveNotif_16x16;
            // While an event edit is uncommitted, the event list and the marker toolbar are
            // locked, so the user cannot switch events or save the marker mid-edit.
            // panel_EventEdition1_onSaved and the event cancel button unlock them.
            eventList.Enabled = false;
            toolStrip1.Enabled = false;
            if (onModifiedClick != null)
                onModifiedClick();
        }

        /// <summary>Evénement sur commit des données d'un événement</summary>
        /// <param name="ID">Identifiant de l'événement</param>
        /// <param name="titre">titre de l'événement</param>
        /// <param name="lien">lien de contenu s'il est défini</param>
        private void panel_EventEdition1_onSaved(Guid ID, string titre, string lien, DateTime d1, DateTime d2, bool periode, bool newEvent)
        {
            // A true newEvent builds a new Event and appends it to both the marker and the list.
            // Otherwise the existing event is updated in place. An unknown ID throws, and the
            // catch only logs it, so the unlocking steps below are skipped and the list and marker
            // toolbar stay disabled.
            try
            {
                //nouvel evenement
                if (newEvent)
                {
                    Event newEvent2 = new Event();
                    newEvent2.set(ID, titre, lien, d1, d2);
                    _marker.events.Add(newEvent2);
                    eventList.addItem(newEvent2.ID, newEvent2.dateString, newEvent2.title, newEvent2.isLink);
                }
                //evenement édité
                else
                {
                    Event event1 = this._marker.getEventByID(ID);
                    if (event1 != null)
                    {
                        event1.set(ID, titre, lien, d1, d2);
                        eventList.updateItem(ID, event1.dateString, event1.title, event1.isLink);
                    }
                    else
                       throw new Exception("_marker.getEventByID failed");
                }
                // Undoes the lock set in panel_EventEdition1_onModified, blanks the edit area and
                // flags the marker as modified.
                eventList.Enabled = true;
                toolStrip1.Enabled = true;
                panel_Empty.BringToFront();
                toolStripButton_SaveEvent.Visible = false;
                toolStripButton_CancelEvent.Visible = false;
                toolStripButton_SaveEvent.Image = Properties.Resources.Save_16x16;
                modified();
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("Panel_Marker", "panel_EventEdition1_onSaved", e, "Save Event failed");
            }
        }

        /// <summary>Evénement sur clic du bouton save</summary>
        private void toolStripButton_SaveEvent_Click(object sender, EventArgs e)
        {
            // This only asks the editor to save. The marker is updated in
            // panel_EventEdition1_onSaved.
            panel_EventEdition1.trySave();
        }

        /// <summary>Evénement sur clic du bouton cancel</summary>
        private void toolStripButton_CancelEvent_Click(object sender, EventArgs e)
        {
            // Resets the editor and lifts the lock from panel_EventEdition1_onModified. The editor
            // stays in front.
            panel_EventEdition1.reset();
            eventList.Enabled = true;
            toolStrip1.Enabled = true;
            toolStripButton_SaveEvent.Image = Properties.Resources.Save_16x16;
        }

        /// <summary>Evénement sur changement de l'état des checkbox des catégories</summary>
        private void categoryList1_onCheckChanged()
        {
            // The checked list replaces the marker's categories as a whole, and then the marker is
            // flagged as modified.
            if (!_init)
            {
                _marker.categories = categoryList1.CheckedItems;
                modified();
            }
        }

        /// <summary>Evénement sur clic sur le bouton de configuration des catégories</summary>
        private void categoryList1_onConfigClick()
        {
            if (onConfigCategoriesClick != null)
                onConfigCategoriesClick();
        }

        /// <summary>Evénement sur clic sur la miniature small</summary>
        private void pictureBox_Small_Click(object sender, EventArgs e)
        {
            // A file picked here goes through the same path as a successful generation, with the
            // marker's current small size passed unchanged. It is stored as an existing thumbnail
            // and is not resized.
            openFileDialog1.InitialDirectory = Parameters.Values.localPath_Small;
            openFileDialog1.FileName = string.Empty;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                panel_GenerateThumb1_onGenerateSmall(true, openFileDialog1.FileName, _marker.SmallWidth, _marker.SmallHeight);
            }
        }

        /// <summary>Evénement sur clic sur la miniature medium</summary>
        private void pictureBox_Medium_Click(object sender, EventArgs e)
        {
            // Same as the small image, but using the medium folder and the marker's medium size.
            openFileDialog1.InitialDirectory = Parameters.Values.localPath_Medium;
            openFileDialog1.FileName = string.Empty;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                panel_GenerateThumb1_onGenerateMedium(true, openFileDialog1.FileName, _marker.MediumWidth, _marker.MediumHeight);
            }
        }

        //Affiche le panel pour régler la génération des thumbs
        private void toolStripButton_PanelGenerate_Click(object sender, EventArgs e)
        {
            // Marker returns _marker, so all four sizes come from the marker being edited.
            panel_GenerateThumb1.Init(_marker.MediumWidth, _marker.MediumHeight, Marker.SmallWidth, Marker.SmallHeight);
            panel_GenerateThumb1.BringToFront();
            toolStripButton_Generate.Visible = true;
            toolStripButton_SaveEvent.Visible = false;
            toolStripButton_CancelEvent.Visible = false;
        }

        //appelle la méthode de convertion
        private void toolStripButton_Generate_Click(object sender, EventArgs e)
        {
            // The marker's images and sizes change only in the onGenerateSmall and
            // onGenerateMedium handlers, not here.
            panel_GenerateThumb1.Convert();
        }

        //Charge l'image
        private void panel_GenerateThumb1_onGenerateMedium(bool succeed, string imgPath, decimal width, decimal height)
        {
            if (succeed)
            {
                // The return value is not checked, so the path and size below are stored even if
                // the picture did not load.
                pictureBoxLoadImage(pictureBox_Medium, imgPath);
                // The path is made relative to the web root with a "..//" prefix. Example: with
                // root C:\App and image C:\App\img\m\a.png, the result is "..//img//m//a.png". A
                // path outside the root keeps its full form, with no prefix.
                _marker.Img_Medium = imgPath.Replace(Parameters.Values.localPath_Root + Path.DirectorySeparatorChar, "");
                _marker.Img_Medium = _marker.Img_Medium.Replace(Path.DirectorySeparatorChar.ToString(), "//");
                if (!Path.IsPathRooted(_marker.Img_Medium))
                    _marker.Img_Medium = _marker.Img_Medium.Insert(0, "..//");
                // The new size is stored so that the next thumbnail generation starts from it.
                _marker.MediumWidth = width;
                _marker.MediumHeight = height;
                modified();
            }
            else
            {
                // On failure the image and path are cleared but the size is kept, and no
                // modification is reported.
                pictureBox_Medium.Image = null;
                _marker.Img_Medium = string.Empty;
            }
            // Same border rule as in Init(marker): no border once an image is shown.
            if (pictureBox_Medium.Image != null)
                pictureBox_Medium.BorderStyle = BorderStyle.None;
            else
                pictureBox_Medium.BorderStyle = BorderStyle.FixedSingle;
        }

        //Charge l'image
        private void panel_GenerateThumb1_onGenerateSmall(bool succeed, string imgPath, decimal width, decimal height)
        {
            // Mirrors panel_GenerateThumb1_onGenerateMedium for the small image, with an exception
            // handler around the whole update.
            try
            {
                if (succeed)
                {
                    pictureBoxLoadImage(pictureBox_Small, imgPath);
                    // Same relative-path rewrite as the medium image. For example, with root
                    // C:\App, C:\App\img\s\b.png becomes "..//img//s//b.png".
                    _marker.Img_Small = imgPath.Replace(Parameters.Values.localPath_Root + Path.DirectorySeparatorChar, "");
                    _marker.Img_Small = _marker.Img_Small.Replace(Path.DirectorySeparatorChar.ToString(), "//");
                    if (!Path.IsPathRooted(_marker.Img_Small))
                        _marker.Img_Small = _marker.Img_Small.Insert(0, "..//");
                    _marker.SmallHeight = height;
                    _marker.SmallWidth = width;
                    modified();
                }
                else
                {
                    pictureBox_Small.Image = null;
                    _marker.Img_Small = string.Empty;
                }
                if (pictureBox_Small.Image != null)
                    pictureBox_Small.BorderStyle = BorderStyle.None;
                else
                    pictureBox_Small.BorderStyle = BorderStyle.FixedSingle;
            }
            catch (Exception e)
            {
                // The error is logged, and the fields already set before the exception keep their
                // new values.
                ErrorManager.WriteLog("Panl_Marker", "panel_GenerateThumb1_onGenerateSmall", e);
            }
        }

        /// <summary>
        /// Loads the map page from a path under the application's startup folder. Navigate returns
        /// before the page has loaded, so true means navigation started, and Document may still be
        /// null for a while.
        /// </summary>
        public bool setGMap()
        {
            try
            {
                webBrowser1.Navigate(Path.Combine(Application.StartupPath, Parameters.Values.localPath_EmptyMap));
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteLog("Panel_Marker", "setGmap", e);
                return false;
            }
        }

        private void EditMarker_Load(object sender, EventArgs e)
        {
            try
            {
                // Exposes this control's public methods to the page script as window.external. The
                // WebBrowser requires the object to be COM visible, which the class attribute
                // provides.
                webBrowser1.ObjectForScripting = this;
            }
            catch (Exception e1)
            {
                ErrorManager.WriteLog("Panel_Marker", "EditMarker_Load", e1);
            }
        }

        /// <summary>
        ///Latitude cliquée sur GM,
        /// appelée depuis le script JS 
        /// </summary>
        /// <returns>Latitude</returns>
        public float LatFromCS()
        {
            // Returns 0 when no marker exists yet.
            if (_marker != null)
                return _marker.lat;
            else
                return 0;
        }

        /// <summary>Longitude cliquée sur GM,
        /// appelée depuis le script JS 
        /// </summary>
        /// <returns>Longitude</returns>
        public float LngFromCS()
        {
            // Returns 0 when no marker exists yet, as LatFromCS does.
            if (_marker != null)
                return _marker.lng;
            else
                return 0;
        }

        /// <summary>
        ///mise à jour Lat Lon par le script JS lors du drag repère GM,
        /// appelée depuis le script JS 
        /// </summary>
        /// <param name="Lat"></param>
        /// <param name="Lon"></param>
        public void FromGM_MarkerDropEnd(float Lat, float Lon)
        {
            // Called by the page after the pin is dragged. The position is written straight into
            // the marker and flagged as modified without checking _init.
            _marker.lat = Lat;
            _marker.lng = Lon;
            modified();
        }

        /// <summary>
        /// Indique si le repère doit être affiché,
        /// appelée depuis le script JS 
        /// </summary>
        /// <returns>affiche le repère?</returns>
        public bool ShowMarker()
        {
            // Lets the page decide whether to draw the pin: false after Init() and true after
            // Init(marker).
            return _showRepere;
        }

        //événement save
        /// <summary>Evénement sur clic du bouton save</summary>
        private void toolStripButton_SaveMarker_Click(object sender, EventArgs e)
        {
            // Saving requires a small image. onSaveClick is raised before Init(), so a listener
            // can still read Marker before it is replaced by a new one.
            if (pictureBox_Small.Image != null)
            {
                if (onSaveClick != null)
                    onSaveClick();
                Init();
            }
            else
                MessageBox.Show(this, Parameters.Values.RM.GetString("MB_SmallMissing"), Parameters.Values.RM.GetString("MB_ErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Evénement sur clic du bouton cancel</summary>
        private void toolStripButton_CancelMarker_Click(object sender, EventArgs e)
        {
            // Only forwards the click. The caller decides what cancelling means.
            if (onCancelClick != null)
                onCancelClick();
        }

        private void modified()
        {
            // The notification icon marks unsaved changes until Init(marker) restores the plain
            // icon.
            toolStripButton_SaveMarker.Image = Properties.Resources.SaveNotif_16x16;
            if (onModifiedClick != null)
                onModifiedClick();
        }

        //Change le pointeur de la souris

        /// <summary>Evénement sur mouseover sur ToolStripButton, souris en main</summary>
        private void ToolStripButton_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the whole control because a ToolStripItem has no cursor of its
            // own.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>Evénement sur mouseleave sur ToolStripButton, souris en positon normale</summary>
        private void ToolStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void cueTextBox_Title_TextChanged(object sender, EventArgs e)
        {
            if (!_init)
            {
                // An empty box stores _defaultTitle rather than an empty string, so the marker
                // always has a title once the user has typed.
                if (string.Empty != cueTextBox_Title.Text)
                    _marker.title = cueTextBox_Title.Text;
                else
                    _marker.title = _defaultTitle;
            }
            // Every text change outside _init counts as a modification, including a change that
            // leaves the same text.
            if (!_init)
                modified();
        }
    }
}
