// Replacement for Easy Save 2 (Moodkie): one real text file per save name in
// Application.persistentDataPath, a line "tag<TAB>type<TAB>value" for each value written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class ES2
{
	internal static string PathOf(string file) { return Path.Combine(Application.persistentDataPath, file); }
	public static bool Exists(string file) { return File.Exists(PathOf(file)); }
}

public sealed class ES2Reader : IDisposable
{
	readonly Dictionary<string, string> values = new Dictionary<string, string>();

	ES2Reader(string file)
	{
		foreach (string line in File.ReadAllLines(ES2.PathOf(file)))
		{
			if (line.Length == 0) continue;
			string[] p = line.Split('\t');
			if (p.Length != 3) throw new FormatException("ES2: bad line in " + file);
			values[p[0]] = p[2];
		}
	}

	public static ES2Reader Create(string file) { return new ES2Reader(file); }

	/// <summary>
	/// Values pass through Convert, so only strings, primitives and other IConvertible types
	/// round-trip here. Easy Save 2 itself also saves arrays, lists and Unity types such as
	/// Vector3.
	/// </summary>
	public T Read<T>(string tag)
	{
		string v;
		if (!values.TryGetValue(tag, out v)) throw new KeyNotFoundException("ES2: no tag '" + tag + "'");
		return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
	}

	public void Dispose() { }
}

public sealed class ES2Writer : IDisposable
{
	readonly string file;
	readonly Dictionary<string, string> values = new Dictionary<string, string>();
	readonly Dictionary<string, string> types = new Dictionary<string, string>();

	ES2Writer(string file) { this.file = file; }
	public static ES2Writer Create(string file) { return new ES2Writer(file); }

	public void Write<T>(T value, string tag)
	{
		values[tag] = Convert.ToString(value, CultureInfo.InvariantCulture);
		types[tag] = typeof(T).Name;
	}

	public void Save()
	{
		Directory.CreateDirectory(Application.persistentDataPath);
		var lines = new List<string>();
		foreach (var kv in values) lines.Add(kv.Key + "\t" + types[kv.Key] + "\t" + kv.Value);
		File.WriteAllLines(ES2.PathOf(file), lines);
	}

	public void Dispose() { }
}
