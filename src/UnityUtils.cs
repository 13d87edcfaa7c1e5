/*
 * Writes and reads Unity vectors and quaternions as consecutive floats, and adds two small
 * helpers: one unpacks a packed color and one caps a move's size. Each read method takes the
 * components in the order its matching write emits them, so a stream must be read back with the
 * same sequence of calls.
 */
using System.IO;
using UnityEngine;

public static class UnityUtils
{
	public static void writeVector2(BinaryWriter writer, Vector2 v)
	{
		writer.Write(v.x);
		writer.Write(v.y);
	}

	public static Vector2 readVector2(BinaryReader reader)
	{
		float x = reader.ReadSingle();
		float y = reader.ReadSingle();
		return new Vector2(x, y);
	}

	public static void writeVector3(BinaryWriter writer, Vector3 v)
	{
		writer.Write(v.x);
		writer.Write(v.y);
		writer.Write(v.z);
	}

	public static Vector3 readVector3(BinaryReader reader)
	{
		float x = reader.ReadSingle();
		float y = reader.ReadSingle();
		float z = reader.ReadSingle();
		return new Vector3(x, y, z);
	}

	public static void writeQuaternion(BinaryWriter writer, Quaternion q)
	{
		writer.Write(q.x);
		writer.Write(q.y);
		writer.Write(q.z);
		writer.Write(q.w);
	}

	public static Quaternion readQuaternion(BinaryReader reader)
	{
		// w comes last here, as in writeQuaternion and in Unity's Quaternion constructor.
		float x = reader.ReadSingle();
		float y = reader.ReadSingle();
		float z = reader.ReadSingle();
		float w = reader.ReadSingle();
		return new Quaternion(x, y, z, w);
	}

	/// <summary>
	/// A color packed as 0xRRGGBBAA.
	/// </summary>
	public static Color32 hexToColor32(uint hex)
	{
		// Each shift brings one byte to the bottom, and the byte cast keeps only the low 8 bits.
		// For example, 0x11223344 gives r 0x11, g 0x22, b 0x33 and a 0x44.
		return new Color32((byte)(hex >> 24), (byte)(hex >> 16), (byte)(hex >> 8), (byte)hex);
	}

	/// <summary>
	/// The move toward a target, no longer than maxStep: minMove(0.5, 0.1) is 0.1, minMove(-0.05, 0.1) is -0.05.
	/// </summary>
	public static float minMove(float move, float maxStep)
	{
		// Mathf.Sign returns 1 for zero, and Min(0, maxStep) is 0, so a zero move stays 0.
		return Mathf.Sign(move) * Mathf.Min(Mathf.Abs(move), maxStep);
	}
}
