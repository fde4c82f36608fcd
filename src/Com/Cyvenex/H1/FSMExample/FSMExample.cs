// The arena's battle states import this namespace; nothing is declared in it.
namespace Com.Cyvenex.H1.FSMExample
{
}
