using System;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Аргументы cобытия изменения размеров графического примитива.
    /// </summary>
    public class DBShapeSizeEventArgs : EventArgs
    {
        #region Статике переменные свойств сообщения

        /// <summary>
        /// Размер графического примитива
        /// </summary>
        double size;

        #endregion

        #region Свойства сообщения

        /// <summary>
        /// Новый размер графического примитива
        /// </summary>
        public double Size
        {
            get { return size; }
            // Any handler can overwrite the value, and handlers invoked later with the same
            // instance see that change.
            set { size = value; }
        }

        #endregion

        #region Конструктор сообщения - DBShapeSizeEventArgs(double size)

        /// <summary>
        /// Создать аргументы cобытия изменения размеров графического примитива.
        /// </summary>
        /// <param name="size">Новый размер графического примитива</param>
        public DBShapeSizeEventArgs(double size)
        {
            // Any double is accepted as is, including zero, negative values and NaN.
            this.size = size;
        }

        #endregion

    }
}
