// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// Plain 2D physics: bodies move by velocity, colliders are axis-aligned boxes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// A moving body. Its position is its object's position.
    /// </summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float drag;
        private Vector2 force;

        public Vector2 position
        {
            get => transform.position;
            set => transform.position = new Vector3(value.x, value.y, transform.position.z);
        }

        /// <summary>
        /// Pushes the body; the force acts over the next physics step.
        /// </summary>
        public void AddForce(Vector2 force)
        {
            this.force = this.force + force;
        }

        /// <summary>
        /// The force changes the velocity (every body has mass 1), the linear drag slows it, and
        /// the body moves.
        /// </summary>
        internal void Step(float dt)
        {
            velocity = (velocity + force * dt) * (1f / (1f + drag * dt));
            force = Vector2.zero;
            position = position + velocity * dt;
        }
    }

    /// <summary>
    /// An axis-aligned box of the given size round its object's position.
    /// </summary>
    public class Collider2D : Component
    {
        public Vector2 size = new Vector2(1f, 1f);

        internal bool Contains(Vector2 point)
        {
            Vector2 centre = transform.position;
            return Math.Abs(point.x - centre.x) <= size.x / 2f && Math.Abs(point.y - centre.y) <= size.y / 2f;
        }

        internal bool Overlaps(Collider2D other)
        {
            Vector2 a = transform.position;
            Vector2 b = other.transform.position;
            return Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2f
                && Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2f;
        }
    }

    /// <summary>
    /// What a collision message tells: the object on the other side.
    /// </summary>
    public class Collision2D
    {
        public GameObject gameObject { get; }

        internal Collision2D(GameObject other)
        {
            gameObject = other;
        }
    }

    public class SpriteRenderer : Component
    {
        public int sortingOrder;
    }

    public static class LayerMask
    {
        internal static readonly string[] names = new string[32];

        /// <summary>
        /// The mask with a bit for each named layer; unknown names add nothing.
        /// </summary>
        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (var layerName in layerNames)
            {
                int layer = Array.IndexOf(names, layerName);
                if (layer >= 0)
                    mask |= 1 << layer;
            }
            return mask;
        }
    }

    public static class Physics2D
    {
        private static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        /// <summary>
        /// The first collider of an active object on a layer in the mask that holds the point, or
        /// null.
        /// </summary>
        public static Collider2D OverlapPoint(Vector2 point, int layerMask)
        {
            return Colliders().FirstOrDefault(c => (layerMask & (1 << c.gameObject.layer)) != 0 && c.Contains(point));
        }

        private static List<Collider2D> Colliders()
        {
            return Host.Active().SelectMany(go => go.components.OfType<Collider2D>()).ToList();
        }

        /// <summary>
        /// Moves the bodies of active objects, then calls OnCollisionEnter2D on both objects of
        /// each pair of colliders that has begun to overlap, where at least one has a body.
        /// </summary>
        internal static void Step(float dt)
        {
            foreach (var body in Host.Active().SelectMany(go => go.components.OfType<Rigidbody2D>()).ToList())
                body.Step(dt);

            var colliders = Colliders();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    var a = colliders[i];
                    var b = colliders[j];
                    bool moving = a.GetComponent<Rigidbody2D>() != null || b.GetComponent<Rigidbody2D>() != null;
                    if (a.gameObject != b.gameObject && moving && a.Overlaps(b))
                        now.Add((a, b));
                }
            }
            foreach (var (a, b) in now.Where(pair => !touching.Contains(pair)).ToList())
            {
                Host.SendToObject(a.gameObject, "OnCollisionEnter2D", new Collision2D(b.gameObject));
                Host.SendToObject(b.gameObject, "OnCollisionEnter2D", new Collision2D(a.gameObject));
            }
            touching = now;
        }

        internal static void Reset()
        {
            touching.Clear();
        }
    }
}
