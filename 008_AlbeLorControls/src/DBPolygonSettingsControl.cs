/*
 * Edits the vertices of a polygon shape in a table built at run time, one row per point with a
 * label, X and Y value boxes and an insert button. Assigning Shape decides whether the rows must
 * be rebuilt (no earlier shape, or a different point count) or only refilled, and RefreshCotent
 * then fills each row from the points through SizeInfo. Leaving a box writes its converted value
 * into the point named by its Tag and raises Changed. Row controls are found by 1-based names,
 * while Tags hold 0-based point indexes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBPolygonSettingsControl : UserControl, IBaseShapeSettings, IPlayGroundSizeInfo, IChanged
    {
        DBPlayGroundSizeInfo sizeInfo;
        DB2DBaseShape shape;

        public DBPolygonSettingsControl()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> Changed;

        public void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        #region IBaseShapeSettings Members

        public DBPlayGroundSizeInfo SizeInfo
        {
            get
            {
                return sizeInfo;
            }
            set
            {
                sizeInfo = value;
            }
        }
        public DB2DBaseShape Shape
        {
            get
            {
                return shape;
            }
            set
            {
                // With no earlier shape no rows exist yet, so the controls are built.
                if (shape == null)
                {
                    shape = value;
                    RefreshCotent(true);
                }
                else
                {
                    // Both the old and the new shape are treated as polygons here; comparing point
                    // counts decides whether the existing rows can be reused.
                    if ((this.shape as DB2DPolygon).Points.Count != (value as DB2DPolygon).Points.Count)
                    {
                        shape = value;
                        RefreshCotent(true);
                    }
                    else
                    {
                        // Same number of points: the row controls stay and only their values are
                        // rewritten.
                        shape = value;
                        RefreshCotent(false);
                    }
                }
            }
        }

        #endregion

        public DB2DPolygon Polygon
        {
            get
            {
                return (DB2DPolygon)this.shape;
            }
        }

        /// <summary>
        /// When createControls is true, all rows are wiped and the table is sized at 20 pixels per
        /// point; for example, 4 points give a 183 by 80 table with 4 rows. The loop below then
        /// recreates the rows.
        /// </summary>
        public void RefreshCotent(bool createControls)
        {
            if (createControls)
            {
                this.tlpContent.RowStyles.Clear();
                this.tlpContent.Controls.Clear();
                this.tlpContent.Size = new Size(183, 20 * Polygon.Points.Count);
                this.tlpContent.RowCount = Polygon.Points.Count;
            }

            foreach (DB2DVector point in Polygon.Points)
            {
                int index = Polygon.Points.IndexOf(point);

                // After a rebuild RowStyles is empty, so every point gets a new row; on a
                // refresh-only call the rows already exist and this step is skipped.
                if (index >= this.tlpContent.RowStyles.Count)
                {
                    AddRow(point);
                    this.pnlContent.Refresh();
                }

                // Names are 1-based, so point index 0 is looked up as txtPointX1; Find searches
                // only the table's direct children, and [0] requires the box to exist.
                DBValueBox txtPointX = (DBValueBox)(this.tlpContent.Controls.Find(String.Format("txtPointX{0}", index + 1), false)[0]);
                DBValueBox txtPointY = (DBValueBox)(this.tlpContent.Controls.Find(String.Format("txtPointY{0}", index + 1), false)[0]);

                txtPointX.Value = SizeInfo.ComputeWidthFromRelativ(point.VectorX);
                txtPointY.Value = SizeInfo.ComputeHeightFromRelativ(point.VectorY);
            }
        }

        /// <summary>
        /// Row styles are appended rather than inserted, so rows are expected to be added in index
        /// order, as the loop in RefreshCotent does.
        /// </summary>
        private void AddRow(DB2DVector point)
        {
            int index = Polygon.Points.IndexOf(point);

            DBLabel lblPoint = new DBLabel();
            DBValueBox txtPointX = new DBValueBox();
            DBValueBox txtPointY = new DBValueBox();

            #region lblPoint
            lblPoint.Name = String.Format("lblPoint{0}", index + 1);
            lblPoint.Margin = new Padding(3, 5, 3, 0);
            lblPoint.AutoSize = true;
            lblPoint.Text = String.Format("Point {0}", index + 1);
            // Doubled braces are String.Format's escape for a literal brace, so index 2 yields the
            // code {Point} 3 while the visible text is Point 3.
            lblPoint.TextTranslateCode = String.Format("{{Point}} {0}", index + 1);
            #endregion

            #region txtPointX
            txtPointX.Name = String.Format("txtPointX{0}", index + 1);
            txtPointX.Margin = new Padding(0);
            // Three tab stops per row keep the order X, Y, insert; for example, index 2 gives 6, 7
            // and 8.
            txtPointX.TabIndex = index * 3;
            // The 0-based index stored here is what the Leave handler uses to pick the point to
            // update.
            txtPointX.Tag = index;
            txtPointX.ValidationType = DBValidationType.Numeric;
            txtPointX.Leave += new EventHandler(txtPointX_Leave);
            #endregion

            #region txtPointY
            txtPointY.Name = String.Format("txtPointY{0}", index + 1);
            txtPointY.Margin = new Padding(0);
            txtPointY.TabIndex = index * 3 + 1;
            txtPointY.Tag = index;
            txtPointY.ValidationType = DBValidationType.Numeric;
            txtPointY.Leave += new EventHandler(txtPointY_Leave);
            #endregion

            DBButton btnInsert = new DBButton();
            #region btnInsert
            btnInsert.Name = String.Format("btnInsert{0}", index + 1);
            btnInsert.Text = String.Format("Insert{0}", index + 1);
            btnInsert.FlatStyle = FlatStyle.Popup;
            btnInsert.Margin = new Padding(0);
            btnInsert.Size = new System.Drawing.Size(23, 23);
            btnInsert.TabIndex = index * 3 + 2;
            btnInsert.Tag = index;
            btnInsert.Click += new EventHandler(btnInsert_Click);
            #endregion

            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));

            this.tlpContent.Controls.Add(lblPoint, 0, index);
            this.tlpContent.Controls.Add(txtPointX, 1, index);
            this.tlpContent.Controls.Add(txtPointY, 2, index);
            this.tlpContent.Controls.Add(btnInsert, 3, index);
        }

        /// <summary>
        /// Inserts DB2DVector.Center at the button's row index. The table is not touched here, so
        /// new rows appear only when RefreshCotent rebuilds them.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            int index = int.Parse((sender as DBButton).Tag.ToString());
            Polygon.InsertPoint(index, DB2DVector.Center);

            OnChanged();
        }

        /// <summary>
        /// Tag gives the point index, and the box value is converted back with the width conversion
        /// before it is stored as that point's X.
        /// </summary>
        private void txtPointX_Leave(object sender, EventArgs e)
        {
            int index = int.Parse((sender as DBValueBox).Tag.ToString());
            float number = (sender as DBValueBox).Value;

            Polygon.Points[index].VectorX = SizeInfo.ComputeCanvasWidthFromRelativ(number);

            OnChanged();
        }

        /// <summary>
        /// Mirrors the X handler, using the height conversion for Y.
        /// </summary>
        private void txtPointY_Leave(object sender, EventArgs e)
        {
            int index = int.Parse((sender as DBValueBox).Tag.ToString());
            float number = (sender as DBValueBox).Value;

            Polygon.Points[index].VectorY = SizeInfo.ComputeCanvasHeightFromRelativ(number);

            OnChanged();
        }

    }
}
