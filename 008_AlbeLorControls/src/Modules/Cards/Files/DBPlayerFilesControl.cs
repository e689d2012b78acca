using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using AlbeLor.Modules;
using AlbeLor.Modules.Modules.Cards.Data_Layer;

namespace AlbeLor.Controls.Modules.Cards.Files
{
    /// <summary>
    /// Soubory prilozene ke karte hrace: pridani (kopie do depozitare karet), otevreni, odebrani.
    /// </summary>
    public class DBPlayerFilesControl : UserControl
    {
        private ListView cFilesView;
        private FlowLayoutPanel flpButtons;
        private DBButton cAddButton;
        private DBButton cOpenButton;
        private DBButton cRemoveButton;
        private DBModuleFileDataPlayerCard playerInfo;

        public DBPlayerFilesControl()
        {
            cFilesView = new ListView { Name = "cFilesView", Dock = DockStyle.Fill, View = View.List, MultiSelect = false };
            cFilesView.DoubleClick += (s, e) => OpenFile();
            flpButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            cAddButton = CreateButton("cAddButton", "Add", (s, e) => AddFile());
            cOpenButton = CreateButton("cOpenButton", "Open", (s, e) => OpenFile());
            cRemoveButton = CreateButton("cRemoveButton", "Remove", (s, e) => RemoveFile());
            Controls.Add(cFilesView);
            Controls.Add(flpButtons);
        }

        private DBButton CreateButton(string name, string code, EventHandler click)
        {
            DBButton button = new DBButton { Name = name, Text = code, TextTranslateCode = code };
            button.Click += click;
            flpButtons.Controls.Add(button);
            return button;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DBModuleFileDataPlayerCard PlayerInfo
        {
            get { return playerInfo; }
            set
            {
                playerInfo = value;
                RefreshContent();
            }
        }

        private void RefreshContent()
        {
            cFilesView.Items.Clear();
            if (playerInfo == null)
                return;
            foreach (DBPlayerFile file in playerInfo.Files.Files)
                cFilesView.Items.Add(new ListViewItem(file.FileName) { Tag = file });
        }

        private DBPlayerFile SelectedFile
        {
            get { return cFilesView.SelectedItems.Count == 0 ? null : (DBPlayerFile)cFilesView.SelectedItems[0].Tag; }
        }

        private void AddFile()
        {
            if (playerInfo == null)
                return;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                DBPlayerFile file = new DBPlayerFile();
                file.FileName = Path.GetFileName(dialog.FileName);
                file.Extension = Path.GetExtension(dialog.FileName);
                file.StoredFileName = Guid.NewGuid().ToString();
                string storedPath = DBModuleCards.GetStoredFilePath(file.StoredFileName);
                Directory.CreateDirectory(Path.GetDirectoryName(storedPath));
                File.Copy(dialog.FileName, storedPath);
                playerInfo.Files.Files.Add(file);
                playerInfo.ForceDataChanged();
                RefreshContent();
            }
        }

        /// <summary>
        /// Ulozeny soubor se otevre pod svym jmenem z docasne slozky.
        /// </summary>
        private void OpenFile()
        {
            DBPlayerFile file = SelectedFile;
            if (file == null)
                return;
            string tempPath = Path.Combine(DBControlsWorker.TempDirectoryPath, file.FileName);
            File.Copy(DBModuleCards.GetStoredFilePath(file.StoredFileName), tempPath, true);
            DBControlsWorker.OpenUrl(tempPath);
        }

        private void RemoveFile()
        {
            DBPlayerFile file = SelectedFile;
            if (file == null || !DBControlsWorker.ShowRemoveQuestion(file.FileName, ""))
                return;
            playerInfo.Files.Files.Remove(file);
            string storedPath = DBModuleCards.GetStoredFilePath(file.StoredFileName);
            if (File.Exists(storedPath))
                File.Delete(storedPath);
            playerInfo.ForceDataChanged();
            RefreshContent();
        }
    }
}
