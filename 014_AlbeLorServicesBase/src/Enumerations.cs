namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Stav zpravy v logu sluzeb; jmeno se zapisuje do logu a cte zpet pres Enum.Parse.
    /// </summary>
    public enum DBLogMessageStatus
    {
        Info,
        Warning,
        Error,
        Fault
    }

    /// <summary>
    /// Zpusob platby objednanych licenci.
    /// </summary>
    public enum DBPaymentType
    {
        PayPal,
        GoPay
    }

    /// <summary>
    /// Typ licence. Jmeno se uklada do LocalSettings.ActivatedModes a je klicem prekladu "Licence" + jmeno;
    /// licence sportu nesou jmena DBSportKind (DBPlayerGroupInfoCollection.ActivatedPlayGroundsTabs).
    /// </summary>
    public enum DBLicenceType
    {
        Base,
        SoundPrice,
        Zone,
        IceHockey,
        FootBall,
        BasketBall,
        FootBallUS,
        Lacrosse,
        HandBall,
        Bowling
    }

    /// <summary>
    /// Mena ceny licence.
    /// </summary>
    public enum DBCurrency
    {
        CZK,
        USD,
        EUR
    }
}
