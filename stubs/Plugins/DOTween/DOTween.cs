// Replacement of the DOTween plug-in (namespace DG.Tweening). The scripts import the namespace (three login
// files) but call nothing of it, so the namespace is all that is declared.
namespace DG.Tweening
{
    public static class DOTween
    {
    }
}
