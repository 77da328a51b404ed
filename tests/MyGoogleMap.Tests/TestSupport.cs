using System.Collections.Generic;
using System.IO;
using System.Resources;
using ClassLibrary;

namespace MyGoogleMap.Tests
{
    /// <summary>Sets Parameters.Values as MainForm's constructor does, and makes temp folders.</summary>
    internal static class TestSupport
    {
        public static void InitValues()
        {
            Parameters.Values.RM = new ResourceManager("MyGoogleMap.Properties.Resources", typeof(MainForm).Assembly);
            Parameters.Values.MarkerList = new List<Marker>();
            Parameters.Values.Categories = new List<string>();
        }

        public static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mgm-test-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
