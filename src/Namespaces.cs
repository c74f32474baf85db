// Namespaces that puzzle and drawing files import; nothing is declared in them.
namespace meldavo
{
}

namespace MagicTan
{
}
