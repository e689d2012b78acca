using System.Windows.Forms;
using System.Drawing;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    /// <summary>
    /// DBModulePlayerCardDetailControl
    /// </summary>
    public class DBModulePlayerCardDetailControl : UserControl
    {
        /// <summary>
        /// Implements <see cref="PlayerCardData" /> property. 
        /// </summary>
        private DBModuleFileDataPlayerCard playerCardData;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.PictureBox cPhoto;
        private DBLabel cFirstNameLabel;
        private DBLabel cSureNameLabel;
        private DBLabel cBirthDateLabel;
        private System.Windows.Forms.Label cFirstName;
        private System.Windows.Forms.Label cSureName;
        private System.Windows.Forms.Label cBirthDate;

        /// <summary>Gets or sets a PlayerCardData</summary>
        /// <value>A <see cref="DBModuleFileDataPlayerCard"/> that represents a playerCardData.</value>
        public DBModuleFileDataPlayerCard PlayerCardData
        {
            get { return playerCardData; }
            set
            {
                playerCardData = value;
                RefreshContent();
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DBModulePlayerCardDetailControl" /> class. 
        /// </summary>
        public DBModulePlayerCardDetailControl()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Refreshes control content. 
        /// </summary>
        private void RefreshContent()
        {
            if (playerCardData != null)
            {
                cFirstName.Text = playerCardData.FirstName;
                cSureName.Text = playerCardData.SureName;
                cBirthDate.Text = playerCardData.BirthDate.ToLongDateString();

                if (playerCardData.Photo == null)
                {
                    cPhoto.BackgroundImage = null;
                }
                else if (playerCardData.Photo.Bitmap != null)
                {
                    cPhoto.BackgroundImage = playerCardData.Photo.Bitmap;
                }
                else if (playerCardData.Photo.PictureData != null)
                {
                    cPhoto.BackgroundImage = playerCardData.Photo.ConvertPictureDataToBitmap(playerCardData.Photo.PictureData);

                }
                else
                {
                    cPhoto.BackgroundImage = null;
                }
            }
            else
            {
                cFirstName.Text = "";
                cSureName.Text = "";
                cBirthDate.Text = "";
                cPhoto.BackgroundImage = null;
            }
        }

        #region Events
        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPhoto = new System.Windows.Forms.PictureBox();
            this.cFirstNameLabel = new AlbeLor.Controls.DBLabel();
            this.cSureNameLabel = new AlbeLor.Controls.DBLabel();
            this.cBirthDateLabel = new AlbeLor.Controls.DBLabel();
            this.cFirstName = new System.Windows.Forms.Label();
            this.cSureName = new System.Windows.Forms.Label();
            this.cBirthDate = new System.Windows.Forms.Label();
            this.tlpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.Controls.Add(this.cFirstNameLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cSureNameLabel, 0, 1);
            this.tlpContent.Controls.Add(this.cBirthDateLabel, 0, 2);
            this.tlpContent.Controls.Add(this.cPhoto, 2, 0);
            this.tlpContent.Controls.Add(this.cFirstName, 1, 0);
            this.tlpContent.Controls.Add(this.cSureName, 1, 1);
            this.tlpContent.Controls.Add(this.cBirthDate, 1, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(458, 314);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cPhoto
            // 
            this.cPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cPhoto.Location = new System.Drawing.Point(358, 3);
            this.cPhoto.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cPhoto.Name = "cPhoto";
            this.tlpContent.SetRowSpan(this.cPhoto, 3);
            this.cPhoto.Size = new System.Drawing.Size(100, 132);
            this.cPhoto.TabIndex = 18;
            this.cPhoto.TabStop = false;
            // 
            // cFirstNameLabel
            // 
            this.cFirstNameLabel.AutoSize = true;
            this.cFirstNameLabel.Location = new System.Drawing.Point(3, 5);
            this.cFirstNameLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cFirstNameLabel.Name = "cFirstNameLabel";
            this.cFirstNameLabel.Size = new System.Drawing.Size(54, 13);
            this.cFirstNameLabel.TabIndex = 19;
            this.cFirstNameLabel.Text = "FirstName";
            this.cFirstNameLabel.TextTranslateCode = "FirstName";
            // 
            // cSureNameLabel
            // 
            this.cSureNameLabel.AutoSize = true;
            this.cSureNameLabel.Location = new System.Drawing.Point(3, 25);
            this.cSureNameLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cSureNameLabel.Name = "cSureNameLabel";
            this.cSureNameLabel.Size = new System.Drawing.Size(57, 13);
            this.cSureNameLabel.TabIndex = 20;
            this.cSureNameLabel.Text = "SureName";
            this.cSureNameLabel.TextTranslateCode = "SureName";
            // 
            // cBirthDateLabel
            // 
            this.cBirthDateLabel.AutoSize = true;
            this.cBirthDateLabel.Location = new System.Drawing.Point(3, 45);
            this.cBirthDateLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cBirthDateLabel.Name = "cBirthDateLabel";
            this.cBirthDateLabel.Size = new System.Drawing.Size(51, 13);
            this.cBirthDateLabel.TabIndex = 21;
            this.cBirthDateLabel.Text = "BirthDate";
            this.cBirthDateLabel.TextTranslateCode = "BirthDate";
            // 
            // cFirstName
            // 
            this.cFirstName.AutoSize = true;
            this.cFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cFirstName.Location = new System.Drawing.Point(100, 3);
            this.cFirstName.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cFirstName.Name = "cFirstName";
            this.cFirstName.Size = new System.Drawing.Size(11, 13);
            this.cFirstName.TabIndex = 22;
            this.cFirstName.Text = ".";
            // 
            // cSureName
            // 
            this.cSureName.AutoSize = true;
            this.cSureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cSureName.Location = new System.Drawing.Point(100, 23);
            this.cSureName.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSureName.Name = "cSureName";
            this.cSureName.Size = new System.Drawing.Size(11, 13);
            this.cSureName.TabIndex = 22;
            this.cSureName.Text = ".";
            // 
            // cBirthDate
            // 
            this.cBirthDate.AutoSize = true;
            this.cBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cBirthDate.Location = new System.Drawing.Point(100, 43);
            this.cBirthDate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cBirthDate.Name = "cBirthDate";
            this.cBirthDate.Size = new System.Drawing.Size(11, 13);
            this.cBirthDate.TabIndex = 22;
            this.cBirthDate.Text = ".";
            // 
            // DBModulePlayerCardDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModulePlayerCardDetailControl";
            this.Size = new System.Drawing.Size(458, 314);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPhoto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
