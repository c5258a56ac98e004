// Stand-in for the Unity engine, which can't run here: only the members the scripts call.
// PlayerPrefs are saved to PlayerPrefs.txt in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> values = File.Exists(path)
			? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => values[key] = value;
		public static void Save() => File.WriteAllLines(path, values.Select(p => p.Key + "\t" + p.Value));
	}

	public class MonoBehaviour
	{
	}

	public static class Gizmos
	{
		public static Color color;
	}

	public struct Color
	{
		public float r, g, b, a;
		public static Color yellow => new Color { r = 1, g = 0.92f, b = 0.016f, a = 1 };
	}
}
