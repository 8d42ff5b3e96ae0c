/*
 * Script base that adds an abstract SimulationUpdate, given a simulation time step, alongside the
 * Update it also inherits as abstract.
 */
using Stride.Engine;

namespace Stride.BepuPhysics.Components;

public abstract class SimulationUpdateComponent : SyncScript
{
    public abstract void SimulationUpdate(float simTimeStep);
}
