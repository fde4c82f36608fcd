// SDKTools, TextureLoader import this namespace; the first commit declares nothing in it.
namespace Cyvenex.Utility
{
}
