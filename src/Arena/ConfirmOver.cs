/*
 * Parameterless callback type used in the Arena namespace, returning nothing.
 */
namespace Arena
{
    public delegate void ConfirmOver();
}
