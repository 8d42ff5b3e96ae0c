/*
 * A 2D simulation update component whose per-step and per-frame hooks both do nothing.
 */
using Stride.BepuPhysics.Components;
using Stride.Engine;

namespace Stride.BepuPhysics._2D;

[ComponentCategory("Bepu")]
public class Simulation2DComponent : SimulationUpdateComponent
{
    public override void SimulationUpdate(float simTimeStep)
    {
    }

    public override void Update()
    {
    }
}
