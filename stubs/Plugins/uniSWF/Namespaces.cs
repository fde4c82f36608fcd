// Replacement of uniSWF: the plug-in's namespaces that the scripts import (pumpkin.events, pumpkin.text,
// pumpkin.system) and none of whose types they use.
namespace pumpkin.events
{
}

namespace pumpkin.text
{
}

namespace pumpkin.system
{
}
