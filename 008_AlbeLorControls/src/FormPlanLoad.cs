/*
 * A dialog that edits a plan load as a six-row by four-column grid of numeric boxes. The rows are
 * Game, MainPractise, Drill, KL, Power and KML, and the columns are CP, LA, ANP and O2. Init
 * copies an existing DBPlanLoad into the grid, and every edit to a grid box refreshes its row
 * total, its column total, the grand total and all percentage boxes. When the confirm buttons
 * report OK, a new DBPlanLoad is built from the grid and exposed through PlanLoad, which the
 * caller reads after the dialog is dismissed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
  public class FormPlanLoad : Form
  {
    #region Getter and Setter

    /// <summary>
    /// Holds the plan given to Init until OK replaces it with a freshly built instance.
    /// </summary>
    private DBPlanLoad planLoad;
    /// <summary>
    /// After OK this is a new object, not the one passed to Init. It is null if Init received null
    /// and OK was never pressed, or if the confirmed plan's Total is zero.
    /// </summary>
    public DBPlanLoad PlanLoad
    {
      get { return planLoad; }
    }

    #endregion

    #region Constructor and Destructor

    /// <summary>
    /// Only builds the controls, so every box starts at 0 until Init supplies values.
    /// </summary>
    public FormPlanLoad()
    {
      InitializeComponent();
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Call after construction and before showing the dialog. On null the boxes keep their current
    /// values and only the title is translated.
    /// </summary>
    public void Init(DBPlanLoad planLoad)
    {
      this.planLoad = planLoad;
      if (this.planLoad != null)
      {
        // Digit one of each box name picks the row (1 = Game through 6 = KML) and digit two picks
        // the column (1 = CP, 2 = LA, 3 = ANP, 4 = O2). The save handler relies on the same
        // mapping.
        cValue11.Value = this.planLoad.Game.CP;
        cValue12.Value = this.planLoad.Game.LA;
        cValue13.Value = this.planLoad.Game.ANP;
        cValue14.Value = this.planLoad.Game.O2;

        cValue21.Value = this.planLoad.MainPractise.CP;
        cValue22.Value = this.planLoad.MainPractise.LA;
        cValue23.Value = this.planLoad.MainPractise.ANP;
        cValue24.Value = this.planLoad.MainPractise.O2;

        cValue31.Value = this.planLoad.Drill.CP;
        cValue32.Value = this.planLoad.Drill.LA;
        cValue33.Value = this.planLoad.Drill.ANP;
        cValue34.Value = this.planLoad.Drill.O2;

        cValue41.Value = this.planLoad.KL.CP;
        cValue42.Value = this.planLoad.KL.LA;
        cValue43.Value = this.planLoad.KL.ANP;
        cValue44.Value = this.planLoad.KL.O2;

        cValue51.Value = this.planLoad.Power.CP;
        cValue52.Value = this.planLoad.Power.LA;
        cValue53.Value = this.planLoad.Power.ANP;
        cValue54.Value = this.planLoad.Power.O2;

        cValue61.Value = this.planLoad.KML.CP;
        cValue62.Value = this.planLoad.KML.LA;
        cValue63.Value = this.planLoad.KML.ANP;
        cValue64.Value = this.planLoad.KML.O2;
      }

      // Runs whether or not a plan was supplied, so the title is always localised.
      this.Translate();
    }

    #endregion

    #region Private Methods

    private void Translate()
    {
      this.Text = DBControlsWorker.Translate("PlanLoad");
    }

    /// <summary>
    /// Sums the six row totals rather than the 24 cells, so the result is current only once the row
    /// totals are up to date.
    /// </summary>
    private float GetTotal()
    {
      return cTotalPlay.Value + cTotalMainPractise.Value + cTotalDrll.Value + cTotalKL.Value + cTotalPower.Value + cTotalKML.Value;
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Shared by all 24 input boxes. The first switch picks the row total from the name's first
    /// digit, and the second picks the column total from its second digit. For example, editing
    /// cValue23 recomputes cTotalMainPractise and cTotalANP.
    /// </summary>
    private void cValue_TextChanged(object sender, EventArgs e)
    {
      DBValueBox control = sender as DBValueBox;
      switch (control.Name)
      {
        case "cValue11":
        case "cValue12":
        case "cValue13":
        case "cValue14":
          cTotalPlay.Value = cValue11.Value + cValue12.Value + cValue13.Value + cValue14.Value;
          break;

        case "cValue21":
        case "cValue22":
        case "cValue23":
        case "cValue24":
          cTotalMainPractise.Value = cValue21.Value + cValue22.Value + cValue23.Value + cValue24.Value;
          break;

        case "cValue31":
        case "cValue32":
        case "cValue33":
        case "cValue34":
          cTotalDrll.Value = cValue31.Value + cValue32.Value + cValue33.Value + cValue34.Value;
          break;

        case "cValue41":
        case "cValue42":
        case "cValue43":
        case "cValue44":
          cTotalKL.Value = cValue41.Value + cValue42.Value + cValue43.Value + cValue44.Value;
          break;

        case "cValue51":
        case "cValue52":
        case "cValue53":
        case "cValue54":
          cTotalPower.Value = cValue51.Value + cValue52.Value + cValue53.Value + cValue54.Value;
          break;

        case "cValue61":
        case "cValue62":
        case "cValue63":
        case "cValue64":
          cTotalKML.Value = cValue61.Value + cValue62.Value + cValue63.Value + cValue64.Value;
          break;
      }

      // Falls through to here after the row total is updated, so one edit refreshes exactly one
      // row total and one column total.
      switch (control.Name)
      {
        case "cValue11":
        case "cValue21":
        case "cValue31":
        case "cValue41":
        case "cValue51":
        case "cValue61":
          cTotalCP.Value = cValue11.Value + cValue21.Value + cValue31.Value + cValue41.Value + cValue51.Value + cValue61.Value;
          break;

        case "cValue12":
        case "cValue22":
        case "cValue32":
        case "cValue42":
        case "cValue52":
        case "cValue62":
          cTotalLA.Value = cValue12.Value + cValue22.Value + cValue32.Value + cValue42.Value + cValue52.Value + cValue62.Value;
          break;

        case "cValue13":
        case "cValue23":
        case "cValue33":
        case "cValue43":
        case "cValue53":
        case "cValue63":
          cTotalANP.Value = cValue13.Value + cValue23.Value + cValue33.Value + cValue43.Value + cValue53.Value + cValue63.Value;
          break;

        case "cValue14":
        case "cValue24":
        case "cValue34":
        case "cValue44":
        case "cValue54":
        case "cValue64":
          cTotalO2.Value = cValue14.Value + cValue24.Value + cValue34.Value + cValue44.Value + cValue54.Value + cValue64.Value;
          break;
      }

      // Must run after both switches so the grand total sees the fresh row total.
      this.ComputePercentage();
    }

    /// <summary>
    /// Each share is divided by the grand total, rounded to two decimals, then scaled by 100. For
    /// example, a row total of 1 out of 3 gives 0.333…, which rounds to 0.33 and shows 33. When the
    /// grand total is 0 these are float divisions, so they produce NaN rather than throwing.
    /// </summary>
    private void ComputePercentage()
    {
      cTotalTotal.Value = this.GetTotal();
      cPercentagePlay.Value = (float)Math.Round(cTotalPlay.Value / cTotalTotal.Value, 2) * 100;
      cPercentageMainPractise.Value = (float)Math.Round(cTotalMainPractise.Value / cTotalTotal.Value, 2) * 100;
      cPercentageDrill.Value = (float)Math.Round(cTotalDrll.Value / cTotalTotal.Value, 2) * 100;
      cPercentageKL.Value = (float)Math.Round(cTotalKL.Value / cTotalTotal.Value, 2) * 100;
      cPercentagePower.Value = (float)Math.Round(cTotalPower.Value / cTotalTotal.Value, 2) * 100;
      cPercentageKML.Value = (float)Math.Round(cTotalKML.Value / cTotalTotal.Value, 2) * 100;
      cPercentageCP.Value = (float)Math.Round(cTotalCP.Value / cTotalTotal.Value, 2) * 100;
      cPercentageLA.Value = (float)Math.Round(cTotalLA.Value / cTotalTotal.Value, 2) * 100;
      cPercentageANP.Value = (float)Math.Round(cTotalANP.Value / cTotalTotal.Value, 2) * 100;
      cPercentageO2.Value = (float)Math.Round(cTotalO2.Value / cTotalTotal.Value, 2) * 100;
    }

    /// <summary>
    /// Results other than OK leave planLoad as Init set it. On OK the boxes are read row by row in
    /// CP, LA, ANP, O2 order, matching how Init filled them.
    /// </summary>
    private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
    {
      if (confirmButtons == DialogResult.OK)
      {
        this.planLoad = new DBPlanLoad();
        this.planLoad.Game = new DBPlanLoadItem(cValue11.Value, cValue12.Value, cValue13.Value, cValue14.Value);
        this.planLoad.MainPractise = new DBPlanLoadItem(cValue21.Value, cValue22.Value, cValue23.Value, cValue24.Value);
        this.planLoad.Drill = new DBPlanLoadItem(cValue31.Value, cValue32.Value, cValue33.Value, cValue34.Value);
        this.planLoad.KL = new DBPlanLoadItem(cValue41.Value, cValue42.Value, cValue43.Value, cValue44.Value);
        this.planLoad.Power = new DBPlanLoadItem(cValue51.Value, cValue52.Value, cValue53.Value, cValue54.Value);
        this.planLoad.KML = new DBPlanLoadItem(cValue61.Value, cValue62.Value, cValue63.Value, cValue64.Value);
        // An all-zero plan is reported as no plan at all.
        if (this.planLoad.Total == 0)
        {
          this.planLoad = null;
        }
      }
    }

    #endregion

    /// <summary>
    /// Releases the designer component container before the base form disposes its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private IContainer components;
    private TableLayoutPanel tlpContent;
    private Panel cContentPanel;
    private DBValueBox cValue11;
    private DBLabel cCPLabel;
    private DBValueBox cPercentageTotalTotal;
    private DBValueBox cPercentageTotal1;
    private DBValueBox cPercentageKML;
    private DBValueBox cPercentagePower;
    private DBValueBox cPercentageKL;
    private DBValueBox cPercentageDrill;
    private DBValueBox cPercentageMainPractise;
    private DBValueBox cPercentagePlay;
    private DBValueBox cPercentageTotal2;
    private DBValueBox cTotalTotal;
    private DBValueBox cTotalKML;
    private DBValueBox cTotalPower;
    private DBValueBox cTotalKL;
    private DBValueBox cTotalDrll;
    private DBValueBox cTotalMainPractise;
    private DBValueBox cTotalPlay;
    private DBValueBox cPercentageO2;
    private DBValueBox cTotalO2;
    private DBValueBox cValue64;
    private DBValueBox cValue54;
    private DBValueBox cValue44;
    private DBValueBox cValue34;
    private DBValueBox cValue24;
    private DBValueBox cValue14;
    private DBValueBox cPercentageANP;
    private DBValueBox cTotalANP;
    private DBValueBox cValue63;
    private DBValueBox cValue53;
    private DBValueBox cValue43;
    private DBValueBox cValue33;
    private DBValueBox cValue23;
    private DBValueBox cValue13;
    private DBValueBox cPercentageLA;
    private DBValueBox cTotalLA;
    private DBValueBox cValue62;
    private DBValueBox cValue52;
    private DBValueBox cValue42;
    private DBValueBox cValue32;
    private DBValueBox cValue22;
    private DBValueBox cValue12;
    private DBValueBox cPercentageCP;
    private DBValueBox cTotalCP;
    private DBValueBox cValue61;
    private DBValueBox cValue51;
    private DBValueBox cValue41;
    private DBValueBox cValue31;
    private DBValueBox cValue21;
    private DBLabel cTotal1Label;
    private DBLabel cANPLabel;
    private DBLabel cLALabel;
    private Label cPrecentage1Label;
    private Label cO2Label;
    private Label cPrecentage2Label;
    private DBLabel cTotal2Label;
    private DBLabel dbLabel7;
    private DBLabel cKMLLabel;
    private DBLabel cPowerLabel;
    private DBLabel cKLLabel;
    private DBLabel cDrillLabel;
    private DBLabel cMainPractiseLabel;
    private DBLabel cPlayLabel;
    private TableLayoutPanel tlpData;
    private DBConfirmButtonsControl cConfirmButtons;

    /// <summary>
    /// Lays out tlpData as 9 rows by 7 columns. Row 0 holds the headers, and rows 1–6 hold the
    /// input boxes, with cValueRC at column C of row R. Row 7 holds the column totals plus the
    /// grand total in column 5, and row 8 holds the column percentages. Columns 5 and 6 of rows 1–6
    /// hold the row totals and row percentages. Only the cValue boxes are wired to
    /// cValue_TextChanged. The totals and percentages are ReadOnly with TabStop off, and
    /// cPercentageTotal1, cPercentageTotal2 and cPercentageTotalTotal are hidden and not written by
    /// any method here.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      this.cContentPanel = new System.Windows.Forms.Panel();
      this.tlpData = new System.Windows.Forms.TableLayoutPanel();
      this.cMainPractiseLabel = new AlbeLor.Controls.DBLabel();
      this.cPrecentage1Label = new System.Windows.Forms.Label();
      this.cPercentageO2 = new AlbeLor.Controls.DBValueBox();
      this.cPercentageTotal2 = new AlbeLor.Controls.DBValueBox();
      this.cPercentageTotal1 = new AlbeLor.Controls.DBValueBox();
      this.cPercentageTotalTotal = new AlbeLor.Controls.DBValueBox();
      this.cPercentageKML = new AlbeLor.Controls.DBValueBox();
      this.cO2Label = new System.Windows.Forms.Label();
      this.cTotal1Label = new AlbeLor.Controls.DBLabel();
      this.cTotalKML = new AlbeLor.Controls.DBValueBox();
      this.cPlayLabel = new AlbeLor.Controls.DBLabel();
      this.cPercentagePower = new AlbeLor.Controls.DBValueBox();
      this.cTotalO2 = new AlbeLor.Controls.DBValueBox();
      this.cTotalTotal = new AlbeLor.Controls.DBValueBox();
      this.cPrecentage2Label = new System.Windows.Forms.Label();
      this.cPercentageKL = new AlbeLor.Controls.DBValueBox();
      this.cDrillLabel = new AlbeLor.Controls.DBLabel();
      this.cPercentageDrill = new AlbeLor.Controls.DBValueBox();
      this.cValue64 = new AlbeLor.Controls.DBValueBox();
      this.cTotalPower = new AlbeLor.Controls.DBValueBox();
      this.cPercentageANP = new AlbeLor.Controls.DBValueBox();
      this.cANPLabel = new AlbeLor.Controls.DBLabel();
      this.cTotalANP = new AlbeLor.Controls.DBValueBox();
      this.cPercentageMainPractise = new AlbeLor.Controls.DBValueBox();
      this.cValue63 = new AlbeLor.Controls.DBValueBox();
      this.cKLLabel = new AlbeLor.Controls.DBLabel();
      this.cTotalKL = new AlbeLor.Controls.DBValueBox();
      this.cValue54 = new AlbeLor.Controls.DBValueBox();
      this.cPercentagePlay = new AlbeLor.Controls.DBValueBox();
      this.cLALabel = new AlbeLor.Controls.DBLabel();
      this.cTotal2Label = new AlbeLor.Controls.DBLabel();
      this.cTotalDrll = new AlbeLor.Controls.DBValueBox();
      this.cValue53 = new AlbeLor.Controls.DBValueBox();
      this.cPowerLabel = new AlbeLor.Controls.DBLabel();
      this.cPercentageLA = new AlbeLor.Controls.DBValueBox();
      this.cValue44 = new AlbeLor.Controls.DBValueBox();
      this.cTotalLA = new AlbeLor.Controls.DBValueBox();
      this.cCPLabel = new AlbeLor.Controls.DBLabel();
      this.cValue62 = new AlbeLor.Controls.DBValueBox();
      this.cKMLLabel = new AlbeLor.Controls.DBLabel();
      this.cValue52 = new AlbeLor.Controls.DBValueBox();
      this.cTotalMainPractise = new AlbeLor.Controls.DBValueBox();
      this.cPercentageCP = new AlbeLor.Controls.DBValueBox();
      this.cValue11 = new AlbeLor.Controls.DBValueBox();
      this.cTotalCP = new AlbeLor.Controls.DBValueBox();
      this.cValue12 = new AlbeLor.Controls.DBValueBox();
      this.cValue61 = new AlbeLor.Controls.DBValueBox();
      this.cValue43 = new AlbeLor.Controls.DBValueBox();
      this.cValue51 = new AlbeLor.Controls.DBValueBox();
      this.cValue34 = new AlbeLor.Controls.DBValueBox();
      this.cValue13 = new AlbeLor.Controls.DBValueBox();
      this.cTotalPlay = new AlbeLor.Controls.DBValueBox();
      this.cValue14 = new AlbeLor.Controls.DBValueBox();
      this.cValue21 = new AlbeLor.Controls.DBValueBox();
      this.cValue42 = new AlbeLor.Controls.DBValueBox();
      this.cValue22 = new AlbeLor.Controls.DBValueBox();
      this.cValue24 = new AlbeLor.Controls.DBValueBox();
      this.cValue33 = new AlbeLor.Controls.DBValueBox();
      this.cValue23 = new AlbeLor.Controls.DBValueBox();
      this.cValue31 = new AlbeLor.Controls.DBValueBox();
      this.cValue41 = new AlbeLor.Controls.DBValueBox();
      this.cValue32 = new AlbeLor.Controls.DBValueBox();
      this.dbLabel7 = new AlbeLor.Controls.DBLabel();
      this.cConfirmButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
      this.tlpContent.SuspendLayout();
      this.cContentPanel.SuspendLayout();
      this.tlpData.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 3;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.Controls.Add(this.cContentPanel, 1, 1);
      this.tlpContent.Controls.Add(this.cConfirmButtons, 1, 3);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 5;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.Size = new System.Drawing.Size(315, 217);
      this.tlpContent.TabIndex = 0;
      // 
      // cContentPanel
      // 
      this.cContentPanel.Controls.Add(this.tlpData);
      this.cContentPanel.Controls.Add(this.dbLabel7);
      this.cContentPanel.Location = new System.Drawing.Point(5, 5);
      this.cContentPanel.Margin = new System.Windows.Forms.Padding(0);
      this.cContentPanel.Name = "cContentPanel";
      this.cContentPanel.Size = new System.Drawing.Size(305, 182);
      this.cContentPanel.TabIndex = 0;
      // 
      // tlpData
      // 
      this.tlpData.ColumnCount = 7;
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
      this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
      this.tlpData.Controls.Add(this.cMainPractiseLabel, 0, 2);
      this.tlpData.Controls.Add(this.cPrecentage1Label, 6, 0);
      this.tlpData.Controls.Add(this.cPercentageO2, 4, 8);
      this.tlpData.Controls.Add(this.cPercentageTotal2, 5, 8);
      this.tlpData.Controls.Add(this.cPercentageTotal1, 6, 7);
      this.tlpData.Controls.Add(this.cPercentageTotalTotal, 6, 8);
      this.tlpData.Controls.Add(this.cPercentageKML, 6, 6);
      this.tlpData.Controls.Add(this.cO2Label, 4, 0);
      this.tlpData.Controls.Add(this.cTotal1Label, 5, 0);
      this.tlpData.Controls.Add(this.cTotalKML, 5, 6);
      this.tlpData.Controls.Add(this.cPlayLabel, 0, 1);
      this.tlpData.Controls.Add(this.cPercentagePower, 6, 5);
      this.tlpData.Controls.Add(this.cTotalO2, 4, 7);
      this.tlpData.Controls.Add(this.cTotalTotal, 5, 7);
      this.tlpData.Controls.Add(this.cPrecentage2Label, 0, 8);
      this.tlpData.Controls.Add(this.cPercentageKL, 6, 4);
      this.tlpData.Controls.Add(this.cDrillLabel, 0, 3);
      this.tlpData.Controls.Add(this.cPercentageDrill, 6, 3);
      this.tlpData.Controls.Add(this.cValue64, 4, 6);
      this.tlpData.Controls.Add(this.cTotalPower, 5, 5);
      this.tlpData.Controls.Add(this.cPercentageANP, 3, 8);
      this.tlpData.Controls.Add(this.cANPLabel, 3, 0);
      this.tlpData.Controls.Add(this.cTotalANP, 3, 7);
      this.tlpData.Controls.Add(this.cPercentageMainPractise, 6, 2);
      this.tlpData.Controls.Add(this.cValue63, 3, 6);
      this.tlpData.Controls.Add(this.cKLLabel, 0, 4);
      this.tlpData.Controls.Add(this.cTotalKL, 5, 4);
      this.tlpData.Controls.Add(this.cValue54, 4, 5);
      this.tlpData.Controls.Add(this.cPercentagePlay, 6, 1);
      this.tlpData.Controls.Add(this.cLALabel, 2, 0);
      this.tlpData.Controls.Add(this.cTotal2Label, 0, 7);
      this.tlpData.Controls.Add(this.cTotalDrll, 5, 3);
      this.tlpData.Controls.Add(this.cValue53, 3, 5);
      this.tlpData.Controls.Add(this.cPowerLabel, 0, 5);
      this.tlpData.Controls.Add(this.cPercentageLA, 2, 8);
      this.tlpData.Controls.Add(this.cValue44, 4, 4);
      this.tlpData.Controls.Add(this.cTotalLA, 2, 7);
      this.tlpData.Controls.Add(this.cCPLabel, 1, 0);
      this.tlpData.Controls.Add(this.cValue62, 2, 6);
      this.tlpData.Controls.Add(this.cKMLLabel, 0, 6);
      this.tlpData.Controls.Add(this.cValue52, 2, 5);
      this.tlpData.Controls.Add(this.cTotalMainPractise, 5, 2);
      this.tlpData.Controls.Add(this.cPercentageCP, 1, 8);
      this.tlpData.Controls.Add(this.cValue11, 1, 1);
      this.tlpData.Controls.Add(this.cTotalCP, 1, 7);
      this.tlpData.Controls.Add(this.cValue12, 2, 1);
      this.tlpData.Controls.Add(this.cValue61, 1, 6);
      this.tlpData.Controls.Add(this.cValue43, 3, 4);
      this.tlpData.Controls.Add(this.cValue51, 1, 5);
      this.tlpData.Controls.Add(this.cValue34, 4, 3);
      this.tlpData.Controls.Add(this.cValue13, 3, 1);
      this.tlpData.Controls.Add(this.cTotalPlay, 5, 1);
      this.tlpData.Controls.Add(this.cValue14, 4, 1);
      this.tlpData.Controls.Add(this.cValue21, 1, 2);
      this.tlpData.Controls.Add(this.cValue42, 2, 4);
      this.tlpData.Controls.Add(this.cValue22, 2, 2);
      this.tlpData.Controls.Add(this.cValue24, 4, 2);
      this.tlpData.Controls.Add(this.cValue33, 3, 3);
      this.tlpData.Controls.Add(this.cValue23, 3, 2);
      this.tlpData.Controls.Add(this.cValue31, 1, 3);
      this.tlpData.Controls.Add(this.cValue41, 1, 4);
      this.tlpData.Controls.Add(this.cValue32, 2, 3);
      this.tlpData.Location = new System.Drawing.Point(0, 0);
      this.tlpData.Margin = new System.Windows.Forms.Padding(0);
      this.tlpData.Name = "tlpData";
      this.tlpData.RowCount = 9;
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpData.Size = new System.Drawing.Size(305, 182);
      this.tlpData.TabIndex = 0;
      // 
      // cMainPractiseLabel
      // 
      this.cMainPractiseLabel.AutoSize = true;
      this.cMainPractiseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cMainPractiseLabel.Location = new System.Drawing.Point(3, 43);
      this.cMainPractiseLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cMainPractiseLabel.Name = "cMainPractiseLabel";
      this.cMainPractiseLabel.Size = new System.Drawing.Size(74, 17);
      this.cMainPractiseLabel.TabIndex = 42;
      this.cMainPractiseLabel.Text = "MainPractiseSC";
      this.cMainPractiseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cMainPractiseLabel.TextTranslateCode = "MainPractiseSC";
      // 
      // cPrecentage1Label
      // 
      this.cPrecentage1Label.AutoSize = true;
      this.cPrecentage1Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPrecentage1Label.Location = new System.Drawing.Point(268, 3);
      this.cPrecentage1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cPrecentage1Label.Name = "cPrecentage1Label";
      this.cPrecentage1Label.Size = new System.Drawing.Size(34, 17);
      this.cPrecentage1Label.TabIndex = 43;
      this.cPrecentage1Label.Text = "%";
      this.cPrecentage1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cPercentageO2
      // 
      this.cPercentageO2.AcceptsReturn = true;
      this.cPercentageO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageO2.Location = new System.Drawing.Point(191, 160);
      this.cPercentageO2.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageO2.Name = "cPercentageO2";
      this.cPercentageO2.ReadOnly = true;
      this.cPercentageO2.Size = new System.Drawing.Size(37, 20);
      this.cPercentageO2.TabIndex = 21;
      this.cPercentageO2.TabStop = false;
      this.cPercentageO2.Text = "0";
      this.cPercentageO2.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageO2.Value = 0F;
      // 
      // cPercentageTotal2
      // 
      this.cPercentageTotal2.AcceptsReturn = true;
      this.cPercentageTotal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageTotal2.Location = new System.Drawing.Point(228, 160);
      this.cPercentageTotal2.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageTotal2.Name = "cPercentageTotal2";
      this.cPercentageTotal2.ReadOnly = true;
      this.cPercentageTotal2.Size = new System.Drawing.Size(37, 20);
      this.cPercentageTotal2.TabIndex = 29;
      this.cPercentageTotal2.TabStop = false;
      this.cPercentageTotal2.Text = "0";
      this.cPercentageTotal2.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageTotal2.Value = 0F;
      this.cPercentageTotal2.Visible = false;
      // 
      // cPercentageTotal1
      // 
      this.cPercentageTotal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageTotal1.Location = new System.Drawing.Point(265, 140);
      this.cPercentageTotal1.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageTotal1.Name = "cPercentageTotal1";
      this.cPercentageTotal1.ReadOnly = true;
      this.cPercentageTotal1.Size = new System.Drawing.Size(39, 20);
      this.cPercentageTotal1.TabIndex = 39;
      this.cPercentageTotal1.TabStop = false;
      this.cPercentageTotal1.Text = "0";
      this.cPercentageTotal1.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageTotal1.Value = 0F;
      this.cPercentageTotal1.Visible = false;
      // 
      // cPercentageTotalTotal
      // 
      this.cPercentageTotalTotal.AcceptsReturn = true;
      this.cPercentageTotalTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageTotalTotal.Location = new System.Drawing.Point(265, 160);
      this.cPercentageTotalTotal.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageTotalTotal.Name = "cPercentageTotalTotal";
      this.cPercentageTotalTotal.ReadOnly = true;
      this.cPercentageTotalTotal.Size = new System.Drawing.Size(39, 20);
      this.cPercentageTotalTotal.TabIndex = 37;
      this.cPercentageTotalTotal.TabStop = false;
      this.cPercentageTotalTotal.Text = "0";
      this.cPercentageTotalTotal.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageTotalTotal.Value = 0F;
      this.cPercentageTotalTotal.Visible = false;
      // 
      // cPercentageKML
      // 
      this.cPercentageKML.AcceptsTab = true;
      this.cPercentageKML.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageKML.Location = new System.Drawing.Point(265, 120);
      this.cPercentageKML.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageKML.Name = "cPercentageKML";
      this.cPercentageKML.ReadOnly = true;
      this.cPercentageKML.Size = new System.Drawing.Size(39, 20);
      this.cPercentageKML.TabIndex = 40;
      this.cPercentageKML.TabStop = false;
      this.cPercentageKML.Text = "0";
      this.cPercentageKML.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageKML.Value = 0F;
      // 
      // cO2Label
      // 
      this.cO2Label.AutoSize = true;
      this.cO2Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cO2Label.Location = new System.Drawing.Point(194, 3);
      this.cO2Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cO2Label.Name = "cO2Label";
      this.cO2Label.Size = new System.Drawing.Size(31, 17);
      this.cO2Label.TabIndex = 43;
      this.cO2Label.Text = "O2";
      this.cO2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cTotal1Label
      // 
      this.cTotal1Label.AutoSize = true;
      this.cTotal1Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cTotal1Label.Location = new System.Drawing.Point(231, 3);
      this.cTotal1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cTotal1Label.Name = "cTotal1Label";
      this.cTotal1Label.Size = new System.Drawing.Size(31, 17);
      this.cTotal1Label.TabIndex = 42;
      this.cTotal1Label.Text = "Total";
      this.cTotal1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cTotal1Label.TextTranslateCode = "Total";
      // 
      // cTotalKML
      // 
      this.cTotalKML.AcceptsReturn = true;
      this.cTotalKML.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalKML.Location = new System.Drawing.Point(228, 120);
      this.cTotalKML.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalKML.Name = "cTotalKML";
      this.cTotalKML.ReadOnly = true;
      this.cTotalKML.Size = new System.Drawing.Size(37, 20);
      this.cTotalKML.TabIndex = 32;
      this.cTotalKML.TabStop = false;
      this.cTotalKML.Text = "0";
      this.cTotalKML.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalKML.Value = 0F;
      // 
      // cPlayLabel
      // 
      this.cPlayLabel.AutoSize = true;
      this.cPlayLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPlayLabel.Location = new System.Drawing.Point(3, 23);
      this.cPlayLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cPlayLabel.Name = "cPlayLabel";
      this.cPlayLabel.Size = new System.Drawing.Size(74, 17);
      this.cPlayLabel.TabIndex = 42;
      this.cPlayLabel.Text = "Play";
      this.cPlayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cPlayLabel.TextTranslateCode = "Play";
      // 
      // cPercentagePower
      // 
      this.cPercentagePower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentagePower.Location = new System.Drawing.Point(265, 100);
      this.cPercentagePower.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentagePower.Name = "cPercentagePower";
      this.cPercentagePower.ReadOnly = true;
      this.cPercentagePower.Size = new System.Drawing.Size(39, 20);
      this.cPercentagePower.TabIndex = 41;
      this.cPercentagePower.TabStop = false;
      this.cPercentagePower.Text = "0";
      this.cPercentagePower.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentagePower.Value = 0F;
      // 
      // cTotalO2
      // 
      this.cTotalO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalO2.Location = new System.Drawing.Point(191, 140);
      this.cTotalO2.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalO2.Name = "cTotalO2";
      this.cTotalO2.ReadOnly = true;
      this.cTotalO2.Size = new System.Drawing.Size(37, 20);
      this.cTotalO2.TabIndex = 23;
      this.cTotalO2.TabStop = false;
      this.cTotalO2.Text = "0";
      this.cTotalO2.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalO2.Value = 0F;
      // 
      // cTotalTotal
      // 
      this.cTotalTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalTotal.Location = new System.Drawing.Point(228, 140);
      this.cTotalTotal.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalTotal.Name = "cTotalTotal";
      this.cTotalTotal.ReadOnly = true;
      this.cTotalTotal.Size = new System.Drawing.Size(37, 20);
      this.cTotalTotal.TabIndex = 31;
      this.cTotalTotal.TabStop = false;
      this.cTotalTotal.Text = "0";
      this.cTotalTotal.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalTotal.Value = 0F;
      // 
      // cPrecentage2Label
      // 
      this.cPrecentage2Label.AutoSize = true;
      this.cPrecentage2Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPrecentage2Label.Location = new System.Drawing.Point(3, 163);
      this.cPrecentage2Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cPrecentage2Label.Name = "cPrecentage2Label";
      this.cPrecentage2Label.Size = new System.Drawing.Size(74, 19);
      this.cPrecentage2Label.TabIndex = 43;
      this.cPrecentage2Label.Text = "%";
      this.cPrecentage2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cPercentageKL
      // 
      this.cPercentageKL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageKL.Location = new System.Drawing.Point(265, 80);
      this.cPercentageKL.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageKL.Name = "cPercentageKL";
      this.cPercentageKL.ReadOnly = true;
      this.cPercentageKL.Size = new System.Drawing.Size(39, 20);
      this.cPercentageKL.TabIndex = 38;
      this.cPercentageKL.TabStop = false;
      this.cPercentageKL.Text = "0";
      this.cPercentageKL.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageKL.Value = 0F;
      // 
      // cDrillLabel
      // 
      this.cDrillLabel.AutoSize = true;
      this.cDrillLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cDrillLabel.Location = new System.Drawing.Point(3, 63);
      this.cDrillLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cDrillLabel.Name = "cDrillLabel";
      this.cDrillLabel.Size = new System.Drawing.Size(74, 17);
      this.cDrillLabel.TabIndex = 42;
      this.cDrillLabel.Text = "Drill";
      this.cDrillLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cDrillLabel.TextTranslateCode = "Drill";
      // 
      // cPercentageDrill
      // 
      this.cPercentageDrill.AcceptsReturn = true;
      this.cPercentageDrill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageDrill.Location = new System.Drawing.Point(265, 60);
      this.cPercentageDrill.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageDrill.Name = "cPercentageDrill";
      this.cPercentageDrill.ReadOnly = true;
      this.cPercentageDrill.Size = new System.Drawing.Size(39, 20);
      this.cPercentageDrill.TabIndex = 35;
      this.cPercentageDrill.TabStop = false;
      this.cPercentageDrill.Text = "0";
      this.cPercentageDrill.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageDrill.Value = 0F;
      // 
      // cValue64
      // 
      this.cValue64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue64.Location = new System.Drawing.Point(191, 120);
      this.cValue64.Margin = new System.Windows.Forms.Padding(0);
      this.cValue64.Name = "cValue64";
      this.cValue64.Size = new System.Drawing.Size(37, 20);
      this.cValue64.TabIndex = 23;
      this.cValue64.Text = "0";
      this.cValue64.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue64.Value = 0F;
      this.cValue64.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cTotalPower
      // 
      this.cTotalPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalPower.Location = new System.Drawing.Point(228, 100);
      this.cTotalPower.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalPower.Name = "cTotalPower";
      this.cTotalPower.ReadOnly = true;
      this.cTotalPower.Size = new System.Drawing.Size(37, 20);
      this.cTotalPower.TabIndex = 33;
      this.cTotalPower.TabStop = false;
      this.cTotalPower.Text = "0";
      this.cTotalPower.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalPower.Value = 0F;
      // 
      // cPercentageANP
      // 
      this.cPercentageANP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageANP.Location = new System.Drawing.Point(154, 160);
      this.cPercentageANP.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageANP.Name = "cPercentageANP";
      this.cPercentageANP.ReadOnly = true;
      this.cPercentageANP.Size = new System.Drawing.Size(37, 20);
      this.cPercentageANP.TabIndex = 13;
      this.cPercentageANP.TabStop = false;
      this.cPercentageANP.Text = "0";
      this.cPercentageANP.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageANP.Value = 0F;
      // 
      // cANPLabel
      // 
      this.cANPLabel.AutoSize = true;
      this.cANPLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cANPLabel.Location = new System.Drawing.Point(157, 3);
      this.cANPLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cANPLabel.Name = "cANPLabel";
      this.cANPLabel.Size = new System.Drawing.Size(31, 17);
      this.cANPLabel.TabIndex = 42;
      this.cANPLabel.Text = "ANP";
      this.cANPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cANPLabel.TextTranslateCode = "ANP";
      // 
      // cTotalANP
      // 
      this.cTotalANP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalANP.Location = new System.Drawing.Point(154, 140);
      this.cTotalANP.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalANP.Name = "cTotalANP";
      this.cTotalANP.ReadOnly = true;
      this.cTotalANP.Size = new System.Drawing.Size(37, 20);
      this.cTotalANP.TabIndex = 15;
      this.cTotalANP.TabStop = false;
      this.cTotalANP.Text = "0";
      this.cTotalANP.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalANP.Value = 0F;
      // 
      // cPercentageMainPractise
      // 
      this.cPercentageMainPractise.AcceptsReturn = true;
      this.cPercentageMainPractise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageMainPractise.Location = new System.Drawing.Point(265, 40);
      this.cPercentageMainPractise.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageMainPractise.Name = "cPercentageMainPractise";
      this.cPercentageMainPractise.ReadOnly = true;
      this.cPercentageMainPractise.Size = new System.Drawing.Size(39, 20);
      this.cPercentageMainPractise.TabIndex = 36;
      this.cPercentageMainPractise.TabStop = false;
      this.cPercentageMainPractise.Text = "0";
      this.cPercentageMainPractise.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageMainPractise.Value = 0F;
      // 
      // cValue63
      // 
      this.cValue63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue63.Location = new System.Drawing.Point(154, 120);
      this.cValue63.Margin = new System.Windows.Forms.Padding(0);
      this.cValue63.Name = "cValue63";
      this.cValue63.Size = new System.Drawing.Size(37, 20);
      this.cValue63.TabIndex = 22;
      this.cValue63.Text = "0";
      this.cValue63.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue63.Value = 0F;
      this.cValue63.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cKLLabel
      // 
      this.cKLLabel.AutoSize = true;
      this.cKLLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cKLLabel.Location = new System.Drawing.Point(3, 83);
      this.cKLLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cKLLabel.Name = "cKLLabel";
      this.cKLLabel.Size = new System.Drawing.Size(74, 17);
      this.cKLLabel.TabIndex = 42;
      this.cKLLabel.Text = "KL";
      this.cKLLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cKLLabel.TextTranslateCode = "KL";
      // 
      // cTotalKL
      // 
      this.cTotalKL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalKL.Location = new System.Drawing.Point(228, 80);
      this.cTotalKL.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalKL.Name = "cTotalKL";
      this.cTotalKL.ReadOnly = true;
      this.cTotalKL.Size = new System.Drawing.Size(37, 20);
      this.cTotalKL.TabIndex = 30;
      this.cTotalKL.TabStop = false;
      this.cTotalKL.Text = "0";
      this.cTotalKL.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalKL.Value = 0F;
      // 
      // cValue54
      // 
      this.cValue54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue54.Location = new System.Drawing.Point(191, 100);
      this.cValue54.Margin = new System.Windows.Forms.Padding(0);
      this.cValue54.Name = "cValue54";
      this.cValue54.Size = new System.Drawing.Size(37, 20);
      this.cValue54.TabIndex = 19;
      this.cValue54.Text = "0";
      this.cValue54.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue54.Value = 0F;
      this.cValue54.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cPercentagePlay
      // 
      this.cPercentagePlay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentagePlay.Location = new System.Drawing.Point(265, 20);
      this.cPercentagePlay.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentagePlay.Name = "cPercentagePlay";
      this.cPercentagePlay.ReadOnly = true;
      this.cPercentagePlay.Size = new System.Drawing.Size(39, 20);
      this.cPercentagePlay.TabIndex = 34;
      this.cPercentagePlay.TabStop = false;
      this.cPercentagePlay.Text = "0";
      this.cPercentagePlay.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentagePlay.Value = 0F;
      // 
      // cLALabel
      // 
      this.cLALabel.AutoSize = true;
      this.cLALabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cLALabel.Location = new System.Drawing.Point(120, 3);
      this.cLALabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cLALabel.Name = "cLALabel";
      this.cLALabel.Size = new System.Drawing.Size(31, 17);
      this.cLALabel.TabIndex = 42;
      this.cLALabel.Text = "LA";
      this.cLALabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cLALabel.TextTranslateCode = "LA";
      // 
      // cTotal2Label
      // 
      this.cTotal2Label.AutoSize = true;
      this.cTotal2Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cTotal2Label.Location = new System.Drawing.Point(3, 143);
      this.cTotal2Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cTotal2Label.Name = "cTotal2Label";
      this.cTotal2Label.Size = new System.Drawing.Size(74, 17);
      this.cTotal2Label.TabIndex = 42;
      this.cTotal2Label.Text = "Total";
      this.cTotal2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cTotal2Label.TextTranslateCode = "Total";
      // 
      // cTotalDrll
      // 
      this.cTotalDrll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalDrll.Location = new System.Drawing.Point(228, 60);
      this.cTotalDrll.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalDrll.Name = "cTotalDrll";
      this.cTotalDrll.ReadOnly = true;
      this.cTotalDrll.Size = new System.Drawing.Size(37, 20);
      this.cTotalDrll.TabIndex = 27;
      this.cTotalDrll.TabStop = false;
      this.cTotalDrll.Text = "0";
      this.cTotalDrll.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalDrll.Value = 0F;
      // 
      // cValue53
      // 
      this.cValue53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue53.Location = new System.Drawing.Point(154, 100);
      this.cValue53.Margin = new System.Windows.Forms.Padding(0);
      this.cValue53.Name = "cValue53";
      this.cValue53.Size = new System.Drawing.Size(37, 20);
      this.cValue53.TabIndex = 18;
      this.cValue53.Text = "0";
      this.cValue53.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue53.Value = 0F;
      this.cValue53.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cPowerLabel
      // 
      this.cPowerLabel.AutoSize = true;
      this.cPowerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPowerLabel.Location = new System.Drawing.Point(3, 103);
      this.cPowerLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cPowerLabel.Name = "cPowerLabel";
      this.cPowerLabel.Size = new System.Drawing.Size(74, 17);
      this.cPowerLabel.TabIndex = 42;
      this.cPowerLabel.Text = "Power";
      this.cPowerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cPowerLabel.TextTranslateCode = "Power";
      // 
      // cPercentageLA
      // 
      this.cPercentageLA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageLA.Location = new System.Drawing.Point(117, 160);
      this.cPercentageLA.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageLA.Name = "cPercentageLA";
      this.cPercentageLA.ReadOnly = true;
      this.cPercentageLA.Size = new System.Drawing.Size(37, 20);
      this.cPercentageLA.TabIndex = 5;
      this.cPercentageLA.TabStop = false;
      this.cPercentageLA.Text = "0";
      this.cPercentageLA.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageLA.Value = 0F;
      // 
      // cValue44
      // 
      this.cValue44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue44.Location = new System.Drawing.Point(191, 80);
      this.cValue44.Margin = new System.Windows.Forms.Padding(0);
      this.cValue44.Name = "cValue44";
      this.cValue44.Size = new System.Drawing.Size(37, 20);
      this.cValue44.TabIndex = 15;
      this.cValue44.Text = "0";
      this.cValue44.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue44.Value = 0F;
      this.cValue44.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cTotalLA
      // 
      this.cTotalLA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalLA.Location = new System.Drawing.Point(117, 140);
      this.cTotalLA.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalLA.Name = "cTotalLA";
      this.cTotalLA.ReadOnly = true;
      this.cTotalLA.Size = new System.Drawing.Size(37, 20);
      this.cTotalLA.TabIndex = 7;
      this.cTotalLA.TabStop = false;
      this.cTotalLA.Text = "0";
      this.cTotalLA.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalLA.Value = 0F;
      // 
      // cCPLabel
      // 
      this.cCPLabel.AutoSize = true;
      this.cCPLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cCPLabel.Location = new System.Drawing.Point(83, 3);
      this.cCPLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cCPLabel.Name = "cCPLabel";
      this.cCPLabel.Size = new System.Drawing.Size(31, 17);
      this.cCPLabel.TabIndex = 0;
      this.cCPLabel.Text = "CP";
      this.cCPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cCPLabel.TextTranslateCode = "CP";
      // 
      // cValue62
      // 
      this.cValue62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue62.Location = new System.Drawing.Point(117, 120);
      this.cValue62.Margin = new System.Windows.Forms.Padding(0);
      this.cValue62.Name = "cValue62";
      this.cValue62.Size = new System.Drawing.Size(37, 20);
      this.cValue62.TabIndex = 21;
      this.cValue62.Text = "0";
      this.cValue62.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue62.Value = 0F;
      this.cValue62.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cKMLLabel
      // 
      this.cKMLLabel.AutoSize = true;
      this.cKMLLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cKMLLabel.Location = new System.Drawing.Point(3, 123);
      this.cKMLLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.cKMLLabel.Name = "cKMLLabel";
      this.cKMLLabel.Size = new System.Drawing.Size(74, 17);
      this.cKMLLabel.TabIndex = 42;
      this.cKMLLabel.Text = "KML";
      this.cKMLLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cKMLLabel.TextTranslateCode = "KML";
      // 
      // cValue52
      // 
      this.cValue52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue52.Location = new System.Drawing.Point(117, 100);
      this.cValue52.Margin = new System.Windows.Forms.Padding(0);
      this.cValue52.Name = "cValue52";
      this.cValue52.Size = new System.Drawing.Size(37, 20);
      this.cValue52.TabIndex = 17;
      this.cValue52.Text = "0";
      this.cValue52.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue52.Value = 0F;
      this.cValue52.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cTotalMainPractise
      // 
      this.cTotalMainPractise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalMainPractise.Location = new System.Drawing.Point(228, 40);
      this.cTotalMainPractise.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalMainPractise.Name = "cTotalMainPractise";
      this.cTotalMainPractise.ReadOnly = true;
      this.cTotalMainPractise.Size = new System.Drawing.Size(37, 20);
      this.cTotalMainPractise.TabIndex = 28;
      this.cTotalMainPractise.TabStop = false;
      this.cTotalMainPractise.Text = "0";
      this.cTotalMainPractise.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalMainPractise.Value = 0F;
      // 
      // cPercentageCP
      // 
      this.cPercentageCP.AcceptsReturn = true;
      this.cPercentageCP.AcceptsTab = true;
      this.cPercentageCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cPercentageCP.Location = new System.Drawing.Point(80, 160);
      this.cPercentageCP.Margin = new System.Windows.Forms.Padding(0);
      this.cPercentageCP.Name = "cPercentageCP";
      this.cPercentageCP.ReadOnly = true;
      this.cPercentageCP.Size = new System.Drawing.Size(37, 20);
      this.cPercentageCP.TabIndex = 1;
      this.cPercentageCP.TabStop = false;
      this.cPercentageCP.Text = "0";
      this.cPercentageCP.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cPercentageCP.Value = 0F;
      // 
      // cValue11
      // 
      this.cValue11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue11.Location = new System.Drawing.Point(80, 20);
      this.cValue11.Margin = new System.Windows.Forms.Padding(0);
      this.cValue11.Name = "cValue11";
      this.cValue11.Size = new System.Drawing.Size(37, 20);
      this.cValue11.TabIndex = 0;
      this.cValue11.Text = "0";
      this.cValue11.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue11.Value = 0F;
      this.cValue11.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cTotalCP
      // 
      this.cTotalCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalCP.Location = new System.Drawing.Point(80, 140);
      this.cTotalCP.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalCP.Name = "cTotalCP";
      this.cTotalCP.ReadOnly = true;
      this.cTotalCP.Size = new System.Drawing.Size(37, 20);
      this.cTotalCP.TabIndex = 1;
      this.cTotalCP.TabStop = false;
      this.cTotalCP.Text = "0";
      this.cTotalCP.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalCP.Value = 0F;
      // 
      // cValue12
      // 
      this.cValue12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue12.Location = new System.Drawing.Point(117, 20);
      this.cValue12.Margin = new System.Windows.Forms.Padding(0);
      this.cValue12.Name = "cValue12";
      this.cValue12.Size = new System.Drawing.Size(37, 20);
      this.cValue12.TabIndex = 1;
      this.cValue12.Text = "0";
      this.cValue12.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue12.Value = 0F;
      this.cValue12.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue61
      // 
      this.cValue61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue61.Location = new System.Drawing.Point(80, 120);
      this.cValue61.Margin = new System.Windows.Forms.Padding(0);
      this.cValue61.Name = "cValue61";
      this.cValue61.Size = new System.Drawing.Size(37, 20);
      this.cValue61.TabIndex = 20;
      this.cValue61.Text = "0";
      this.cValue61.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue61.Value = 0F;
      this.cValue61.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue43
      // 
      this.cValue43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue43.Location = new System.Drawing.Point(154, 80);
      this.cValue43.Margin = new System.Windows.Forms.Padding(0);
      this.cValue43.Name = "cValue43";
      this.cValue43.Size = new System.Drawing.Size(37, 20);
      this.cValue43.TabIndex = 14;
      this.cValue43.Text = "0";
      this.cValue43.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue43.Value = 0F;
      this.cValue43.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue51
      // 
      this.cValue51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue51.Location = new System.Drawing.Point(80, 100);
      this.cValue51.Margin = new System.Windows.Forms.Padding(0);
      this.cValue51.Name = "cValue51";
      this.cValue51.Size = new System.Drawing.Size(37, 20);
      this.cValue51.TabIndex = 16;
      this.cValue51.Text = "0";
      this.cValue51.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue51.Value = 0F;
      this.cValue51.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue34
      // 
      this.cValue34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue34.Location = new System.Drawing.Point(191, 60);
      this.cValue34.Margin = new System.Windows.Forms.Padding(0);
      this.cValue34.Name = "cValue34";
      this.cValue34.Size = new System.Drawing.Size(37, 20);
      this.cValue34.TabIndex = 11;
      this.cValue34.Text = "0";
      this.cValue34.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue34.Value = 0F;
      this.cValue34.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue13
      // 
      this.cValue13.AcceptsReturn = true;
      this.cValue13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue13.Location = new System.Drawing.Point(154, 20);
      this.cValue13.Margin = new System.Windows.Forms.Padding(0);
      this.cValue13.Name = "cValue13";
      this.cValue13.Size = new System.Drawing.Size(37, 20);
      this.cValue13.TabIndex = 2;
      this.cValue13.Text = "0";
      this.cValue13.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue13.Value = 0F;
      this.cValue13.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cTotalPlay
      // 
      this.cTotalPlay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cTotalPlay.Location = new System.Drawing.Point(228, 20);
      this.cTotalPlay.Margin = new System.Windows.Forms.Padding(0);
      this.cTotalPlay.Name = "cTotalPlay";
      this.cTotalPlay.ReadOnly = true;
      this.cTotalPlay.Size = new System.Drawing.Size(37, 20);
      this.cTotalPlay.TabIndex = 26;
      this.cTotalPlay.TabStop = false;
      this.cTotalPlay.Text = "0";
      this.cTotalPlay.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cTotalPlay.Value = 0F;
      // 
      // cValue14
      // 
      this.cValue14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue14.Location = new System.Drawing.Point(191, 20);
      this.cValue14.Margin = new System.Windows.Forms.Padding(0);
      this.cValue14.Name = "cValue14";
      this.cValue14.Size = new System.Drawing.Size(37, 20);
      this.cValue14.TabIndex = 3;
      this.cValue14.Text = "0";
      this.cValue14.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue14.Value = 0F;
      this.cValue14.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue21
      // 
      this.cValue21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue21.Location = new System.Drawing.Point(80, 40);
      this.cValue21.Margin = new System.Windows.Forms.Padding(0);
      this.cValue21.Name = "cValue21";
      this.cValue21.Size = new System.Drawing.Size(37, 20);
      this.cValue21.TabIndex = 4;
      this.cValue21.Text = "0";
      this.cValue21.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue21.Value = 0F;
      this.cValue21.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue42
      // 
      this.cValue42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue42.Location = new System.Drawing.Point(117, 80);
      this.cValue42.Margin = new System.Windows.Forms.Padding(0);
      this.cValue42.Name = "cValue42";
      this.cValue42.Size = new System.Drawing.Size(37, 20);
      this.cValue42.TabIndex = 13;
      this.cValue42.Text = "0";
      this.cValue42.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue42.Value = 0F;
      this.cValue42.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue22
      // 
      this.cValue22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue22.Location = new System.Drawing.Point(117, 40);
      this.cValue22.Margin = new System.Windows.Forms.Padding(0);
      this.cValue22.Name = "cValue22";
      this.cValue22.Size = new System.Drawing.Size(37, 20);
      this.cValue22.TabIndex = 5;
      this.cValue22.Text = "0";
      this.cValue22.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue22.Value = 0F;
      this.cValue22.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue24
      // 
      this.cValue24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue24.Location = new System.Drawing.Point(191, 40);
      this.cValue24.Margin = new System.Windows.Forms.Padding(0);
      this.cValue24.Name = "cValue24";
      this.cValue24.Size = new System.Drawing.Size(37, 20);
      this.cValue24.TabIndex = 7;
      this.cValue24.Text = "0";
      this.cValue24.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue24.Value = 0F;
      this.cValue24.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue33
      // 
      this.cValue33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue33.Location = new System.Drawing.Point(154, 60);
      this.cValue33.Margin = new System.Windows.Forms.Padding(0);
      this.cValue33.Name = "cValue33";
      this.cValue33.Size = new System.Drawing.Size(37, 20);
      this.cValue33.TabIndex = 10;
      this.cValue33.Text = "0";
      this.cValue33.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue33.Value = 0F;
      this.cValue33.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue23
      // 
      this.cValue23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue23.Location = new System.Drawing.Point(154, 40);
      this.cValue23.Margin = new System.Windows.Forms.Padding(0);
      this.cValue23.Name = "cValue23";
      this.cValue23.Size = new System.Drawing.Size(37, 20);
      this.cValue23.TabIndex = 6;
      this.cValue23.Text = "0";
      this.cValue23.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue23.Value = 0F;
      this.cValue23.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue31
      // 
      this.cValue31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue31.Location = new System.Drawing.Point(80, 60);
      this.cValue31.Margin = new System.Windows.Forms.Padding(0);
      this.cValue31.Name = "cValue31";
      this.cValue31.Size = new System.Drawing.Size(37, 20);
      this.cValue31.TabIndex = 8;
      this.cValue31.Text = "0";
      this.cValue31.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue31.Value = 0F;
      this.cValue31.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue41
      // 
      this.cValue41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue41.Location = new System.Drawing.Point(80, 80);
      this.cValue41.Margin = new System.Windows.Forms.Padding(0);
      this.cValue41.Name = "cValue41";
      this.cValue41.Size = new System.Drawing.Size(37, 20);
      this.cValue41.TabIndex = 12;
      this.cValue41.Text = "0";
      this.cValue41.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue41.Value = 0F;
      this.cValue41.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // cValue32
      // 
      this.cValue32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cValue32.Location = new System.Drawing.Point(117, 60);
      this.cValue32.Margin = new System.Windows.Forms.Padding(0);
      this.cValue32.Name = "cValue32";
      this.cValue32.Size = new System.Drawing.Size(37, 20);
      this.cValue32.TabIndex = 9;
      this.cValue32.Text = "0";
      this.cValue32.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
      this.cValue32.Value = 0F;
      this.cValue32.TextChanged += new System.EventHandler(this.cValue_TextChanged);
      // 
      // dbLabel7
      // 
      this.dbLabel7.AutoSize = true;
      this.dbLabel7.Location = new System.Drawing.Point(-210, 297);
      this.dbLabel7.Name = "dbLabel7";
      this.dbLabel7.Size = new System.Drawing.Size(21, 13);
      this.dbLabel7.TabIndex = 42;
      this.dbLabel7.Text = "CP";
      this.dbLabel7.TextTranslateCode = "CP";
      // 
      // cConfirmButtons
      // 
      this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cConfirmButtons.Location = new System.Drawing.Point(5, 192);
      this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
      this.cConfirmButtons.Name = "cConfirmButtons";
      this.cConfirmButtons.Size = new System.Drawing.Size(305, 20);
      this.cConfirmButtons.TabIndex = 1;
      this.cConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
      // 
      // FormPlanLoad
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(315, 217);
      this.Controls.Add(this.tlpContent);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "FormPlanLoad";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "FormPlanLoad";
      this.tlpContent.ResumeLayout(false);
      this.cContentPanel.ResumeLayout(false);
      this.cContentPanel.PerformLayout();
      this.tlpData.ResumeLayout(false);
      this.tlpData.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
