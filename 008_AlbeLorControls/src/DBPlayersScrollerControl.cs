using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Панель скроллтинга воспроизводимых игроков
    /// Панель привязывается к составному примитиву игрока
    /// </summary>
    public partial class DBPlayersScrollerControl : UserControl
    {
        #region Свойства панели

        /// <summary>
        /// Графический примитив контейнер игрока
        /// </summary>
        public DB2DVectorCompositeShape Player
        {
            get { return player; }
            // Only the reference is stored; nothing in this control redraws or rebinds when Player
            // is replaced, and null is accepted.
            set { player = value; }
        }
        /// <summary>
        /// Директория сохранения проигрывателей
        /// </summary>
        public string DirectoryName
        {
            get { return directoryName; }
            // The path is kept exactly as given; it is not checked, created or normalised here.
            set { directoryName = value; }
        }

        #region Приватные переменные свойств панели

        /// <summary>
        /// Графический примитив контейнер проигрывателя
        /// </summary>
        DB2DVectorCompositeShape player;
        /// <summary>
        /// Фактическое хранение директории
        /// </summary>
        string directoryName;

        #endregion

        #endregion

        #region Конструкторы и деструкторы панели

        /// <summary>
        /// Создать панель списка проигрвателей
        /// </summary>
        public DBPlayersScrollerControl()
        {
            // InitializeComponent adds no child controls; it only sets the panel size and font
            // scaling.
            InitializeComponent();
        }

        #endregion
    }
}
