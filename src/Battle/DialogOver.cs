/*
 * Parameterless callback type used in the Battle namespace, returning nothing.
 */
namespace Battle
{
    public delegate void DialogOver();
}
