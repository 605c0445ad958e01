// Stand-ins for Unity 4's static services: Time, Input, Screen, SystemInfo, Application,
// QualitySettings, Debug. The host (the example or a test) feeds Input and reads what they log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float time { get; private set; }
		public static int frameCount { get; private set; }

		internal static void Reset() { timeScale = 1; fixedDeltaTime = 0.02f; deltaTime = unscaledDeltaTime = time = 0; frameCount = 0; }
		internal static void Advance()
		{
			// A frame lasts exactly 1/targetFrameRate s, or 1/30 s when none is set, so 50 gives
			// 0.02 s; Unity measures the real time between frames instead.
			int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
			unscaledDeltaTime = 1f / fps;
			deltaTime = unscaledDeltaTime * timeScale;
			time += deltaTime;
			frameCount++;
		}
	}

	public static class Input
	{
		static readonly HashSet<string> keys = new HashSet<string>();
		public static Vector3 acceleration;
		public static int accelerationEventCount;
		public static bool GetKey(string name) { return keys.Contains(name); }
		public static void SetKey(string name, bool down) { if (down) keys.Add(name); else keys.Remove(name); }
		internal static void Reset() { keys.Clear(); acceleration = Vector3.zero; accelerationEventCount = 0; }
	}

	public static class Screen
	{
		/// <summary>
		/// Always 1280 by 720, unlike Unity, which reports the actual screen or window size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public static class SystemInfo
	{
		public static string deviceModel { get { return Environment.MachineName; } }
		public static string processorType { get { return RuntimeInformation.ProcessArchitecture + " x" + Environment.ProcessorCount; } }
	}

	public enum SystemLanguage { English, German, Turkish, French, Spanish, Italian, Unknown }

	public static class Application
	{
		public static int targetFrameRate = -1;
		static string dataPath;

		// Where the saves go: the DRAGON_SIMULATOR_DATA setting, else the user's application data folder.
		public static string persistentDataPath
		{
			get
			{
				if (dataPath == null)
				{
					dataPath = Environment.GetEnvironmentVariable("DRAGON_SIMULATOR_DATA");
					if (string.IsNullOrEmpty(dataPath))
						dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DragonSimulator");
				}
				return dataPath;
			}
			// Settable here, unlike Unity's read-only persistentDataPath; each test session points
			// it at its own folder.
			set { dataPath = value; }
		}

		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
					case "en": case "iv": return SystemLanguage.English;
					case "de": return SystemLanguage.German;
					case "tr": return SystemLanguage.Turkish;
					case "fr": return SystemLanguage.French;
					case "es": return SystemLanguage.Spanish;
					case "it": return SystemLanguage.Italian;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		public static readonly List<string> openedUrls = new List<string>();
		public static void OpenURL(string url) { openedUrls.Add(url); Debug.Log("OpenURL " + url); }
	}

	public enum AnisotropicFiltering { Disable, Enable, ForceEnable }
	public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

	public static class QualitySettings
	{
		public static int pixelLightCount = 1;
		public static AnisotropicFiltering anisotropicFiltering = AnisotropicFiltering.Enable;
		public static BlendWeights blendWeights = BlendWeights.TwoBones;
		public static int particleRaycastBudget = 256;
	}

	public static class Debug
	{
		public static int errorCount;
		public static TextWriter output = Console.Out;
		public static void Log(object message) { output.WriteLine("[log] " + message); }
		public static void LogError(object message) { errorCount++; output.WriteLine("[error] " + message); }
		public static void LogException(Exception e) { errorCount++; output.WriteLine("[exception] " + e); }
	}
}
