// Stand-in for the Unity engine: time, input, screen, application, log, PlayerPrefs, WWW and the device's Java side.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		internal static float realDelta = 0.02f, fixedAccumulator;
		internal static bool inFixed;
		public static float time { get; internal set; }
		public static float deltaTime => inFixed ? fixedDeltaTime : realDelta * timeScale;
		internal static void Reset() { timeScale = 1f; time = 0; fixedAccumulator = 0; }
	}

	public enum KeyCode { None = 0, Escape = 27, UpArrow = 273, RightArrow = 275, LeftArrow = 276 }

	/// <summary>Keys the host presses and releases; a press or release shows in GetKeyDown/Up for one frame.</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		public static Vector3 acceleration;
		public static Vector3 mousePosition;

		public static bool GetKey(KeyCode k) => held.Contains(k);
		public static bool GetKeyDown(KeyCode k) => down.Contains(k);
		public static bool GetKeyUp(KeyCode k) => up.Contains(k);

		public static void PressKey(KeyCode k) { if (held.Add(k)) down.Add(k); }
		public static void ReleaseKey(KeyCode k) { if (held.Remove(k)) up.Add(k); }
		internal static void EndFrame() { down.Clear(); up.Clear(); }
		internal static void Reset() { held.Clear(); EndFrame(); acceleration = Vector3.zero; mousePosition = Vector3.zero; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed values here; Unity reports the size of the real screen or window.
		/// </summary>
		public static int width = 1920, height = 1080;
	}

	public enum SystemLanguage { Chinese, English, French, German, Italian, Japanese, Korean, Portuguese, Russian, Spanish, Unknown }

	public static class Application
	{
		internal static bool quit;
		public static bool isQuitting => quit;

		/// <summary>
		/// Nothing is opened here, unlike Unity, which hands the address to the system.
		/// </summary>
		public static void OpenURL(string url) => Engine.Log("[OpenURL] " + url);
		/// <summary>
		/// Only a flag and a log line here; Unity's Quit ends the player.
		/// </summary>
		public static void Quit() { quit = true; Engine.Log("[Quit]"); }
		public static void LoadLevel(string name) => Engine.RequestLoad(name);
		public static void LoadLevel(int index) => Engine.RequestLoad(index);
		public static int loadedLevel => Engine.sceneIndex;
		public static string loadedLevelName => Engine.sceneName;

		/// <summary>The language of the machine's user interface culture.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
					case "en": return SystemLanguage.English;
					case "ru": return SystemLanguage.Russian;
					case "it": return SystemLanguage.Italian;
					case "fr": return SystemLanguage.French;
					case "es": return SystemLanguage.Spanish;
					case "de": return SystemLanguage.German;
					case "pt": return SystemLanguage.Portuguese;
					case "ja": return SystemLanguage.Japanese;
					case "zh": return SystemLanguage.Chinese;
					case "ko": return SystemLanguage.Korean;
					default: return SystemLanguage.Unknown;
				}
			}
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Log(message?.ToString() ?? "Null");
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
	}

	/// <summary>
	/// Ints and strings kept in a JSON file. Its place is the environment variable UNITY_PLAYERPREFS
	/// (default: PlayerPrefs.json in the working folder), or what the host sets in <see cref="path"/>.
	/// </summary>
	public static class PlayerPrefs
	{
		static string pathField;
		static Dictionary<string, JsonElement> data;

		public static string path
		{
			get => pathField ??= Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "PlayerPrefs.json";
			set { pathField = value; data = null; }
		}

		static Dictionary<string, JsonElement> Data
		{
			get
			{
				if (data == null)
					data = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>();
				return data;
			}
		}

		static void Set(string key, object value)
		{
			Data[key] = JsonSerializer.SerializeToElement(value);
			// The file is rewritten on every set here, while Unity writes PlayerPrefs to disk on
			// Save or when the player quits.
			File.WriteAllText(path, JsonSerializer.Serialize(Data, new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
		}

		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue)
			=> Data.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetInt32() : defaultValue;
		public static void SetInt(string key, int value) => Set(key, value);
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue)
			=> Data.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : defaultValue;
		public static void SetString(string key, string value) => Set(key, value);
		public static bool HasKey(string key) => Data.ContainsKey(key);
	}

	/// <summary>
	/// A real HTTP GET, started at once. The environment variable WWW_HOST (host:port) points every
	/// request at this machine: the scheme becomes http and the host that one, the path kept.
	/// </summary>
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly System.Threading.Tasks.Task<byte[]> task;
		readonly string url;

		public WWW(string url)
		{
			this.url = url;
			var target = url;
			var host = Environment.GetEnvironmentVariable("WWW_HOST");
			if (!string.IsNullOrEmpty(host) && Uri.TryCreate(url, UriKind.Absolute, out var u))
				target = "http://" + host + u.PathAndQuery;
			task = client.GetByteArrayAsync(target);
		}

		public bool isDone => task.IsCompleted;
		public byte[] bytes => task.IsCompletedSuccessfully ? task.Result : new byte[0];
		public string text => System.Text.Encoding.UTF8.GetString(bytes);
		public Texture2D texture => new Texture2D { name = url, data = bytes };
		public void Dispose() { }
	}

	/// <summary>The device's Java side: each static call is written to the log.</summary>
	public class AndroidJavaObject : IDisposable
	{
		protected readonly string className;
		public AndroidJavaObject(string className) { this.className = className; }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
		public void CallStatic(string method, params object[] args)
			=> Engine.Log("[Android] " + className + "." + method + "(" + string.Join(", ", args.Select(a => "\"" + a + "\"")) + ")");
	}
}
