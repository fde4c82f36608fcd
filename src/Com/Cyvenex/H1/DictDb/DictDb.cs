// The dictionary database's namespace, imported by the lottery files; its tables are read through Com.Cyvenex.H1.Dao.
namespace Com.Cyvenex.H1.DictDb
{
}
