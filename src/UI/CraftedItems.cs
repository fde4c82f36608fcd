/*
 * A Page subclass adding no members of its own.
 */
namespace UI
{
    public class CraftedItems : Page
    {
    }
}
