// Stand-in for the physics library, which is not available here.
namespace BepuPhysics
{
    public struct RigidPose;

    public struct Symmetric3x3
    {
        public float XX, YX, YY, ZX, ZY, ZZ;
    }

    public struct BodyInertia
    {
        public Symmetric3x3 InverseInertiaTensor;
    }

    public struct BodyReference(BodyInertia inertia)
    {
        private readonly BodyInertia[] _inertia = [inertia];
        /// <summary>
        /// Unlike BepuPhysics, writes go to this stub's own copy, not to simulation body storage.
        /// </summary>
        public ref BodyInertia LocalInertia => ref _inertia[0];
    }
}

namespace BepuPhysics.Collidables
{
    public struct TypedIndex;
}
