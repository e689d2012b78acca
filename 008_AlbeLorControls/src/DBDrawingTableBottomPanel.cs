/*
 * A tab strip control that paints a row of tabs from the Tabs list along a grey top line, sizing
 * each tab by its measured text. It can also draw a pair of arrow buttons at the right edge that
 * step to the previous or next tab. Painting stores each tab's Border rectangle, and MouseDown
 * uses those rectangles for hit testing, so clicks resolve against the layout of the last paint.
 * Selection lives both in SelectedIndex and in each tab's Selected flag: the mouse paths update
 * both, SelectTab updates only the index, and SelectPlay updates only the flags. Each change
 * raises SelectedTabChanging and then SelectedTabChanged, and right-click offers Rename and Delete
 * only when handlers for those events are attached.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using GraphicsVectorLogic;
    using Global;
    using System.ComponentModel;
    using AlbeLor.Modules;

    /// <summary>
    /// Панель со списком вкладов (табуляций).
    /// </summary>
    [DefaultEvent("SelectedTabChanged")]
    public class DBTabPanel : UserControl
    {
        /// <summary>
        /// Tabs painted left to right in list order; the setter also hides the panel when the list
        /// is null or empty.
        /// </summary>
        private List<DBDrawingTableTab> tabs;
        private bool showTabIndex;
        private bool showSwitch;
        /// <summary>
        /// Zero-based position in Tabs, matching the index carried by SelectedTabChangedEventArgs.
        /// </summary>
        private int selectedIndex;
        private IContainer components;

        /// <summary>
        /// Возникает перед изменением текущей выбранной вкладки.
        /// </summary>
        public event EventHandler<EventArgs> SelectedTabChanging;

        /// <summary>
        /// Возникает, когда изменилась текущая выбранная вкладка.
        /// </summary>
        public event EventHandler<SelectedTabChangedEventArgs> SelectedTabChanged;

        /// <summary>
        /// Возникает, когда нажали правую копку и хочешь переименовать вкладку.
        /// </summary>
        public event EventHandler<SelectedTabChangedEventArgs> RenameSelectedTab;

        /// <summary>
        /// Возникает, когда нажали правую кнопку и хочешь удалить вкладку.
        /// </summary>
        public event EventHandler<SelectedTabChangedEventArgs> DeleteSelectedTab;

        /// <summary>
        /// Возникает, когда щелкаетесь по прямоугольным стрелкам для перехода между следующей и предыдущей вкладкой.
        /// </summary>
        public event EventHandler<DBMoveButtonsEventArgs> SwitchTab;

        /// <summary>
        /// Список вкладок.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public List<DBDrawingTableTab> Tabs
        {
            get
            {
                return tabs;
            }
            set
            {
                // Visibility is recomputed here and again on every paint, so assigning an empty
                // list hides the control at once.
                tabs = value;

                // Показываем панель, только если есть контролы.
                this.Visible = (Tabs != null) && (Tabs.Count > 0);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Показывать номер каждой вкладки или нет?
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        public bool ShowTabIndex
        {
            get { return showTabIndex; }
            set { showTabIndex = value; }
        }

        /// <summary>
        /// Показывать квадратные скобки для того, чобы можно было переходить для вкладки 1 на 2, 2 на 3 итд.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        public bool ShowSwitch
        {
            get { return showSwitch; }
            set { showSwitch = value; }
        }


        /// <summary>
        /// Выбранная вкладка.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        public int SelectedIndex
        {
            get { return selectedIndex; }
            // The setter does no range check, raises no events and does not repaint; SelectTab
            // does all three.
            set { selectedIndex = value; }
        }

        [Browsable(false)]
        public string SelectedValue
        {
            // Reads through the list indexer, so it throws when Tabs is null or SelectedIndex is
            // outside 0..Count-1.
            get { return Tabs[SelectedIndex].TextCode; }
        }

        /// <summary>
        /// Size of block, wheare arrows are.
        /// </summary>
        private int switchPanelWidth = 28;
        /// <summary>
        /// Using in painting, is mouse move over switch button
        /// </summary>
        private bool isOverSwitch = true;

        /// <summary>
        /// Создает панель со списком вкладок.
        /// </summary>
        public DBTabPanel()
        {
            InitializeComponent();
        }

        public override Color BackColor
        {
            // Нельзя менять цвет.
            get
            {
                return base.BackColor;
            }

            // Assignments are discarded, including the ButtonFace assignment in
            // InitializeComponent, so the colour stays whatever base.BackColor returns.
            set
            {

            }
        }

        private void DBDrawingTableBottomPanel_Paint(object sender, PaintEventArgs e)
        {
            // Работает в режиме программы.
            if (!this.DesignMode)
            {
                // Панель показывается, только если есть вкладки.
                this.Visible = (Tabs != null) && (Tabs.Count > 0);

                // Если вкладок нет - в панели делать нечего.
                // Иначе - рисуем.
                if (Tabs != null)
                {
                    // Нужный цвет линии.
                    var dWallLine = new DB2DLine();
                    ((DB2DAppearanceSettings)dWallLine.AppearanceInfo).PenWidth = 1;
                    ((DB2DAppearanceSettings)dWallLine.AppearanceInfo).PenColor = Color.Gray;
                    ((DB2DAppearanceSettings)dWallLine.AppearanceInfo).SmoothDepth = 2;
                    // The separator runs at y = 1 from x = 1 to Width - 1, across the full width
                    // and under the switch area.
                    dWallLine.VectorFrom = new DB2DVector(1, 1);
                    dWallLine.VectorTo = new DB2DVector(this.Width - 1, 1);
                    dWallLine.Draw(null, e.Graphics);

                    // Крайняя левая координата последней вкладки.
                    float last = 0;
                    // Выбранная вкладка.
                    DBDrawingTableTab selected = null;
                    // Для каждой вкладки - определить границы и нарисовать.
                    foreach (var tab in Tabs)
                    {
                        tab.ShowTabIndex = ShowTabIndex;
                        // Numbers are one-based and follow list order: the third tab in the list
                        // gets 3.
                        tab.TabIndex = Tabs.IndexOf(tab) + 1;

                        // Размер текста вкладки.
                        SizeF tabSize = e.Graphics.MeasureString(tab.Text, tab.Font);
                        // Text width plus 10 px padding, and the selected tab gets 10% of its text
                        // width extra: 50 px of text gives 60 px, or 65 px when selected.
                        tabSize.Width = tabSize.Width + 10 + ((tab.Selected) ? tabSize.Width * 0.1f :  0);
                        // Определить границы вкладки.
                        tab.Border = new RectangleF(new PointF(last, 0), tabSize);

                        // Tabs are packed edge to edge with no gap, so each starts where the
                        // previous one ended.
                        last += tabSize.Width;

                        // Выбранную, нарисовать позже.
                        if (!tab.Selected)
                        {
                            tab.Draw(e.Graphics);
                        }
                        else
                        {
                            // The selected tab is drawn after the others so its wider shape
                            // overlaps its neighbours.
                            selected = tab;
                        }
                    }

                    if (selected != null)
                    {
                        selected.Draw(e.Graphics);
                    }

                    // The switch is drawn last, unhighlighted, over any tabs that reach under the
                    // right edge.
                    PaintSwitch(e.Graphics, DBMoveButtonsType.None);
                } // Вкладки в наличии.
            } // Режим программы.
        }

        /// <summary>
        /// Paints the switch buttons with arrows.
        /// </summary>
        /// <param name="drawingTool">Graphics to paint on.</param>
        /// <param name="button">Highlighted button.</param>
        private void PaintSwitch(Graphics drawingTool, DBMoveButtonsType button)
        {
            // Reset to 26 on each paint, replacing the initial 28; the mouse handlers read this
            // same width for hit testing, so paint and hit areas stay equal.
            switchPanelWidth = 26;
            // The buttons appear only with ShowSwitch set and at least two tabs, the same
            // condition MouseDown checks.
            if (ShowSwitch && Tabs != null && Tabs.Count >= 2)
            {
                var Left = new DB2DPolygon { Outline = false, Fill = true };
                ((DB2DAppearanceSettings)Left.AppearanceInfo).BrushColor = button == DBMoveButtonsType.Left ? SystemColors.ControlLightLight : SystemColors.ActiveBorder;
                // With Width = 700 the left button covers x 674 to 687 and the right button 687 to
                // 700, both at full height.
                Left.Points.Add(new DB2DVector(this.Width - switchPanelWidth, 0));
                Left.Points.Add(new DB2DVector(this.Width - switchPanelWidth / 2, 0));
                Left.Points.Add(new DB2DVector(this.Width - switchPanelWidth / 2, this.Height));
                Left.Points.Add(new DB2DVector(this.Width - switchPanelWidth, this.Height));
                Left.Draw(Size, drawingTool);

                var Right = new DB2DPolygon { Outline = false, Fill = true };
                ((DB2DAppearanceSettings)Right.AppearanceInfo).BrushColor = button == DBMoveButtonsType.Right ? SystemColors.ControlLightLight : SystemColors.ActiveBorder;
                Right.Points.Add(new DB2DVector(this.Width - switchPanelWidth / 2, 0));
                Right.Points.Add(new DB2DVector(this.Width, 0));
                Right.Points.Add(new DB2DVector(this.Width, this.Height));
                Right.Points.Add(new DB2DVector(this.Width - switchPanelWidth / 2, this.Height));
                Right.Draw(Size, drawingTool);

                DB2DVector middleLeft = new DB2DVector(this.Width - switchPanelWidth + 3, this.Height / 2);
                DB2DVector middleRight = new DB2DVector(this.Width - 3, this.Height / 2);
                // Arrow arm length from the height: Height = 20 gives d = 5, so on Width = 700 the
                // left arrow's tip at (677, 10) joins (684, 5) and (684, 15).
                int d = this.Height / 2 - 5;
                DB2DLine arrow = new DB2DLine();
                ((DB2DAppearanceSettings)arrow.AppearanceInfo).PenWidth = 2;
                arrow.VectorFrom = new DB2DVector(middleLeft.VectorX, middleLeft.VectorY);
                arrow.VectorTo = new DB2DVector(middleLeft.VectorX + d + 2, middleLeft.VectorY - d);
                arrow.Draw(new Size(1, 1), drawingTool);
                arrow.VectorTo = new DB2DVector(middleLeft.VectorX + d + 2, middleLeft.VectorY + d);
                arrow.Draw(new Size(1, 1), drawingTool);

                // The right arrow mirrors the left: its tip sits 3 px inside the right edge and
                // its arms reach back left by d + 2.
                arrow.VectorFrom = new DB2DVector(middleRight.VectorX, middleRight.VectorY);
                arrow.VectorTo = new DB2DVector(middleRight.VectorX - d - 2, middleRight.VectorY - d);
                arrow.Draw(new Size(1, 1), drawingTool);
                arrow.VectorTo = new DB2DVector(middleRight.VectorX - d - 2, middleRight.VectorY + d);
                arrow.Draw(new Size(1, 1), drawingTool);
            }
        }

        private void DBDrawingTableBottomPanel_Load(object sender, EventArgs e)
        {
            // Double buffering avoids flicker, since every repaint redraws all tabs and the
            // switch.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Снять отметку у всех вкладок.
        /// </summary>
        private void UnselectTabs()
        {
            // Precondition: Tabs must not be null.
            foreach (var tab in Tabs)
            {
                tab.Selected = false;
            }
        }

        private void DBTabPanel_DoubleClick(object sender, EventArgs e)
        {

        }

        private void DBTabPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Rename is requested unless the double-click lands on a visible switch. MouseDown
            // runs first, so SelectedIndex already names the tab under the pointer.
            if (!ShowSwitch || Tabs.Count < 2 || e.X <= this.Width - switchPanelWidth)
                OnRenameSelectedPlay(SelectedIndex);
        }

        private void DBTabPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // With no tabs and outside design mode, clicks are ignored.
            if (!DesignMode && Tabs != null)
            {
                if (ShowSwitch && Tabs.Count >= 2 && e.X > this.Width - switchPanelWidth)
                {
                    // Left half steps back, right half steps forward; there is no wrap at either
                    // end.
                    if (e.X < this.Width - switchPanelWidth / 2)
                    {
                        if (SelectedIndex > 0)
                        {
                            // Order: Changing, SwitchTab, then index and flag update, then Changed
                            // and a repaint, so Changing handlers still see the old index.
                            OnSelectedPlayChanging();
                            OnSwitchTab(DBMoveButtonsType.Left);
                            SelectedIndex -= 1;
                            UnselectTabs();
                            Tabs[SelectedIndex].Selected = true;
                            OnSelectedPlayChanged(SelectedIndex);
                            Invalidate();
                        }
                    }
                    else
                    {
                        if (SelectedIndex < Tabs.Count - 1)
                        {
                            OnSelectedPlayChanging();
                            OnSwitchTab(DBMoveButtonsType.Right);
                            SelectedIndex += 1;
                            UnselectTabs();
                            Tabs[SelectedIndex].Selected = true;
                            OnSelectedPlayChanged(SelectedIndex);
                            Invalidate();
                        }
                    }
                }
                else
                {
                    // Starts at -1 and is incremented before each test, so on a hit it holds the
                    // hit tab's list position.
                    int index = -1;
                    // All flags are cleared before the hit test so that, after a hit, exactly one
                    // tab is marked Selected.
                    UnselectTabs();
                    bool isFind = false;

                    foreach (var tab in Tabs)
                    {
                        index++;

                        // Tests against the Border rectangles stored by the last paint.
                        if (tab.Contains(null, e.X, e.Y))
                        {
                            isFind = true;
                            tab.Selected = true;
                            break;
                        }
                    }

                    if (isFind && index != -1)
                    {
                        // Clicking the tab that is already selected raises no selection events.
                        if (SelectedIndex != index)
                        {
                            SelectTab(index);
                        }

                        // Right button.
                        if (e.Button == MouseButtons.Right)
                        {
                            // The right-click menu is built after selection, so its items act on
                            // the clicked tab.
                            var cms = new ContextMenuStrip();

                            // Rename do exists.
                            if (RenameSelectedTab != null)
                            {
                                var tsmiRename = new DBToolStripMenuItem
                                {
                                    Name = "tsmiRename",
                                    TextTranslateCode = "Rename",
                                    Tag = SelectedIndex
                                };

                                cms.Items.Add(tsmiRename);
                                tsmiRename.Click += item_Click;
                            }

                            // Delete do exists.
                            if (DeleteSelectedTab != null && Tabs.Count > 1)
                            {
                                var tsmiDelete = new DBToolStripMenuItem
                                {
                                    Name = "tsmiDelete",
                                    TextTranslateCode = "Delete",
                                    Tag = SelectedIndex
                                };

                                cms.Items.Add(tsmiDelete);
                                tsmiDelete.Click += item_Click;
                            }

                            // Show it.
                            if (cms.Items.Count > 0)
                            {
                                cms.Show(this, e.Location);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Out-of-range indexes and a null list are ignored silently. Tab Selected flags are left
        /// as they are, so the highlight follows only after a mouse path or SelectPlay sets them.
        /// </summary>
        public void SelectTab(int newSelectedIndex)
        {
            if (Tabs != null && newSelectedIndex >= 0 && newSelectedIndex < Tabs.Count)
            {
                OnSelectedPlayChanging();
                SelectedIndex = newSelectedIndex;
                OnSelectedPlayChanged(SelectedIndex);
                Invalidate();
            }
        }

        public override void Refresh()
        {
            base.Refresh();
        }

        private void item_Click(object sender, EventArgs e)
        {
            // Dispatch uses the item Name assigned in MouseDown; the tab index comes from the
            // boxed int in Tag.
            string name = (sender as DBToolStripMenuItem).Name;

            switch (name)
            {
                case "tsmiRename":
                    OnRenameSelectedPlay((int)(sender as DBToolStripMenuItem).Tag);
                    break;

                case "tsmiDelete":
                    OnDeleteSelectedTab((int)(sender as DBToolStripMenuItem).Tag);
                    break;
            }
        }

        public void SelectPlay(int playIndex)
        {
            // Precondition: Tabs must not be null.
            UnselectTabs();

            // The index is clamped to the list: -3 becomes 0, and 5 with three tabs becomes 2.
            // With an empty list it ends at -1 and the indexer throws.
            if (playIndex < 0)
            {
                playIndex = 0;
            }

            if (playIndex >= Tabs.Count)
            {
                playIndex = Tabs.Count - 1;
            }

            Tabs[playIndex].Selected = true;
            // Changing is raised after the flags are already set, and Refresh repaints
            // synchronously rather than waiting for the next paint message.
            OnSelectedPlayChanging();
            OnSelectedPlayChanged(playIndex);
            Refresh();
        }

        public void OnSelectedPlayChanging()
        {
            // Call all events on Selection Changing.
            if (SelectedTabChanging != null)
            {
                SelectedTabChanging(this, EventArgs.Empty);
            }
        }

        public void OnSelectedPlayChanged(int playIndex)
        {
            // Call all events on Selection Changed.
            if (SelectedTabChanged != null)
            {
                SelectedTabChanged(this, new SelectedTabChangedEventArgs(playIndex));
            }
        }

        /// <summary>
        /// Invalidate runs only when a handler is attached, since otherwise nothing can have
        /// changed the tabs.
        /// </summary>
        public void OnRenameSelectedPlay(int playIndex)
        {
            if (RenameSelectedTab != null)
            {
                RenameSelectedTab(this, new SelectedTabChangedEventArgs(playIndex));
                Invalidate();
            }
        }

        public void OnDeleteSelectedTab(int playIndex)
        {
            if (DeleteSelectedTab != null)
            {
                DeleteSelectedTab(this, new SelectedTabChangedEventArgs(playIndex));
                Invalidate();
            }
        }

        public void OnSwitchTab(DBMoveButtonsType buttonType)
        {
            if (SwitchTab != null)
            {
                SwitchTab(this, new DBMoveButtonsEventArgs(buttonType));
                Invalidate();
            }
        }

        /// <summary>
        /// Hover highlighting paints straight onto the window outside the Paint event; PaintSwitch
        /// draws nothing when the switch is hidden.
        /// </summary>
        private void DBTabPanel_MouseMove(object sender, MouseEventArgs e)
        {
            var drawingTool = Graphics.FromHwnd(this.Handle);

            if (e.X > this.Width - switchPanelWidth)
            {
                isOverSwitch = true;
                if (e.X < this.Width - switchPanelWidth / 2)
                    PaintSwitch(drawingTool, DBMoveButtonsType.Left);
                else
                    PaintSwitch(drawingTool, DBMoveButtonsType.Right);
            }
            else
            {
                // isOverSwitch makes the unhighlighted switch repaint once on leaving the area,
                // not on every move over the tabs.
                if (isOverSwitch)
                {
                    PaintSwitch(drawingTool, DBMoveButtonsType.None);
                    isOverSwitch = false;
                }
            }

            drawingTool.Dispose();
        }

        private void DBTabPanel_Leave(object sender, EventArgs e)
        {

        }

        private void DBTabPanel_MouseLeave(object sender, EventArgs e)
        {
            // Clears any hover highlight when the pointer leaves the control without first
            // crossing the tab area.
            var drawingTool = Graphics.FromHwnd(this.Handle);

            if (isOverSwitch)
            {
                PaintSwitch(drawingTool, DBMoveButtonsType.None);
                isOverSwitch = false;
            }

            drawingTool.Dispose();
        }

        private void DBTabPanel_Resize(object sender, EventArgs e)
        {
            // The separator and switch positions depend on Width, so any resize needs a full
            // repaint.
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonFace;
            this.Margin = new Padding(0);
            this.Name = "DBTabPanel";
            this.Size = new Size(700, 20);
            this.Load += new EventHandler(this.DBDrawingTableBottomPanel_Load);
            this.DoubleClick += new EventHandler(this.DBTabPanel_DoubleClick);
            this.MouseLeave += new EventHandler(this.DBTabPanel_MouseLeave);
            this.Paint += new PaintEventHandler(this.DBDrawingTableBottomPanel_Paint);
            this.MouseMove += new MouseEventHandler(this.DBTabPanel_MouseMove);
            this.MouseDoubleClick += new MouseEventHandler(this.DBTabPanel_MouseDoubleClick);
            this.Leave += new EventHandler(this.DBTabPanel_Leave);
            this.MouseDown += new MouseEventHandler(this.DBTabPanel_MouseDown);
            this.Resize += new EventHandler(this.DBTabPanel_Resize);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Аргументы события, возникающего при изменении выбранной вкладки.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Zero-based index of the tab the event refers to, the selected, renamed or deleted one.
        /// </summary>
        private int tabIndex;

        /// <summary>
        /// Индекс выбранной вкладки.
        /// </summary>
        public int TabIndex
        {
            get
            {
                return tabIndex;
            }
            set
            {
                tabIndex = value;
            }
        }

        /// <summary>
        /// Создаёт объект с аргументами события, возникающего при 
        /// изменении выбранной вкладки.
        /// </summary>
        public SelectedTabChangedEventArgs()
        {
        }

        /// <summary>
        /// Создаёт объект с аргументами события, возникающего при 
        /// изменении выбранной вкладки.
        /// </summary>
        /// <param name="playIndex">Новый индекс выбранной вкладки.</param>
        public SelectedTabChangedEventArgs(int playIndex)
        {
            // Запомнить индекс выбранной вкладки.
            tabIndex = playIndex;
        }
    }
}
