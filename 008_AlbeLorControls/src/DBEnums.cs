/*
 * Declares enums for practise browser modes, where two names alias others, and for player transfer
 * kinds.
 */
namespace AlbeLor.Controls
{
    public enum DBPractisesBrowserType
    {
        PractisesBrowser,
        Commander,
        /// <summary>
        /// Alias names share values: PractisesManager equals PractisesBrowser (0), and
        /// ModuleCommander equals Commander (1).
        /// </summary>
        PractisesManager = PractisesBrowser,
        ModuleCommander = Commander
    }

    public enum DBPlayersTransferTypes
    {
        Switch,
        Import,
        Export
    }
}
