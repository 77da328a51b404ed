using System;
using System.Globalization;
using System.Xml.Serialization;

namespace ClassLibrary
{
    /// <summary>
    /// Serializable and XML-serialized through its public read/write properties; link is XmlIgnore
    /// because it is derived from linkAsString.
    /// </summary>
    [Serializable]
    public class Event
    {
        #region fields
        /// <summary>
        /// la date de début de l'événement
        /// </summary>
        private DateTime _dateBegin;
        /// <summary>
        /// la date de fin de l'événement
        /// (a 1/1/0001 00:00:00 si l'événement n'est pas sur une période)
        /// </summary>
        private DateTime _dateEnd;
        /// <summary>
        /// le nom de l'événement
        /// </summary>
        private string _event;
        /// <summary>
        /// le lien de l'événement
        /// </summary>
        private string _link;
        /// <summary>
        /// permet d'identifier sans ambiguité un événement (pour l'effacement / modification)
        /// </summary>
        private Guid _guid;
        /// <summary>
        /// le séparateur de date (pour les pays avec "/" ou "-")
        /// </summary>
        private string _dateSep = "/";

        #endregion
        #region properties
        /// <summary>
        /// Lien de l'événement. Null si pas de lien
        /// </summary>
        [XmlIgnore]
        public Uri link
        {
            get
            {
                Uri u;
                // TryCreate leaves u null when _link is null, empty or not an absolute URI, so
                // callers get null instead of an exception.
                Uri.TryCreate(_link, UriKind.Absolute, out u);
                return u;
            }
        }
        /// <summary>
        /// Lien de l'événement (format string)
        /// </summary>
        public string linkAsString
        {
            get { return _link; }
            set { _link = value; }
        }
        /// <summary>
        /// est-ce un événement sur une durée (true) ou seulement sur un jour ? (false)
        /// </summary>
        public bool isPeriod
        {
            get
            {
                // Year 1 is the "no end date" marker (DateTime.MinValue or new DateTime(1,1,1)),
                // so any end date in year 1 is treated as a single-day event.
                if (_dateEnd.Year == 1)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// ID de l'événement
        /// </summary>
        public Guid ID
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        /// <summary>
        /// Titre de l'événement
        /// </summary>
        public string title
        {
            get
            {
                return _event;
            }
            set
            {
                _event = value;
            }
        }
        /// <summary>
        /// Date de l'événement au format string
        /// </summary>
        public string dateString
        {
            get
            {
                // Day and month are zero-padded by hand, so the output never depends on the
                // current culture's date pattern.
                string day, month, s;
                if (_dateBegin.Day < 10)
                    day = "0" + _dateBegin.Day;
                else
                    day = _dateBegin.Day.ToString();
                if (_dateBegin.Month < 10)
                    month = "0" + _dateBegin.Month;
                else
                    month = _dateBegin.Month.ToString();
                // Example: begin 5 March 2014 with "/" gives "(05/03/2014"; a period ending 12
                // April 2014 makes it "(05/03/2014 - 12/04/2014)".
                s = "(" + day + _dateSep + month + _dateSep + _dateBegin.Year;

                if (_dateEnd.Year != 1) //si _dateEnd est à 1/1/0001 00:00:00, cela ne sert à rien d'afficher quoi que ce soit
                {
                    if (_dateEnd.Day < 10)
                        day = "0" + _dateEnd.Day;
                    else
                        day = _dateEnd.Day.ToString();
                    if (_dateEnd.Month < 10)
                        month = "0" + _dateEnd.Month;
                    else
                        month = _dateEnd.Month.ToString();
                    // The " - " separator matches the one set(titre, lien, date) splits on, so a
                    // period string can be parsed back.
                    s += " - " + day + _dateSep + month + _dateSep + _dateEnd.Year;
                }
                s += ")";
                return s;
            }
        }
        /// <summary>
        /// Format des dates de dateString : jour, mois, année
        /// </summary>
        private string dateFormat
        {
            get { return "dd" + _dateSep + "MM" + _dateSep + "yyyy"; }
        }
        /// <summary>
        /// L'événement possède-t-il un lien hypertexte ?
        /// </summary>
        public bool isLink
        {
            get
            {
                Uri u;
                // Same test as link: true only for a non-null absolute URI.
                return Uri.TryCreate(_link, UriKind.Absolute, out u);
            }
        }
        /// <summary>
        /// Date de début de l'événement
        /// </summary>
        public DateTime dateBegin
        {
            get
            {
                return _dateBegin;
            }
            set
            {
                _dateBegin = value;
            }
        }
        /// <summary>
        /// Date de fin de l'événement, se reporter à isPeriod pour savoir 
        /// s'il faut l'utiliser (s'il y a une période) ou se baser sur dateBegin.
        /// </summary>
        public DateTime dateEnd
        {
            get
            {
                return _dateEnd;
            }
            set
            {
                _dateEnd = value;
            }
        }
        #endregion
        #region methods
        /// <summary>
        /// Permet de mettre à jour tous les champs d'un événement
        /// </summary>
        /// <param name="guid">l'identificateur de l'événement</param>
        /// <param name="titre">le titre de l'événement</param>
        /// <param name="lien">le lien de l'événement</param>
        /// <param name="d1">la date de début de l'événement</param>
        /// <param name="d2">la date de fin de l'événement (si sur période) a 1/1/0001 si ce n'est pas le cas</param>
        public void set(Guid guid, string titre, string lien, DateTime d1, DateTime d2)
        {
            // Unlike the string overload, this keeps the caller's guid, so an edited event stays
            // findable by ID.
            _dateBegin = d1;
            _dateEnd = d2;
            _event = titre;
            _guid = guid;
            _link = lien;
        }
        /// <summary>
        /// Permet de définir à jour tous les champs d'un événement
        /// </summary>
        /// <param name="titre">le titre de l'événement</param>
        /// <param name="lien">le lien de l'événement</param>
        /// <param name="date">la date de l'événement (si c'est du format "d1/m1/y1 - d2/m2/y2", alors l'événement est sur plusieurs périodes)</param>
        public void set(string titre, string lien, string date)
        {
            //génération d'un nouvel ID
            _guid = Guid.NewGuid();
            //affectation du titre et du lien
            _event = titre;
            _link = lien;
            //traitement de la date, la date de début est avant le "-" et, si il y a une période, la date de fin est celle après le "-"
            string st = " - ";
            // Only " - " with spaces marks a period; a bare "-" is left inside the date.
            int pos = date.IndexOf(st);
            if (pos != -1) //il y a une période
            {
                string my_begind = date.Substring(0, pos);
                // Dates are read as dateString writes them, day first, whatever the culture; a
                // failed parse leaves DateTime.MinValue, which isPeriod reads as "no period" for an
                // end date.
                DateTime.TryParseExact(my_begind, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out _dateBegin);
                string my_endd = date.Substring(pos + st.Length);
                DateTime.TryParseExact(my_endd, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out _dateEnd);
            }
            else //il n'y a pas de période
            {
                DateTime.TryParseExact(date, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out _dateBegin);
                // Year 1 here is what isPeriod and dateString test for.
                _dateEnd = new DateTime(1, 1, 1); //dateEnd sera null standardisé si l'événement n'est pas sur une période
            }
        }
        /// <summary>
        /// Clone un événement
        /// </summary>
        /// <returns>l'événement cloné</returns>
        public Event _Clone()
        {
            // Every field is copied, including the guid, so the clone keeps the same ID as the
            // source.
            Event e = new Event();
            e._dateBegin = _dateBegin;
            e._dateEnd = _dateEnd;
            e._event = _event;
            e._link = _link;
            e._guid = _guid;
            e._dateSep = _dateSep;
            return e;
        }
        #endregion
    }
}
