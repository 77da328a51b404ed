using System;
using System.IO;

using System.Xml.Serialization;

namespace ClassLibrary
{
    public class XMLSerialisation
    {

        /// <summary>
        /// Reads an XML file written by Save back into a T; any IO or format error is thrown to the
        /// caller, nothing here catches it.
        /// </summary>
        public static T Load<T>(string path)
        {
            T Object = default(T);

            XmlSerializer XML_Serializer = new XmlSerializer(typeof(T));
            using (FileStream _FileStream = File.Open(path, FileMode.Open))
            {
                Object = (T)XML_Serializer.Deserialize(_FileStream);
            }
            
            return Object;
        }
        public static void Save<T>(string path, T obj)
        {
            XmlSerializer XML_Serializer = new XmlSerializer(typeof(T));
            // FileMode.Create truncates an existing file, so a failed Serialize can leave it empty
            // or partial.
            using (FileStream _FileStream = File.Open(path, FileMode.Create))
            {
                XML_Serializer.Serialize(_FileStream, obj);
            }
        }
    }
}
