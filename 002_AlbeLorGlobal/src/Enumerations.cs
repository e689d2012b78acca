namespace AlbeLor.Global
{
    /// <summary>
    /// Zero is None (no licence), so a default or unset value reads as not activated.
    /// Full is the same value as CompleteLicence.
    /// </summary>
    public enum DBApplicationMode
    {
        None = 0,
        CompleteLicence,
        NotWork,
        Demo,
        Debug,
        Full = CompleteLicence
    }

    /// <summary>
    /// Zero is NotOnServer, the default for a value that has never been set.
    /// </summary>
    public enum DBClusterState
    {
        NotOnServer = 0,
        Conflict,
        OldVersionOnServer,
        NewVersionOnServer,
        UpToDate,
        AddedOnServer,
        DeletedOnLocal,
        DeletedOnServer,
        OK,
        ClusterFileCreated,
        ClusterFileWasDeleted,
        LocalFileCreated,
        LocalFileWasDeleted,
        DifferentForUpload,
        DifferentForDownload,
        NotOnCluster
    }

    public enum DBFileSystemValue
    {
        FileKey,
        FileName,
        // The commander browser reads Key for the stored file and Name for the shown name.
        Key = FileName,
        Name = FileKey,
        Path = FileName,
        NAME_VALUE = FileName,
    }

    /// <summary>
    /// Not a flags enum: TopRight is 3, equal to TopLeft | TopCenter, so do not combine values with
    /// bitwise OR.
    /// </summary>
    public enum DBLabelPosition
    {
        None,
        TopLeft = 0x01,
        TopCenter = 0x02,
        TopRight = 0x03
    }

    /// <summary>
    /// Values are implicit, counted from Solid = 0; inserting or reordering members changes the
    /// number of every later member.
    /// </summary>
    public enum DBLineType
    {
        Solid,           // Gerade durchgehende Linie
        Dash,            // Gerade gestrichelte Linie
        DoubleSolid,     // Doppelte durchgnhende gerade Linie
        Twiddle,         // Geschlängelnte Linie
        SemiCircle,      // Halbkreise nebeneinander, gerade Linie
        Crosswise,       // Kreuzlinie 
        CrosswiseSolid,  // Durchgehende Kreuzlinie
        ZigZag,          // Zackenlinie
        SolidDash,       // Gestrichelte gerade Linie mit Balken
        SolidDot,        // Gerade Linie mit Punkten
        ZigZagSolid,     // Gerade Linie mit verbundenen Zacken
        TwiddleSolid,    // Gerade Linie mit verbundenen Schlangenlinien
        OverlapedDash,   // Gerade Linie mit gestrichelter Linie überlagert
        DashDot,         // Gerade Strich-Punkt Linie
        CrosswiseSolidHalf, //Gerade Linie mit durchgehender Kreuzlinie
        StrikeoutDash,      // Gestrichelte Linie mit schräge Streichung
        StrikeoutDoubleSolid, // Durchgehende doppelte Linie mit schräge Streichungen
        SolidDashZig,   // Gerade Linie mit Strich-Zack Linie
        SolidRect,      // Gerade Linie mit überlagerter Rechteckslinie
        ZigZagRect,     // Zackenlinie überlagert mit Rechteckslinie
        EndTwiddle,     // Gerade Linie mit kleinen Schlangenlinien an beiden Enden
        /// <summary>
        /// Members from None onward follow the drawable styles, so adding a style before None
        /// renumbers these.
        /// </summary>
        None,
        StrightLines,   // Alt!
        Rectangle,      // Alt!
        Circle,         // Alt!
        Ellipse,        // Alt!
        Polygon,        // Alt!
        // Vzhled car (nastaveni vzhledu tvaru)
        Arrow,
        ArrowCenter,
        Block,
        Bold,
        BoldDash,
        BoldLineAndArc,
        Continous,
        CurveWithoutRubberBands,
        DashArc,
        DashPointsLine,
        DoublearArc,
        Line,
        Line2LinesDash,
        LineAndArc,
        LineBoldHeadTail,
        LineDashes,
        Normal,
        SmallBold,
        SolidArrowCenter,
        SolidInDashFewPoints,
        SolidInDashPoints,
        SquareSolidPoints,
        ThinDash,
        Triangle,
        TwoLines,
        WingDash,
    }

    /// <summary>
    /// Edit and View names are translation keys (ToString), so they have no aliases.
    /// </summary>
    public enum DBModuleWorkingMode
    {
        Edit,
        View,
        Show,
        ModuleBrowser,
        NotSet,
        Classic,
        OnlyAnimation
    }

    public enum DBPlayGroundSettingsMode
    {
        Global = 0,
        Local = 1
    }

    /// <summary>
    /// Numbers are set explicitly, so each sport keeps its value if members are reordered; None is
    /// 0 and is the default.
    /// </summary>
    public enum DBSportKind
    {
        None = 0,
        IceHockey = 1,
        FootBall = 2,
        BasketBall = 3,
        FootBallUS = 4,
        Lacrosse = 5,
        HandBall = 6,
        Bowling = 7,
        Volleyball = 8,
        Tennis = 9,
        HorseBall = 10,
        BallGames = 11,
        Custom = 12
    }

    public enum DBVideoType
    {
        LocalVideo,
        RemoteVideo
    }

    public enum DBWorkingMode
    {
        EditMode,
        ViewMode
    }

    /// <summary>
    /// Ok is 0, so a default value reads as success.
    /// </summary>
    public enum DbSqlUserState
    {
        Ok,
        NotFound,
        AlreadyActivated,
        Blocked,
        WrongUserKey,
        WrongUserID,
        OK = Ok,
        FailedKey = WrongUserKey,
        ForeignId = WrongUserID,
        UserLicenceConfirmed = AlreadyActivated,
        UserBlocked = Blocked
    }

    /// <summary>
    /// Result of logging in to a cluster; the aliases are the names the callers use for the same results.
    /// </summary>
    public enum DBLogInResult
    {
        None = 0,
        Ok,
        NotExists,
        InvalidPassword,
        Error,
        NotSet = None,
        OK = Ok,
        LoggedIn = Ok,
        DoesntExists = NotExists,
        ClusterNotFound = NotExists,
        LogInFailed = InvalidPassword
    }
}
