/*
 * Hosts two drawing controls on tabs, one for ball-game playgrounds and one for composite shapes,
 * over a single DBModuleDrawing logic object handed to the base class. The active tab sets
 * ShapeType, and LoadValues uses it to pick which drawing control receives the loaded module data.
 * Choosing another shape in either control first saves the current file (SelectedShapeChanging),
 * then opens the file for the new shape and reloads it (SelectedShapeChanged). Toolbar buttons
 * save any open data, create, copy or edit shapes, then reload and refresh the control that raised
 * them.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.Windows.Forms;
    using AlbeLor.Global;
    using AlbeLor.GraphicsVectorLogic;
    using AlbeLor.Modules;

    public partial class DBModuleDrawingControl : DBModuleBaseControl
    {
        #region Members
        /// <summary>
        /// Tracks which tab is active; the tab handlers set it and LoadValues reads it to choose
        /// the target drawing control.
        /// </summary>
        private DBCompositeShapeType shapeType;
        #endregion

        #region Properties
        /// <summary>
        /// The cast relies on the module logic being the DBModuleDrawing the constructor passes to
        /// the base class; any other logic type would throw InvalidCastException here.
        /// </summary>
        public DBModuleFileDataDrawing ModuleData
        {
            get
            {
                return ((DBModuleDrawing)this.moduleLogic).ModuleData;
            }
        }

        public DBCompositeShapeType ShapeType
        {
            get { return this.shapeType; }
            set { this.shapeType = value; }
        }
        #endregion

        #region ctor
        /// <summary>
        /// Binary support and the depository are switched off after the designer builds the child
        /// controls, so this module works only with its plain files.
        /// </summary>
        public DBModuleDrawingControl()
            : base(new DBModuleDrawing())
        {
            this.InitializeComponent();
            this.moduleLogic.SupportBinary = false;
            this.moduleLogic.UseDepository = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Forces the active module into Classic mode before the base load runs. Only when data is
        /// present is the background shape initialised and the data assigned, and only to the
        /// control matching ShapeType; with no data, both controls keep whatever Data they already
        /// had. A ShapeType other than DefaultBall or CompositeShape throws.
        /// </summary>
        protected override void LoadValues(bool changeEventsEnabled)
        {
            DBCurrent.RunTime.ActivModule.WorkingMode = DBModuleWorkingMode.Classic;
            base.LoadValues(changeEventsEnabled);
            if (moduleLogic.HasData)
            {
                switch (this.ShapeType)
                {
                    case DBCompositeShapeType.DefaultBall:
                        this.ModuleData.BackGroundShape.Init();
                        this.pgdPlayGrounds.Data = this.ModuleData;
                        break;
                    case DBCompositeShapeType.CompositeShape:
                        this.ModuleData.BackGroundShape.Init();
                        this.pgdCompositShapes.Data = this.ModuleData;
                        break;
                    default:
                        throw new DBControlException("Neni definovan stav");
                }
            }
        }

        /// <summary>
        /// Adds nothing of its own; it is kept as an override point and is called by the
        /// selection-changing handler before the file is written.
        /// </summary>
        public override void SaveValues()
        {
            base.SaveValues();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs before the selection moves, so edits to the shape still loaded are stored and
        /// written to its own file before another file replaces it. With no data loaded, only
        /// SaveValues runs.
        /// </summary>
        private void pgdShapes_SelectedShapeChanging(object sender, DBSelectedShapeChangedEventArgs e)
        {
            SaveValues();
            if (this.moduleLogic.HasData)
            {
                this.moduleLogic.SaveFile();
            }
        }

        /// <summary>
        /// Vybrany tvar ve stromu se zmenil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgdShapes_SelectedShapeChanged(object sender, DBSelectedShapeChangedEventArgs e)
        {
            // nacti novy tvar
            string sFilePath = DBGraphicsVectorWorker.GetCompositeShapeFilePath(e.ShapeType, e.PlayGroundName);
            // The path is built from the shape type and playground name carried by the event;
            // LoadValues then pushes the opened data into the control chosen by ShapeType, not by
            // the sender.
            moduleLogic.OpenFile(sFilePath);
            // zobraz ho
            LoadValues();
        }

        /// <summary>
        /// Saving first keeps unsaved edits from being lost when a button replaces or renames the
        /// loaded data.
        /// </summary>
        private void pgdPlayGrounds_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            if (this.moduleLogic.HasData)
            {
                this.moduleLogic.SaveFile();
            }
            switch (e.Button)
            {
                // An empty or cancelled name does nothing. Otherwise new data is created, its
                // background shape ID and alias are set to the name, it is saved under the
                // DefaultBall path for that name, and the name is registered as a visible
                // ball-game playground in the local settings, which are persisted at once.
                case DBDrawingTableTopBarButton.NewPlay:
                    string newName = DBControlsWorker.GetTextDialog();
                    if (string.IsNullOrEmpty(newName) == false)
                    {
                        this.moduleLogic.CreateData(newName);
                        this.ModuleData.BackGroundShape.ShapeID = newName;
                        this.ModuleData.BackGroundShape.Alias = newName;
                        string sFilePath = DBGraphicsVectorWorker.GetCompositeShapeFilePath(DBCompositeShapeType.DefaultBall, newName);
                        moduleLogic.SaveFile(sFilePath);
                        // pridej hraci plochu do LocalSettings
                        DBCurrent.LocalSettings.PlayGroundsSettings[DBSportKind.BallGames].Settings.Add(new DBPlayGroundSettings()
                        {
                            ShapeKey = newName,
                            Visible = true,
                        });
                        DBCurrent.SaveLocalSettings();
                    }
                    break;
                // Renames the data already in memory and saves it under the new name's path. The
                // file under the old name keeps the state saved at the start of this handler, and
                // the loaded data becomes the copy. The copy is also added to the local playground
                // settings.
                case DBDrawingTableTopBarButton.CopyPlay:
                    if (this.moduleLogic.HasData)
                    {
                        string copyName = DBControlsWorker.GetTextDialog();
                        if (string.IsNullOrEmpty(copyName) == false)
                        {
                            this.ModuleData.Name = copyName;
                            this.ModuleData.BackGroundShape.ShapeID = copyName;
                            string sFilePath = DBGraphicsVectorWorker.GetCompositeShapeFilePath(DBCompositeShapeType.DefaultBall, copyName);
                            this.ModuleData.BackGroundShape.Alias = copyName;
                            this.moduleLogic.SetName(copyName);
                            this.moduleLogic.SaveFile(sFilePath);
                            // pridej hraci plochu do LocalSettings
                            DBCurrent.LocalSettings.PlayGroundsSettings[DBSportKind.BallGames].Settings.Add(new DBPlayGroundSettings()
                            {
                                ShapeKey = copyName,
                                Visible = true,
                            });
                            DBCurrent.SaveLocalSettings();
                        }
                    }
                    break;
                case DBDrawingTableTopBarButton.CopyShape:
                    // Each copy button acts on the shapes selected in this control's canvas; the
                    // button value passed in tells the playground how to copy them.
                    this.pgdPlayGrounds.Canvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShape);
                    break;
                case DBDrawingTableTopBarButton.CopyShapeVertical:
                    this.pgdPlayGrounds.Canvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShapeVertical);
                    break;
                case DBDrawingTableTopBarButton.CopyShapeHorizontal:
                    this.pgdPlayGrounds.Canvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShapeHorizontal);
                    break;
                case DBDrawingTableTopBarButton.DeleteShape:
                    this.pgdPlayGrounds.Canvas.PlayGround.DeleteSelectedShapes();
                    break;
                case DBDrawingTableTopBarButton.Grid:
                    // The grid flag is global run-time state, so toggling it here also affects the
                    // composite-shape tab, whose handler toggles the same flag.
                    DBCurrent.RunTime.DrawPlaygroundGrid = !DBCurrent.RunTime.DrawPlaygroundGrid;
                    break;
                // CopyAnimation and CopyLastFrame take no action in this control apart from the
                // save before and the reload after.
                case DBDrawingTableTopBarButton.CopyAnimation:
                    break;
                case DBDrawingTableTopBarButton.CopyLastFrame:
                    break;
                default:
                    break;
            }
            // The reload and refresh run after every button, including a cancelled name dialog, so
            // the view always reflects the data as saved or changed above.
            LoadValues();
            this.pgdPlayGrounds.RefreshContent();
        }

        /// <summary>
        /// Follows the playground handler, but new data is created with the name passed twice,
        /// marked as a CompositeShape with Bezier vectors, and saved under the CompositeShape path.
        /// No local settings entry is added.
        /// </summary>
        private void pgdCompositShapes_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            if (this.moduleLogic.HasData)
            {
                this.moduleLogic.SaveFile();
            }
            switch (e.Button)
            {
                case DBDrawingTableTopBarButton.NewPlay:
                    string newName = DBControlsWorker.GetTextDialog();
                    if (string.IsNullOrEmpty(newName) == false)
                    {
                        this.moduleLogic.CreateData(newName, newName);
                        this.ModuleData.BackGroundShape.ShapeID = newName;
                        this.ModuleData.BackGroundShape.Alias = newName;
                        ModuleData.BackGroundShape.ShapeType = DBCompositeShapeType.CompositeShape;
                        ModuleData.BackGroundShape.VectorsType = DBVectorsType.Bezier;
                        string sFilePath = DBGraphicsVectorWorker.GetCompositeShapeFilePath(DBCompositeShapeType.CompositeShape, newName);
                        moduleLogic.SaveFile(sFilePath);
                    }
                    break;
                // Only the data name and background shape ID change before saving under the new
                // path; unlike the playground copy, the alias and the module logic name are not
                // updated.
                case DBDrawingTableTopBarButton.CopyPlay:
                    if (this.moduleLogic.HasData)
                    {
                        string copyName = DBControlsWorker.GetTextDialog();
                        if (string.IsNullOrEmpty(copyName) == false)
                        {
                            this.ModuleData.Name = copyName;
                            this.ModuleData.BackGroundShape.ShapeID = copyName;
                            string sFilePath = DBGraphicsVectorWorker.GetCompositeShapeFilePath(DBCompositeShapeType.CompositeShape, copyName);
                            moduleLogic.SaveFile(sFilePath);
                        }
                    }
                    break;
                case DBDrawingTableTopBarButton.CopyShape:
                    this.pgdCompositShapes.Canvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShape);
                    break;
                case DBDrawingTableTopBarButton.CopyShapeVertical:
                    this.pgdCompositShapes.Canvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShapeVertical);
                    break;
                case DBDrawingTableTopBarButton.CopyShapeHorizontal:
                    this.pgdCompositShapes.Canvas.PlayGround.CopySelectedShapes(DBDrawingTableTopBarButton.CopyShapeHorizontal);
                    break;
                case DBDrawingTableTopBarButton.DeleteShape:
                    this.pgdCompositShapes.Canvas.PlayGround.DeleteSelectedShapes();
                    break;
                case DBDrawingTableTopBarButton.Grid:
                    DBCurrent.RunTime.DrawPlaygroundGrid = !DBCurrent.RunTime.DrawPlaygroundGrid;
                    break;
                case DBDrawingTableTopBarButton.CopyAnimation:
                    break;
                case DBDrawingTableTopBarButton.CopyLastFrame:
                    break;
                default:
                    break;
            }
            LoadValues();
            this.pgdCompositShapes.RefreshContent();
        }

        /// <summary>
        /// Selecting fires before the switch, so SelectedIndex still names the tab being left and
        /// ShapeType is set for that tab; SelectedIndexChanged then sets it for the newly shown
        /// tab. Only indexes 0 and 1 exist, matching the two tab pages; any other index throws.
        /// </summary>
        private void tcContent_Selecting(object sender, TabControlCancelEventArgs e)
        {
            switch (this.tcContent.SelectedIndex)
            {
                case 0:
                    this.ShapeType = DBCompositeShapeType.DefaultBall;
                    break;
                case 1:
                    this.ShapeType = DBCompositeShapeType.CompositeShape;
                    break;
                default:
                    throw new DBControlException("Neni definovan stav");
            }
        }

        /// <summary>
        /// Setting ShapeType before LoadValues makes the reload deliver the module data to the
        /// drawing control on the tab now shown.
        /// </summary>
        private void tcContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tcContent.SelectedIndex)
            {
                case 0:
                    this.ShapeType = DBCompositeShapeType.DefaultBall;
                    this.LoadValues();
                    break;
                case 1:
                    this.ShapeType = DBCompositeShapeType.CompositeShape;
                    this.LoadValues();
                    break;
                default:
                    throw new DBControlException("Neni definovan stav");
            }
        }

        private void DBModuleDrawingControl_Load(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// A new empty array is returned on each call, so this module adds no items to the menu.
        /// </summary>
        public override ToolStripItem[] MenuItems
        {
            get { return new ToolStripItem[] {}; }
        }
    }
}
