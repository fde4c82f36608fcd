// ServerTimerTool, TickKit, SDKTools and TextureLoader import this namespace; nothing is declared in it.
namespace CustomData
{
}
