// SpeBattleManager, SelectZongmen, SelectTaohua import this namespace; nothing is declared in it.
namespace Com.Cyvenex.H1.Protobuf.hcsxx
{
}
