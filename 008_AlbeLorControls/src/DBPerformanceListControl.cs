/*
 * Lists the disciplines defined in local settings, shows the selected discipline's player
 * performance item in a child editor, and draws its recorded values as a graph between two date
 * pickers. Setting PerformanceItems clears the date overrides and calls RefreshContent, which
 * rebinds the list, pushes SelectedPerformanceItem into the editor and rebuilds the graph. The
 * flags isPerformancesBinding and eventDataChangedEnabled mute the list and date picker handlers
 * while the code itself changes those controls, so a refresh does not start another one. Saving
 * and reloading player data is left to the host, through two events raised around the table
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;
using AlbeLor.Global;
using AlbeLor.Global.Settings.Local.Performance;
using System.Drawing.Drawing2D;
using System.Collections;

namespace AlbeLor.Controls
{
   public partial class DBPerformanceListControl : UserControl
   {
      #region Events

      public event EventHandler PerformanceRemoved;
      /// <summary>
      /// Raises PerformanceRemoved with this control as sender; does nothing when no handler is
      /// attached.
      /// </summary>
      public void OnPerformanceRemoved()
      {
         if (PerformanceRemoved != null)
            PerformanceRemoved(this, EventArgs.Empty);
      }

      public event EventHandler PlayerDataSaveRequest;
      /// <summary>
      /// Raised just before the performance table dialog opens, so the host can persist pending
      /// data first.
      /// </summary>
      public void OnPlayerDataSaveRequest()
      {
         if (PlayerDataSaveRequest != null)
            PlayerDataSaveRequest(this, EventArgs.Empty);
      }

      public event EventHandler PlayerDataRefreshRequest;
      /// <summary>
      /// Raised after the table dialog closes, so the host can reload data the dialog may have
      /// changed.
      /// </summary>
      public void OnPlayerDataRefreshRequest()
      {
         if (PlayerDataRefreshRequest != null)
            PlayerDataRefreshRequest(this, EventArgs.Empty);
      }


      #endregion

      #region Attributes

      /// <summary>
      /// Becomes true once the user picks a From date, so GenerateGraph keeps that value instead of
      /// resetting the picker to the item's earliest date; ResetDates clears it.
      /// </summary>
      private bool dateFromChanged;
      private bool dateToChanged;
      private DBPlayerPerformanceCollection performanceItems;
      public string selectedTeamName;
      /// <summary>
      /// True while the list's DataSource is replaced, so the SelectedIndexChanged events raised by
      /// rebinding do not call RefreshPerformanceItem; RefreshContent calls it afterwards.
      /// </summary>
      private bool isPerformancesBinding;
      /// <summary>
      /// Cleared while GenerateGraph writes the pickers, so their ValueChanged handlers neither
      /// mark the date as user-chosen nor start another RefreshGraph.
      /// </summary>
      private bool eventDataChangedEnabled = true;

      #endregion

      #region Properties

      [System.ComponentModel.Browsable(false)]
      [System.ComponentModel.DefaultValue(null)]
      public DBPlayerPerformanceCollection PerformanceItems
      {
         get { return performanceItems; }
         set
         {
            // At design time the value is ignored, so the designer never reaches DBCurrent
            // settings.
            if (!DesignMode)
            {
               performanceItems = value;

               // A new collection drops any user-chosen window, so both pickers follow the new
               // data's range.
               ResetDates();

               RefreshContent();
               if (performanceItems != null && performanceItems.Count > 0)
                  ucPerformanceItem.PerformanceItem = SelectedPerformanceItem;
            }
         }
      }

      private void ResetDates()
      {
         dateFromChanged = false;
         dateToChanged = false;
      }

      [System.ComponentModel.Browsable(false)]
      [System.ComponentModel.DefaultValue(null)]
      public string SelectedTeamName
      {
         get { return selectedTeamName; }
         set
         {
            selectedTeamName = value;
         }
      }

      /// <summary>
      /// Looks up the settings item by the list's displayed title, then the player's item by that
      /// Id; if the player has none yet, one is added to PerformanceItems, so reading this property
      /// can grow the collection. Returns null when no title is shown or the title is unknown.
      /// </summary>
      public DBPlayerPerformanceItem SelectedPerformanceItem
      {
         get
         {
            if (!String.IsNullOrEmpty(cPerformanceList.Text))
            {
               DBPerformanceSettingsItem performanceItem = DBCurrent.LocalSettings.CardsPerformances.GetItem(cPerformanceList.Text);
               if (performanceItem == null)
                  return null;

               DBPlayerPerformanceItem playerPerformanceItem = PerformanceItems.FindPerformanceItem(performanceItem.Id);
               if (playerPerformanceItem == null)
                  playerPerformanceItem = PerformanceItems.AddPerformanceItem(performanceItem.Id);

               return playerPerformanceItem;
            }
            return null;
         }
      }

      #endregion

      #region Constructor

      public DBPerformanceListControl()
      {
         InitializeComponent();
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// The list is bound first because RefreshPerformanceItem and RefreshGraph both read the
      /// selection through cPerformanceList.Text.
      /// </summary>
      public void RefreshContent()
      {
         RefreshPerformances();
         RefreshPerformanceItem();
         RefreshGraph();
      }

      #endregion

      #region Private Methods

      private void RefreshPerformances()
      {
         BindingSource bindingSource = new BindingSource();

         if (PerformanceItems != null)
         {
            isPerformancesBinding = true;
            // Every discipline title from settings is listed, including ones the player has no
            // item for; choosing one creates the item through SelectedPerformanceItem.
            bindingSource.DataSource = DBCurrent.LocalSettings.CardsPerformances.GetTitles();
            cPerformanceList.DataSource = bindingSource.DataSource;
            isPerformancesBinding = false;
         }
         else
         {
            // With no collection the list is emptied.
            isPerformancesBinding = true;
            bindingSource.DataSource = null;
            cPerformanceList.DataSource = bindingSource.DataSource;
            isPerformancesBinding = false;
         }
      }

      private void RefreshGraph()
      {
         cGraph.BackgroundShape = GenerateGraph();
      }

      /// <summary>
      /// Works in two passes: first, unless the user overrode them, the pickers are set to the
      /// selected item's earliest and latest dates with their events muted; then a composite shape
      /// is built in relative coordinates from the values inside the picker window.
      /// </summary>
      private DB2DVectorCompositeShapeBase GenerateGraph()
      {
         if (PerformanceItems != null)
         {
            // Sentinel start values let Min and Max adopt the item's dates; if they stay unchanged
            // the item has no values and the picker shows today.
            DateTime dateFrom = DateTime.MaxValue;
            DateTime dateTo = DateTime.MinValue;
            DBPlayerPerformanceItem playerPerformanceItem = SelectedPerformanceItem;
            if (playerPerformanceItem != null)
            {
               if (playerPerformanceItem.Values.Count > 0)
               {
                  dateFrom = new DateTime(Math.Min(dateFrom.Ticks, playerPerformanceItem.MinDate.Ticks));
                  dateTo = new DateTime(Math.Max(dateTo.Ticks, playerPerformanceItem.MaxDate.Ticks));
               }
            }

            eventDataChangedEnabled = false;
            if (!dateFromChanged)
               cGraphDateFrom.Value = (dateFrom == DateTime.MaxValue) ? DateTime.Today : dateFrom;

            if (!dateToChanged)
               cGraphDateTo.Value = (dateTo == DateTime.MinValue) ? DateTime.Today : dateTo;
            eventDataChangedEnabled = true;
         }

         Stack<Color> colorsStack = new Stack<Color>();
         colorsStack.Push(Color.DarkRed);
         colorsStack.Push(Color.DarkBlue);
         colorsStack.Push(Color.DarkGreen);
         colorsStack.Push(Color.LimeGreen);
         colorsStack.Push(Color.Orange);
         colorsStack.Push(Color.Brown);
         colorsStack.Push(Color.DarkOrchid);

         Random randomGenerator = new Random();


         DB2DVectorCompositeShape result = new DB2DVectorCompositeShape();
         result.ShapeType = DBCompositeShapeType.SimpleShape;
         result.VectorsType = DBVectorsType.Relative;

         if (PerformanceItems != null)
         {
            DBPlayerPerformanceItem playerPerformanceItem = SelectedPerformanceItem;
            if (playerPerformanceItem != null)
            {
               // Plotting needs at least two values and distinct minimum and maximum, since y
               // divides by the spread of the padded value range.
               if ((playerPerformanceItem.Values.Count > 1) && (playerPerformanceItem.MinValue != float.MaxValue) && (playerPerformanceItem.MaxValue != float.MinValue) && playerPerformanceItem.MinValue != playerPerformanceItem.MaxValue)
               {
                  DB2DFergusonCurve curve = new DB2DFergusonCurve();
                  curve.AppearanceInfo.PenWidth = 3;
                  curve.AppearanceInfo.SmoothDepth = 2;
                  curve.AppearanceInfo.PenColor = Color.DarkGreen;

                  DB2DBezierCurve curveAverage = new DB2DBezierCurve();
                  curveAverage.AppearanceInfo.PenWidth = 2;
                  curveAverage.AppearanceInfo.SmoothDepth = 2;
                  curveAverage.AppearanceInfo.PenColor = Color.FromArgb(randomGenerator.Next(0, int.MaxValue));

                  foreach (DBPlayerPerformanceValue performanceValue in playerPerformanceItem.Values)
                  {
                     DateTime dateFrom = cGraphDateFrom.Value.Date;
                     DateTime dateTo = cGraphDateTo.Value.Date;
                     DateTime value = performanceValue.Date.Date;


                     // Equal From and To dates would make the tick span zero, so no point is
                     // plotted in that case.
                     if (dateFrom != dateTo)
                        if ((dateFrom <= value) && (dateTo >= value))
                        {
                           // Pads the value range by a tenth on each side. With MinValue 10 and
                           // MaxValue 20 the range becomes 9 to 21, and a value of 20 gives y =
                           // (21 - 20) / 12 ≈ 0.083 normally or (20 - 9) / 12 ≈ 0.917 for Indirect
                           // orientation.
                           float minValue = playerPerformanceItem.MinValue - (playerPerformanceItem.MaxValue - playerPerformanceItem.MinValue) / 10;
                           float maxValue = playerPerformanceItem.MaxValue + (playerPerformanceItem.MaxValue - playerPerformanceItem.MinValue) / 10;

                           // x is the value's position within the picker window: in a ten-day
                           // window, a value five days after From gives x = 0.5.
                           float x = 1.0f * (value.Ticks - dateFrom.Ticks) / (dateTo.Ticks - dateFrom.Ticks);

                           float y;
                           if (playerPerformanceItem.GraphOrientation == DBGraphOrientation.Indirect)
                              y = (performanceValue.Value - minValue) / (maxValue - minValue);
                           else
                              y = (maxValue - performanceValue.Value) / (maxValue - minValue);

                           DB2DVector point = new DB2DVector(x, y);
                           curve.Points.Add(point);


                           // Each plotted value also gets a small filled black circle of relative
                           // radius 0.005 at the same point.
                           DB2DCircle circle = new DB2DCircle(point, 0.005f);
                           circle.VectorsType = DBVectorsType.Relative;
                           circle.Fill = true; 
                           circle.AppearanceInfo.BrushColor = Color.Black;
                           circle.AppearanceInfo.PenColor = Color.Black;
                           result.AddShape(circle);
                        }
                  }
                  // The curve is added only when at least two values fall inside the window.
                  if (curve.Points.Count > 1) result.AddShape(curve);
                  if (curveAverage.Points.Count > 1) result.AddShape(curveAverage);
               }
            }
         }

         return result;
      }

      private void cNewRecordButton_Click(object sender, EventArgs e)
      {
      }

      private void SelectPerformance(string title)
      {
         if (PerformanceItems != null)
         {
            DBPerformanceSettingsItem performanceItem = DBCurrent.LocalSettings.CardsPerformances.GetItem(this.cPerformanceList.Text);
            if (performanceItem == null)
               return;

            DBPlayerPerformanceItem selectedPerformanceItem = PerformanceItems.FindPerformanceItem(performanceItem.Id);

            cPerformanceList.SelectedIndex = PerformanceItems.IndexOf(selectedPerformanceItem);
         }
      }

      /// <summary>
      /// A selection made by the user pushes the new item into the editor and redraws the graph.
      /// </summary>
      private void cPerformanceList_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (!isPerformancesBinding)
            RefreshPerformanceItem();
      }

      private void RefreshPerformanceItem()
      {
         ucPerformanceItem.PerformanceItem = SelectedPerformanceItem;
         RefreshGraph();
      }

      private void cPerformanceList_SelectedValueChanged(object sender, EventArgs e)
      {

      }

      private void cRemoveRecord_Click(object sender, EventArgs e)
      {
        
      }

      /// <summary>
      /// A title edit changes the list's text, so the whole content is rebuilt; the index is saved
      /// and written back so the same row stays selected after rebinding.
      /// </summary>
      private void ucPerformanceItem_PerformanceTitleChanged(object sender, EventArgs e)
      {
         int index = cPerformanceList.SelectedIndex;
         RefreshContent();
         cPerformanceList.SelectedIndex = index;
      }

      /// <summary>
      /// Asks the background shape to invalidate when the graph control changes size, so it is
      /// redrawn for the new size.
      /// </summary>
      private void cGraph_Resize(object sender, EventArgs e)
      {
         if (cGraph.BackgroundShape != null)
            cGraph.BackgroundShape.Invalidate();
      }

      /// <summary>
      /// Edited values can move the item's date range, so the user's date overrides are dropped and
      /// the pickers follow the new earliest and latest dates.
      /// </summary>
      private void ucPerformanceItem_PerformanceValueChanged(object sender, EventArgs e)
      {
         ResetDates();
         RefreshGraph();
      }

      private void ucPerformanceItem_Load(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Only a change made by the user pins the From date; changes written by GenerateGraph arrive
      /// with events muted.
      /// </summary>
      private void cGraphDateFrom_ValueChanged(object sender, EventArgs e)
      {
         if (eventDataChangedEnabled)
         {
            dateFromChanged = true;
            RefreshGraph();
         }
      }

      private void cGraphDateTo_ValueChanged(object sender, EventArgs e)
      {
         if (eventDataChangedEnabled)
         {
            dateToChanged = true;
            RefreshGraph();
         }
      }

      private void cChangeDisciplineButton_Click(object sender, EventArgs e)
      {

      }



      #endregion

      /// <summary>
      /// The host is asked to save before the modal dialog edits the selected item and to reload
      /// only after it closes; the form is disposed explicitly because a form shown with ShowDialog
      /// is not disposed when it closes.
      /// </summary>
      private void cPerformanceItemsTableButton_Click(object sender, EventArgs e)
      {
         OnPlayerDataSaveRequest();
         FormPerformanceItemsTable form = new FormPerformanceItemsTable();
         form.Init(SelectedPerformanceItem);
         form.ShowDialog();
         form.Dispose();
         OnPlayerDataRefreshRequest();
      }
   }
}
