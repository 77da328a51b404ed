/*
 * Runs the parameter check, publishing and import against an FTP server on this machine, driving
 * the real dialogs and MainForm handlers. makeProject builds a project named paris with two
 * markers, their thumbnails on disk and a written Dataset.js. makeCheckedProject then applies the
 * server settings and runs Check, which creates the server folders that publishing uses. publish
 * answers the dialogs it opens through TestSupport.AnswerDialogs and reports whether Form_Publish
 * showed its error panel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ControlLibrary;
using Xunit;

namespace MyGoogleMap.Tests
{
    /// <summary>Check, Publish and Import against a real FTP server on this machine.</summary>
    public class FtpTests
    {
        /// <summary>A saved project "paris" with two markers and their thumbnails.</summary>
        private static void makeProject()
        {
            TestSupport.NewProject("paris");
            Parameters.Values.Categories.AddRange(new[] { "Parks", "Museums" });
            // Each marker gets a 36 by 36 JPEG in both the small and medium folders, under the
            // names its relative paths point to, so publishing has real files to upload.
            foreach (string name in new[] { "tower", "garden" })
            {
                Marker m = new Marker();
                m.title = name;
                m.Img_Small = "..//_Small//" + name + "_small.jpg";
                m.Img_Medium = "..//_Medium//" + name + "_med.jpg";
                using (Bitmap bitmap = new Bitmap(36, 36))
                {
                    bitmap.Save(Path.Combine(Parameters.Values.localPath_Small, name + "_small.jpg"), ImageFormat.Jpeg);
                    bitmap.Save(Path.Combine(Parameters.Values.localPath_Medium, name + "_med.jpg"), ImageFormat.Jpeg);
                }
                Parameters.Values.MarkerList.Add(m);
            }
            // Only the tower gets coordinates, a category and events; the works period is added
            // before the opening so the import test can check that event order survives.
            Marker tower = Parameters.Values.MarkerList[0];
            tower.lat = 48.8584f;
            tower.lng = 2.2945f;
            tower.categories.Add("Museums");
            Event opening = new Event();
            opening.set(Guid.NewGuid(), "Opening", "http://example.org/x", new DateTime(1889, 3, 31), new DateTime(1, 1, 1));
            Event works = new Event();
            works.set(Guid.NewGuid(), "Works", "", new DateTime(2014, 3, 5), new DateTime(2014, 4, 25));
            tower.events.Add(works);
            tower.events.Add(opening);
            // Dataset.js is written now, so the project is complete on disk before any test
            // publishes it.
            Assert.True(MarkerDatasetConverter.Markers_To_DataSet());
        }

        /// <summary>Configuration > Parameters > Check, as the dialog runs it.</summary>
        private static string check()
        {
            // 0 opens the dialog on its first tab; Show comes before PerformClick, which raises no
            // click on a button that is not visible.
            using (Form_Parameters frm = new Form_Parameters(0))
            {
                frm.Show();
                TestSupport.Get<Button>(frm, "button_Check").PerformClick();
                return TestSupport.Get<RichTextBox>(frm, "richTextBox_res").Text;
            }
        }

        /// <summary>The project, with the server's folders made by Check.</summary>
        private static void makeCheckedProject(FtpServer server)
        {
            makeProject();
            // The server settings are applied before Check, which creates the folders later
            // uploads go into.
            server.SetParameters();
            check();
        }

        /// <summary>
        /// File > Publish's dialog, or show when given; returns whether the dialog showed its error
        /// panel.
        /// </summary>
        private static bool publish(System.Action show = null)
        {
            bool failed = false;
            // The callback closes Form_Publish as soon as its error panel is visible and records
            // the failure, so a failed publish ends the modal dialog instead of leaving it open.
            using (TestSupport.AnswerDialogs(f =>
            {
                if (f is Form_Publish && TestSupport.Get<Panel>(f, "panel_Error").Visible)
                {
                    failed = true;
                    f.Close();
                }
            }))
            {
                // show lets a test open the dialog through a MainForm handler instead of building
                // Form_Publish here.
                if (show != null)
                    show();
                else
                    using (Form_Publish frm = new Form_Publish(Parameters.Values.MarkerList))
                        frm.ShowDialog();
            }
            return failed;
        }

        [Fact]
        public void Check_OnAnEmptyServer_MakesTheFoldersAndReportsAllValid()
        {
            using (FtpServer server = new FtpServer())
            {
                TestSupport.InitProgram();
                makeProject();
                server.SetParameters();

                string report = check();

                // The report is checked by its French text.
                Assert.Contains("Les paramètres sont correctement définis", report);
                // Check creates the root folder, its _Small and _Medium folders and a folder named
                // after the project.
                foreach (string folder in new[] { "maps", "maps/_Small", "maps/_Medium", "maps/paris" })
                    Assert.True(Directory.Exists(Path.Combine(server.Root, folder)), folder);
            }
        }

        [Fact]
        public void Check_WithNoProjectOpen_LeavesTheDialogReady()
        {
            using (FtpServer server = new FtpServer())
            {
                TestSupport.InitProgram();
                // A null user file stands for no open project; Check must still end with the
                // dialog enabled and its info label hidden.
                Parameters.Values.localPath_UserFile = null;
                server.SetParameters();
                using (Form_Parameters frm = new Form_Parameters(0))
                {
                    frm.Show();
                    TestSupport.Get<Button>(frm, "button_Check").PerformClick();

                    Assert.True(frm.Enabled);
                    Assert.False(TestSupport.Get<Label>(frm, "label_info").Visible);
                }
            }
        }

        [Fact]
        public void Publish_UploadsImagesAndProjectFiles_AndSavesTheMarkersAsPublished()
        {
            using (FtpServer server = new FtpServer())
            using (MainForm form = TestSupport.ShowMainForm())
            {
                makeCheckedProject(server);

                // publish returns false when the error panel never showed.
                Assert.False(publish(() => TestSupport.Call(form, "toolStripMenuItem_Publish_Click", null, null)));

                // Images go to the shared _Small and _Medium folders under the root, and the
                // project files to the project's own folder.
                foreach (string file in new[] { "_Small/tower_small.jpg", "_Medium/tower_med.jpg", "_Small/garden_small.jpg",
                    "_Medium/garden_med.jpg", "paris/Dataset.js", "paris/MyGoogleMap.html" })
                    Assert.True(File.Exists(Path.Combine(server.Root, "maps", file)), file);
                // Publishing also saves the project file, with every marker flagged as published.
                UserObject saved = XMLSerialisation.Load<UserObject>(Parameters.Values.localPath_UserFile);
                Assert.Equal(2, saved.MarkerList.Count);
                Assert.All(saved.MarkerList, m => Assert.True(m.published));
            }
        }

        [Fact]
        public void Publish_WithAWrongPassword_ShowsTheErrorPanelAndUploadsNothing()
        {
            using (FtpServer server = new FtpServer())
            {
                TestSupport.InitProgram();
                makeCheckedProject(server);
                // The password is made wrong only after Check has created the folders, so the
                // failure comes from the upload step itself.
                server.SetParameters("wrong");

                Assert.True(publish());

                // Not a single file may reach the server, and no marker may be flagged as
                // published.
                Assert.Empty(Directory.GetFiles(server.Root, "*", SearchOption.AllDirectories));
                Assert.All(Parameters.Values.MarkerList, m => Assert.False(m.published));
            }
        }

        [Fact]
        public void Import_GivesBackThePublishedMarkers()
        {
            using (FtpServer server = new FtpServer())
            using (MainForm form = TestSupport.ShowMainForm())
            {
                makeCheckedProject(server);
                publish();
                // The local thumbnails are deleted and both lists emptied, so everything the
                // asserts find must come back from the server.
                foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Parameters.Values.localPath_UserFile), "*.jpg", SearchOption.AllDirectories))
                    File.Delete(file);
                Parameters.Values.MarkerList = new System.Collections.Generic.List<Marker>();
                Parameters.Values.Categories = new System.Collections.Generic.List<string>();

                TestSupport.Call(form, "toolStripMenuItem_Import_Click", null, null);

                Assert.False(TestSupport.HasLoggedException());
                Assert.Equal(new[] { "Parks", "Museums" }, Parameters.Values.Categories);
                Assert.Equal(new[] { "tower", "garden" }, Parameters.Values.MarkerList.Select(m => m.title));
                Marker tower = Parameters.Values.MarkerList[0];
                Assert.Equal(48.8584f, tower.lat);
                Assert.Equal(2.2945f, tower.lng);
                Assert.Equal(new[] { "Museums" }, tower.categories);
                Assert.Empty(Parameters.Values.MarkerList[1].categories);
                // Events come back in their stored order, works before opening, and an event
                // without a link gives an empty string.
                Assert.Equal(new[] { "Works", "Opening" }, tower.events.Select(e => e.title));
                Assert.Equal(new[] { "", "http://example.org/x" }, tower.events.Select(e => e.linkAsString));
                Assert.Equal(new DateTime(2014, 3, 5), tower.events[0].dateBegin);
                Assert.Equal(new DateTime(2014, 4, 25), tower.events[0].dateEnd);
                Assert.Equal(new DateTime(1889, 3, 31), tower.events[1].dateBegin);
                // The opening, saved with the year-one end date, comes back as a single day.
                Assert.False(tower.events[1].isPeriod);
                Assert.Equal("..//_Small//tower_small.jpg", tower.Img_Small);
                // Import downloads the thumbnails again into the local small and medium folders.
                Assert.True(File.Exists(Path.Combine(Parameters.Values.localPath_Small, "garden_small.jpg")));
                Assert.True(File.Exists(Path.Combine(Parameters.Values.localPath_Medium, "garden_med.jpg")));
                // The trailing * in the title marks the map as modified after the import.
                Assert.EndsWith("*", form.Text);
            }
        }
    }
}
