/*
 * Exercises three paths by hand and prints the results: attaching a 2D body with a fully filled
 * inverse inertia tensor, stepping a 2D simulation once at 1/60 before its Update, and saving a
 * selector into a stream and loading it back.
 */
#:project StrideBepuPhysics
#:project StrideCoreDataSerializers
using BepuPhysics;
using Stride.BepuPhysics;
using Stride.BepuPhysics._2D;
using Stride.CommunityToolkit.Rendering.DebugShapes;
using Stride.Core.Serialization;
using Stride.Rendering;

var body = new Body2DComponent();
// Six distinct values make it plain in the printout which tensor entries Attach kept.
body.Attach(default, new BodyInertia { InverseInertiaTensor = new() { XX = 1, YX = 2, YY = 3, ZX = 4, ZY = 5, ZZ = 6 } }, default);
var t = body.BodyReference.Value.LocalInertia.InverseInertiaTensor;
Console.WriteLine($"XX={t.XX} YX={t.YX} YY={t.YY} ZX={t.ZX} ZY={t.ZY} ZZ={t.ZZ}");

var simulation = new Simulation2DComponent();
simulation.SimulationUpdate(1 / 60f);
simulation.Update();

var serializer = new SerializerSelector().GetSerializer<ImmediateDebugRenderStageSelector>();
var stream = new SerializationStream();
var selector = new ImmediateDebugRenderStageSelector { RenderGroup = RenderGroupMask.Group1, RenderStage = new RenderStage() };
serializer.Serialize(ref selector, ArchiveMode.Serialize, stream);
var loaded = new ImmediateDebugRenderStageSelector();
serializer.Serialize(ref loaded, ArchiveMode.Deserialize, stream);
Console.WriteLine($"RenderGroup={loaded.RenderGroup}");
