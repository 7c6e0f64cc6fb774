// Stand-in for the namespaces of the add-in framework's extensions (AddinExpress.Extensions) and of the
// Office add-in interface assembly (Extensibility). The project's files import them but use none of their types.

namespace AddinExpress.Extensions
{
}

namespace Extensibility
{
}
