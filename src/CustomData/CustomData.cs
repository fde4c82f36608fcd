// ServerTimerTool, TickKit, SDKTools, TextureLoader and SimpleCurve import this namespace; the first
// commit declares nothing in it.
namespace CustomData
{
}
