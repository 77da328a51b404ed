/*
 * Drives Panel_Marker the way MainForm uses it, reaching its private handlers and child controls
 * through TestSupport. One test generates both thumbnails from a picture and checks their sizes
 * and the paths stored on the marker, then picks a picture outside the project. The other checks
 * that showing a second marker disposes the event rows built for the first.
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
    /// <summary>The marker panel, used as MainForm uses it.</summary>
    public class ControlLibraryTests
    {
        [Fact]
        public void Generate_MakesBothThumbnailsWithRelativePaths()
        {
            TestSupport.InitProgram();
            TestSupport.NewProject("thumbs");
            string picture = Path.Combine(TestSupport.NewTempDir(), "tower.png");
            // The 300 by 200 picture is neither square nor thumbnail-sized, so the 36 by 36 and
            // 150 by 150 results show the generator producing fixed square sizes.
            using (Bitmap bitmap = new Bitmap(300, 200))
                bitmap.Save(picture, ImageFormat.Png);
            using (Panel_Marker panel = new Panel_Marker())
            {
                panel.Init(new Marker());
                TestSupport.Call(panel, "toolStripButton_PanelGenerate_Click", null, null);
                Panel_GenerateThumb thumbs = TestSupport.Get<Panel_GenerateThumb>(panel, "panel_GenerateThumb1");
                TestSupport.Get<CueTextBox>(thumbs, "textBox_ImagePath").Text = picture;

                TestSupport.Call(panel, "toolStripButton_Generate_Click", null, null);

                using (Image small = Image.FromFile(Path.Combine(Parameters.Values.localPath_Small, "tower_small.jpg")))
                    Assert.Equal(new Size(36, 36), small.Size);
                using (Image medium = Image.FromFile(Path.Combine(Parameters.Values.localPath_Medium, "tower_med.jpg")))
                    Assert.Equal(new Size(150, 150), medium.Size);
                // Files inside the project are stored as relative paths with // separators.
                Assert.Equal("..//_Small//tower_small.jpg", panel.Marker.Img_Small);
                Assert.Equal("..//_Medium//tower_med.jpg", panel.Marker.Img_Medium);
                Assert.NotNull(TestSupport.Get<PictureBox>(panel, "pictureBox_Small").Image);

                // A picture picked in the small image box, outside the project, keeps its full path.
                TestSupport.Call(panel, "panel_GenerateThumb1_onGenerateSmall", true, picture, 36m, 36m);
                // A picture outside the project keeps its full path, with each directory separator
                // replaced by //.
                Assert.Equal(picture.Replace(Path.DirectorySeparatorChar.ToString(), "//"), panel.Marker.Img_Small);
            }
        }

        [Fact]
        public void Init_OfAnotherMarker_DisposesTheEventRowsOfThePrevious()
        {
            TestSupport.InitProgram();
            Marker marker = new Marker();
            Event opening = new Event();
            opening.set(Guid.NewGuid(), "Opening", "", new DateTime(1889, 3, 31), new DateTime(1, 1, 1));
            marker.events.Add(opening);
            using (Panel_Marker panel = new Panel_Marker())
            {
                panel.Init(marker);
                FlowLayoutPanel rows = TestSupport.Get<FlowLayoutPanel>(TestSupport.Get<EventList>(panel, "eventList"), "flowLayoutPanel1");
                Control[] before = rows.Controls.Cast<Control>().ToArray();

                panel.Init(new Marker());

                // before is captured ahead of the second Init and holds two controls for the one
                // event; each must be disposed, not merely removed from the panel.
                Assert.Equal(2, before.Length);
                Assert.All(before, row => Assert.True(row.IsDisposed));
            }
        }
    }
}
