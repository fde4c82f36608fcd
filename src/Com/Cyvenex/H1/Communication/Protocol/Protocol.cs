// ArenaMineCtrl imports this namespace; the first commit declares nothing in it.
namespace Com.Cyvenex.H1.Communication.Protocol
{
}
