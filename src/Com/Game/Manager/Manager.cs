// SpeBattleManager imports this namespace; the first commit declares nothing in it.
namespace Com.Game.Manager
{
}
