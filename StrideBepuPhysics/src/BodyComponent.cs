/*
 * Holds a physics body for an entity: the public Attach only forwards to the virtual AttachInner,
 * whose base version sets BodyReference from the shape inertia and ignores the pose and shape
 * index.
 */
using BepuPhysics;
using BepuPhysics.Collidables;
using Stride.Core;
using Stride.Engine;

namespace Stride.BepuPhysics;

public class BodyComponent : EntityComponent
{
    public bool Kinematic { get; set; }

    [DataMemberIgnore]
    public BodyReference? BodyReference { get; private set; }

    public void Attach(RigidPose containerPose, BodyInertia shapeInertia, TypedIndex shapeIndex) =>
        AttachInner(containerPose, shapeInertia, shapeIndex);

    protected virtual void AttachInner(RigidPose containerPose, BodyInertia shapeInertia, TypedIndex shapeIndex) =>
        BodyReference = new BodyReference(shapeInertia);
}
