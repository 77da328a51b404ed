/*
 * Carries the program's settings and marker data as one object, moving them to and from the shared
 * Parameters.Values. getParameters fills it from Parameters.Values, and setParameters writes it
 * back, one member at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ClassLibrary
{
    public class UserObject
    {
        #region properties
        public List<Marker> MarkerList { get; set; }

        public List<String> Categories { get; set; }

        public string FTPServer { get; set; }

        public string Login { get; set; }

        public string MDP { get; set; }

        public string Server_RootFolder { get; set; }

        public string PicturesLibrary { get; set; }

        #endregion
        #region methods
        /// <summary>
        /// The lists are assigned by reference, so afterwards Parameters.Values and this object
        /// share one MarkerList and one Categories, and an edit made through either shows in both.
        /// </summary>
        public void setParameters()
        {
            Parameters.Values.FTPServer = FTPServer;
            Parameters.Values.Login = Login;
            Parameters.Values.MDP = MDP;
            Parameters.Values.ServerRootFolder = Server_RootFolder;
            Parameters.Values.MarkerList = MarkerList;
            Parameters.Values.Categories = Categories;
            Parameters.Values.localPath_picturesLibrary = PicturesLibrary;
        }

        /// <summary>
        /// This mirrors setParameters; Server_RootFolder maps to ServerRootFolder and
        /// PicturesLibrary maps to localPath_picturesLibrary.
        /// </summary>
        public void getParameters()
        {
            FTPServer = Parameters.Values.FTPServer;
            Login = Parameters.Values.Login;
            MDP = Parameters.Values.MDP;
            Server_RootFolder = Parameters.Values.ServerRootFolder;
            MarkerList = Parameters.Values.MarkerList;
            Categories = Parameters.Values.Categories;
            PicturesLibrary = Parameters.Values.localPath_picturesLibrary;
        }
        #endregion
    }
}
