using System;
using System.IO;
using Microsoft.Win32;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Install and data folders for tests, made known to the code the way the product finds them:
    /// the values InstallFolder and DataFolder under HKLM\FstaffCommon.REG_HLM_PATH (Mono keeps
    /// them in its registry folder). InstallFolder is a temp copy of the repository's install/
    /// folder, DataFolder a fresh temp folder. The old values are put back on Dispose.
    /// The code reads these paths into statics (system log folders), so every test that needs
    /// them joins the one collection below and shares this instance.
    /// </summary>
    public class TestFolders : IDisposable
    {
        public string InstallFolder { get; private set; }
        public string DataFolder { get; private set; }

        private readonly string root;
        private readonly RegistrySaver saver = new RegistrySaver();

        public TestFolders()
        {
            root = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));
            // Mono keeps the registry in files under MONO_REGISTRY_PATH, read at its first use: a
            // registry of this run's own keeps parallel runs and the machine's values apart.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "registry"));
            InstallFolder = Path.Combine(root, "install");
            DataFolder = Path.Combine(root, "data");
            copyFolder(Path.Combine(FindRepoRoot(), "install"), InstallFolder);
            Directory.CreateDirectory(DataFolder);

            saver.set(FstaffCommon.REG_HLM_PATH, FstaffCommon.REG_INSTALLFOLDER, InstallFolder);
            saver.set(FstaffCommon.REG_HLM_PATH, FstaffCommon.REG_DATAFOLDER, DataFolder);
        }

        /// <summary>
        /// Sets one more HKLM value for the run; it is restored with the others.
        /// </summary>
        public void SetRegistryValue(string keyPath, string name, string value)
        {
            saver.set(keyPath, name, value);
        }

        public void Dispose()
        {
            saver.restore();
            try { Directory.Delete(root, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        /// <summary>
        /// The checkout's root: the first folder above the test assembly that holds Security.sln.
        /// </summary>
        public static string FindRepoRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Security.sln")))
            {
                dir = dir.Parent;
            }
            if (dir == null)
            {
                throw new InvalidOperationException("Security.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
            return dir.FullName;
        }

        private static void copyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            if (!Directory.Exists(from))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                copyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }

        /// <summary>
        /// Remembers each HKLM value before it is first set, and puts it back (or deletes the value
        /// and the keys it had to create) on restore.
        /// </summary>
        private class RegistrySaver
        {
            private readonly System.Collections.Generic.List<Action> undo = new System.Collections.Generic.List<Action>();

            public void set(string keyPath, string name, string value)
            {
                string firstMissing = firstMissingKey(keyPath);
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyPath))
                {
                    object old = key.GetValue(name);
                    if (firstMissing != null)
                    {
                        undo.Add(() => Registry.LocalMachine.DeleteSubKeyTree(firstMissing, false));
                    }
                    else if (old == null)
                    {
                        undo.Add(() => { using (RegistryKey k = Registry.LocalMachine.OpenSubKey(keyPath, true)) { if (k != null) k.DeleteValue(name, false); } });
                    }
                    else
                    {
                        undo.Add(() => { using (RegistryKey k = Registry.LocalMachine.CreateSubKey(keyPath)) { k.SetValue(name, old); } });
                    }
                    key.SetValue(name, value);
                }
            }

            public void restore()
            {
                for (int i = undo.Count - 1; i >= 0; i--)
                {
                    undo[i]();
                }
                undo.Clear();
            }

            private static string firstMissingKey(string keyPath)
            {
                string path = "";
                foreach (string part in keyPath.Split('\\'))
                {
                    path = path.Length == 0 ? part : path + "\\" + part;
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
                    {
                        if (key == null)
                        {
                            return path;
                        }
                    }
                }
                return null;
            }
        }
    }

    /// <summary>
    /// The collection every registry- or folder-dependent test class joins: [Collection(TestFoldersCollection.Name)].
    /// </summary>
    [CollectionDefinition(TestFoldersCollection.Name)]
    public class TestFoldersCollection : ICollectionFixture<TestFolders>
    {
        public const string Name = "TestFolders";
    }
}
