/*
 * A strip of shape buttons that reports the chosen shape through ShapeClick. Plain shape buttons
 * and the line-type menu items raise it through button_Click, carrying their ShapeKey and
 * LineType. The Ferguson and Bezier buttons instead open the cLineTypes menu, first stamping their
 * own ShapeKey onto every item so the chosen line type comes back tagged with that curve.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    [DefaultEvent("ShapeClick")]
    public partial class DBBaseShapeScrollerControl : UserControl
    {
        #region Init
        private DBPictureLayoutStyle direction = DBPictureLayoutStyle.Vertical;

        public bool TextButtonVisible
        {
            get
            {
                return btnText.Visible;
            }
            set
            {
                btnText.Visible = value;
            }
        }
        #endregion
        #region Property
        /// <summary>
        /// 工具按钮排列方向。只有水平和垂直方向，其他方向无效。默认垂直排列。
        /// </summary>
        public DBPictureLayoutStyle Direction
        {
            get
            {
                return direction;
            }
            set
            {
                // Each control in Controls order is placed at its index times its own width or
                // height, and any value other than Horizotal lays out vertically. For example,
                // with 23-pixel buttons the third control lands at (46, 0) horizontally or (0, 46)
                // vertically.
                direction = value;
                int i = 0;
                foreach (Control c in Controls)
                {
                    if (direction == DBPictureLayoutStyle.Horizotal)
                    {
                        c.Location = new Point(i * c.Width, 0);
                    }
                    else
                    {
                        c.Location = new Point(0, i * c.Height);
                    }
                    i++;
                }
            }
        }
        #endregion
        #region Event
        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;
        #endregion
        #region Constructor
        /// <summary>
        /// 默认的构造方法
        /// </summary>
        public DBBaseShapeScrollerControl()
            : base()
        {
            InitializeComponent();
        }

        #endregion


        #region Public Methods
        protected void button_Click(object sender, EventArgs e)
        {
            // A sender that is not an IShapeInfo arrives as null and produces empty event args.
            OnShapeClick(sender as IShapeInfo);
        }

        /// <summary>
        /// 触发形状按钮点击事件
        /// </summary>
        public void OnShapeClick(IShapeInfo button)
        {
            // With no subscribers nothing is raised.
            if (ShapeClick != null)
            {
                if (button != null)
                {
                    ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(button.ShapeKey, button.LineType));
                }
                else
                {
                    ShapeClick(this, new DBSelectedVectorImageInfoEventArgs());
                }
            }
        }
        #endregion

        private void btnCurve_Click(object sender, EventArgs e)
        {
            DBVectorImageButton button = sender as DBVectorImageButton;
            // The menu items must be retargeted before Show, otherwise a selection would report
            // the previous curve's shape key.
            SetLineTypesPopupShapeKey(button.ShapeKey);
            cLineTypes.Show(button, 0, 0);
        }

        private void SetLineTypesPopupShapeKey(string shapeKey)
        {
            foreach (DBToolStripMenuItem m in cLineTypes.Items)
            {
                m.ShapeKey = shapeKey;
            }
        }

    }
}
