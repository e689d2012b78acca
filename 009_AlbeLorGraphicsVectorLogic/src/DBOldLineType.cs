namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Older line patterns. The order sets the implicit values.
    /// </summary>
    public enum DBOldLineType
    {
        ltSolid,        // < plne ciary
        ltDash,         // < prerusovane ciary
        ltDbSolid,      // < dva plne ciary
        ltTwiddle,      // < cikcak ciary
        ltSemiCircle,   // < polkruh vyplnena plna ciarou
        ltCrosswise,    // < polkruh vyplnena kridkami
        ltCrosswiseSolid,//< polkruh vyplnena plna ciarou s krizikmi na konci
        ltZigZag,       // < vlnovkovite ciary
        ltSolidDash,    // < 1 puna ciara a druha prerusovana ciara
        ltSolidDot      // < 1 puna ciara a druha tecky - ciarkova ciara
    }
}
