using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

namespace Game.Tests.Data
{
    /// <summary>
    /// Puts the shipped dictionary database where the game reads it, as the update flow does: the bundled
    /// Resources "DB/H1" is written to persistentDataPath/H1.xx (UnzipAskPwd.GetLocalDBFile) and its first zip
    /// entry unpacked to persistentDataPath/H1 (LoginManager.UnzipFile), under a temporary persistent folder.
    /// </summary>
    public static class ShippedDatabase
    {
        private static string folder;

        public static void PutInPlace()
        {
            if (folder == null)
            {
                folder = Path.Combine(Path.GetTempPath(), "h1-data-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(folder + "/H1.xx", Resources.Load<TextAsset>("DB/H1").bytes);
                using (ZipInputStream zip = new ZipInputStream(File.OpenRead(folder + "/H1.xx")))
                using (FileStream db = File.Create(folder + "/H1"))
                {
                    zip.GetNextEntry();
                    zip.CopyTo(db);
                }
            }
            Application.persistentDataPath = folder;
            CacheManager.Clear();
        }
    }
}
