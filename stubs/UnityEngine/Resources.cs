// Stand-in of the engine's Resources: Load reads files under the repository's Resources/ folder (a TextAsset from
// a text or binary file); art that no file holds comes back as a blank placeholder of the asked type; a prefab is
// the view Resources/<path>.prefab (ViewReader), read once; a path with no file gives null, as the engine gives
// for a missing asset.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static string root;

        /// <summary>The Resources folder: the setting GAME_RESOURCES_PATH, else the nearest Resources/ above the program.</summary>
        public static string RootPath
        {
            get
            {
                if (root == null)
                {
                    root = Environment.GetEnvironmentVariable("GAME_RESOURCES_PATH");
                    if (string.IsNullOrEmpty(root))
                    {
                        root = FindUp(AppContext.BaseDirectory) ?? FindUp(Directory.GetCurrentDirectory()) ?? "Resources";
                    }
                }
                return root;
            }
            set { root = value; }
        }

        private static string FindUp(string dir)
        {
            for (DirectoryInfo d = new DirectoryInfo(dir); d != null; d = d.Parent)
            {
                string candidate = Path.Combine(d.FullName, "Resources");
                if (Directory.Exists(candidate) && File.Exists(Path.Combine(d.FullName, "Game.csproj")))
                {
                    return candidate;
                }
            }
            return null;
        }

        private static string FindFile(string path)
        {
            string full = Path.Combine(RootPath, path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            string name = Path.GetFileName(full);
            foreach (string file in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(file) == name || Path.GetFileName(file) == name)
                {
                    return file;
                }
            }
            return null;
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        /// <summary>The prefabs read so far, by path; Instantiate copies them.</summary>
        private static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();

        public static Object Load(string path, Type type)
        {
            Object prefab;
            string view = Path.Combine(RootPath, path + ".prefab");
            if (!prefabs.TryGetValue(path, out prefab) && File.Exists(view))
            {
                prefab = prefabs[path] = ViewReader.Read(view);
            }
            if (prefab != null)
            {
                return typeof(Component).IsAssignableFrom(type) ? ((GameObject)prefab).GetComponent(type) : prefab;
            }
            string file = FindFile(path);
            if (file != null && (type == typeof(TextAsset) || type == typeof(Object)))
            {
                return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
            }
            if (type != typeof(Object) && type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type)
                && type != typeof(TextAsset) && typeof(Object).IsAssignableFrom(type))
            {
                Object placeholder = (Object)Activator.CreateInstance(type);
                placeholder.name = Path.GetFileName(path);
                return placeholder;
            }
            return null;
        }

        public static void UnloadAsset(Object asset)
        {
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    public class TextAsset : Object
    {
        private readonly byte[] data;

        public TextAsset() : this(new byte[0])
        {
        }

        public TextAsset(byte[] data)
        {
            this.data = data;
        }

        public byte[] bytes
        {
            get { return data; }
        }

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(data); }
        }
    }
}
