/*
 * A modal dialog that edits the header fields of a training plan and picks or creates the team
 * folder and plan file the plan belongs to. The caller calls Init with the header object and a
 * read-only flag before showing the dialog. Load copies the header into the controls and binds the
 * team and number combos to sub-levels of the plan depository's file-system level. Validated OK
 * writes the values back into the same header object. The team combo drives the number combo, and
 * the "New" buttons add a team level or save an empty plan file, then rebind and select it.
 */
namespace AlbeLor.Controls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.Global;
    using AlbeLor.LogLogic;
    using AlbeLor.Modules;

    public class FormPlanHeader : Form {
        /// <summary>
        /// The header is edited in place, so the caller reads the results from the same instance
        /// after OK.
        /// </summary>
        private DBPlanHeader planHeader;
        private DBFileSystemLevel depositoryLevel;
        /// <summary>
        /// When true, Load disables selection and editing, hides Cancel and relabels OK as Close,
        /// and OK writes nothing back.
        /// </summary>
        private bool readOnly;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlpContent;
        private DBComboBox cTeam;
        private DBComboBox cNumber;
        private DBTextBox cPlace;
        private DBTextBox cTools;
        private DBTextBox cPlayersCount;
        private DBTextBox cCoaches;
        private DBTextBox cProcessed;
        private DBTextBox cAim;
        private DBLabel cTeamLabel;
        private DBLabel cNumberLabel;
        private DBLabel cPlaceLabel;
        private DBLabel ToolsLabel;
        private DBLabel cPlayersCountLabel;
        private DBLabel cCoachesLabel;
        private DBLabel cProcessedLabel;
        private DBLabel cAimLabel;
        private DBButton cNewTeamButton;
        private DBButton cNewNumberButton;
        private DBConfirmButtonsControl ucConfirmationButtons;

        public DBPlanHeader PlanHeader {
            get { return this.planHeader; }
            set { this.planHeader = value; }
        }

        public DBFileSystemLevel DepositoryLevel {
            get {
                // Resolved lazily and only once: the configured module ID keys the runtime module
                // table, and the resulting level is cached for the life of the form.
                if (this.depositoryLevel == null) {
                    string planDepositoryFullPath =
                       DBCurrent.Settings.Modules.PlanDepositoryID.Value;
                    this.depositoryLevel =
                        DBCurrent.RunTime.Modules[planDepositoryFullPath].FileSystemLevel;
                }
                return this.depositoryLevel;
            }
        }

        public FormPlanHeader() {
            this.InitializeComponent();
        }

        public void Init(DBPlanHeader planHeader) {
            this.planHeader = planHeader;
            this.Translate();
        }

        private void Translate() {
            this.Text = DBControlsWorker.Translate("TrainingPlanHeader");
        }

        /// <summary>
        /// The single-argument overload leaves readOnly unchanged, which is false on a new form.
        /// </summary>
        public void Init(DBPlanHeader planHeader, bool readOnly) {
            this.planHeader = planHeader;
            this.readOnly = readOnly;
            this.Translate();
        }

        /// <summary>
        /// Runs when the form is shown, so Init must already have supplied the header; otherwise
        /// the first line throws.
        /// </summary>
        private void FormPlanHeader_Load(object sender, EventArgs e) {
            cPlace.Text = PlanHeader.Place;
            cTools.Text = PlanHeader.Tools;
            cPlayersCount.Text = PlanHeader.PlayersCount;
            cCoaches.Text = PlanHeader.Coaches;
            cProcessed.Text = PlanHeader.Processed;
            cAim.Text = PlanHeader.Aim;
            cTeam.Enabled = !this.readOnly;
            cNumber.Enabled = !this.readOnly;
            cNewTeamButton.Enabled = !this.readOnly;
            cNewNumberButton.Enabled = !this.readOnly;
            cPlace.ReadOnly = this.readOnly;
            cTools.ReadOnly = this.readOnly;
            cPlayersCount.ReadOnly = this.readOnly;
            cCoaches.ReadOnly = this.readOnly;
            cProcessed.ReadOnly = this.readOnly;
            cAim.ReadOnly = this.readOnly;
            this.ucConfirmationButtons.CancelButton.Visible = !this.readOnly;
            if (this.readOnly) {
                this.ucConfirmationButtons.OKButton.TextTranslateCode = "Close";
            }

            // A header with no team gets one translated placeholder item instead of bound data.
            // Otherwise the teams are bound and the stored team is selected by its LevelKey value.
            if (String.IsNullOrEmpty(PlanHeader.Team)) {
                cTeam.Items.Add(DBCurrent.Translator.SimpleWords.ChooseTeam);
                cTeam.SelectedIndex = 0;
            } else {
                RefreshTeams();
                cTeam.SelectedValue = PlanHeader.Team;
            }

            if (String.IsNullOrEmpty(PlanHeader.Number)) {
                // cNumber is already bound when selecting a team fired cTeam_SelectedIndexChanged.
                // In that case the selection is cleared rather than a placeholder added, because
                // items cannot be added directly to a bound combo.
                if (cNumber.DataSource == null) {
                    cNumber.Items.Add(DBCurrent.Translator.SimpleWords.ChooseNumberTU);
                    cNumber.SelectedIndex = 0;
                } else {
                    cNumber.SelectedIndex = -1;
                }
            } else {
                RefreshNumbers();
                cNumber.SelectedValue = PlanHeader.Number;
            }
        }

        protected void ucConfirmationButtons_ConfirmButtonsClick(DialogResult confirmButtons) {
            // Only OK in edit mode validates and saves; Cancel and the read-only Close leave the
            // header untouched.
            if (confirmButtons == DialogResult.OK && !this.readOnly) {
                // The unbound placeholder item has no selected value, so it fails this check.
                // Setting DialogResult back to None keeps the dialog open so the user can fill in
                // the field.
                if (cTeam.SelectedValue == null || String.IsNullOrEmpty(cTeam.SelectedValue.ToString())) {
                    DBControlsWorker.ShowFillRequirdItemsMessage(new string[] { this.cTeamLabel.Text });
                    this.DialogResult = DialogResult.None;
                    return;
                }

                if (cNumber.SelectedValue == null || String.IsNullOrEmpty(cNumber.SelectedValue.ToString())) {
                    DBControlsWorker.ShowFillRequirdItemsMessage(new string[] { this.cNumberLabel.Text });
                    this.DialogResult = DialogResult.None;
                    return;
                }

                if (cTeam.SelectedValue != null) {
                    PlanHeader.Team = cTeam.SelectedValue.ToString();
                }

                if (cNumber.SelectedValue != null) {
                    PlanHeader.Number = cNumber.SelectedValue.ToString();
                }

                PlanHeader.Place = cPlace.Text;
                PlanHeader.Tools = cTools.Text;
                PlanHeader.PlayersCount = cPlayersCount.Text;
                PlanHeader.Coaches = cCoaches.Text;
                PlanHeader.Processed = cProcessed.Text;
                PlanHeader.Aim = cAim.Text;
            }
        }

        /// <summary>
        /// A new BindingSource over the current SubLevels makes newly added teams appear. Replacing
        /// the DataSource resets the selection, so callers restore it.
        /// </summary>
        private void RefreshTeams() {
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = this.DepositoryLevel.SubLevels;
            cTeam.DataSource = bindingSource1;
        }

        /// <summary>
        /// When no team is selected or the team key is not found, the previous number binding stays
        /// in place.
        /// </summary>
        private void RefreshNumbers() {
            if (cTeam.SelectedValue != null) {
                string team = cTeam.SelectedValue.ToString();
                DBFileSystemLevel teamLevel = this.DepositoryLevel[team];
                if (teamLevel != null) {
                    BindingSource bindingSource1 = new BindingSource();
                    bindingSource1.DataSource = teamLevel.SubLevels;
                    cNumber.DataSource = bindingSource1;
                }
            }

        }

        /// <summary>
        /// The team list is rebound on every drop-down so it picks up added levels. Both selections
        /// are captured first because rebinding resets them. The team is restored before the number
        /// because a team change rebinds the number list.
        /// </summary>
        private void cTeam_DropDown(object sender, EventArgs e) {
            object selectedTeam = cTeam.SelectedValue;
            object selectedNumber = cNumber.SelectedValue;
            this.RefreshTeams();
            if (selectedTeam != null) {
                cTeam.SelectedValue = selectedTeam;
            }
            if (selectedNumber != null) {
                cNumber.SelectedValue = selectedNumber;
            }
        }

        private void cTeam_SelectedIndexChanged(object sender, EventArgs e) {
            this.RefreshNumbers();
        }

        private void cNewTeamButton_Click(object sender, EventArgs e) {
            string newTeam = DBControlsWorker.GetTextDialog(this.DepositoryLevel.GetLevelsList());
            // An empty result adds nothing. Otherwise the new level is appended, the list is
            // rebound and the new team is selected by its key.
            if (!String.IsNullOrEmpty(newTeam)) {
                this.DepositoryLevel.AddSubLevel(new DBFileSystemLevel(newTeam));
                this.RefreshTeams();
                cTeam.SelectedValue = newTeam;
            }
        }

        private void cNewNumberButton_Click(object sender, EventArgs e) {
            // With no team selected, including the placeholder, there is no level to put the plan
            // under.
            if (cTeam.SelectedValue == null) {
                return;
            }

            string team = cTeam.SelectedValue.ToString();
            DBFileSystemLevel teamLevel = this.DepositoryLevel[team];
            if (teamLevel != null) {
                string newNumber = DBControlsWorker.GetTextDialog(teamLevel.GetFileList());
                if (!String.IsNullOrEmpty(newNumber)) {
                    // A fresh depository module gets empty data under the new name, with
                    // SupportBinary off, and is written to the new level's file name. The level is
                    // attached to the team before the save is attempted.
                    DBModulePlanDepository dbModulePlanDepository = new DBModulePlanDepository();
                    dbModulePlanDepository.CreateData(newNumber);
                    dbModulePlanDepository.SupportBinary = false;
                    DBFileSystemLevel newLevel = new DBFileSystemLevel(newNumber, (string)null);
                    teamLevel.AddSubLevel(newLevel);
                    try {
                        dbModulePlanDepository.SaveFile(newLevel.FileName);
                        this.RefreshNumbers();
                        cNumber.SelectedValue = newNumber;
                    } catch (Exception ex) {
                        DBLogWorker.LogError("Pri pokusu vytvorit novy treninkovy plan doslo k chybe", ex);
                        DBControlsWorker.ShowErrorMessage(ex.Message, ex);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has 5 columns and 11 rows, with 5-pixel margin columns. Labels sit in column 1
        /// and inputs in column 2, with text boxes spanning into column 3. The New buttons sit in
        /// column 3 and the confirm buttons on row 9. The combos display and return the LevelKey
        /// and FileKey of the bound levels, and the SelectedValue assignments match against those
        /// keys.
        /// </summary>
        private void InitializeComponent() {
            this.tlpContent = new TableLayoutPanel();
            this.cTeam = new DBComboBox();
            this.cNumber = new DBComboBox();
            this.cPlace = new DBTextBox();
            this.cTools = new DBTextBox();
            this.cPlayersCount = new DBTextBox();
            this.cCoaches = new DBTextBox();
            this.cProcessed = new DBTextBox();
            this.cAim = new DBTextBox();
            this.cTeamLabel = new DBLabel();
            this.cNumberLabel = new DBLabel();
            this.cPlaceLabel = new DBLabel();
            this.ToolsLabel = new DBLabel();
            this.cPlayersCountLabel = new DBLabel();
            this.cCoachesLabel = new DBLabel();
            this.cProcessedLabel = new DBLabel();
            this.cAimLabel = new DBLabel();
            this.cNewTeamButton = new DBButton();
            this.cNewNumberButton = new DBButton();
            this.ucConfirmationButtons = new DBConfirmButtonsControl();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 5;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cTeam, 2, 1);
            this.tlpContent.Controls.Add(this.cNumber, 2, 2);
            this.tlpContent.Controls.Add(this.cPlace, 2, 3);
            this.tlpContent.Controls.Add(this.cTools, 2, 4);
            this.tlpContent.Controls.Add(this.cPlayersCount, 2, 5);
            this.tlpContent.Controls.Add(this.cCoaches, 2, 6);
            this.tlpContent.Controls.Add(this.cProcessed, 2, 7);
            this.tlpContent.Controls.Add(this.cAim, 2, 8);
            this.tlpContent.Controls.Add(this.cTeamLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cNumberLabel, 1, 2);
            this.tlpContent.Controls.Add(this.cPlaceLabel, 1, 3);
            this.tlpContent.Controls.Add(this.ToolsLabel, 1, 4);
            this.tlpContent.Controls.Add(this.cPlayersCountLabel, 1, 5);
            this.tlpContent.Controls.Add(this.cCoachesLabel, 1, 6);
            this.tlpContent.Controls.Add(this.cProcessedLabel, 1, 7);
            this.tlpContent.Controls.Add(this.cAimLabel, 1, 8);
            this.tlpContent.Controls.Add(this.cNewTeamButton, 3, 1);
            this.tlpContent.Controls.Add(this.cNewNumberButton, 3, 2);
            this.tlpContent.Controls.Add(this.ucConfirmationButtons, 2, 9);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 11;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 6F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.Size = new Size(361, 302);
            this.tlpContent.TabIndex = 0;
            // 
            // cTeam
            // 
            this.cTeam.DisplayMember = "LevelKey";
            this.cTeam.Dock = DockStyle.Top;
            this.cTeam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cTeam.FormattingEnabled = true;
            this.cTeam.Location = new Point(108, 6);
            this.cTeam.Margin = new Padding(3, 0, 3, 0);
            this.cTeam.Name = "cTeam";
            this.cTeam.Size = new Size(145, 21);
            this.cTeam.TabIndex = 0;
            this.cTeam.ValueMember = "LevelKey";
            this.cTeam.SelectedIndexChanged += new EventHandler(this.cTeam_SelectedIndexChanged);
            this.cTeam.DropDown += new EventHandler(this.cTeam_DropDown);
            // 
            // cNumber
            // 
            this.cNumber.DisplayMember = "FileKey";
            this.cNumber.Dock = DockStyle.Top;
            this.cNumber.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cNumber.FormattingEnabled = true;
            this.cNumber.Location = new Point(108, 33);
            this.cNumber.Margin = new Padding(3, 0, 3, 0);
            this.cNumber.Name = "cNumber";
            this.cNumber.Size = new Size(145, 21);
            this.cNumber.TabIndex = 1;
            this.cNumber.ValueMember = "FileKey";
            // 
            // cPlace
            // 
            this.cPlace.Changed = false;
            this.tlpContent.SetColumnSpan(this.cPlace, 2);
            this.cPlace.Dock = DockStyle.Top;
            this.cPlace.Location = new Point(108, 60);
            this.cPlace.Margin = new Padding(3, 0, 3, 3);
            this.cPlace.Name = "cPlace";
            this.cPlace.Size = new Size(245, 20);
            this.cPlace.TabIndex = 2;
            // 
            // cTools
            // 
            this.cTools.Changed = false;
            this.tlpContent.SetColumnSpan(this.cTools, 2);
            this.cTools.Dock = DockStyle.Top;
            this.cTools.Location = new Point(108, 87);
            this.cTools.Margin = new Padding(3, 0, 3, 3);
            this.cTools.Name = "cTools";
            this.cTools.Size = new Size(245, 20);
            this.cTools.TabIndex = 3;
            // 
            // cPlayersCount
            // 
            this.cPlayersCount.Changed = false;
            this.tlpContent.SetColumnSpan(this.cPlayersCount, 2);
            this.cPlayersCount.Dock = DockStyle.Top;
            this.cPlayersCount.Location = new Point(108, 114);
            this.cPlayersCount.Margin = new Padding(3, 0, 3, 3);
            this.cPlayersCount.Name = "cPlayersCount";
            this.cPlayersCount.Size = new Size(245, 20);
            this.cPlayersCount.TabIndex = 4;
            // 
            // cCoaches
            // 
            this.cCoaches.Changed = false;
            this.tlpContent.SetColumnSpan(this.cCoaches, 2);
            this.cCoaches.Dock = DockStyle.Top;
            this.cCoaches.Location = new Point(108, 141);
            this.cCoaches.Margin = new Padding(3, 0, 3, 3);
            this.cCoaches.Name = "cCoaches";
            this.cCoaches.Size = new Size(245, 20);
            this.cCoaches.TabIndex = 5;
            // 
            // cProcessed
            // 
            this.cProcessed.Changed = false;
            this.tlpContent.SetColumnSpan(this.cProcessed, 2);
            this.cProcessed.Dock = DockStyle.Top;
            this.cProcessed.Location = new Point(108, 168);
            this.cProcessed.Margin = new Padding(3, 0, 3, 3);
            this.cProcessed.Name = "cProcessed";
            this.cProcessed.Size = new Size(245, 20);
            this.cProcessed.TabIndex = 6;
            // 
            // cAim
            // 
            this.cAim.Changed = false;
            this.tlpContent.SetColumnSpan(this.cAim, 2);
            this.cAim.Dock = DockStyle.Top;
            this.cAim.Location = new Point(108, 195);
            this.cAim.Margin = new Padding(3, 0, 3, 3);
            this.cAim.Multiline = true;
            this.cAim.Name = "cAim";
            this.cAim.Size = new Size(245, 77);
            this.cAim.TabIndex = 7;
            // 
            // cTeamLabel
            // 
            this.cTeamLabel.AutoSize = true;
            this.cTeamLabel.Dock = DockStyle.Top;
            this.cTeamLabel.Location = new Point(8, 11);
            this.cTeamLabel.Margin = new Padding(3, 5, 3, 0);
            this.cTeamLabel.Name = "cTeamLabel";
            this.cTeamLabel.Size = new Size(94, 13);
            this.cTeamLabel.TabIndex = 8;
            this.cTeamLabel.Text = "Team";
            this.cTeamLabel.TextTranslateCode = "Team";
            // 
            // cNumberLabel
            // 
            this.cNumberLabel.AutoSize = true;
            this.cNumberLabel.Dock = DockStyle.Top;
            this.cNumberLabel.Location = new Point(8, 38);
            this.cNumberLabel.Margin = new Padding(3, 5, 3, 0);
            this.cNumberLabel.Name = "cNumberLabel";
            this.cNumberLabel.Size = new Size(94, 13);
            this.cNumberLabel.TabIndex = 9;
            this.cNumberLabel.Text = "Number";
            this.cNumberLabel.TextTranslateCode = "Number";
            // 
            // cPlaceLabel
            // 
            this.cPlaceLabel.AutoSize = true;
            this.cPlaceLabel.Dock = DockStyle.Top;
            this.cPlaceLabel.Location = new Point(8, 65);
            this.cPlaceLabel.Margin = new Padding(3, 5, 3, 0);
            this.cPlaceLabel.Name = "cPlaceLabel";
            this.cPlaceLabel.Size = new Size(94, 13);
            this.cPlaceLabel.TabIndex = 10;
            this.cPlaceLabel.Text = "Place";
            this.cPlaceLabel.TextTranslateCode = "Place";
            // 
            // ToolsLabel
            // 
            this.ToolsLabel.AutoSize = true;
            this.ToolsLabel.Dock = DockStyle.Top;
            this.ToolsLabel.Location = new Point(8, 92);
            this.ToolsLabel.Margin = new Padding(3, 5, 3, 0);
            this.ToolsLabel.Name = "ToolsLabel";
            this.ToolsLabel.Size = new Size(94, 13);
            this.ToolsLabel.TabIndex = 11;
            this.ToolsLabel.Text = "Tools";
            this.ToolsLabel.TextTranslateCode = "Tools";
            // 
            // cPlayersCountLabel
            // 
            this.cPlayersCountLabel.AutoSize = true;
            this.cPlayersCountLabel.Dock = DockStyle.Top;
            this.cPlayersCountLabel.Location = new Point(8, 119);
            this.cPlayersCountLabel.Margin = new Padding(3, 5, 3, 0);
            this.cPlayersCountLabel.Name = "cPlayersCountLabel";
            this.cPlayersCountLabel.Size = new Size(94, 13);
            this.cPlayersCountLabel.TabIndex = 12;
            this.cPlayersCountLabel.Text = "PlayersCount";
            this.cPlayersCountLabel.TextTranslateCode = "PlayersCount";
            // 
            // cCoachesLabel
            // 
            this.cCoachesLabel.AutoSize = true;
            this.cCoachesLabel.Dock = DockStyle.Top;
            this.cCoachesLabel.Location = new Point(8, 146);
            this.cCoachesLabel.Margin = new Padding(3, 5, 3, 0);
            this.cCoachesLabel.Name = "cCoachesLabel";
            this.cCoachesLabel.Size = new Size(94, 13);
            this.cCoachesLabel.TabIndex = 13;
            this.cCoachesLabel.Text = "Coaches";
            this.cCoachesLabel.TextTranslateCode = "Coaches";
            // 
            // cProcessedLabel
            // 
            this.cProcessedLabel.AutoSize = true;
            this.cProcessedLabel.Dock = DockStyle.Top;
            this.cProcessedLabel.Location = new Point(8, 173);
            this.cProcessedLabel.Margin = new Padding(3, 5, 3, 0);
            this.cProcessedLabel.Name = "cProcessedLabel";
            this.cProcessedLabel.Size = new Size(94, 13);
            this.cProcessedLabel.TabIndex = 14;
            this.cProcessedLabel.Text = "Processed";
            this.cProcessedLabel.TextTranslateCode = "Processed";
            // 
            // cAimLabel
            // 
            this.cAimLabel.AutoSize = true;
            this.cAimLabel.Dock = DockStyle.Top;
            this.cAimLabel.Location = new Point(8, 200);
            this.cAimLabel.Margin = new Padding(3, 5, 3, 0);
            this.cAimLabel.Name = "cAimLabel";
            this.cAimLabel.Size = new Size(94, 13);
            this.cAimLabel.TabIndex = 15;
            this.cAimLabel.Text = "Aim";
            this.cAimLabel.TextTranslateCode = "Aim";
            // 
            // cNewTeamButton
            // 
            this.cNewTeamButton.Dock = DockStyle.Top;
            this.cNewTeamButton.Location = new Point(259, 6);
            this.cNewTeamButton.Margin = new Padding(3, 0, 2, 3);
            this.cNewTeamButton.Name = "cNewTeamButton";
            this.cNewTeamButton.Size = new Size(95, 23);
            this.cNewTeamButton.TabIndex = 16;
            this.cNewTeamButton.Text = "New";
            this.cNewTeamButton.TextTranslateCode = "New";
            this.cNewTeamButton.TextTranslated = false;
            this.cNewTeamButton.UseVisualStyleBackColor = true;
            this.cNewTeamButton.Click += new EventHandler(this.cNewTeamButton_Click);
            // 
            // cNewNumberButton
            // 
            this.cNewNumberButton.Dock = DockStyle.Top;
            this.cNewNumberButton.Location = new Point(259, 33);
            this.cNewNumberButton.Margin = new Padding(3, 0, 2, 3);
            this.cNewNumberButton.Name = "cNewNumberButton";
            this.cNewNumberButton.Size = new Size(95, 23);
            this.cNewNumberButton.TabIndex = 17;
            this.cNewNumberButton.Text = "New";
            this.cNewNumberButton.TextTranslateCode = "New";
            this.cNewNumberButton.TextTranslated = false;
            this.cNewNumberButton.UseVisualStyleBackColor = true;
            this.cNewNumberButton.Click += new EventHandler(this.cNewNumberButton_Click);
            // 
            // ucConfirmationButtons
            // 
            this.tlpContent.SetColumnSpan(this.ucConfirmationButtons, 2);
            this.ucConfirmationButtons.Dock = DockStyle.Top;
            this.ucConfirmationButtons.Location = new Point(105, 275);
            this.ucConfirmationButtons.Margin = new Padding(0, 0, 2, 0);
            this.ucConfirmationButtons.Name = "ucConfirmationButtons";
            this.ucConfirmationButtons.Size = new Size(249, 23);
            this.ucConfirmationButtons.TabIndex = 18;
            this.ucConfirmationButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(this.ucConfirmationButtons_ConfirmButtonsClick);
            // 
            // FormPlanHeader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(361, 302);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormPlanHeader";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormPlanHeader";
            this.Load += new EventHandler(this.FormPlanHeader_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
