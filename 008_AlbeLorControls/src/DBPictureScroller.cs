/*
 * A scrollable panel that creates one square button for each composite vector shape in a group,
 * lays the buttons out in a grid, and reports button clicks through ImageClick. Shapes are fetched
 * lazily from DBModuleWorker on the first read of VectorShapes and then cached. Button creation is
 * deferred from Load to the first tick of a one-millisecond timer. When AllowDragAndDrop is set,
 * dragging a button starts a drag carrying the shape key.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;

    using GraphicsVectorLogic;
    using AlbeLor.Modules;
    using Global;

    /// <summary>
    /// Панель с кнопками графических вставок.
    /// </summary>
    [DefaultProperty("ImageClick")]
    public class DBPictureScroller : UserControl
    {
        /// <summary>
        /// Button side length in pixels; it is static, so it applies to every instance and to the
        /// grid step in AddButtons.
        /// </summary>
        public static int ButtonSize = 30;

        /// <summary>
        /// Counter for the buttons' TabIndex, continuing across AddButtons calls.
        /// </summary>
        private int tabIndex;
        private bool allowDragAndDrop;
        private DBPictureLayoutStyle direction;
        /// <summary>
        /// Cache for VectorShapes; once filled, changing ShapesGroupe does not reload it.
        /// </summary>
        private Dictionary<string, DB2DVectorCompositeShapeBase> vectorShapes;
        private Timer cLateAddButtonsTimer;
        private IContainer components;

        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ImageClick;

        /// <summary>
        /// Группа объектов, которые нужно показать.
        /// </summary>
        public DBVectorShapeGroup ShapesGroupe
        {
            get { return shapesGroup; }
            set { shapesGroup = value; }
        }
        private DBVectorShapeGroup shapesGroup = DBVectorShapeGroup.Drawing;

        /// <summary>
        /// Разрешен ли DragAndDrop.
        /// </summary>
        public bool AllowDragAndDrop
        {
            get { return allowDragAndDrop; }
            set { allowDragAndDrop = value; }
        }

        /// <summary>
        /// Количество строк, расположенных около одного краю.
        /// </summary>
        public int RowsCount
        {
            get { return rowsCount; }
            set { rowsCount = value; }
        }

        /// <summary>
        /// Как надо размещать кнопки?
        /// По вертикали или по горизонтали?
        /// </summary>
        public DBPictureLayoutStyle Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// Dictionary with shapes.
        /// Key is ShapeID, Value is shape instance.
        /// Already been loaded shapes.
        /// </summary>
        public Dictionary<string, DB2DVectorCompositeShapeBase> VectorShapes
        {
            get
            {
                // Groups other than Drawing and Navigator leave the cache null, so AddButtons adds
                // nothing and the next read tries again.
                if (vectorShapes == null)
                {
                    switch (ShapesGroupe)
                    {
                        case DBVectorShapeGroup.Drawing:
                            vectorShapes = DBModuleWorker.GetCompositeShapes(DBVectorShapeGroup.Drawing);
                            break;

                        case DBVectorShapeGroup.Navigator:
                            vectorShapes = DBModuleWorker.GetCompositeShapes(DBVectorShapeGroup.Navigator);
                            break;
                    }
                }
                return vectorShapes;
            }
        }

        private int rowsCount = 1;

        /// <summary>
        /// Создает панель со списком графических вставок.
        /// </summary>
        public DBPictureScroller()
        {
            InitializeComponent();
        }

        private void DBPictureScroller_Load(object sender, EventArgs e)
        {
            // Быстрая инициализация кнопок.
            if (!DesignMode && DBCurrent.IsReady)
            {
                // The timer is created once and reused if Load fires again.
                if (cLateAddButtonsTimer == null)
                {
                    cLateAddButtonsTimer = new Timer();
                    cLateAddButtonsTimer.Interval = 1;
                    cLateAddButtonsTimer.Tick += new EventHandler(cLateAddButtonsTimer_Tick);
                }

                cLateAddButtonsTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Отложенное добавление кнопок.
        /// </summary>
        private void cLateAddButtonsTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so each enabling runs AddButtons exactly once.
            cLateAddButtonsTimer.Enabled = false;
            SuspendLayout();
            AddButtons();
            ResumeLayout(false);
        }

        /// <summary>
        /// Создает кнопки на панели для всех видов вставок.
        /// </summary>
        private void AddButtons()
        {
            // i counts buttons and j cycles 0..RowsCount-1; RowsCount must be at least 1 or the
            // division throws. Horizontal with RowsCount = 2 and ButtonSize = 30 places buttons 0
            // to 3 at (0,0), (0,30), (30,0), (30,30); Vertical swaps the axes.
            int i = 0, j = 0;
            if (VectorShapes == null)
                return;
            foreach (var iter in VectorShapes)
            {
                Point location = Point.Empty;

                switch (Direction)
                {
                    case DBPictureLayoutStyle.Horizotal:
                        location = new Point((i / RowsCount) * ButtonSize, j * ButtonSize);
                        break;

                    case DBPictureLayoutStyle.Vertical:
                        location = new Point(j * ButtonSize, (i / RowsCount) * ButtonSize);
                        break;
                }

                AddButton(iter.Value, location);
                i++;

                j++;
                j %= rowsCount;
            }
        }

        /// <summary>
        /// Инициализирует событие click по кнопке.
        /// </summary>
        public void OnImageClick(DBVectorImageButton button)
        {
            if (ImageClick != null)
            {
                // A null button still raises the event, with arguments that carry no shape key.
                if (button != null)
                    ImageClick(this, new DBSelectedVectorImageInfoEventArgs(button.ShapeKey));
                else
                    ImageClick(this, new DBSelectedVectorImageInfoEventArgs());
            }
        }

        /// <summary>
        /// Создает кнопку для данного типа вставки.
        /// </summary>
        /// <param name="shape">Экземпляр вставки, для которого создается кнопка.</param>
        /// <param name="location">Положение кнопки на компоненте.</param>
        /// <returns>Кнопка, созданная для данного типа вставки.</returns>
        protected DBVectorImageButton AddButton(DB2DVectorCompositeShapeBase shape, Point location)
        {
            // создаем кнопку
            var button = new DBVectorImageButton();

            // инициализируем новую кнопку настройками данного типа вставки
            button.Shape = shape;
            button.Location = location;
            button.Size = new Size(ButtonSize, ButtonSize);
            button.FlatStyle = FlatStyle.Popup;
            button.TabIndex = tabIndex++;
            button.ToolTipTranslateCode = shape.ShapeID;
            button.ShapeGroup = ShapesGroupe;

            // добавляем обработчик события щелчка по кнопке
            button.Click += new EventHandler(button_Click);

            // Разрешен DragAndDrop?
            if (AllowDragAndDrop)
            {
                // Drag handlers are only attached if AllowDragAndDrop is already true when the
                // button is created.
                button.MouseDown += new MouseEventHandler(button_MouseDown);
                button.MouseMove += new MouseEventHandler(button_MouseMove);
            }

            // добавляем кнопку в контейнер
            Controls.Add(button);

            return button;
        }

        /// <summary>
        /// Drag and drop.
        /// </summary>
        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            Size dragSize = SystemInformation.DragSize;
            // A DragSize-sized box centred on the press point in button coordinates: DragSize 4×4
            // and a press at (10,10) give the rectangle (8,8,4,4).
            dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
        }

        private Rectangle dragBox = Rectangle.Empty;

        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only when a mouse button is held and the pointer leaves the box.
            // Clearing the box first allows one drag per press, and the drag data is the shape
            // key.
            if (e.Button != MouseButtons.None && dragBox != Rectangle.Empty && !dragBox.Contains(e.X, e.Y))
            {
                dragBox = Rectangle.Empty;
                (sender as DBVectorImageButton).DoDragDrop((sender as DBVectorImageButton).ShapeKey, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Обработчик события щелчка по кнопке графической вставки.
        /// </summary>
        protected void button_Click(object sender, EventArgs e)
        {
            // Инициализировать событие Click.
            OnImageClick(sender as DBVectorImageButton);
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
            this.AutoScroll = true;
            this.Name = "DBPictureScroller";
            this.Size = new Size(325, 232);
            this.Load += new EventHandler(this.DBPictureScroller_Load);
            this.ResumeLayout(false);
        }
    }

}
