/*
 * Turns a user-picked image into a small and a medium JPEG thumbnail by running an external
 * converter executable, whose path is Parameters.Values.localPath_nConvert, once per size. Init
 * must run first: it clamps the four size spinners, creates both output folders, clears the inputs
 * and disables them when the executable is missing. Picking or typing an image path fills a shared
 * base name, which the small and medium name boxes mirror into each other. Convert builds the
 * command line from the spinners and the base name, and reports each attempt through an event.
 * UpdateUI reloads the localized texts.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using ClassLibrary;

namespace ControlLibrary
{
    public partial class Panel_GenerateThumb : UserControl
    {
        /// <summary>
        /// Raised once per small conversion attempt, whether it worked or not, with the output path
        /// and the small spinner values.
        /// </summary>
        public delegate void OnGenerateSmall(bool succeed, string imgPath, decimal width, decimal height);
        [Description(""), Category("Configuration"), Browsable(true)]
        public event OnGenerateSmall onGenerateSmall;

        /// <summary>
        /// Raised once per medium conversion attempt, with the same arguments as the small event
        /// but using the medium spinners.
        /// </summary>
        public delegate void OnGenerateMedium(bool succeed, string imgPath, decimal width, decimal height);
        [Description(""), Browsable(true), Category("Configuration")]
        public event OnGenerateMedium onGenerateMedium;

        /// <summary>
        /// Raised after the browse dialog has set a new image path.
        /// </summary>
        public delegate void OnPathDefined();
        [Description(""), Category("Configuration"), Browsable(true)]
        public event OnPathDefined onPathDefined;

        /// <summary>
        /// Pixel size of the last image read by textBox_ImagePath_TextChanged; both stay 0 until a
        /// readable file is entered.
        /// </summary>
        private int originalWidth = 0;
        private int originalHeight = 0;

        /// <summary>
        /// Selects which output folder, name suffix, spinners and event a Convert(ThumbType) call
        /// uses.
        /// </summary>
        private enum ThumbType { medium, small }

        public Panel_GenerateThumb()
        {
            InitializeComponent();
        }

        public void UpdateUI()
        {
            // The resource base name is looked up in the assembly that holds Panel_Marker, which
            // is the assembly these strings live in.
            ResourceManager rm = new ResourceManager("ControlLibrary.Panel_GenerateThumb", typeof(Panel_Marker).Assembly);
           
            try
            {
                #region Texts
                textBox_ImagePath.CueText         = rm.GetString("textBox_ImagePath.CueText");
                label_error.Text = rm.GetString("label_error.Text");
                label_res.Text = rm.GetString("label_res.Text");
                label1.Text = rm.GetString("label1.Text");
                label2.Text = rm.GetString("label2.Text");
                label8.Text = rm.GetString("label8.Text");
                label4.Text = rm.GetString("label4.Text");              
                #endregion
            }
            catch (Exception ex)
            {
                // A missing resource or other failure is logged with a localized message, and the
                // remaining labels keep their old text.
                ErrorManager.WriteLog("Panel_GenerateThumb", "UpdateUI", ex, Parameters.Values.RM.GetString("MB_Error_UpdateUI"));
            }
        }

        /// <summary>
        /// Each incoming size is checked before it is assigned, because NumericUpDown throws on a
        /// value outside Minimum..Maximum. For example, a MediumWidth of 300 is above the maximum
        /// of 250, so Parameters.Values.Default_MediumWidth is used in its place.
        /// </summary>
        public void Init(decimal MediumWidth, decimal MediumHeight, decimal SmallWidth, decimal SmallHeight)
        {
            try
            {
                if (MediumWidth < numericUpDown_MediumWidth.Minimum || MediumWidth > numericUpDown_MediumWidth.Maximum)
                    numericUpDown_MediumWidth.Value = Parameters.Values.Default_MediumWidth;
                else
                    numericUpDown_MediumWidth.Value = MediumWidth;

                if (MediumHeight < numericUpDown_MediumHeight.Minimum || MediumHeight > numericUpDown_MediumHeight.Maximum)
                    numericUpDown_MediumHeight.Value = Parameters.Values.Default_MediumHeight;
                else
                    numericUpDown_MediumHeight.Value = MediumHeight;

                if (SmallWidth < numericUpDown_SmallWidth.Minimum || SmallWidth > numericUpDown_SmallWidth.Maximum)
                    numericUpDown_SmallWidth.Value = Parameters.Values.Default_SmallWidth;
                else
                    numericUpDown_SmallWidth.Value = SmallWidth;

                if (SmallHeight < numericUpDown_SmallHeight.Minimum || SmallHeight > numericUpDown_SmallHeight.Maximum)
                    numericUpDown_SmallHeight.Value = Parameters.Values.Default_SmallHeight;
                else
                    numericUpDown_SmallHeight.Value = SmallHeight;

                string imagesFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

                // Both output folders must exist before Convert writes into them.
                if (!Directory.Exists(Parameters.Values.localPath_Small))
                    Directory.CreateDirectory(Parameters.Values.localPath_Small);
                if (!Directory.Exists(Parameters.Values.localPath_Medium))
                    Directory.CreateDirectory(Parameters.Values.localPath_Medium);

                
                // Clearing the path raises textBox_ImagePath_TextChanged, which does nothing for
                // an empty string. Clearing the small box also empties the medium box through the
                // mirror handlers.
                textBox_ImagePath.Text = string.Empty;
                textBox_Small.Text     = string.Empty;
                textBox_Medium.Text    = string.Empty;
                label_res.Visible      = false;
                label_error.Visible    = false;

                // When the executable is missing, the inputs stay disabled and the throw skips the
                // initial-folder setup below; the failure only reaches the log.
                if (!File.Exists(Parameters.Values.localPath_nConvert))
                {
                    setEnable(false);
                    throw new Exception("nConvert not found");
                }

                // The dialog opens in the folder last browsed, if it still exists, and otherwise
                // in the user's Pictures folder.
                if (Directory.Exists(Parameters.Values.localPath_picturesLibrary))
                    openFileDialog1.InitialDirectory = Parameters.Values.localPath_picturesLibrary;
                else if (Directory.Exists(imagesFolder))
                    openFileDialog1.InitialDirectory = imagesFolder;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("Panel_GenerateThumb", "init", ex, ex.Message);
            }
        }

        /// <summary>
        /// The medium thumbnail is attempted only after the small one succeeds. A failure anywhere
        /// is logged and not rethrown, so callers learn the outcome only through the two events.
        /// </summary>
        public void Convert()
        {
            bool convertionSucceed = false;
            try
            {

                if (File.Exists(Parameters.Values.localPath_nConvert))
                {
                    convertionSucceed = Convert(ThumbType.small);

                    if (convertionSucceed)
                        convertionSucceed = Convert(ThumbType.medium);
                    else
                        throw new Exception("Convert(ThumbType) failed");
                }
                else
                    throw new Exception("nconvert.exe not found");

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("Panel_GenerateThumb", "init", ex, ex.Message);
            }
        }

        /// <summary>
        /// A conversion counts as successful only when the converter's first stderr line ends with
        /// "OK" and the output file exists. The finally block raises the matching event on every
        /// path, with res false on any failure. generatedFilePath is still empty if the throw
        /// happens before it is set.
        /// </summary>
        private bool Convert(ThumbType type)
        {
            string generatedFilePath = string.Empty;
            bool res = true;
            try
            {
                string arguments;
                string extension = ".jpg";
                // The image is resized to 4 pixels less than the spinner size, then centred on a
                // canvas of the full size with a gray background. For example, a 35×35 small
                // setting gives "-resize 31 31" and "-canvas 35 35 center".
                decimal margin = 4;

                // Both paths are wrapped in double quotes on the command line, so a quote inside
                // the source path is rejected before any command is built.
                if (textBox_ImagePath.Text.Contains("\""))
                    throw new Exception("invalid image path");

                if (type == ThumbType.small)
                {
                    // Output name is the base name plus a suffix, for example "photo" gives
                    // "photo_small.jpg" in the small folder. The -overwrite flag replaces an
                    // earlier file of that name.
                    generatedFilePath = Path.Combine(Parameters.Values.localPath_Small, textBox_Small.Text + "_small" + extension);

                    arguments = " -overwrite -resize " + (numericUpDown_SmallWidth.Value - margin) +
                        " " + (numericUpDown_SmallHeight.Value - margin) + " -bgcolor 223 223 223" +
                        " -canvas " + numericUpDown_SmallWidth.Value + " " +
                        numericUpDown_SmallHeight.Value + " center " + "-o \"" +
                        generatedFilePath + "\" \"" + textBox_ImagePath.Text + "\"";
                }
                else
                {
                    generatedFilePath = Path.Combine(Parameters.Values.localPath_Medium, textBox_Medium.Text + "_med" + extension);


                    // Same layout as the small command, with the extra -ratio option.
                    arguments = " -overwrite -resize " + (numericUpDown_MediumWidth.Value - margin) +
                        " " + (numericUpDown_MediumHeight.Value - margin) +
                        " -ratio -bgcolor 223 223 223" +
                        " -canvas " + numericUpDown_MediumWidth.Value + " " +
                        numericUpDown_MediumHeight.Value + " center " + "-o \"" +
                        generatedFilePath + "\" \"" + textBox_ImagePath.Text + "\"";
                }

                Process unitconvert = new Process();

                string filename = Parameters.Values.localPath_nConvert;
                ProcessStartInfo info = new ProcessStartInfo(filename, arguments);
                // UseShellExecute must be false for RedirectStandardError to work. Only the first
                // line of stderr is read, and it is read before WaitForExit.
                info.UseShellExecute = false;
                info.RedirectStandardError = true;
                unitconvert.StartInfo = info;
                info.CreateNoWindow = true;
                unitconvert.Start();

                StreamReader sr = unitconvert.StandardError;
                string sResults = sr.ReadLine();

                unitconvert.WaitForExit();
                unitconvert.Close();

                // On either failure the error label replaces the result label, and the exception
                // carries the command line for the log.
                if (!sResults.EndsWith("OK"))
                {
                    label_error.Visible = true;
                    label_res.Visible = false;
                    throw new Exception(sResults + "\n" + filename + "\n" + arguments + " \nconvertion failed");
                }

                if (!File.Exists(generatedFilePath))
                {
                    label_error.Visible = true;
                    label_res.Visible = false;
                    throw new Exception(filename + "\n" + arguments + "\n" + generatedFilePath + " file not found");
                }

                label_res.Visible = true;
                label_error.Visible = false;

                return res;
            }
            catch (Exception ex)
            {
                res = false;
                ErrorManager.WriteLog("EditGenererImage.cs", "Convert", ex, "Convertion failed");
                return res;
            }
            finally
            {
                if (type == ThumbType.small && onGenerateSmall != null)
                    onGenerateSmall(res, generatedFilePath, numericUpDown_SmallWidth.Value, numericUpDown_SmallHeight.Value);
                else if (type == ThumbType.medium && onGenerateMedium != null)
                    onGenerateMedium(res, generatedFilePath, numericUpDown_MediumWidth.Value, numericUpDown_MediumHeight.Value);
            }
        }

        /// <summary>
        /// Enables or disables the path box, both name boxes, the four size spinners and the browse
        /// button together.
        /// </summary>
        private void setEnable(bool value)
        {
            textBox_ImagePath.Enabled          = value;
            textBox_Medium.Enabled                = value;
            textBox_Small.Enabled                 = value;
            numericUpDown_SmallHeight.Enabled  = value;
            numericUpDown_MediumHeight.Enabled    = value;
            numericUpDown_SmallWidth.Enabled   = value;
            numericUpDown_MediumWidth.Enabled     = value;
            button_Browse.Enabled              = value;
        }



        private void textBox_ImagePath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only an existing file is processed; partial paths typed so far are ignored.
                if (textBox_ImagePath.Text != string.Empty && File.Exists(textBox_ImagePath.Text))
                {
                    FileInfo file = new FileInfo(textBox_ImagePath.Text);

                    // The extension text is removed from the file name, for example "beach.png"
                    // gives "beach". Setting this box also fills the medium box through its mirror
                    // handler.
                    textBox_Small.Text = file.Name.Replace(file.Extension, "");

                    // The bitmap is only read for its size, then disposed to release the file.
                    System.Drawing.Image image = new System.Drawing.Bitmap(textBox_ImagePath.Text);

                    originalWidth = image.Width;
                    originalHeight = image.Height;
                    image.Dispose();
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteLog("Panel_GenerateThumb", "textBox_ImagePath_TextChanged", ex);
            }
        }

        /// <summary>
        /// On OK, the new path fills the path box, which triggers the name and size handling. Its
        /// folder is stored in Parameters so the next Init opens the dialog there. onPathDefined is
        /// raised only after both steps.
        /// </summary>
        private void button_Browse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox_ImagePath.Text = openFileDialog1.FileName;
                Parameters.Values.localPath_picturesLibrary = Path.GetDirectoryName(openFileDialog1.FileName);

                if (onPathDefined != null)
                    onPathDefined();
            }
        }
        /// <summary>
        /// The small and medium name boxes mirror each other, so both thumbnails always share one
        /// base name.
        /// </summary>
        private void textBox_Small_TextChanged(object sender, EventArgs e)
        {
            textBox_Medium.Text = textBox_Small.Text;
        }

        private void textBox_Medium_TextChanged(object sender, EventArgs e)
        {
            textBox_Small.Text = textBox_Medium.Text;
        }

        /// <summary>
        /// The check box shows one of two images, depending on whether it is checked.
        /// </summary>
        private void checkBox_Proportion_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Proportion.Checked)
                checkBox_Proportion.Image = Properties.Resources.Proportion1;
            else
                checkBox_Proportion.Image = Properties.Resources.Proportion2;
        }

    }
}
