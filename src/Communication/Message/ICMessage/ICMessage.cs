// PVPSDItem imports this namespace; nothing is declared in it.
namespace Communication.Message.ICMessage
{
}
