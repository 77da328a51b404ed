/*
 * Drives the program through a shown MainForm, using its menu items and private handlers and
 * answering the modal dialogs they raise through TestSupport.AnswerDialogs. The tests cover the
 * start-up state, the parameters dialog tabs, default marker titles, switching language, Save As,
 * Open followed by editing a marker, deleting a marker, and New both with and without a failing
 * save. Most check both what the form shows and the state in Parameters.Values. Several also
 * assert that no exception was logged during the action.
 */
using System.Collections.Generic;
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
    /// <summary>The program through MainForm, as Program.Main starts it.</summary>
    public class ProgramTests
    {
        private static string[] menuTexts(MainForm form)
        {
            // Reads the top-level menu texts, ampersands included, so the language tests can
            // compare them.
            return form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void Start_ShowsMenusListAndMarkerPanel_WithoutLoggedException()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                Assert.Equal(new[] { "&File", "&Configuration", "&Help" }, menuTexts(form));
                Panel_Marker panel = TestSupport.Get<Panel_Marker>(form, "panel_Marker");
                Assert.True(panel.Visible);
                Assert.Equal("Save marker", TestSupport.Get<ToolStripButton>(panel, "toolStripButton_SaveMarker").Text);
                LinkLabel addMarker = TestSupport.Get<LinkLabel>(form, "linkLabel_AddMarker");
                Assert.Equal("Add a marker", addMarker.Text);
                // At start, Add a marker and the Save menu item are both disabled, and no
                // exception has been logged.
                Assert.False(addMarker.Enabled);
                Assert.False(TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_Save").Enabled);
                Assert.False(TestSupport.HasLoggedException());
            }
        }

        [Fact]
        public void Parameters_OpensOnEachTab()
        {
            TestSupport.InitValues();
            // Opens the dialog with each of the tabs 0 to 2 and checks, after Show, that the
            // constructor argument selected that tab.
            for (int tab = 0; tab < 3; tab++)
            {
                using (Form_Parameters frm = new Form_Parameters(tab))
                {
                    frm.Show();
                    Assert.Equal(tab, TestSupport.Get<TabControl>(frm, "tabControl1").SelectedIndex);
                }
            }
        }

        [Fact]
        public void AddMarker_GivesUniqueDefaultTitles()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                for (int i = 0; i < 3; i++)
                    TestSupport.Call(form, "linkLabel_AddMarker_LinkClicked", null, null);

                // The first default title is plain and each later one adds the next number in
                // parentheses.
                Assert.Equal(new[] { "New marker", "New marker(1)", "New marker(2)" }, Parameters.Values.MarkerList.Select(m => m.title));
            }
        }

        [Fact]
        public void Language_SwitchesMenusAndMarkerPanelAndBack()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                Panel_Marker panel = TestSupport.Get<Panel_Marker>(form, "panel_Marker");
                // The French menu item must relabel the form's menus and the child marker panel,
                // check itself and uncheck English, and store fr-FR in the user settings.
                TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_French").PerformClick();

                Assert.Equal(new[] { "&Fichier", "&Configuration", "&Aide" }, menuTexts(form));
                Assert.Equal("Enregistrer le marqueur", TestSupport.Get<ToolStripButton>(panel, "toolStripButton_SaveMarker").Text);
                // The cue text of the title box is translated too.
                Assert.Equal("Titre du marqueur", TestSupport.Get<CueTextBox>(panel, "cueTextBox_Title").CueText);
                Assert.True(TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_French").Checked);
                Assert.False(TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_English").Checked);
                Assert.Equal("fr-FR", Properties.Settings.Default.Language);

                // Switching back to English restores the original texts, so the change works both
                // ways.
                TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_English").PerformClick();
                Assert.Equal(new[] { "&File", "&Configuration", "&Help" }, menuTexts(form));
                Assert.Equal("Save marker", TestSupport.Get<ToolStripButton>(panel, "toolStripButton_SaveMarker").Text);
            }
        }

        [Fact]
        public void SaveAs_KeepsMarkersAndCategoriesInTheNewFile()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                TestSupport.NewProject("first");
                Parameters.Values.Categories.Add("Parks");
                Marker m = new Marker();
                m.title = "Garden";
                m.categories.Add("Parks");
                Parameters.Values.MarkerList.Add(m);
                string newPath = Path.Combine(TestSupport.NewTempDir(), "second.mgm");
                // The save dialog's file name is preset, and AnswerDialogs clicks its Save button;
                // Save is called with true and returns whether saving succeeded.
                TestSupport.Get<SaveFileDialog>(form, "saveFileDialog_MGM").FileName = newPath;

                using (TestSupport.AnswerDialogs(f => TestSupport.ClickButton(f, "Save")))
                    Assert.True((bool)TestSupport.Call(form, "Save", true));

                UserObject saved = XMLSerialisation.Load<UserObject>(newPath);
                Assert.Equal(new[] { "Parks" }, saved.Categories);
                Assert.Equal(new[] { "Parks" }, Assert.Single(saved.MarkerList).categories);
                // Saving to second.mgm also writes Dataset.js in a folder named second beside it,
                // and that file pushes the categories.
                Assert.Contains("listCategorie.push(\"Parks\");", File.ReadAllText(Path.Combine(Path.GetDirectoryName(newPath), "second", "Dataset.js")));
            }
        }

        [Fact]
        public void Open_ThenSaveMarker_KeepsTheEditOfTheShownMarker()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                // The project is saved to disk before Open, so the form loads it from the file,
                // with a real thumbnail for the marker's small image.
                string path = TestSupport.NewProject("paris");
                Marker m = new Marker();
                m.title = "Garden";
                m.Img_Small = "..//_Small//garden_small.jpg";
                using (Bitmap bitmap = new Bitmap(36, 36))
                    bitmap.Save(Path.Combine(Parameters.Values.localPath_Small, "garden_small.jpg"), ImageFormat.Jpeg);
                Parameters.Values.MarkerList.Add(m);
                UserObject saved = new UserObject();
                saved.getParameters();
                XMLSerialisation.Save<UserObject>(path, saved);
                TestSupport.Get<OpenFileDialog>(form, "openFileDialog_MGM").FileName = path;

                using (TestSupport.AnswerDialogs(f => TestSupport.ClickButton(f, "Open")))
                    TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_Open").PerformClick();
                Panel_Marker panel = TestSupport.Get<Panel_Marker>(form, "panel_Marker");
                // The edited title must replace the shown marker's title rather than add a second
                // marker.
                TestSupport.Get<CueTextBox>(panel, "cueTextBox_Title").Text = "Park";
                TestSupport.Get<ToolStripButton>(panel, "toolStripButton_SaveMarker").PerformClick();

                Assert.False(TestSupport.HasLoggedException());
                Assert.Equal(new[] { "Park" }, Parameters.Values.MarkerList.Select(x => x.title));
            }
        }

        [Fact]
        public void DeleteMarker_TheLastOne_LeavesTheFirstInTheList()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                TestSupport.Call(form, "linkLabel_AddMarker_LinkClicked", null, null);
                TestSupport.Call(form, "linkLabel_AddMarker_LinkClicked", null, null);
                ListBox list = TestSupport.Get<ListBox>(form, "listBox_Marker");
                // The second added marker is left selected, so the delete acts on the last one.
                Assert.Equal(1, list.SelectedIndex);

                using (TestSupport.AnswerDialogs(f => TestSupport.ClickButton(f, "Yes")))
                    TestSupport.Call(form, "contextMenuStrip_ListBoxMarker_ItemClicked", null, null);

                Assert.False(TestSupport.HasLoggedException());
                Assert.Equal(new[] { "New marker" }, Parameters.Values.MarkerList.Select(m => m.title));
                Assert.Equal(new[] { "New marker" }, list.Items.Cast<object>().Select(list.GetItemText));
                Assert.EndsWith("*", form.Text);
            }
        }

        [Fact]
        public void New_OnAMapWithAMarker_EmptiesTheListAndWritesTheFile()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                TestSupport.Call(form, "linkLabel_AddMarker_LinkClicked", null, null);
                string newPath = Path.Combine(TestSupport.NewTempDir(), "fresh.mgm");
                TestSupport.Get<SaveFileDialog>(form, "saveFileDialog_MGM").FileName = newPath;

                // No to saving the modified map, then Save in the file dialog.
                using (TestSupport.AnswerDialogs(f => TestSupport.ClickButton(f, "No", "Save")))
                    TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_New").PerformClick();

                Assert.False(TestSupport.HasLoggedException());
                // New empties both the marker list and the box and writes the chosen file at once,
                // even though the old map was not saved.
                Assert.Empty(Parameters.Values.MarkerList);
                Assert.Empty(TestSupport.Get<ListBox>(form, "listBox_Marker").Items);
                Assert.True(File.Exists(newPath));
            }
        }

        [Fact]
        public void New_WhenSavingTheModifiedMapFails_KeepsTheMapAndItsUnsavedMark()
        {
            using (MainForm form = TestSupport.ShowMainForm())
            {
                string path = TestSupport.NewProject("paris");
                TestSupport.Call(form, "linkLabel_AddMarker_LinkClicked", null, null);
                // The project folder, where Dataset.js goes, is gone.
                Directory.Delete(Parameters.Values.localPath_Project, true);
                TestSupport.Get<SaveFileDialog>(form, "saveFileDialog_MGM").FileName = Path.Combine(TestSupport.NewTempDir(), "fresh.mgm");

                // Yes to saving the modified map, then Save in the file dialog if it opens.
                using (TestSupport.AnswerDialogs(f => TestSupport.ClickButton(f, "Yes", "Save")))
                    TestSupport.Get<ToolStripMenuItem>(form, "toolStripMenuItem_New").PerformClick();

                // Saving fails because the project folder is gone, so New must stop: the same user
                // file, its one marker and the modified mark all remain.
                Assert.Equal(path, Parameters.Values.localPath_UserFile);
                Assert.Single(Parameters.Values.MarkerList);
                Assert.EndsWith("*", form.Text);
            }
        }
    }
}
