using System;
using System.IO;

namespace ClassLibrary
{
    /// <summary>
    /// Thin wrappers over System.IO.Path that use the OS separator, backslash on Windows.
    /// </summary>
    public class PathUtility
    {
        /// <summary>
        /// Givers the leaf of a path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string getLeaf(string path)
        {
            return Path.GetFileName(path);

        }

        /// <summary>
        /// Givers the parent of a path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string getParent(string path)
        {

            string res = Path.GetDirectoryName(path);
            return res;
        }


        /// <summary>
        /// Givers the name of parent (name only) of a path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string getParentName(string path)
        {
            return Path.GetFileName(getParent(path));
        }

        /// <summary>
        /// First segment before any separator; a path with no separator comes back unchanged,
        /// e.g. "host\a/b" and "host/a\b" give "host" on Windows.
        /// </summary>
        public static string getRoot(string path)
        {

            int i = path.IndexOf(Path.DirectorySeparatorChar);
            int j = path.IndexOf(Path.AltDirectorySeparatorChar);


            int index = i > -1 && (j == -1 || i < j) ? i : j;

            if(index > -1)
                return path.Substring(0, index);
       
            return path;
        }
    }
}
