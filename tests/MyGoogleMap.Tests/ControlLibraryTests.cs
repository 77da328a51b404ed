using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ClassLibrary;
using ControlLibrary;
using Xunit;

namespace MyGoogleMap.Tests
{
    /// <summary>The marker panel's jobs, run as MainForm runs them.</summary>
    public class ControlLibraryTests
    {
        [Fact]
        public void Generate_MakesBothThumbnailsWithRelativePaths()
        {
            TestSupport.InitProgram();
            TestSupport.NewProject("thumbs");
            string picture = Path.Combine(TestSupport.NewTempDir(), "tower.png");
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
                Assert.Equal("..//_Small//tower_small.jpg", panel.Marker.Img_Small);
                Assert.Equal("..//_Medium//tower_med.jpg", panel.Marker.Img_Medium);
                Assert.NotNull(TestSupport.Get<PictureBox>(panel, "pictureBox_Small").Image);
            }
        }
    }
}
