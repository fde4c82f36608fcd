// ArenaMineCtrl imports this namespace; nothing is declared in it.
namespace Com.Cyvenex.H1.Communication.Protocol
{
}
