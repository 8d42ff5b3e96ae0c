/*
 * Registers this assembly under Stride's Assets category when the module initializes.
 */
using Stride.Core.Reflection;

namespace Stride.BepuPhysics._2D;

internal class Module
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    public static void Initialize() => AssemblyRegistry.Register(typeof(Module).Assembly, AssemblyCommonCategories.Assets);
}
