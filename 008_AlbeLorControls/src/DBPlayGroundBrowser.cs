/*
 * Lists drawing tiles in a scrollable panel and lets the user pick one. RefreshContent disposes
 * every child of the panel and, according to ShapeType, builds playground tiles from the selected
 * sport's visible playground settings or square player tiles in a three-column grid from shape XML
 * files; tab changes in the strip above also rebuild it. Each tile's Click raises
 * SelectedShapeChanging with the old ID, reloads the affected tiles, stores the new
 * SelectedShapeID, raises SelectedShapeChanged and repaints, and the panel's Paint handler then
 * draws a caption bar over each tile whose Data is set, highlighting the selected one. DoubleClick
 * reports the stored selection through ShapeDoubleClick. Most work is skipped in design mode or
 * before the global current context is ready.
 */
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DBGlobal = AlbeLor.Global;

namespace AlbeLor.Controls
{
    public partial class DBPlayGroundBrowser : UserControl
    {
        #region Fields

        /// <summary>
        /// Decides which kind of tile is built and which tabs Load installs; it is read at Load and
        /// at each refresh, so changing it later takes effect only on the next RefreshContent.
        /// </summary>
        private DBCompositeShapeType shapeType;
        /// <summary>
        /// When true, tiles start 15 pixels from the left edge and each playground row gains a
        /// check box in that margin.
        /// </summary>
        private bool settingsMode;
        /// <summary>
        /// Holds the ShapeID of the last clicked tile; Paint compares it with each tile's
        /// background shape ID to pick the highlight colour, and double-click reports it. Null
        /// means nothing is highlighted.
        /// </summary>
        private string selectedShapeID;

        #endregion


        #region Events

        /// <summary>
        /// Raised at the start of a click with the previous selection ID, which may be null, before
        /// the new ID is stored.
        /// </summary>
        public event EventHandler<DBSelectedShapeChangedEventArgs> SelectedShapeChanging;
        /// <summary>
        /// Raised after SelectedShapeID has been set to the clicked tile's ID.
        /// </summary>
        public event EventHandler<DBSelectedShapeChangedEventArgs> SelectedShapeChanged;
        public event EventHandler<DBSelectedShapeChangedEventArgs> ShapeDoubleClick;

        #endregion


        #region Properties

        public DBCompositeShapeType ShapeType
        {
            get { return this.shapeType; }
            set { this.shapeType = value; }
        }

        public bool SettingsMode
        {
            get { return this.settingsMode; }
            set { this.settingsMode = value; }
        }

        public string SelectedShapeID
        {
            get { return this.selectedShapeID; }
            set { this.selectedShapeID = value; }
        }

        #endregion
        

        #region Constructor

        public DBPlayGroundBrowser()
        {
            InitializeComponent();
        }

        #endregion


        #region Event handlers

        /// <summary>
        /// Nothing runs in design mode, so the designer never reaches DBGlobal or the module
        /// worker. Only the Player type gets tabs here; for PlayGround the strip keeps the null set
        /// by the designer.
        /// </summary>
        private void DBPlayGroundBrowser_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                switch (this.shapeType)
                {
                    case DBCompositeShapeType.PlayGround:
                        break;

                    case DBCompositeShapeType.Player:
                        this.tpShapes.Tabs = DBModuleWorker.GetTabList("Players", new List<string>(new string[] { "Players" }));
                        break;
                }

                // RefreshContent does nothing until DBGlobal.DBCurrent.IsReady, so a control
                // loaded earlier stays empty until it is refreshed again.
                this.RefreshContent();
            }
        }

        private void tpShapes_SelectedPlayChanging(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any tab change throws away every tile and rebuilds the whole list.
        /// </summary>
        private void tpShapes_SelectedPlayChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.RefreshContent();
        }

        /// <summary>
        /// Runs on every panel repaint, including the Refresh after a click, which is how the
        /// highlight moves to the new selection.
        /// </summary>
        private void pnlContent_Paint(object sender, PaintEventArgs e)
        {
            if (!this.DesignMode)
            {
                foreach (var item in this.pnlContent.Controls)
                {
                    DBPlayGroundTableControl tableControl = item as DBPlayGroundTableControl;


                    // Tiles without Data get no caption; in this code Data is set by
                    // BindPlayGround and by the playground branch of RefreshShapes.
                    if (tableControl != null && tableControl.Data != null)
                    {
                        DB2DBaseText caption = new DB2DBaseText();
                        string alias = (tableControl.Data as DBModuleFileDataDrawing).BackGroundShape.Alias;

                        // When the context is ready the alias is used as a key into the
                        // translator's word table; before that the raw alias is shown.
                        if (DBGlobal.DBCurrent.IsReady)
                        {
                            caption.Text = DBGlobal.DBCurrent.Translator.SimpleWords[alias];
                        }
                        else
                        {
                            caption.Text = alias;
                        }

                        caption.AppearanceInfo.BrushColor = Color.Black;

                        // Example: a tile at Left 0 and Top 20 whose PlayGround is 280 pixels wide
                        // gives centerX 140 and vectorY 10, so the caption lands in the space
                        // above the tile, on a bar 279 by 20.
                        float centerX = tableControl.Left + tableControl.PlayGround.Width / 2f;
                        float vectorY = tableControl.Top - 10;

                        // text caption
                        caption.CenterVector = new DB2DVector(centerX, vectorY);

                        // backgrond rectangle
                        DB2DRectangle rect = new DB2DRectangle(new DB2DVector(centerX, vectorY), tableControl.PlayGround.Width - 1, 20);
                        rect.Fill = true;

                        if (this.SelectedShapeID != null && this.SelectedShapeID == (tableControl.Data as DBModuleFileDataDrawing).BackGroundShape.ShapeID)
                        {
                            rect.AppearanceInfo.BrushColor = Color.YellowGreen;
                        }
                        else
                        {
                            rect.AppearanceInfo.BrushColor = Color.OliveDrab;
                        }

                        // Draws straight onto the panel's window through a new Graphics instead of
                        // e.Graphics and disposes it after each tile; the rectangle is drawn
                        // before the caption so the text stays on top.
                        Graphics gr = Graphics.FromHwnd(this.pnlContent.Handle);

                        rect.Draw(null, gr);
                        caption.Draw(null, gr);

                        gr.Dispose();
                    }
                }
            }
        }


        #endregion


        #region Public methods

        /// <summary>
        /// Rebinds only the first tile whose loaded drawing's background shape has the given ID,
        /// reloading its drawing as a playground through BindPlayGround; tiles without Data never
        /// match, and no match leaves the panel unchanged.
        /// </summary>
        public void RefreshContent(DBCompositeShapeType shapeType, string shapeID)
        {
            foreach (Control control in this.pnlContent.Controls)
            {
                DBPlayGroundTableControl item = control as DBPlayGroundTableControl;

                if (item != null && item.Data != null && (item.Data as DBModuleFileDataDrawing).BackGroundShape.ShapeID == shapeID)
                {
                    BindPlayGround(item, shapeID);
                    return;
                }
            }
        }

        public void RefreshContent()
        {
            if (!this.DesignMode && DBGlobal.DBCurrent.IsReady)
            {
                // Disposing a child removes it from the panel's Controls, so index 0 always holds
                // the next remaining child and the loop ends when the collection is empty;
                // disposing, not just removing, also releases each tile.
                while (this.pnlContent.Controls.Count > 0)
                {
                    this.pnlContent.Controls[0].Dispose();
                }
                this.pnlContent.Controls.Clear();
                // Invalidating wipes the captions that Paint drew for the removed tiles.
                this.pnlContent.Invalidate();

                // PlayGround goes to RefreshPlayGrounds and Player to RefreshShapes; any other
                // value leaves the panel empty.
                switch (this.shapeType)
                {
                    case DBCompositeShapeType.PlayGround:
                        this.RefreshPlayGrounds();
                        break;

                    case DBCompositeShapeType.Player:
                        this.RefreshShapes();
                        break;
                }
            }
        }

        #endregion


        #region Private auxilary methods

        /// <summary>
        /// Builds tiles from drawing files rather than settings: for PlayGround it takes the
        /// drawings listed in the selected sport's ShapeKeys and stores each as the tile's Data;
        /// for Player it loads every composite shape from GetShapes and stores it as
        /// BackgroundShape.
        /// </summary>
        private void RefreshShapes()
        {
            int left = 0;

            if (this.SettingsMode)
            {
                left = 15;
            }

            int top = 20;
            // Starts at -1 and is incremented before use, so the first tile gets index 0.
            int i = -1;

            switch (this.ShapeType)
            {
                case DBCompositeShapeType.PlayGround:

                    foreach (DBModuleFileDataDrawing item in DBModuleWorker.GetPlayGroundFiles(DBGlobal.DBCurrent.LocalSettings.PlayGroundsSettings[DBGlobal.DBCurrent.LocalSettings.SelectedSport.Value].ShapeKeys))
                    {
                        i++;

                        DBPlayGroundTableControl backGroundSurface = new DBPlayGroundTableControl();

                        backGroundSurface.Name = item.BackGroundShape.ShapeID;
                        backGroundSurface.DrawMode = DBDrawMode.Preview;
                        backGroundSurface.ShapeType = this.ShapeType;

                        switch (this.ShapeType)
                        {
                            case DBCompositeShapeType.PlayGround:

                                // 
                                // use public properties of settings classes
                                // 
                                if (DBGlobal.DBCurrent.IsReady)
                                {
                                    // The factor k scales the configured playground proportions so
                                    // the tile width fills the control minus a 20-pixel margin.
                                    // Example: Width 300 with scales 40 and 24 gives k 7 and a 280
                                    // by 168 tile.
                                    float k = (this.Width - 20) / DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
                                    backGroundSurface.Size = new Size((int)Math.Round(k * DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleX.Value), (int)Math.Round(k * DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleY.Value));

                                    backGroundSurface.Left = left;
                                    // Rows are spaced by the tile height plus 25 pixels, leaving
                                    // room for the caption bar above each tile: with 168-pixel
                                    // tiles the first sits at 20 and the second at 20 + 193 = 213.
                                    backGroundSurface.Top = top + i * (backGroundSurface.Height + 25);
                                }
                                else
                                {
                                    //
                                    // default values befor app initialization
                                    // 
                                    backGroundSurface.Size = new Size(280, 168);
                                }
                                break;

                            case DBCompositeShapeType.Player:

                                int columns = 3;
                                int gap = 5;

                                backGroundSurface.Size = new Size((this.Width - 20 - columns * gap) / columns, (this.Width - 20 - columns * gap) / columns);
                                backGroundSurface.Left = left + (i % columns) * (backGroundSurface.Width + gap);
                                backGroundSurface.Top = top + (int)(i/columns) * (backGroundSurface.Height + 20 + gap);
                                break;
                        }

                        backGroundSurface.Data = item;

                        // Every tile goes to the same two handlers, which tell tiles apart through
                        // the sender and the stored selection.
                        backGroundSurface.Click += new EventHandler(playGroundSurface_Click);
                        backGroundSurface.DoubleClick += new EventHandler(backGroundSurface_DoubleClick);

                        this.pnlContent.Controls.Add(backGroundSurface);
                    }
                    break;



                case DBCompositeShapeType.Player:

                    // GetShapes returns an empty list before the context is ready, so no tiles are
                    // built then.
                    foreach (DB2DVectorCompositeShape item in GetShapes(this.shapeType))
                    {
                        i++;

                        DBPlayGroundTableControl backGroundSurface = new DBPlayGroundTableControl();

                        backGroundSurface.Name = item.ShapeID;
                        backGroundSurface.DrawMode = DBDrawMode.Preview;
                        backGroundSurface.ShapeType = this.ShapeType;

                        switch (this.ShapeType)
                        {
                            case DBCompositeShapeType.PlayGround:

                                // 
                                // use public properties of settings classes
                                // 
                                if (DBGlobal.DBCurrent.IsReady)
                                {
                                    float k = (this.Width - 20) / DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
                                    backGroundSurface.Size = new Size((int)Math.Round(k * DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleX.Value), (int)Math.Round(k * DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleY.Value));

                                    backGroundSurface.Left = left;
                                    backGroundSurface.Top = top + i * (backGroundSurface.Height + 25);
                                }
                                else
                                {
                                    //
                                    // default values befor app initialization
                                    // 
                                    backGroundSurface.Size = new Size(280, 168);
                                }
                                break;

                            case DBCompositeShapeType.Player:

                                int columns = 3;
                                int gap = 5;

                                // Square tiles in three columns. Example: Width 300 gives (300 -
                                // 20 - 15) / 3 = 88 pixels with integer division; tile 4 lands in
                                // column 1, row 1, at Left 93 plus the settings margin and Top 20
                                // + 113 = 133.
                                backGroundSurface.Size = new Size((this.Width - 20 - columns * gap) / columns, (this.Width - 20 - columns * gap) / columns);
                                backGroundSurface.Left = left + (i % columns) * (backGroundSurface.Width + gap);
                                backGroundSurface.Top = top + (int)(i / columns) * (backGroundSurface.Height + 20 + gap);
                                break;
                        }

                        // Player tiles get only BackgroundShape here; the click handler reads the
                        // ID for this type from the tile's PlayGround.BackgroundShape.
                        backGroundSurface.BackgroundShape = item;

                        backGroundSurface.Click += new EventHandler(playGroundSurface_Click);
                        backGroundSurface.DoubleClick += new EventHandler(backGroundSurface_DoubleClick);

                        this.pnlContent.Controls.Add(backGroundSurface);
                    }
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// Builds one playground tile per visible entry of the selected sport's playground
        /// settings, in settings order. Invisible entries don't advance i, so the shown tiles stack
        /// without gaps.
        /// </summary>
        private void RefreshPlayGrounds()
        {
            int left = 0;

            if (this.SettingsMode)
            {
                left = 15;
            }

            int top = 20;
            int i = -1;

            foreach (DBGlobal.DBPlayGroundSettings item in DBGlobal.DBCurrent.LocalSettings.PlayGroundsSettings[DBGlobal.DBCurrent.LocalSettings.SelectedSport.Value].AllSettings)
            {
                if (item.Visible)
                {
                    i++;

                    DBPlayGroundTableControl backGroundSurface = new DBPlayGroundTableControl();

                    // The tile is named by the settings ShapeKey, the same key BindPlayGround uses
                    // to load the drawing.
                    backGroundSurface.Name = item.ShapeKey;
                    backGroundSurface.DrawMode = DBDrawMode.Preview;
                    backGroundSurface.ShapeType = this.ShapeType;

                    switch (this.ShapeType)
                    {
                        case DBCompositeShapeType.PlayGround:

                            // 
                            // use public properties of settings classes
                            // 
                            if (DBGlobal.DBCurrent.IsReady)
                            {
                                // Same sizing as in RefreshShapes: the width is the control width
                                // minus 20 and the height follows the configured scale ratio.
                                float k = (this.Width - 20) / DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
                                backGroundSurface.Size = new Size((int)Math.Round(k * DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleX.Value), (int)Math.Round(k * DBGlobal.DBCurrent.Settings.Modules.PlayGroundScaleY.Value));

                                backGroundSurface.Left = left;
                                backGroundSurface.Top = top + i * (backGroundSurface.Height + 25);
                            }
                            else
                            {
                                //
                                // default values befor app initialization
                                // 
                                backGroundSurface.Size = new Size(280, 168);
                            }
                            break;

                        case DBCompositeShapeType.Player:

                            int columns = 3;
                            int gap = 5;

                            backGroundSurface.Size = new Size((this.Width - 20 - columns * gap) / columns, (this.Width - 20 - columns * gap) / columns);
                            backGroundSurface.Left = left + (i % columns) * (backGroundSurface.Width + gap);
                            backGroundSurface.Top = top + (int)(i / columns) * (backGroundSurface.Height + 20 + gap);
                            break;
                    }

                    // BindPlayGround sets Data, so these tiles get captions in Paint and can be
                    // found by RefreshContent with an ID.
                    BindPlayGround(backGroundSurface, item.ShapeKey);

                    backGroundSurface.Click += new EventHandler(playGroundSurface_Click);
                    backGroundSurface.DoubleClick += new EventHandler(backGroundSurface_DoubleClick);

                    this.pnlContent.Controls.Add(backGroundSurface);

                    // The check box sits at Left 0 inside the 15-pixel margin reserved by
                    // SettingsMode, at the same Top as its tile; it is tagged with ShapeType and
                    // gets no handler here.
                    if (this.SettingsMode)
                    {
                        DBCheckBox checkBox = new DBCheckBox();

                        checkBox.Tag = this.ShapeType;

                        checkBox.Left = 0;
                        checkBox.Top = top + i * (backGroundSurface.Height + 25);

                        this.pnlContent.Controls.Add(checkBox);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the named playground drawing and attaches it to the tile: the module becomes Data,
        /// which Paint and click handling read for the alias and shape ID, and its ParentPlayGround
        /// becomes BackgroundShape. It always loads with the PlayGround type, whatever the
        /// browser's ShapeType.
        /// </summary>
        private static void BindPlayGround(DBPlayGroundTableControl backGroundSurface, string playGroundName)
        {
            DBModuleFileDataDrawing module = DBModuleWorker.LoadDrawing(DBCompositeShapeType.PlayGround, playGroundName);
            DB2DVectorCompositeShape bgShape = module.ParentPlayGround;

            backGroundSurface.Data = module;
            backGroundSurface.BackgroundShape = bgShape;
        }

        /// <summary>
        /// Reads SelectedShapeID instead of the sender, so the reported ID is whatever the
        /// preceding Click stored.
        /// </summary>
        private void backGroundSurface_DoubleClick(object sender, EventArgs e)
        {
            this.OnShapeDoubleClick(this.SelectedShapeID);
        }

        /// <summary>
        /// Order matters: Changing is raised and the old tile reloaded while SelectedShapeID still
        /// holds the previous ID, then Changed stores the new one, and Refresh repaints so Paint
        /// moves the highlight.
        /// </summary>
        private void playGroundSurface_Click(object sender, EventArgs e)
        {
            this.OnSelectedPlaygroundChanging(this.SelectedShapeID);
            
            switch (this.ShapeType)
            {
                case DBCompositeShapeType.PlayGround:
                    // For playgrounds the ID comes from the drawing held in the tile's
                    // PlayGround.Data, the same BackGroundShape.ShapeID that Paint compares with
                    // SelectedShapeID.
                    this.OnSelectedPlaygroundChanged((((sender as DBPlayGroundTableControl).PlayGround.Data as DBModuleFileDataDrawing).BackGroundShape as DB2DVectorCompositeShapeBase).ShapeID);
                    break;

                case DBCompositeShapeType.Player:
                    this.OnSelectedPlaygroundChanged((sender as DBPlayGroundTableControl).PlayGround.BackgroundShape.ShapeID);
                    break;

                default:
                    break;
            }

            this.Refresh();
        }

        /// <summary>
        /// Listeners are notified first, then the previously selected tile is reloaded from its
        /// file; a null or empty ID skips the reload.
        /// </summary>
        public virtual void OnSelectedPlaygroundChanging(string playGroundName)
        {
            if (this.SelectedShapeChanging != null)
            {
                this.SelectedShapeChanging(this, new DBSelectedShapeChangedEventArgs(playGroundName, this.ShapeType));
            }

            if (!string.IsNullOrEmpty(playGroundName))
            {
                this.RefreshContent(this.ShapeType, playGroundName);
            }
        }

        /// <summary>
        /// The newly selected tile is reloaded before its ID is stored and listeners are told.
        /// </summary>
        public virtual void OnSelectedPlaygroundChanged(string playGroundName)
        {
            this.RefreshContent(this.ShapeType, playGroundName);

            // SelectedShapeID is updated whether or not a handler is attached to
            // SelectedShapeChanged, so the caption highlight and the ID passed on double-click
            // follow the click.
            this.SelectedShapeID = playGroundName;

            if (this.SelectedShapeChanged != null)
            {
                this.SelectedShapeChanged(this, new DBSelectedShapeChangedEventArgs(playGroundName, this.ShapeType));
            }
        }

        public virtual void OnShapeDoubleClick(string playGroundName)
        {
            if (this.ShapeDoubleClick != null)
            {
                this.ShapeDoubleClick(this, new DBSelectedShapeChangedEventArgs(playGroundName, this.ShapeType));
            }
        }

        /// <summary>
        /// Loads every composite shape of the given type from its XML file, reusing one
        /// DBModuleDrawing with the depository off for all files. Returns an empty list before the
        /// context is ready.
        /// </summary>
        private List<DB2DVectorCompositeShape> GetShapes(DBCompositeShapeType shapeType)
        {
            List<DB2DVectorCompositeShape> bgShapes = new List<DB2DVectorCompositeShape>();

            if (DBGlobal.DBCurrent.IsReady)
            {
                DBModuleDrawing drawingModule = new DBModuleDrawing();
                drawingModule.UseDepository = false;

                foreach (var item in DBGraphicsVectorWorker.GetCompositeShapeNames(shapeType))
                {
                    // The comparison is exact and case-sensitive, so names ending in .XML are
                    // skipped. The extension is cut at its last occurrence and OpenXmlFile gets
                    // the rest: shapes/goalie.xml becomes shapes/goalie.
                    if (Path.GetExtension(item) == ".xml")
                    {
                        drawingModule.OpenXmlFile(item.Remove(item.LastIndexOf(Path.GetExtension(item))));
                        DB2DVectorCompositeShape bgShape = drawingModule.ModuleData.BackGroundShape;

                        // Files without a background shape are left out; each kept shape is
                        // initialised before it is added.
                        if (bgShape != null)
                        {
                            ((DB2DVectorCompositeShapeBase)bgShape).Init();
                            bgShapes.Add(bgShape);
                        }
                    }
                }
            }

            return bgShapes;
        }

        /// <summary>
        /// Opens the drawing named by shapeID in the configured playgrounds folder and returns its
        /// initialised background shape, or null when the ID is null or empty or the file has no
        /// background shape.
        /// </summary>
        private DB2DVectorCompositeShape GetbackgroundShape(string shapeID)
        {
            if (!string.IsNullOrEmpty(shapeID))
            {
                DBModuleDrawing drawingModule = new DBModuleDrawing();
                drawingModule.UseDepository = false;

                string filePath = Path.Combine(DBGlobal.DBCurrent.Settings.PathsAndAddresses.GraphicsVectorPlayGrounds.Value, shapeID);

                drawingModule.OpenXmlFile(filePath);
                DB2DVectorCompositeShape bgShape = drawingModule.ModuleData.BackGroundShape;

                if (bgShape != null)
                {
                    ((DB2DVectorCompositeShapeBase)bgShape).Init();
                }

                return bgShape;
            }

            return null;
        }

        /// <summary>
        /// Builds the tab list for the current ShapeType: PlayGround gets a set named AlbeLor with
        /// that tab plus the translated Own word when the context is ready, Player gets a Lacrosse
        /// set with three sport tabs, and other types pass a null set name with no tabs.
        /// </summary>
        private List<DBDrawingTableTab> GetShapeGroupTabs()
        {
            List<string> tabNames = new List<string>();

            string tabSetName = null;

            switch (this.ShapeType)
            {
                case DBCompositeShapeType.PlayGround:
                    tabSetName = "AlbeLor";
                    tabNames.Add("AlbeLor");
                    if (DBGlobal.DBCurrent.IsReady)
                    {
                        tabNames.Add(DBGlobal.DBCurrent.Translator.SimpleWords.Own);
                    }
                    break;

                case DBCompositeShapeType.Player:
                    tabSetName = "Lacrosse";
                    tabNames.Add("Ice Hockey");
                    tabNames.Add("FootBall");
                    tabNames.Add("Lacrosse");
                    break;

                default:
                    break;
            }

            Graphics gr = Graphics.FromHwnd(this.Handle);
            List<DBDrawingTableTab> tabs = DBModuleWorker.GetTabList(tabSetName, tabNames);
            gr.Dispose();

            return tabs;
        }

        #endregion
    }
}
