using System;
using System.Collections.Generic;

namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Animační údaje úseků křivky, jeden záznam na úsek.
    /// </summary>
    [Serializable]
    public class DBAnimationInfoCollection : List<DBCurveAnimationInfo>
    {
    }
}
