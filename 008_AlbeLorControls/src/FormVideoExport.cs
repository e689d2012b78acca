/*
 * Renders an animation to a sequence of JPEG frames and hands them to an external video export
 * application. Init binds the form to a DBPlaysItem, subscribes to its vector events and loads
 * saved DBVideoExportSettings. The export button runs Export, which draws a white background plus
 * the play's background shape once, then for every half-frame step clones it, draws all shapes at
 * that frame in AddImage and saves the file. After the user picks a destination, the chosen codec,
 * frame rate and path are written to the settings XML, and the external process is started with
 * that config and awaited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using AlbeLor.LogLogic;
using AlbeLor.Global;
using AlbeLor.XmlLogic;
using AlbeLor.Modules;
using System.Diagnostics;
using AlbeLor.GraphicsVectorLogic;
using System.Management;

namespace AlbeLor.Controls
{
    public partial class FormVideoExport : Form
    {
        Size defaultSize = new Size(600, 350);
        DBPlaysItem play;
        /// <summary>
        /// Current frame position, shared between the Export loop and AddImage; it advances by
        /// frameIndexIncrement, so 0.5 renders two images per animation frame.
        /// </summary>
        float frameIndex;
        float frameIndexIncrement = 0.5f;
        DBVideoExportSettings videoExportSettings;
        List<string> videoFormats;

        public FormVideoExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// animationSpeed is multiplied by 10 for the track bar, whose range is 1 to 15, so it must
        /// lie between 0.1 and 1.5 or setting Value throws. Any failure while loading settings is
        /// logged, shown, and sets the dialog result to Abort.
        /// </summary>
        public void Init(DBPlaysItem play, float animationSpeed)
        {
            Translate();

            this.play = play;
            this.play.Invalidate();
            // Events from the play drive the grip handlers below, so shapes bound as slaves to a
            // moved grip follow it during the export.
            this.play.SetVectorChangedEvents(animationShape_VectorChanged, animationShape_ModifyPointChanged);

            // The order of this list matches the combo box items; Export reads the extension by
            // the combo's SelectedIndex and stores that same index as the codec.
            videoFormats = new List<string>();
            videoFormats.Add("avi");
            videoFormats.Add("wmv");
            videoFormats.Add("flv");
            videoFormats.Add("mov");

            cVideoFormat.Items.AddRange(videoFormats.ToArray());
            cVideoFormat.SelectedIndex = 0;

            // The progress bar counts whole animation frames; AddImage writes the truncated
            // frameIndex, which stays below this maximum.
            cExportProgress.Maximum = this.play.GetHighestFrameIndex();
            cExportProgress.Value = 0;

            // Index 1 selects 900 x 540 by default; Export maps this index to the bitmap size.
            cVideoRezolution.SelectedIndex = 1;
            cSpeedBar.Value = (int)(animationSpeed * 10);

            try
            {
                LoadExportSettings();
            }
            catch (Exception err)
            {
                DBLogWorker.LogError("Nastala chyba pri exportu videa!", err);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.ExportError.Text, err);
                this.DialogResult = DialogResult.Abort;
            }
        }

        #region Animating

        private void animationShape_ModifyPointChanged(object sender, DBModifyPointChangedEventArgs e)
        {
            // Every animation shape bound to one of the moved grips recomputes its own point for
            // that grip from the reported vector and point index.
            foreach (KeyValuePair<long, IAnimationShape> shapeKvp in FindShapeBySlaveGripIDs(e.GripIDs))
            {
                shapeKvp.Value.ComputeGripModifyPointVector(e.Vector, e.PointIndex, shapeKvp.Key);
            }
        }

        private void animationShape_VectorChanged(object sender, DBVectorChangedEventArgs e)
        {
            foreach (KeyValuePair<long, IAnimationShape> shapeKvp in FindShapeBySlaveGripIDs(e.GripIDs))
            {
                shapeKvp.Value.ComputeGripVector(e.Vector, shapeKvp.Key);
            }
        }

        /// <summary>
        /// Returns, keyed by grip ID, the animation shape whose animation has a non-null slave-grip
        /// entry for that ID; an empty ID list returns an empty dictionary at once. If two shapes
        /// match the same grip ID, Dictionary.Add throws ArgumentException.
        /// </summary>
        public Dictionary<long, IAnimationShape> FindShapeBySlaveGripIDs(List<long> gripIDs)
        {
            Dictionary<long, IAnimationShape> ret = new Dictionary<long, IAnimationShape>();

            if (gripIDs.Count == 0)
                return ret;

            foreach (ISelectableShape shape in play.Shapes)
            {
                foreach (long gripID in gripIDs)
                {
                    IAnimationShape animationShape = shape as IAnimationShape;

                    if (animationShape != null && animationShape.IsAnimation && animationShape.Animation.SlaveGrips != null && animationShape.Animation.SlaveGrips[gripID] != null)
                    {
                        ret.Add(gripID, animationShape);
                    }
                }
            }

            return ret;
        }

        #endregion

        private void Translate()
        {
            Text = DBControlsWorker.Translate("VideoExport");
            cSaveVideoDialog.Title = DBControlsWorker.Translate("Save");
        }

        private void Export(DBVideoExportType exportType)
        {
            cExportButton.Enabled = false;

            Size sizeVideo = Size.Empty;
            switch (cVideoRezolution.SelectedIndex)
            {
                case 0: sizeVideo = new Size(600, 360); break;
                case 1: sizeVideo = new Size(900, 540); break;
            }

            string format = videoFormats[cVideoFormat.SelectedIndex];
            // The background is drawn once per export and cloned for each frame, so the background
            // shape is not redrawn per image.
            Image backGroundImage = new Bitmap(sizeVideo.Width, sizeVideo.Height);
            Graphics backGroundGraphics = Graphics.FromImage(backGroundImage);
            backGroundGraphics.FillRectangle(Brushes.White, 0, 0, sizeVideo.Width, sizeVideo.Height);
            ((DB2DVectorCompositeShapeBase)play.BackGroundShape).Draw(sizeVideo, backGroundGraphics);

            backGroundGraphics.Dispose();

            try
            {
                DBVideoExportSettings.CreateSourceDirectiry();

                // With an increment of 0.5 and a highest frame index of 10, frames 0, 0.5 up to
                // 9.5 are rendered, twenty images in all.
                frameIndex = 0;
                while (frameIndex < play.GetHighestFrameIndex())
                {
                    AddImage(sizeVideo, backGroundImage);
                    frameIndex += frameIndexIncrement;
                }

                // The filter uses the chosen extension as both label and pattern, e.g.
                // "avi|*.avi". If the user cancels, the frames stay rendered but no settings are
                // saved and no process runs, and the dialog result still becomes OK below.
                cSaveVideoDialog.Filter = string.Format("{0}|*.{0}", format);
                if (cSaveVideoDialog.ShowDialog() == DialogResult.OK)
                {
                    videoExportSettings.videocodec = cVideoFormat.SelectedIndex;
                    // The slider value maps to frames per second as 1 + 2 × value; the default 5
                    // gives 11 fps, and the range 1 to 15 gives 3 to 31.
                    videoExportSettings.fps = 1 + cSpeedBar.Value * 2;
                    videoExportSettings.destFile = cSaveVideoDialog.FileName;

                    // Settings are saved before the process starts because the process reads them
                    // through the --config path.
                    SaveExportSettings();

                    ExecuteVideoExport();
                }
            }
            catch (Exception err)
            {
                DBLogWorker.LogError("Nastala chyba pri exportu videa!", err);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.ExportError.Text, err);
                this.DialogResult = DialogResult.Abort;
                return;
            }
            finally
            {
            }

            // Reached only when no exception was thrown; failures return after setting Abort.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Starts the external export application with the saved settings file and blocks the
        /// calling thread until it exits. Any failure is rethrown wrapped, so Export's handler logs
        /// and reports it.
        /// </summary>
        private void ExecuteVideoExport()
        {
            try
            {
                Process videoExportProcess = new Process();

                videoExportProcess.StartInfo = new ProcessStartInfo()
                {
                    FileName = DBVideoExportSettings.VideoExportApplicationFilePath,
                    Arguments = string.Format(@"--config ""{0}"" --backgroundprocess", videoExportSettings.FilePath),
                };

                videoExportProcess.Start();
                videoExportProcess.WaitForExit();
            }
            catch (Exception err)
            {
                throw new Exception("Nastala chyba pri praci s aplikaci exportu videa!", err);
            }
        }

        /// <summary>
        /// A new DBVideoExportSettings supplies the file path; if that file exists, its
        /// deserialized content replaces the defaults, otherwise the defaults are kept. Errors are
        /// rethrown wrapped for Init to report.
        /// </summary>
        private DBVideoExportSettings LoadExportSettings()
        {
            try
            {
                videoExportSettings = new DBVideoExportSettings();

                if (System.IO.File.Exists(videoExportSettings.FilePath))
                    videoExportSettings = (DBVideoExportSettings)DBXmlWorker.DeserializeFromXml(videoExportSettings, false);

                return videoExportSettings;
            }
            catch (Exception err)
            {
                throw new Exception("Nepodarilo se nacist nastaveni exportu!", err);
            }
        }

        private void SaveExportSettings()
        {
            try
            {
                DBXmlWorker.SerializeToXml(videoExportSettings, false);
            }
            catch (Exception err)
            {
                throw new Exception("Nepodarilo se ulozit nastaveni exportu!", err);
            }
        }

        /// <summary>
        /// Draws one frame onto a copy of the prepared background and saves it as a JPEG. Animation
        /// shapes are moved to the current frameIndex and their curves hidden before drawing; other
        /// shapes draw unchanged.
        /// </summary>
        private void AddImage(Size size, Image backGroundImage)
        {
            cExportProgress.Value = (int)frameIndex;

            Image frame = (Image)backGroundImage.Clone();
            Graphics g = Graphics.FromImage(frame);

            foreach (ISelectableShape shape in play.Shapes)
            {
                IAnimationShape animationShape = shape as IAnimationShape;
                if (animationShape != null) { animationShape.SetFrameIndex(size, frameIndex); animationShape.CurveVisible = false; }
                shape.Draw(size, g);
            }

            g.Dispose();

            string exportDir = DBVideoExportSettings.VideoExportSourceDirectory;

            System.IO.Directory.CreateDirectory(exportDir);
            // The file name is 100000 plus frameIndex times the inverse of the increment, so
            // frameIndex 1.5 gives 100003.jpg; the offset keeps names the same length so they sort
            // in frame order as text.
            frame.Save(System.IO.Path.Combine(exportDir, (100000 + frameIndex * (1 / frameIndexIncrement)) + ".jpg"), ImageFormat.Jpeg);
            frame.Dispose();
        }

        private void cVideoSizeLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the free space of drive C and the available virtual memory through WMI and writes
        /// them into the labels; if the memory query returns several objects, the last one's value
        /// remains.
        /// </summary>
        public void FillSystemInfo()
        {
            ManagementObject diskC = new ManagementObject(@"win32_logicaldisk.deviceid=""c:""");
            diskC.Get();
            cFreeDiskSpace.Text = string.Format("Free disk space: {0:### ### ### ###} B", diskC["FreeSpace"]);
            cFreeDiskSpace.Refresh();

            ManagementObjectSearcher mos = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_LogicalMemoryConfiguration"));
            foreach (ManagementObject mo in mos.Get())
            {
                cAvailableMemory.Text = string.Format("Available memory: {0:### ### ### ###} B", mo["AvailableVirtualMemory"]);
            }
        }

        private void cExportButton_Click(object sender, EventArgs e)
        {
            // Export reads size, format and speed from the controls, so the settings on screen at
            // click time are the ones used.
            Export(DBVideoExportType.Mp4);
        }
    }
}
