// ArenaMineCtrl imports this namespace; nothing is declared in it.
namespace Quarero
{
}
