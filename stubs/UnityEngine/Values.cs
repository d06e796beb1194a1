// A plain stand-in for the Unity engine, not Unity itself: values, time, chance and saved settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

public record struct Vector2(float x, float y);

public record struct Quaternion(float x, float y, float z, float w);

public record struct Vector3(float x, float y, float z) {
	public static float Distance(Vector3 a, Vector3 b) =>
		(float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));

	public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
		float distance = Distance(current, target);
		if (distance <= maxDistanceDelta) return target;
		float f = maxDistanceDelta / distance;
		return new Vector3(current.x + (target.x - current.x) * f, current.y + (target.y - current.y) * f, current.z + (target.z - current.z) * f);
	}
}

public static class Random {
	static readonly System.Random random = new System.Random();
	/// <summary>
	/// Never returns max here, while Unity's float Range includes max.
	/// </summary>
	public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
}

public static class Time {
	/// <summary>
	/// Fixed at 1/60 s here; in Unity it is the last frame's real length.
	/// </summary>
	public static float deltaTime => 1f / 60f;
}

// Kept in a small file in the working folder, so that the values outlast the program.
public static class PlayerPrefs {
	const string path = "PlayerPrefs.txt";
	static readonly Dictionary<string, int> values = File.Exists(path)
		? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
		: new Dictionary<string, int>();

	public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

	public static void SetInt(string key, int value) {
		values[key] = value;
		File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
	}
}
}
