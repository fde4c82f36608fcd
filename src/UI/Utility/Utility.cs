// Pvp imports this namespace; nothing is declared in it.
namespace UI.Utility
{
}
