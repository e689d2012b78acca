using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Панель выбора одного из графических примитивов типов линий
    /// </summary>
    [DefaultEvent("ShapeClick")]
    public partial class DBLineShapePickerControl : UserControl
    {
        #region Конструкторы и деструкторы панели

        /// <summary>
        /// Создать панель
        /// </summary>
        public DBLineShapePickerControl()
        {
            InitializeComponent();
        }

        #endregion

        #region События управления и графические методы панели

        /// <summary>
        /// Every one of the ten line buttons routes its Click here, so sender is the button that
        /// was pressed.
        /// </summary>
        protected void button_Click(object sender, EventArgs e)
        {
            // The "as" cast turns a sender that does not implement IShapeInfo into null, which
            // raises the event with empty arguments instead of throwing.
            OnShapeClick(sender as IShapeInfo);
        }

        public void OnShapeClick(IShapeInfo button)
        {
            // With no subscribers the click is dropped without effect.
            if (ShapeClick != null)
            {
                if (button != null)
                {
                    // Subscribers get the key and line type preset on the pressed button in
                    // InitializeComponent.
                    ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(button.ShapeKey, button.LineType));
                }
                else
                {
                    ShapeClick(this, new DBSelectedVectorImageInfoEventArgs());
                }
            }
        }
        /// <summary>
        /// Выполняется сразу после создания экземпляра панели со всеми параметрами
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBLineShapePickerControl_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region События панели

        /// <summary>
        /// Событие выбора графического примитива
        /// </summary>
        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;

        #endregion
    }
}
