// GumuPage imports this namespace; nothing is declared in it.
namespace Blo.NetInterface.Mineral
{
}
