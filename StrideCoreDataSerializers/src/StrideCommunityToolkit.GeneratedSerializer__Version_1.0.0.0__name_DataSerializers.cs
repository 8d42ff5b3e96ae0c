/*
 * Reads and writes an ImmediateDebugRenderStageSelector by first passing it to the serializer for
 * its base type, RenderStageSelector, and then handling its RenderGroup and RenderStage fields, in
 * the same order whether the ArchiveMode reads or writes.
 */
using Stride.Core;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;

namespace Stride.Core.DataSerializers
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCommunityToolkitRenderingDebugShapes_ImmediateDebugRenderStageSelectorSerializer : Stride.Core.Serialization.ClassDataSerializer<Stride.CommunityToolkit.Rendering.DebugShapes.ImmediateDebugRenderStageSelector>
    {
        /// <summary>
        /// These three serializers stay null until Initialize sets them, so Initialize must run
        /// before Serialize.
        /// </summary>
        private Stride.Core.Serialization.DataSerializer<Stride.Rendering.RenderStageSelector> parentSerializer;
        private Stride.Core.Serialization.DataSerializer<Stride.Rendering.RenderGroupMask> Stride_Rendering_RenderGroupMaskSerializer;
        private Stride.Core.Serialization.DataSerializer<Stride.Rendering.RenderStage> Stride_Rendering_RenderStageSerializer;

        public StrideCommunityToolkitRenderingDebugShapes_ImmediateDebugRenderStageSelectorSerializer()
        {
        }

        public override void Initialize(Stride.Core.Serialization.SerializerSelector serializerSelector)
        {
            this.parentSerializer = serializerSelector.GetSerializer<Stride.Rendering.RenderStageSelector>();
            this.Stride_Rendering_RenderGroupMaskSerializer = Stride.Core.Serialization.MemberSerializer<Stride.Rendering.RenderGroupMask>.Create(serializerSelector, true);
            this.Stride_Rendering_RenderStageSerializer = Stride.Core.Serialization.MemberSerializer<Stride.Rendering.RenderStage>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Stride.CommunityToolkit.Rendering.DebugShapes.ImmediateDebugRenderStageSelector obj, Stride.Core.Serialization.ArchiveMode mode, Stride.Core.Serialization.SerializationStream stream)
        {
            // Upcasting to the base type lets the base serializer handle the inherited state of
            // this same object before the derived fields.
            Stride.Rendering.RenderStageSelector parent = obj;
            this.parentSerializer.Serialize(ref parent, mode, stream);
            // The order of these calls defines the stream layout, so data read back matches what
            // was written only if this order stays the same.
            this.Stride_Rendering_RenderGroupMaskSerializer.Serialize(ref obj.RenderGroup, mode, stream);
            this.Stride_Rendering_RenderStageSerializer.Serialize(ref obj.RenderStage, mode, stream);
        }
    }
}
