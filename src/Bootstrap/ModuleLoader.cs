/*
 * Declares a static ModuleLoader and two partial classes whose initialization methods all have
 * empty bodies, so calling them does nothing.
 */
namespace Bootstrap
{
    // 混淆器运行时遗留: 仅需编译
    static class ModuleLoader
    {
        internal static void Initialize() { }
    }
}

namespace MetadataSupport
{
    partial class MetadataResolver
    {
        static void InitializeInstance(object instance) { }
    }
}

namespace RuntimeSupport
{
    partial class RuntimeInitializer
    {
        static void InitializeInstance(object instance) { }
    }
}
