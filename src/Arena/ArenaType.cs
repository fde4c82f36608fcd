/*
 * Distinguishes a local arena from a world arena.
 */
namespace Arena
{
    public enum ArenaType
    {
        Arena_Type_Local,
        Arena_Type_World
    }
}
