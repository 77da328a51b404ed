using System;
using System.Collections.Generic;
using System.Text;

namespace ClassLibrary
{
    public class Marker
    {
        #region public members
        /// <summary>
        /// Public fields, copied one by one in _Clone; a field added here must be added there too.
        /// </summary>
        public string Img_Medium;
        public string Img_Small;
        public decimal MediumWidth;
        public decimal MediumHeight;
        public decimal SmallWidth;
        public decimal SmallHeight;
        public bool published = false;
        #endregion
        #region fields
        /// <summary>
        /// le titre du marker
        /// </summary>
        private string _title = Parameters.Values.RM.GetString("Marker_DefaultName");
        #endregion
        #region members
        /// <summary>
        /// la liste des événements dans le marker
        /// </summary>
        public List<Event> events = new List<Event>();
        /// <summary>
        /// la liste des catégories du marker
        /// </summary>
        public List<string> categories = new List<string>();
        /// <summary>
        /// la latitude du marker
        /// </summary>
        public float lat = Parameters.Values.default_lat;
        /// <summary>
        /// la longitude du marker
        /// </summary>
        public float lng = Parameters.Values.default_lng;
        #endregion
        #region properties
        /// <summary>
        /// Title of this Marker
        /// </summary>
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        /// <summary>
        /// Return a reference on the current object (usefull in binding)
        /// </summary>
        public Marker self { get { return this; } }
        #endregion
        #region methods
        /// <summary>
        /// Retourne l'événement dont l'ID == ID (null si l'événement n'est pas trouvé)
        /// </summary>
        /// <param name="ID">ID de l'événement</param>
        public Event getEventByID(Guid ID)
        {
            Event evnt = null;
            // IDs are expected to be unique; if they are not, the first match wins.
            foreach (Event e in events)
            {
                if (e.ID == ID)
                {
                    evnt = e;
                    break;
                }
            }
            return evnt;
        }
        /// <summary>
        /// Supprime l'événement d'id ID
        /// </summary>
        /// <param name="ID">ID de l'événement à supprimer</param>
        public void removeEventByID(Guid ID)
        {
            Event evt = getEventByID(ID);
            if (evt != null)
                events.Remove(evt);
        }
        /// <summary>
        /// Clone un marquer
        /// </summary>
        /// <returns>le marqueur cloné</returns>
        public Marker _Clone()
        {
            // Deep copy: categories and events are new lists and each Event is cloned with the
            // same guid, so editing the copy leaves the original untouched. published is not
            // copied and starts false.
            Marker m = new Marker();
            m.title = title;
            m.categories = new List<String>(categories);
            m.events = new List<Event>();
            foreach (Event e in events)
            {
                m.events.Add(e._Clone());
            }
            m.Img_Small = Img_Small;
            m.Img_Medium = Img_Medium;
            m.lat = lat;
            m.lng = lng;
            m.MediumHeight = MediumHeight;
            m.MediumWidth = MediumWidth;
            m.SmallHeight = SmallHeight;
            m.SmallWidth = SmallWidth;
            return m;
        }
        #endregion
    }
}
