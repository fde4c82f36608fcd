// SDKTools, TextureLoader import this namespace; nothing is declared in it.
namespace Cyvenex.Utility
{
}
