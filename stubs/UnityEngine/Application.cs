// Stand-in for the Unity engine's Application: data folder, quit flag, and scenes the host registers and LoadLevel runs.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        private static string dataPath;

        // Defaults to a folder "persistent" beside the program; the folder is created when read.
        public static string persistentDataPath
        {
            get
            {
                string path = dataPath ?? Path.Combine(AppContext.BaseDirectory, "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
            set { dataPath = value; }
        }

        // Set by Quit; the process keeps running.
        public static bool isQuit { get; private set; }

        public static void Quit()
        {
            isQuit = true;
        }

        // Host call: registers the builder that LoadLevel(name) runs.
        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        // Runs the registered scene builder; nothing already in the scene is unloaded.
        public static void LoadLevel(string name)
        {
            Action build;
            if (!scenes.TryGetValue(name, out build))
            {
                Debug.LogError("Level '" + name + "' is not registered");
                return;
            }
            build();
        }

        internal static void Reset()
        {
            scenes.Clear();
            isQuit = false;
        }
    }
}
