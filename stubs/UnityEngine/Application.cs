// Stand-in of the engine's Application. persistentDataPath comes from the setting GAME_PERSISTENT_DATA_PATH,
// else a folder under the system's temporary folder; dataPath is the folder that holds Resources/.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public static class Application
    {
        private static string persistentPath;

        public static string persistentDataPath
        {
            get
            {
                if (persistentPath == null)
                {
                    string setting = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");
                    persistentPath = string.IsNullOrEmpty(setting) ? Path.Combine(Path.GetTempPath(), "game-persistent") : setting;
                }
                Directory.CreateDirectory(persistentPath);
                return persistentPath;
            }
            set { persistentPath = value; }
        }

        public static string dataPath
        {
            get { return Path.GetDirectoryName(Resources.RootPath); }
        }

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.LinuxPlayer; }
        }

        /// <summary>
        /// The app's version: the setting GAME_APP_VERSION, else 1.0.0.0.0.
        /// </summary>
        public static string version
        {
            get
            {
                string setting = Environment.GetEnvironmentVariable("GAME_APP_VERSION");
                return string.IsNullOrEmpty(setting) ? "1.0.0.0.0" : setting;
            }
        }

        public static bool QuitRequested { get; private set; }

        public static void Quit()
        {
            QuitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }

        /// <summary>The game is running (not edited): always, in this stand-in.</summary>
        public static bool isPlaying
        {
            get { return true; }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        /// <summary>The folder StreamingAssets beside Resources/.</summary>
        public static string streamingAssetsPath
        {
            get { return Path.Combine(dataPath, "StreamingAssets"); }
        }
    }
}
