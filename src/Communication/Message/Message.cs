// SHNCreate imports this namespace; nothing is declared in it.
namespace Communication.Message
{
}
