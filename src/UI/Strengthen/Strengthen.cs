// Declared so that the using in ServerTimerTool.cs compiles; nothing lives here.
namespace UI.Strengthen
{
}
