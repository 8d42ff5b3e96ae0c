// Stand-in for the engine's serialization and rendering types, which are not available here.
namespace Stride.Core.Serialization
{
    public enum ArchiveMode { Serialize, Deserialize }

    public class SerializationStream : Queue<object>;

    public class DataSerializer<T>
    {
        public virtual void Initialize(SerializerSelector serializerSelector) { }

        public virtual void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream) { }
    }

    public abstract class ClassDataSerializer<T> : DataSerializer<T> where T : class, new()
    {
        public abstract override void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream);
    }

    public static class MemberSerializer<T>
    {
        public static DataSerializer<T> Create(SerializerSelector serializerSelector, bool nullable) =>
            new Serializers.MemberValueSerializer<T>();
    }

    public class SerializerSelector
    {
        public DataSerializer<T> GetSerializer<T>()
        {
            var type = typeof(T).Assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(DataSerializer<T>)));
            var serializer = type is null ? new DataSerializer<T>() : (DataSerializer<T>)Activator.CreateInstance(type);
            serializer.Initialize(this);
            return serializer;
        }
    }
}

namespace Stride.Core.Serialization.Serializers
{
    public class MemberValueSerializer<T> : DataSerializer<T>
    {
        public override void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream)
        {
            // This stub queues the object reference itself, so loading hands back the saved value,
            // with the same instances in its fields, unlike Stride, which encodes members as bytes
            // on an underlying stream.
            if (mode == ArchiveMode.Serialize)
                stream.Enqueue(obj);
            else
                obj = (T)stream.Dequeue();
        }
    }
}

namespace Stride.Rendering
{
    [Flags]
    public enum RenderGroupMask : uint { Group1 = 2 }

    public abstract class RenderStageSelector;

    public class RenderStage;
}
