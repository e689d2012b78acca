using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Типы перезаписи или переименования
    /// </summary>
    public enum OverwriteRenameQuestionResult
    {
        /// <summary>
        /// Перезаписать файл
        /// </summary>
        Overwrite,

        /// <summary>
        /// Переименовать файл
        /// </summary>
        Rename,

        /// <summary>
        /// Отменить операцию
        /// </summary>
        Cancel
    }
}
