// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// Scenes by build index. The stand-in has no scene files: a load changes the active index only.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static int active;
        internal static readonly List<int> pending = new List<int>();
        internal static readonly List<int> loaded = new List<int>();

        /// <summary>
        /// Asks for a scene; the load takes effect at the end of the frame, and loads asked for in
        /// one frame are made one after another, so the last stays active.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            pending.Add(sceneBuildIndex);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = active };
        }

        /// <summary>
        /// Loads the scenes asked for in this frame, in order.
        /// </summary>
        internal static void ApplyPending()
        {
            foreach (int scene in pending)
            {
                loaded.Add(scene);
                active = scene;
            }
            pending.Clear();
        }
    }
}
