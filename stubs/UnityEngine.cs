// Stand-in for Unity, which does not run here: just the members that the mod and its host's part call.
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        private readonly float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float this[int index] => index == 0 ? x : index == 1 ? y : z;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
    }

    public class Transform
    {
        public Vector3 position;
        /// <summary>
        /// Setting right here changes no other axis, unlike Unity, where it rotates the transform
        /// and so turns up and forward too.
        /// </summary>
        public Vector3 right = new Vector3(1f, 0f, 0f);
        public Vector3 up = new Vector3(0f, 1f, 0f);
        public Vector3 forward = new Vector3(0f, 0f, 1f);

        public void Translate(Vector3 translation)
        {
            position = position + right * translation[0] + up * translation[1] + forward * translation[2];
        }
    }

    public class MonoBehaviour
    {
        public Transform transform { get; } = new Transform();
    }
}
