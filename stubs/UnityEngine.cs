// Stand-in for the Unity engine: only the members that src/ calls.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0, 0, 0);

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
		public float x, y, z, w;
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

		public Quaternion(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public static class Debug {
		/// <summary>
		/// Here the message only goes to standard error; Unity logs it to its console and log file
		/// with a stack trace.
		/// </summary>
		public static void LogError(object message) {
			Console.Error.WriteLine(message);
		}
	}
}
