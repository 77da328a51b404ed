using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

namespace ClassLibrary
{
    /// <summary>
    /// Fonctions utilitaires FTP
    /// </summary>
    public class FTPUtility
    {
        private static Uri createURI(string serverFTP, string fileName)
        {
            try
            {

                string path_name = Path.Combine("ftp://", serverFTP);
                path_name = Path.Combine(path_name, fileName);
                path_name = path_name.Replace("\\", "//");
                Uri newUri = new Uri(path_name);

                return newUri;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("FTPUtility", "createURI", ex);
                return null;
            }
        }

        /// <summary>
        /// Checks existence by listing the parent folder and looking for the leaf name; a path with
        /// no parent is taken as the server itself, so only reaching the listing counts.
        /// </summary>
        private static bool Exist_File_Or_Directory(string fullPath, bool log)
        {
            FtpWebRequest tReq = null;

            try
            {
                bool result = true;
                string leaf = PathUtility.getLeaf(fullPath);
                string parent = PathUtility.getParent(fullPath);
                string root = PathUtility.getRoot(fullPath);
                // With no parent the path is a bare host, so the listing is made on its first
                // segment instead.
                string folder = parent == string.Empty ? root : parent;
                // Empty login or password throws into the catch below, so they log and return
                // false just like a network failure.
                if (string.Empty != folder
                    && string.Empty != Parameters.Values.Login
                    && string.Empty != Parameters.Values.MDP)
                {
                    Uri newUri = createURI(folder, string.Empty);
                    
                    tReq = (FtpWebRequest)WebRequest.Create(newUri);
                    tReq.Method = WebRequestMethods.Ftp.ListDirectory;
                    tReq.Credentials = new NetworkCredential(Parameters.Values.Login, Parameters.Values.MDP);

                    // open a response to really listdir    use directorylist method 
                    FtpWebResponse fwrres = (FtpWebResponse)tReq.GetResponse();

                    //create the buffer to use in reading the response from the FTP server 
                    StreamReader stmReader = new StreamReader(fwrres.GetResponseStream());

                    List<string> listFileDirectory = new List<string>();
                    string line = stmReader.ReadLine();
                    // An empty line stops the listing early, so entries after a blank line are
                    // never compared.
                    while (!string.IsNullOrEmpty(line))
                    {
                        // Listing lines may carry a path prefix; only the last segment is compared
                        // with leaf.
                        listFileDirectory.Add(PathUtility.getLeaf(line));
                        line = stmReader.ReadLine();
                    }

                    //release resources 
                    stmReader.Close();
                    // Match is exact and case-sensitive, as List.Contains on strings is.
                    if (string.Empty == parent || listFileDirectory.Contains(leaf))
                        result = true;
                    else
                        result = false;

                    tReq.Abort();
                }
                else
                {
                    result = false;
                    throw new Exception("Invalid parameters");
                }
                return result;

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("FTPUtility", "Exist_File_Or_Directory", ex);

                if (tReq != null)
                    tReq.Abort();

                // Every failure, including a missing folder reported as an FTP error, maps to
                // false.
                return false;
            }


        }

        /// <summary>
        /// Succeeds only if the server root can be listed with the stored credentials.
        /// </summary>
        public static bool ConnectionTest(bool log)
        {
            return Exist_File_Or_Directory(Parameters.Values.FTPServer, log);
        }

        /// <summary>
        /// relativePath is under FTPServer; only the last level is created, so parents must already
        /// exist, which is why check creates root before its subfolders.
        /// </summary>
        public static bool MakeDirectory(string relativePath )
        {
            FtpWebRequest tReq = null;
            try
            {
                bool result = true;

                string full_path = Path.Combine(Parameters.Values.FTPServer, relativePath);

                if (string.Empty != full_path
                    && string.Empty != Parameters.Values.Login
                    && string.Empty != Parameters.Values.MDP)
                {
                    Uri newUri = createURI(full_path, string.Empty);

                    tReq = (FtpWebRequest)WebRequest.Create(newUri);
                    tReq.Method = "MKD";
                    tReq.Credentials = new NetworkCredential(Parameters.Values.Login, Parameters.Values.MDP);

                    FtpWebResponse fwrres = (FtpWebResponse)tReq.GetResponse();

                    tReq.Abort();
                    result = true;
                }
                else
                {
                    result = false;
                    throw new Exception("Invalid parameters");
                }
                return result;

            }
            catch (Exception ex)
            {
                // Logs under the existence check's name, so MKD failures appear in the log under
                // that label.
                ErrorManager.WriteLog("FTPUtility", "Exist_File_Or_Directory", ex);

                if (tReq != null)
                    tReq.Abort();

                return false;
            }
        }

        public static bool ExistDirectory(string Path, bool log)
        {
            return Exist_File_Or_Directory(Path, log);
        }
        /// <summary>
        /// Same check as ExistDirectory; the listing does not tell files from folders.
        /// </summary>
        public static bool ExistFile(string Path, bool log)
        {
            return Exist_File_Or_Directory(Path, log);
        }

        /// <summary>
        /// Télécharger un fichier sur le serveur
        /// </summary>
        /// <param name="relative_server_File_Path">chemin serveur du fichier</param>
        /// <param name="local_FileDest_path">Chemin local du fichier</param>
        /// <returns>est-ce que le téléchargement a fonctionné</returns>
        public static bool DownLoad(string relative_server_File_Path, string local_FileDest_path)
        {
            FtpWebResponse fwrres = null;
            StreamWriter LocalStreamWriter = null;
            try
            {
                Uri newUri = createURI(Parameters.Values.FTPServer, relative_server_File_Path);

                FtpWebRequest tReq = (FtpWebRequest)WebRequest.Create(newUri);
                tReq.Method = WebRequestMethods.Ftp.DownloadFile;
                tReq.Credentials = new NetworkCredential(Parameters.Values.Login, Parameters.Values.MDP);

                // open a response to really download our stuff 
                fwrres = (FtpWebResponse)tReq.GetResponse();
                Stream FTP_ResponseStream = fwrres.GetResponseStream();

                StreamReader stmReader = new StreamReader(FTP_ResponseStream, Encoding.UTF8);

                string LocalString = stmReader.ReadToEnd();

                //release resources 
                stmReader.Close();
                fwrres.Close();

                LocalStreamWriter = new StreamWriter(local_FileDest_path);
                LocalStreamWriter.Write(LocalString);
                LocalStreamWriter.Close();

                // The file exists once the writer has opened it, so this is true whenever no
                // exception was thrown earlier.
                if (File.Exists(local_FileDest_path))
                    return true;
                else
                    throw new Exception("Download failed : " + relative_server_File_Path);

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("FTPUtility", "DownLoad", ex);
                if (fwrres != null)
                    fwrres.Close();
                if (LocalStreamWriter != null)
                    LocalStreamWriter.Close();
                return false;
            }
        }

        /// <summary>
        /// Télécharger un fichier image sur le serveur
        /// </summary>
        /// <param name="relative_server_File_Path">chemin serveur du fichier</param>
        /// <param name="local_FileDest_path">Chemin local du fichier</param>
        /// <returns>est-ce que le téléchargement a fonctionné</returns>
        public static bool DownLoadImg(string relative_server_File_Path, string local_FileDest_path)
        {
            FtpWebResponse fwrres = null;
            FileStream outputStream = null;
            try
            {
                Uri newUri = createURI(Parameters.Values.FTPServer, relative_server_File_Path);

                FtpWebRequest tReq = (FtpWebRequest)WebRequest.Create(newUri);
                tReq.Method = WebRequestMethods.Ftp.DownloadFile;
                // Binary transfer, so image bytes are not changed by ASCII line-ending conversion.
                tReq.UseBinary = true;
                tReq.Credentials = new NetworkCredential(Parameters.Values.Login, Parameters.Values.MDP);

                // open a response to really download our stuff 
                fwrres = (FtpWebResponse)tReq.GetResponse();
                Stream responseStream = fwrres.GetResponseStream();

                int bufferSize = 4096;

                int readCount;
                byte[] buffer = new byte[bufferSize];

                outputStream = new System.IO.FileStream(local_FileDest_path, System.IO.FileMode.Create);
                // Copies in 4096-byte blocks until Read returns 0 at end of stream.
                readCount = responseStream.Read(buffer, 0, bufferSize);

                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                }

                //release resources 
                fwrres.Close();
                outputStream.Close();
                responseStream.Close();

                if (File.Exists(local_FileDest_path))
                    return true;
                else
                    throw new Exception("Download failed : " + relative_server_File_Path);

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("FTPUtility", "DownLoad", ex);
                if (fwrres != null)
                    fwrres.Close();
                if (outputStream != null)
                    outputStream.Close();
                return false;
            }
        }




        /// <summary>
        /// Envoie le fichier sur le serveur
        /// </summary>
        /// <param name="local_File_Path">Le chemin local du fichier</param>
        /// <param name="FTPPath">Le chemin du dossier sur le serveur</param>
        /// <param name="fileName">Le nom du fichier sur le serveur</param>
        /// <returns></returns>
        public static bool Upload(string local_File_Path,  string FTPPath, string fileName)
        {
            FileStream sourceStream = null;
            Stream requestStream = null;
            try
            {
                Uri newUri_toDest = createURI(Parameters.Values.FTPServer, Path.Combine(FTPPath, fileName));
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(newUri_toDest);

                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;

                ftpRequest.Credentials = new NetworkCredential(Parameters.Values.Login, Parameters.Values.MDP);
                ftpRequest.UsePassive = true;
                ftpRequest.UseBinary = true;
                ftpRequest.KeepAlive = false;

                // Copy the contents of the file to the request stream.
                sourceStream = File.OpenRead(local_File_Path);

                // Loads the whole file in memory; a single Read is assumed to fill the buffer.
                byte[] fileContents = new byte[sourceStream.Length];

                sourceStream.Read(fileContents, 0, fileContents.Length);
                sourceStream.Close();
                requestStream = ftpRequest.GetRequestStream();
               
                requestStream.Write(fileContents, 0, fileContents.Length);
                requestStream.Close();

                string serv_file = Path.Combine(Parameters.Values.FTPServer, Path.Combine(FTPPath, fileName));
                // Existence re-check is what decides success; the upload response itself is never
                // read.
                bool result = ExistFile(serv_file, false);
                if(result == false )
                    throw new Exception("Upload Failed  : " + Path.Combine(FTPPath, fileName) );


                return result;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("Services.cs", "FTP_UploadFile", ex);
                if (sourceStream != null)
                    sourceStream.Close();
                if (requestStream != null)
                    requestStream.Close();
                return false;
            }
        }




    }
}
