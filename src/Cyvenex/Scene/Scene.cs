// ServerTimerTool imports this namespace; nothing is declared in it.
namespace Cyvenex.Scene
{
}
