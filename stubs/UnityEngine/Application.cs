// Stand-in of the engine's Application. persistentDataPath comes from the setting GAME_PERSISTENT_DATA_PATH,
// else a folder under the system's temporary folder.
using System;
using System.IO;

namespace UnityEngine
{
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

        /// <summary>Set once the game has asked to quit.</summary>
        public static bool QuitRequested { get; private set; }

        public static void Quit()
        {
            QuitRequested = true;
        }
    }
}
