/*
 * Gives a Bepu body that can only turn about the Z axis, for 2D use. After the base attach,
 * non-kinematic bodies get a lock that scales the body's inverse inertia tensor.
 */
using BepuPhysics;
using BepuPhysics.Collidables;
using Stride.Core;
using Stride.Core.Mathematics;
using Stride.Engine;

namespace Stride.BepuPhysics;

[ComponentCategory("Bepu")]
public class Body2DComponent : BodyComponent
{
    private Vector3 _rotationLock = new(0f, 0f, 0f);
    [DataMemberIgnore]
    internal Vector3 RotationLock
    {
        get => _rotationLock;
        set
        {
            _rotationLock = value;
            // The lock is only applied while a simulation body exists. Its factors multiply into
            // the current tensor, so setting it again compounds with earlier values.
            if (BodyReference is not null)
            {
                var reference = BodyReference.Value;
                // With lock (0,0,1), XX, YX, ZX, YY and ZY become zero and ZZ keeps its value, so
                // torque only spins the body about Z.
                reference.LocalInertia.InverseInertiaTensor.XX *= value.X;
                reference.LocalInertia.InverseInertiaTensor.YX *= value.X * value.Y;
                reference.LocalInertia.InverseInertiaTensor.ZX *= value.Z * value.X;
                reference.LocalInertia.InverseInertiaTensor.YY *= value.Y;
                reference.LocalInertia.InverseInertiaTensor.ZY *= value.Z * value.Y;
                reference.LocalInertia.InverseInertiaTensor.ZZ *= value.Z;
            }
        }
    }

    protected override void AttachInner(RigidPose containerPose, BodyInertia shapeInertia,
        TypedIndex shapeIndex)
    {
        base.AttachInner(containerPose, shapeInertia, shapeIndex);

        if (!Kinematic)
            RotationLock = new Vector3(0, 0, 1);
    }
}
