/*
 * Render stage selector that only carries a render group mask and a render stage as public fields.
 */
using Stride.Rendering;

namespace Stride.CommunityToolkit.Rendering.DebugShapes;

public class ImmediateDebugRenderStageSelector : RenderStageSelector
{
    public RenderGroupMask RenderGroup;
    public RenderStage RenderStage;
}
