// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// The host's part: what Unity's scene loading and player loop do for the scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// Wires components as a scene would, sets the input, and runs frames.
    /// </summary>
    public static class Host
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
            | BindingFlags.DeclaredOnly;

        internal static readonly List<GameObject> live = new List<GameObject>();
        private static readonly List<(float due, Action action)> scheduled = new List<(float, Action)>();
        private static double clock;

        /// <summary>
        /// Every GameObject made and not yet destroyed.
        /// </summary>
        public static IReadOnlyList<GameObject> Objects => live;

        /// <summary>
        /// True once a script has called Application.Quit.
        /// </summary>
        public static bool QuitRequested => Application.quitRequested;

        /// <summary>
        /// The addresses given to Application.OpenURL, in order.
        /// </summary>
        public static IReadOnlyList<string> OpenedUrls => Application.openedUrls;

        /// <summary>
        /// The build index of each scene loaded, in order.
        /// </summary>
        public static IReadOnlyList<int> LoadedScenes => SceneManager.loaded;

        /// <summary>
        /// Sets a serialized field, private ones too, as Unity does when it loads a scene.
        /// </summary>
        public static void SetField(Component component, string field, object value)
        {
            var info = Fields(component).FirstOrDefault(f => f.Name == field)
                ?? throw new ArgumentException($"{component.GetType().Name} has no field {field}");
            info.SetValue(component, value);
        }

        /// <summary>
        /// Gives every empty Sprite field of the component a blank Sprite named after the field.
        /// </summary>
        public static void FillSprites(Component component)
        {
            foreach (var info in Fields(component).Where(f => f.FieldType == typeof(Sprite)))
            {
                if (info.GetValue(component) == null)
                    info.SetValue(component, new Sprite { name = info.Name });
            }
        }

        /// <summary>
        /// Names a layer, as Unity's project settings do.
        /// </summary>
        public static void SetLayerName(int layer, string name)
        {
            LayerMask.names[layer] = name;
        }

        /// <summary>
        /// Holds or releases a key; a key that goes down counts as pressed for the next frame.
        /// </summary>
        public static void HoldKey(KeyCode key, bool held)
        {
            if (held && Input.held.Add(key))
                Input.down.Add(key);
            if (!held)
                Input.held.Remove(key);
        }

        /// <summary>
        /// Presses a virtual button, such as Fire1, for the next frame.
        /// </summary>
        public static void PressButton(string buttonName)
        {
            Input.buttonsDown.Add(buttonName);
        }

        public static void MoveMouse(Vector3 position)
        {
            Input.mousePosition = position;
        }

        /// <summary>
        /// One frame: Start for components not yet started, physics, Update, due Invokes and
        /// Destroys, then the frame's input is cleared and a scene asked for is loaded.
        /// </summary>
        public static void Frame(float deltaTime = 0.02f)
        {
            clock += deltaTime;
            Time.time = (float)clock;
            foreach (var component in Components())
            {
                if (component.gameObject.activeSelf && !component.started)
                {
                    component.started = true;
                    Send(component, "Start");
                }
            }
            Physics2D.Step(deltaTime);
            foreach (var component in Components())
            {
                if (component.gameObject.activeSelf && component.started)
                    Send(component, "Update");
            }
            var due = scheduled.Where(s => s.due <= Time.time).ToList();
            scheduled.RemoveAll(s => s.due <= Time.time);
            foreach (var (_, action) in due)
                action();
            Input.down.Clear();
            Input.buttonsDown.Clear();
            SceneManager.ApplyPending();
        }

        /// <summary>
        /// Runs frames for the given game time, stopping early after Application.Quit.
        /// </summary>
        public static void Run(float seconds, float deltaTime = 0.02f)
        {
            for (int i = (int)Math.Round(seconds / deltaTime); i > 0 && !Application.quitRequested; i--)
                Frame(deltaTime);
        }

        /// <summary>
        /// Starts afresh, as a new run of the player: no objects, time 0, scene 0, nothing saved.
        /// </summary>
        public static void Reset()
        {
            live.Clear();
            scheduled.Clear();
            clock = 0;
            Time.time = 0f;
            Input.held.Clear();
            Input.down.Clear();
            Input.buttonsDown.Clear();
            Input.mousePosition = default;
            Cursor.visible = true;
            PlayerPrefs.values.Clear();
            Application.quitRequested = false;
            Application.openedUrls.Clear();
            AudioListener.volume = 1f;
            SceneManager.active = 0;
            SceneManager.pending.Clear();
            SceneManager.loaded.Clear();
            Array.Clear(LayerMask.names);
            Physics2D.Reset();
        }

        internal static IEnumerable<GameObject> Active()
        {
            return live.Where(go => go.activeSelf);
        }

        internal static void Schedule(float due, Action action)
        {
            scheduled.Add((due, action));
        }

        /// <summary>
        /// Calls the named method of each component of the object.
        /// </summary>
        internal static void SendToObject(GameObject target, string method, params object[] args)
        {
            foreach (var component in target.components.ToList())
                Send(component, method, args);
        }

        /// <summary>
        /// Calls the named method of a component, private ones too, if it has one.
        /// </summary>
        internal static void Send(Component target, string method, params object[] args)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetMethod(method, Members);
                if (info != null)
                {
                    info.Invoke(target, BindingFlags.DoNotWrapExceptions, null,
                        info.GetParameters().Length == 0 ? null : args, null);
                    return;
                }
            }
        }

        private static List<Component> Components()
        {
            return live.SelectMany(go => go.components).ToList();
        }

        private static IEnumerable<FieldInfo> Fields(Component component)
        {
            for (var type = component.GetType(); type != null; type = type.BaseType)
            {
                foreach (var info in type.GetFields(Members))
                    yield return info;
            }
        }
    }
}
