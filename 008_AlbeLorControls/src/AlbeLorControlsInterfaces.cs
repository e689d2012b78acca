using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.GraphicsVectorLogic;







namespace AlbeLor.Controls
{
    /*
     Enums
     */

    /// <summary>
    /// Типы фигур (для DBShapeSettingsControl)
    /// </summary>
    public enum ShapeType
    {
        /// <summary>Игроки</summary>
        Players,
        /// <summary>Символы</summary>
        Symbols
        
    }

    /// <summary>
    /// Типы проверок корректности вводимого значения
    /// </summary>
    public enum DBValidationType
    {
        /// <summary>
        /// Value kinds checked on entered text; only these two checks exist, so a new input rule
        /// needs a new member here.
        /// </summary>
        Natural,
        Numeric,
        None,
        Integer
    }

    /*
     Interfaces
     */

    /// <summary>
    /// Интерфейс выбираемой картинки фигуры
    /// </summary>
    public interface IPlaysShapePicker
    {
        /// <summary>
        /// Raised when a shape picture is picked; the args carry the chosen vector image info.
        /// </summary>
        event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;
        void ResetShapeInfo();
    }

    /// <summary>
    /// Интерфейс таблицы плей-дизайнера, отображающий содержимое плана
    /// </summary>
    public interface IPlaysTable
    {
        Boolean Visible { get; set; }
        /// <summary>
        /// Flag for deferring redraws: set it when plan data changes, then RefreshContent does the
        /// actual update.
        /// </summary>
        Boolean NeedRefresh { get; set; }
        /// <summary>
        /// Plan data the table shows; replacing it calls for RefreshContent before the view
        /// matches.
        /// </summary>
        DBModuleFileDataPlays ModuleData { get; set; }
        void RefreshContent();
    }

    /// <summary>
    /// Таблица (аналогичная DBPlayGroundControl), отображающий содержимое плана и предоставляющая инструменты для рисования
    /// </summary>
    public interface IPlaysDrawingTable : IPlaysTable
    {
        SelectedShapesCollection SelectedShapes { get; }
        /// <summary>
        /// Passes only a flag into the table; loading and linking the media are not done through
        /// this contract.
        /// </summary>
        void SetAudioLoaded(Boolean loaded);
        void SetVideoLinked(Boolean loaded);
    }

    /// <summary>
    /// Таблица (аналогичная DBPlayGroundControl), отображающий содержимое плана
    /// </summary>
    public interface IPlaysViewTable : IPlaysTable
    {
        void SetBottomPanelVisibility();
    }


    public interface IIndexControl
    {
        TextBox IndexBox { get; }
    }

    public interface ITextTranslator
    {
        String Name { get; set; }
        String Text { get; set; }
        Boolean TextTranslated { get; set; }
        String TextTranslateCode { get; set; }
    }

    /// <summary>
    /// Page of the options dialog, hosted on its own TabPage.
    /// </summary>
    public interface IOptionsControl
    {
        TabPage ParentPage { get; }

        String FormTitle { get; }

        void Init();
        void Refresh();
        /// <summary>
        /// Check the entered values before SaveData; a false result should keep the page from being
        /// saved.
        /// </summary>
        Boolean ValidateContent();
        /// <summary>
        /// Returns false when storing fails so the dialog can stay open.
        /// </summary>
        Boolean SaveData();
    }

    public interface IDBModuleControl
    {
        void SetWorkingMode();
        void RefreshContent();
    }

    public interface IPractiseName
    {
        String PractiseName { get; set; }
    }

    /// <summary>
    /// Control for one plan item that exposes its child controls so the owning list can lay them
    /// out and wire events.
    /// </summary>
    public interface IPictureItemControl : IDBModuleControl
    {
        event EventHandler DeleteButtonClick;
        event EventHandler<DBMoveButtonsEventArgs> MoveButtonsClick;

        /// <summary>
        /// Имя элемента
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Ссылка на элемент плана, который отображается этим контролом
        /// </summary>
        DBPlanItem PlanItem { get; set; }

        /// <summary>
        /// Ссылка на элемент плана, который отображается этим контролом
        /// </summary>
        DBPlanDepositoryItem DepositoryItem { get; set; }

        DBTextBox PractiseNumber { get; }
        DBTextBox PractiseTime { get; }
        DBTextBox Description { get; }
        DBTextBox PractiseDescription { get; }
        DBLabel PractiseDescriptionLabel { get; }
        DBButton EditDescriptionButton { get; }

        DBButton DeleteButton { get; }

        DBLabel PractiseNameLabel { get; }

        DBMoveButtonsControl MoveButtons { get; }

        DBPlayGroundTableControl PlaysPicture { get; }

        DBPictureWiever Picture { get; }

        DBLabel PractiseIndexLabel { get; }
        DBChangePlayControl PractiseIndex { get; }
    }

    public interface ITimerParam
    {
        String TimerParam { get; set; }
    }

    /// <summary>
    /// Change notification; OnChanged is public so outside code can raise Changed.
    /// </summary>
    public interface IChanged
    {
        event EventHandler<EventArgs> Changed;
        void OnChanged();
    }

    public interface ISelectedSport
    {
        DBSportKind SelectedSport { get; set; }
    }

    public interface IBaseShapeSettings
    {
        DB2DBaseShape Shape { get; set; }
    }
}
