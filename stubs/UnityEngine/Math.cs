// Stand-in for the Unity engine's geometry types (UnityEngine): values kept as given, no math beyond that.
namespace UnityEngine
{
	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Prints bare numbers, unlike Unity, which labels and rounds each field as (x:0.00,
		/// y:0.00, width:0.00, height:0.00).
		/// </summary>
		public override string ToString()
		{
			return "(" + this.x + ", " + this.y + ", " + this.width + ", " + this.height + ")";
		}
	}

	public struct Vector3
	{
		public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);

		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion();
	}

	public struct Matrix4x4
	{
		public Vector3 position;

		public Quaternion rotation;

		public Vector3 scale;

		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { position = position, rotation = rotation, scale = scale };
		}
	}
}
