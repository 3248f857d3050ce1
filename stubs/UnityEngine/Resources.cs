// Stand-in for the Unity engine's Resources (engine not rebuilt): loads from the Resources folder
// beside the program. A .json or .txt file gives a TextAsset; any other file (a blank placeholder
// for a prefab) gives a GameObject asset, outside the scene, named after the file.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		private static Dictionary<string, Object> assets = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			if (assets.TryGetValue(path, out asset))
			{
				return asset;
			}
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string folder = Path.GetDirectoryName(full);
			string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(full) + ".*") : new string[0];
			if (files.Length == 0)
			{
				return null;
			}
			string extension = Path.GetExtension(files[0]);
			if (extension == ".json" || extension == ".txt")
			{
				asset = new TextAsset(File.ReadAllText(files[0]));
				asset.name = Path.GetFileName(full);
			}
			else
			{
				asset = new GameObject(Path.GetFileName(full), false);
			}
			assets[path] = asset;
			return asset;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path) as T;
		}
	}
}
