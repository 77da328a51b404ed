/*
 * Tests the ClassLibrary types through their real file formats: a project saved and reloaded
 * through UserObject and XMLSerialisation, the date text and deep copy of events and markers, the
 * Dataset.js file written by MarkerDatasetConverter both run under Node and read back, and the
 * trace log handling of ErrorManager. Most tests act on the shared Parameters.Values object. Each
 * starts from the state TestSupport sets up. The dataset tests find their output at the path in
 * Parameters.Values.localPath_DataSet rather than through a return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using ClassLibrary;
using Xunit;

namespace MyGoogleMap.Tests
{
    public class ClassLibraryTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so InitValues runs before every
        /// test method here.
        /// </summary>
        public ClassLibraryTests()
        {
            TestSupport.InitValues();
        }

        /// <summary>
        /// Gives each event a fresh Guid; the tests pass new DateTime(1, 1, 1) as the end to build
        /// a single-day event, which the date string test confirms through isPeriod being false.
        /// </summary>
        private static Event newEvent(string title, string link, DateTime d1, DateTime d2)
        {
            Event ev = new Event();
            ev.set(Guid.NewGuid(), title, link, d1, d2);
            return ev;
        }

        [Fact]
        public void ProjectFile_RoundTrip_KeepsMarkersCategoriesAndFtpSettings()
        {
            string path = Path.Combine(TestSupport.NewTempDir(), "map.mgm");
            Marker m = new Marker();
            m.title = "Tower";
            m.lat = 48.8584f;
            m.lng = 2.2945f;
            m.Img_Small = "..//_Small//t_small.jpg";
            m.categories.Add("Monuments");
            m.events.Add(newEvent("Built", "http://example.org/t", new DateTime(1887, 1, 28), new DateTime(1889, 3, 31)));
            Parameters.Values.MarkerList.Add(m);
            Parameters.Values.Categories.Add("Monuments");
            Parameters.Values.FTPServer = "localhost:2121";
            Parameters.Values.Login = "user";
            Parameters.Values.MDP = "pass";
            Parameters.Values.ServerRootFolder = "maps";

            // getParameters copies the current Parameters.Values into the UserObject; the fields
            // are then set to null so that only Load followed by setParameters can put them back,
            // and the asserts prove the file itself carried them.
            UserObject saved = new UserObject();
            saved.getParameters();
            XMLSerialisation.Save<UserObject>(path, saved);
            Parameters.Values.MarkerList = null;
            Parameters.Values.Categories = null;
            Parameters.Values.FTPServer = null;
            XMLSerialisation.Load<UserObject>(path).setParameters();

            Assert.Equal(new[] { "Monuments" }, Parameters.Values.Categories);
            Assert.Equal("localhost:2121", Parameters.Values.FTPServer);
            Assert.Equal("maps", Parameters.Values.ServerRootFolder);
            Marker back = Assert.Single(Parameters.Values.MarkerList);
            Assert.Equal("Tower", back.title);
            Assert.Equal(48.8584f, back.lat);
            Assert.Equal("..//_Small//t_small.jpg", back.Img_Small);
            Assert.Equal(new[] { "Monuments" }, back.categories);
            Event ev = Assert.Single(back.events);
            // The event keeps its Guid through the round trip, so an event in a reloaded file can
            // still be matched by ID.
            Assert.Equal(m.events[0].ID, ev.ID);
            Assert.Equal("http://example.org/t", ev.linkAsString);
            Assert.Equal(new DateTime(1889, 3, 31), ev.dateEnd);
        }

        [Fact]
        public void DateString_DayAndPeriod_AreZeroPaddedDayMonthYear()
        {
            // An end of 1 January of year 1 marks a single date: dateString then holds one
            // zero-padded day/month/year, so 5 March 2014 gives (05/03/2014), while a real end
            // date adds it after a dash.
            Event day = newEvent("Day", "", new DateTime(2014, 3, 5), new DateTime(1, 1, 1));
            Event period = newEvent("Period", "", new DateTime(2014, 3, 5), new DateTime(2014, 4, 12));

            Assert.Equal("(05/03/2014)", day.dateString);
            Assert.False(day.isPeriod);
            Assert.Equal("(05/03/2014 - 12/04/2014)", period.dateString);
            Assert.True(period.isPeriod);
        }

        [Fact]
        public void Clone_IsDeepCopyWithSameEventIds()
        {
            Marker m = new Marker();
            m.categories.Add("A");
            m.events.Add(newEvent("E", "", new DateTime(2014, 3, 5), new DateTime(1, 1, 1)));

            // _Clone must copy the lists and each Event: adding to copy.categories, renaming
            // copy.events[0] and adding an event must all leave m unchanged, while the event IDs
            // stay equal.
            Marker copy = m._Clone();
            copy.categories.Add("B");
            copy.events[0].title = "changed";
            copy.events.Add(new Event());

            Assert.Equal(m.events[0].ID, copy.events[0].ID);
            Assert.Equal(new List<string> { "A" }, m.categories);
            Assert.Single(m.events);
            Assert.Equal("E", m.events[0].title);
        }
    
        [Fact]
        public void DataSet_RunByNode_GivesBackEachMarker()
        {
            // Writes Dataset.js and runs it under Node in an empty vm context, printing the
            // category list and one line per marker, so the test checks what a script reading the
            // file would get rather than its exact text.
            TestSupport.InitProgram();
            TestSupport.NewProject("paris");
            Parameters.Values.Categories.AddRange(new[] { "Parks", "Museums" });
            Marker tower = new Marker();
            tower.title = "Tower \"Eiffel\"";
            tower.lat = 48.8584f;
            tower.lng = 2.2945f;
            tower.Img_Small = "..//_Small//tower_small.jpg";
            tower.Img_Medium = "..//_Medium//tower_med.jpg";
            tower.categories.Add("Museums");
            tower.events.Add(newEvent("Opening", "http://example.org/x", new DateTime(1889, 3, 31), new DateTime(1, 1, 1)));
            tower.events.Add(newEvent("Works", "", new DateTime(2014, 3, 5), new DateTime(2014, 4, 25)));
            Marker garden = new Marker();
            garden.title = "Garden";
            garden.lat = -33.5f;
            garden.lng = 151.25f;
            garden.Img_Small = "..//_Small//garden_small.jpg";
            Parameters.Values.MarkerList.AddRange(new[] { tower, garden });

            Assert.True(MarkerDatasetConverter.Markers_To_DataSet());

            // The script goes through node -e, where the first argument after the script lands in
            // process.argv[1], hence the dataset path there; each marker line joins lat, lng, img,
            // the joined cat array and html with '|'.
            string script = "var vm = require('vm'), fs = require('fs'), c = {}; vm.createContext(c);" +
                "vm.runInContext(fs.readFileSync(process.argv[1], 'utf8'), c);" +
                "vm.runInContext('console.log(listCategorie.join(\\'|\\'));" +
                "listMarker.forEach(function (m) { console.log([m.lat, m.lng, m.img, m.cat.join(), m.html].join(\\'|\\')); })', Object.assign(c, { console: console }));";
            ProcessStartInfo info = new ProcessStartInfo("node", "-e \"" + script + "\" " + Parameters.Values.localPath_DataSet);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            string[] lines;
            using (Process node = Process.Start(info))
            {
                // Trim drops the final newline, so the output splits into one category line plus
                // one line per marker, hence the length of 3 below.
                lines = node.StandardOutput.ReadToEnd().Trim().Split('\n');
                node.WaitForExit();
            }

            // The written category list puts Display all before the project's categories and
            // Uncategorized after them.
            Assert.Equal("Display all|Parks|Museums|Uncategorized", lines[0]);
            Assert.Equal(3, lines.Length);
            // Splitting into at most 5 parts keeps any '|' inside the html in the last piece.
            string[] t = lines[1].Split(new[] { '|' }, 5);
            // The fourth field is the index of the marker's category in the list on the first
            // line: Museums sits at 2 for the tower, and the garden, with no category, gets 3, the
            // index of Uncategorized.
            Assert.Equal(new[] { "48.8584", "2.2945", "..//_Small//tower_small.jpg", "2" }, t.Take(4));
            // The html holds the title, the medium image when one is set, then one description div
            // per event in list order, with a link only when the event has one; the quotes in the
            // title come through intact.
            Assert.Equal("<div id='titre' dir='ltr'><b>Tower \"Eiffel\"</b></div><div id='img' dir='ltr'><img src='..//_Medium//tower_med.jpg'></div>" +
                "<div id='description' dir='ltr'>(31/03/1889) <a href='http://example.org/x' target='_blank'>Opening</a></div>" +
                "<div id='description' dir='ltr'>(05/03/2014 - 25/04/2014) <a>Works</a></div>", t[4]);
            string[] g = lines[2].Split(new[] { '|' }, 5);
            // With no medium image and no events, the html is the title div alone.
            Assert.Equal(new[] { "-33.5", "151.25", "..//_Small//garden_small.jpg", "3", "<div id='titre' dir='ltr'><b>Garden</b></div>" }, g);
        }

        [Fact]
        public void DataSet_ReadBack_GivesBackQuotesNewLinesAndMarkersWithoutMediumImage()
        {
            // Reads a freshly written Dataset.js back through Dataset_To_Marker, using values that
            // are hard to quote: double quotes in a category, a title and an event, and a newline
            // in a title.
            TestSupport.InitProgram();
            TestSupport.NewProject("paris");
            // Read back as File > Import reads it, with the server folder set.
            Parameters.Values.ServerRootFolder = "maps";
            Parameters.Values.Categories.Add("Say \"hi\"");
            Marker tower = new Marker();
            tower.title = "Tower \"Eiffel\"\nParis";
            tower.Img_Small = "..//_Small//tower_small.jpg";
            tower.categories.Add("Say \"hi\"");
            tower.events.Add(newEvent("Built \"1889\"", "", new DateTime(1889, 3, 31), new DateTime(1, 1, 1)));
            Marker garden = new Marker();
            garden.title = "Garden";
            garden.Img_Small = "..//_Small//garden_small.jpg";
            Parameters.Values.MarkerList.AddRange(new[] { tower, garden });
            Assert.True(MarkerDatasetConverter.Markers_To_DataSet());

            List<string> categories;
            List<Marker> markers;
            // The categories come back with Display all and Uncategorized still in place, as the
            // next assert shows.
            Assert.True(MarkerDatasetConverter.Dataset_To_Marker(new FileInfo(Parameters.Values.localPath_DataSet), out categories, out markers));

            Assert.Equal(new[] { "Display all", "Say \"hi\"", "Uncategorized" }, categories);
            Assert.Equal(new[] { "Tower \"Eiffel\"\nParis", "Garden" }, markers.Select(m => m.title));
            Assert.Equal(new[] { "Say \"hi\"" }, markers[0].categories);
            Assert.Equal("Built \"1889\"", Assert.Single(markers[0].events).title);
            // The garden has no medium image, yet its small image path is still read back.
            Assert.Equal("..//_Small//garden_small.jpg", markers[1].Img_Small);
            // The file just read can be written again at once.
            Assert.True(MarkerDatasetConverter.Markers_To_DataSet());
        }

        [Fact]
        public void TraceLog_IsWrittenInTheTempFolder_AndCleanKeepsTheTenNewest()
        {
            // Under the test host, Application.ProductName names the calling assembly: the one
            // ErrorManager reads is ClassLibrary's product (MyGoogleMap's in the program).
            string product = typeof(ErrorManager).Assembly.GetCustomAttribute<System.Reflection.AssemblyProductAttribute>().Product;
            // The folder is built by plain concatenation, so it relies on GetTempPath ending with
            // a directory separator.
            string folder = Path.GetTempPath() + product;
            Parameters.Values.localPath_Dir_Tmp = folder;
            Directory.CreateDirectory(folder);
            // Twelve trace files with an early fixed timestamp in their names are created
            // beforehand, so Clean has more than ten matching files to cut down.
            for (int i = 0; i < 12; i++)
                File.WriteAllText(Path.Combine(folder, product + "_2000-01-01_00-00-" + i.ToString("00") + ".trace"), "");

            // The log is opened, written and closed before Clean runs and before the file is read
            // below.
            ErrorManager.InitLog();
            ErrorManager.WriteLog("ClassLibraryTests", "TraceLog", new Exception("boom"));
            ErrorManager.CloseLog();
            ErrorManager.Clean();

            // The log file must land in the localPath_Dir_Tmp folder set above and hold the
            // message of the logged exception.
            Assert.Equal(folder, Path.GetDirectoryName(Parameters.Values.localPath_File_Log));
            Assert.Contains("boom", File.ReadAllText(Parameters.Values.localPath_File_Log));
            Assert.Equal(10, Directory.GetFiles(folder, product + "*.trace").Length);
        }
    }
}
