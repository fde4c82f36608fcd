// The arena's battle states import this namespace; the first commit declares nothing in it.
namespace Com.Cyvenex.H1.FSMExample
{
}
