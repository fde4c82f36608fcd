// SelectHeroCtrlBase imports this namespace; nothing is declared in it.
namespace Fm.Util
{
}
