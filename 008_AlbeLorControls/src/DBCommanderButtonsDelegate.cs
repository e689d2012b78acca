/*
 * Delegate for handlers that receive one DBCommanderButtons value and return nothing.
 */
namespace AlbeLor.Controls
{
    public delegate void DBCommanderButtonsDelegate(DBCommanderButtons commanderButtons);
}
