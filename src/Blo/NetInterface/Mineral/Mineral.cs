// GumuPage imports this namespace; the first commit declares nothing in it.
namespace Blo.NetInterface.Mineral
{
}
