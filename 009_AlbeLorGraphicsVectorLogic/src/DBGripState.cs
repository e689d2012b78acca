/*
 * Names the two grip kinds, master and slave.
 */
namespace AlbeLor.GraphicsVectorLogic
{
    public enum DBGripState
    {
        GripMaster,
        GrepSlave
    }
}
