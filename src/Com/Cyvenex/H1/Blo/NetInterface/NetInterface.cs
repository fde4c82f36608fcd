// GumuPage, GumuRuleIntroduce and LeaveWarningBox import this namespace; nothing is declared in it.
namespace Com.Cyvenex.H1.Blo.NetInterface
{
}
