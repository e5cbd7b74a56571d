// Stand-in for the host IDE's SDK: the namespaces that the templates use but take no type from.
namespace Artech.Helper
{
}

namespace Artech.Architecture.Common.Services
{
}

namespace Artech.Architecture.UI.Framework.Services
{
}

namespace Artech.Architecture.Language.Services
{
}

namespace Artech.Generator.Compiler.ModelWriter.Common.IO
{
}

namespace Artech.Architecture.Dialogs.Services
{
}

namespace Artech.Architecture.UI.Forms.Services
{
}

namespace Artech.Generator.Compiler.ModelWriter.Services
{
}

namespace Artech.Genexus.Common.Objects.Reorg.Indexes
{
}

namespace Artech.Common.Helpers
{
}

namespace Artech.Common.Collections
{
}

namespace Artech.Packages.Patterns.Metamodel
{
}
