using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;

namespace ClassLibrary
{
    /// <summary>
    /// Global state for the app: paths, credentials, data lists and the Dataset.js tokens, all
    /// static.
    /// </summary>
    public class Parameters
    {
        public struct Values
        {
            /// <summary>
            /// Resources manager
            /// </summary>
            public static ResourceManager RM;

            /// <summary>
            /// Error log file path
            /// </summary>
            public static string localPath_File_Log;

            /// <summary>
            /// User project csv file path
            /// </summary>
            public static string localPath_UserFile { get; set; }

            /// <summary>
            /// Project Name (isolated from localPath_UserFile) for quick access
            /// </summary>
            public static string localPath_UserFileName { get { return Path.GetFileName(localPath_UserFile); } }

            /// <summary>
            /// Root folder (local) which contains thee user project csv file
            /// </summary>
            public static string localPath_Root { get { return Path.GetDirectoryName(localPath_UserFile); } }

            /// <summary>
            /// Local folder for tmp files
            /// </summary>
            public static string localPath_Dir_Tmp;

            /// <summary>
            /// Local folder for small images
            /// </summary>
            public static string localPath_Small { get { return Path.Combine(localPath_Root, "_Small"); } }

            /// <summary>
            /// Local folder for medium images
            /// </summary>
            public static string localPath_Medium { get { return Path.Combine(localPath_Root, "_Medium"); } }

            /// <summary>
            /// Localpath folder in which we will save Datas (Google map html + dataset.js + html project +associated subfolder _Small + _Medium)
            /// </summary>
            public static string localPath_Project { get { return Path.Combine(localPath_Root, Path.GetFileNameWithoutExtension(localPath_UserFile)); } }

            /// <summary>
            /// Local file path for the google map (local only in the localPath_Project folder)
            /// </summary>
            public static string localPath_GoogleMap { get { return Path.Combine(localPath_Project, "MyGoogleMap.html"); } }

            /// <summary>
            /// GoogleMap base
            /// </summary>
            public static string localPath_GoogleMap_Base { get { return Path.Combine(@"Resources", "MyGoogleMap.html"); } }

            /// <summary>
            /// Local path js file containing the http path js  a call to the url url/localPath_File_DataSet (html Source code for the datasheet)
            /// </summary>
            public static string localPath_DataSet { get { return Path.Combine(localPath_Project, "Dataset.js"); } }
            public static string localPath_DataSet_Base { get { return Path.Combine(@"Resources", "Dataset_Base.js"); } }


            /// <summary>
            /// nConvert path
            /// </summary>
            public static string localPath_nConvert { get { return Path.Combine(@"./Resources", "nconvert.exe"); } }

            /// <summary>
            /// GoogleMap base with no markers
            /// </summary>
            public static string localPath_EmptyMap { get { return Path.Combine(@"./Resources", "EmptyMap.html"); } }


            /// <summary>
            /// Path for the pictures library 
            /// </summary>
            public static string localPath_picturesLibrary { get; set; }


            /// <summary>
            /// remote FTP Server
            /// </summary>
            public static string FTPServer;

            /// <summary>
            /// ftp server password
            /// </summary>
            public static string MDP;

            /// <summary>
            /// FTP server login
            /// </summary>
            public static string Login;

            //remote server access and url
            /// <summary>
            /// Relative path (just the name of the folder but without the server Name) root folder for our project
            /// </summary>
            public static string ServerRootFolder;
            /// <summary>
            /// Remote server path for images (small_images 36x36 px images)
            /// </summary>
            public static string ServerPath_Small { get { return Path.Combine(ServerRootFolder, "_Small"); } }

            /// <summary>
            /// Remote server path for images (medium_images 150x150 px images)
            /// </summary>
            public static string ServerPath_Medium { get { return Path.Combine(ServerRootFolder, "_Medium"); } }

            /// <summary>
            /// Server file path for the dataset js file which will contain all the datas concerning the marker to be used by google map.
            /// </summary>
            public static string ServerPath_DataSet { get { DirectoryInfo localDir = new DirectoryInfo(localPath_Project); string tmp = Path.Combine(ServerRootFolder, localDir.Name); return Path.Combine(tmp, "Dataset.js"); } }

            /// <summary>
            /// Server file path for the google map
            /// </summary>
            public static string ServerPath_GoogleMap { get { DirectoryInfo localDir = new DirectoryInfo(localPath_Project); string tmp = Path.Combine(ServerRootFolder, localDir.Name); return Path.Combine(tmp, "MyGoogleMap.html"); } }

            /// <summary>
            /// Relative path to the ftp Server for the root folder for our project
            /// </summary>
            public static string ServerRootFolder_Full { get { return Path.Combine(FTPServer, ServerRootFolder); } }


            /// <summary>
            /// Relative path to the ftp Server for the small images(36x36 px images)
            /// </summary>
            public static string ServerPath_Small_Full { get { return Path.Combine(FTPServer, ServerPath_Small); } }

            /// <summary>
            /// Relative path to the ftp Server for the medium images (150x150 px images)
            /// </summary>
            public static string ServerPath_Medium_Full { get { return Path.Combine(FTPServer, ServerPath_Medium); } }


            /// <summary>
            /// FTPServer project path
            /// </summary>
            public static string ServerPath_ProjectFolder
            {
                get
                {
                    //ServerRootFolder a suivie de localFilename sans extension
                    return Path.Combine(ServerRootFolder, Path.GetFileNameWithoutExtension(localPath_UserFile));
                }
            }

            /// <summary>
            /// FTPServer project full path
            /// </summary>
            public static string ServerPath_ProjectFolder_Full
            {
                get
                {
                    //FTPServer suivie ServerPath_ProjectFolder
                    return Path.Combine(FTPServer, ServerPath_ProjectFolder);
                }
            }

            //general settings for the app
            public static decimal Default_MediumWidth { get { return 150; } }
            public static decimal Default_MediumHeight { get { return 150; } }
            public static decimal Default_SmallWidth { get { return 36; } }
            public static decimal Default_SmallHeight { get { return 36; } }
            /// <summary>
            /// Default map centre when a marker has no coordinates.
            /// </summary>
            public static float default_lat = (float)48.856613;
            public static float default_lng = (float) 2.352222;
            public static Color Color_linkLabel_AddMarker_Hover = Color.DodgerBlue;
            public static Color Color_linkLabel_AddMarker_Default = Color.SteelBlue;

            //List of all the markers
            public static List<Marker> MarkerList;
            //List of all the categories
            public static List<String> Categories;
            public static string PARAM_LANGUAGE;

            #region Dataset Codes
            /// <summary>
            /// These tokens are matched exactly when reading Dataset.js; changing any one stops
            /// existing files from parsing.
            /// </summary>
            public static string DS_NEW = "m = new Marker";
            public static string DS_BEGIN_CAT = "//BEGIN Categories";
            /// <summary>
            /// Spelling must stay as is to match existing files.
            /// </summary>
            public static string DS_BEGIN_Marker = "//BEGIN Markeur"; //intented typo for retro compatibility
            public static string DS_END = "//END";//endif end else end for
            public static string DS_PUSH = "listMarker.push(m);";
            public static string DS_CAT_PUSH = "m.cat.push";
            public static string DS_DIV_TITLE_O = "<div id='titre' dir='ltr'><b>";
            public static string DS_DIV_TITLE_C = "</b></div>";
            public static string DS_DIV_IMG_O = "<div id='img' dir='ltr'><img src='";
            public static string DS_DIV_IMG_C = "'></div>";
            public static string DS_DIV_EVENT_O = "<div id='description' dir='ltr'>";
            public static string DS_DIV_EVENT_LINK_O = "<a href='";
            public static string DS_DIV_EVENT_LINK_C = "' target='_blank'>";
            /// <summary>
            /// Also closes no-link events, since the writer opens those with "&lt;a&gt;".
            /// </summary>
            public static string DS_DIV_EVENT_C = "</a></div>";
            #endregion
        }

        public struct Validation
        {
            public bool success_FTPServer_connection;
            public bool exists_localPath_Dir_Project;
            public bool exists_localPath_File_DataSet;
            public bool exists_localPath_File_GoogleMap;
            public bool exists_serverPath_Dir_Root;
            public bool exists_serverPath_Dir_Small;
            public bool exists_serverPath_Dir_Medium;
            public bool exists_serverPath_Project;
            public bool all_Valid
            {
                get
                {
                    if (
                        success_FTPServer_connection &&
                        exists_serverPath_Dir_Root &&
                        exists_serverPath_Dir_Small &&
                        exists_serverPath_Dir_Medium &&
                        exists_serverPath_Project &&
                        exists_localPath_Dir_Project &&
                        exists_localPath_File_DataSet &&
                        exists_localPath_File_GoogleMap
                        )
                        return true;
                    else
                        return false;
                }
            }
        }


        /// <summary>
        /// Tests the FTP connection and local output files, then creates root, _Small, _Medium and
        /// project folders on the server if missing. Order matters: MKD makes one level, so root
        /// must exist before its children. The first failure throws and leaves the later flags
        /// false.
        /// </summary>
        public static void check(out Validation res)
        {
            res = new Validation();
            try
            {
                
                //all files locals and etc
                res.success_FTPServer_connection = FTPUtility.ConnectionTest(true);

                // Local flags stay false when the server is unreachable, so all_Valid is false
                // even if the local files exist.
                if(res.success_FTPServer_connection)
                {
                    res.exists_localPath_Dir_Project = Directory.Exists(Values.localPath_Project);
                    res.exists_localPath_File_DataSet = File.Exists(Values.localPath_DataSet);
                    res.exists_localPath_File_GoogleMap = File.Exists(Values.localPath_GoogleMap);
                }
                else
                {
                    res.exists_localPath_Dir_Project = false;
                    res.exists_localPath_File_DataSet=  false;
                    res.exists_localPath_File_GoogleMap = false; 
                }

                bool status = true; //status each step
                res.exists_serverPath_Dir_Root = false;
                res.exists_serverPath_Dir_Small = false;
                res.exists_serverPath_Dir_Medium = false;

        
                //Test Server stuff
                if (res.success_FTPServer_connection)
                {
                    //exists_serverPath_Dir_Root
                    if (FTPUtility.ExistDirectory(Values.ServerRootFolder_Full, false) == false)
                    {
                        status = FTPUtility.MakeDirectory(Values.ServerRootFolder);
                        if (!status)
                            throw new Exception("MakeDirectory failed " + Values.ServerRootFolder);

                        res.exists_serverPath_Dir_Root = FTPUtility.ExistDirectory(Values.ServerRootFolder_Full, false);
                    }
                    else
                    {
                        res.exists_serverPath_Dir_Root = true;
                    }


                    //exists_serverPath_Dir_Small
                    if (FTPUtility.ExistDirectory(Values.ServerPath_Small_Full, false) == false)
                    {
                        status = FTPUtility.MakeDirectory(Values.ServerPath_Small);
                        if (!status)
                            throw new Exception("MakeDirectory failed " + Values.ServerPath_Small);

                        res.exists_serverPath_Dir_Small = FTPUtility.ExistDirectory(Values.ServerPath_Small_Full, false);
                    }
                    else
                    {
                        res.exists_serverPath_Dir_Small = true;
                    }


                    //exists_serverPath_Dir_Medium
                    if (FTPUtility.ExistDirectory(Values.ServerPath_Medium_Full, false) == false)
                    {
                        status = FTPUtility.MakeDirectory(Values.ServerPath_Medium);
                        if (!status)
                            throw new Exception("MakeDirectory failed " + Values.ServerPath_Medium);

                        res.exists_serverPath_Dir_Medium = FTPUtility.ExistDirectory(Values.ServerPath_Medium_Full, false);
                    }
                    else
                    {
                        res.exists_serverPath_Dir_Medium = true;
                    }


                    //exists_serverPath_Project
                    if (FTPUtility.ExistDirectory(Values.ServerPath_ProjectFolder_Full, false) == false)
                    {
                        status = FTPUtility.MakeDirectory(Values.ServerPath_ProjectFolder);
                        if (!status)
                            throw new Exception("MakeDirectory failed " + Values.ServerPath_ProjectFolder);

                        res.exists_serverPath_Project = FTPUtility.ExistDirectory(Values.ServerPath_ProjectFolder_Full, false);
                    }
                    else
                    {
                        res.exists_serverPath_Project = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("Parameters", "Check", ex);
            }

        }
    }
}
