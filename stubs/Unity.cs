// Plain stand-ins for Unity's engine, UnityScript's runtime and MiniJSON: only what the project calls.
#pragma warning disable SYSLIB0014
using System.Collections;
using System.Collections.Generic;
using SpecFlow.Internal.Json;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public bool enabled = true;

		/// <summary>
		/// Runs the routine to completion at once and ignores what it yields, whereas Unity resumes
		/// it across frames.
		/// </summary>
		public virtual void StartCoroutine_Auto(IEnumerator routine) {
			while (routine.MoveNext()) {
			}
		}
	}

	public class Texture2D
	{
		public byte[] bytes;
	}

	public class WWW
	{
		public string error, data;
		public Texture2D texture = new Texture2D();

		/// <summary>
		/// Blocks until the download ends, unlike Unity's WWW, which loads in the background.
		/// </summary>
		public WWW(string url) {
			try {
				texture.bytes = new System.Net.WebClient().DownloadData(url);
				data = System.Text.Encoding.UTF8.GetString(texture.bytes);
			} catch (System.Exception e) {
				error = e.Message;
			}
		}
	}

	public class Debug
	{
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}
}

namespace Boo.Lang.Runtime { }

namespace UnityScript.Lang
{
	public class Array : List<object>
	{
		public int length { get { return Count; } }

		public virtual Array slice(int start, int end) {
			return (Array)GetRange(start, System.Math.Min(end, Count) - start).ToArray();
		}

		public virtual string join(string separator) {
			return string.Join(separator, this);
		}

		public static explicit operator Array(object[] items) {
			Array result = new Array();
			result.AddRange(items);
			return result;
		}
	}
}

namespace MiniJSON
{
	public class Json
	{
		public static object Deserialize(string json) {
			return json.FromJson<object>();
		}
	}
}
