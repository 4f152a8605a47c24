// A plain stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
namespace UnityEngine
{
	public class Object
	{
		private static readonly List<Object> made = new List<Object>();
		public string name;
		public Object()
		{
			Object.made.Add(this);
		}
		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)Object.made.FindLast((Object made) => made is T);
		}
	}
	public class MonoBehaviour : Object
	{
	}
	public class Sprite : Object
	{
	}
	public class SpriteRenderer : Object
	{
		public Sprite sprite;
	}
	public class GameObject : Object
	{
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}
	}
	public static class Application
	{
		/// <summary>
		/// Only writes "OpenURL " and the URL to the console, where Unity would open the URL.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}
}
