/*
 * Checks three behaviours: that Attach on a 2D body keeps the whole inverse inertia tensor only
 * when the body is kinematic, that loading the physics assembly registers it under the Assets
 * category, and that the selector's serializer gives back what it saved through a shared stream.
 */
using BepuPhysics;
using Stride.BepuPhysics;
using Stride.CommunityToolkit.Rendering.DebugShapes;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Rendering;
using Xunit;

namespace Tests;

public class Tests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AttachLeavesOnlyZZForDynamicBodies(bool kinematic)
    {
        var tensor = new Symmetric3x3 { XX = 1, YX = 2, YY = 3, ZX = 4, ZY = 5, ZZ = 6 };
        var body = new Body2DComponent { Kinematic = kinematic };
        body.Attach(default, new BodyInertia { InverseInertiaTensor = tensor }, default);
        // For a dynamic body the expected tensor keeps only ZZ = 6 with the other five entries
        // zero; a kinematic body must keep all six.
        Assert.Equal(kinematic ? tensor : new Symmetric3x3 { ZZ = 6 }, body.BodyReference.Value.LocalInertia.InverseInertiaTensor);
    }

    [Fact]
    public void AssemblyRegistersAsAssetsOnLoad() =>
        Assert.Contains(typeof(Body2DComponent).Assembly, AssemblyRegistry.Find(AssemblyCommonCategories.Assets));

    [Fact]
    public void SelectorLoadsWhatItSaved()
    {
        var serializer = new SerializerSelector().GetSerializer<ImmediateDebugRenderStageSelector>();
        var stream = new SerializationStream();
        var saved = new ImmediateDebugRenderStageSelector { RenderGroup = RenderGroupMask.Group1, RenderStage = new RenderStage() };
        serializer.Serialize(ref saved, ArchiveMode.Serialize, stream);
        var loaded = new ImmediateDebugRenderStageSelector();
        serializer.Serialize(ref loaded, ArchiveMode.Deserialize, stream);
        Assert.Equal(RenderGroupMask.Group1, loaded.RenderGroup);
        // Same rather than Equal: the stage must come back as the very instance that was saved,
        // not a copy.
        Assert.Same(saved.RenderStage, loaded.RenderStage);
    }
}
