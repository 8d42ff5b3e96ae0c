// Stand-in for the engine, which is not available here.
using System.Reflection;

namespace Stride.Core
{
    public class DataMemberIgnoreAttribute : Attribute;
}

namespace Stride.Core.Mathematics
{
    public struct Vector3(float x, float y, float z)
    {
        public float X = x, Y = y, Z = z;
    }
}

namespace Stride.Core.Reflection
{
    public static class AssemblyCommonCategories
    {
        public const string Assets = "Assets";
    }

    public static class AssemblyRegistry
    {
        private static readonly List<(Assembly Assembly, string Category)> _registered = [];

        public static void Register(Assembly assembly, string category) => _registered.Add((assembly, category));

        public static IEnumerable<Assembly> Find(string category) =>
            _registered.Where(r => r.Category == category).Select(r => r.Assembly);
    }
}

namespace Stride.Engine
{
    /// <summary>
    /// This stub drops the category argument, unlike Stride, whose attribute keeps it in its
    /// Category property.
    /// </summary>
    public class ComponentCategoryAttribute(string category) : Attribute;

    public abstract class EntityComponent;

    public abstract class SyncScript : EntityComponent
    {
        public abstract void Update();
    }
}
