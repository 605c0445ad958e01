// Stand-in for Stan's Assets' SA_Singleton<T> (Android Native plug-in): one instance per type,
// made anew after the host resets the engine, as a new start of the app would.
using UnityEngine;

public class SA_Singleton<T> where T : class, new()
{
	static T current;
	static int generation = -1;

	public static T instance
	{
		get
		{
			if (current == null || generation != Host.generation) { current = new T(); generation = Host.generation; }
			return current;
		}
	}
}
