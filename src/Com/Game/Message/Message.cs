// SpeBattleManager imports this namespace; nothing is declared in it.
namespace Com.Game.Message
{
}
