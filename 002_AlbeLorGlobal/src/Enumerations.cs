namespace AlbeLor.Global
{
    /// <summary>
    /// Zero is NotActivated, so a default or unset value reads as not activated.
    /// </summary>
    public enum DBApplicationMode
    {
        NotActivated = 0,
        Activated,
        Blocked,
        Demo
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
        DeletedOnServer
    }

    public enum DBFileSystemValue
    {
        FileKey,
        FileName,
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
    }

    public enum DBModuleWorkingMode
    {
        EditMode,
        ViewMode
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
        Bowling = 7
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
        WrongUserID
    }
}
