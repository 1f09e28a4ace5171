// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// Scenes by build index. The stand-in has no scene files: a load changes the active index only.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static int active;
        internal static int? pending;

        /// <summary>
        /// Asks for a scene; the load takes effect at the end of the frame, and of two loads in
        /// one frame the later wins.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = active };
        }

        /// <summary>
        /// Makes the scene asked for in this frame the active one.
        /// </summary>
        internal static void ApplyPending()
        {
            active = pending ?? active;
            pending = null;
        }
    }
}
