// Stand-in for the game's own types: only the fields that src/ reads and writes.
using UnityEngine;

public class PrebuildData {
	public short protoId;
	public short modelIndex;
	public Vector3 pos;
	public Vector3 pos2;
	public Quaternion rot;
	public Quaternion rot2;
	public int recipeId;
}

public class BeltComponent {
}
