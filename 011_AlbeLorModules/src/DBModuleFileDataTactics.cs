using System;

namespace AlbeLor.Modules
{
    /// <summary>
    /// File data of the tactics module: a set of plays like an exercise of the plays module.
    /// </summary>
    [Serializable]
    public class DBModuleFileDataTactics : DBModuleFileDataPlays
    {
        public DBModuleFileDataTactics() : base() { }

        public DBModuleFileDataTactics(string name, bool withNewPlay, string playGroundKey, bool withNets)
            : base(name, withNewPlay, playGroundKey, withNets) { }
    }
}
