// Declared so that the using in Pvp.cs compiles; nothing lives here.
namespace UI.MessageBox
{
}
