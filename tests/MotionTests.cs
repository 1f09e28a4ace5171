/*
 * Checks PingPongMove and TrackMouse by driving Host frames with chosen time steps, mouse
 * positions and button presses. PingPongMove runs between a transform at the origin and one at
 * (10, 4, 0) with speed 0.5, and its position and facing are compared with hand-worked ping-pong
 * values. TrackMouse gets a template bullet hole and scenery on named layers, each with a 2 by 2
 * collider and a sorting order; Shoot fires once and returns the newest hole copy, or null if none
 * was made.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 12 and 13: PingPongMove and TrackMouse on the stand-in's frame loop.
/// </summary>
public class MotionTests
{
    public MotionTests()
    {
        Host.Reset();
    }

    private static PingPongMove Mover(bool face)
    {
        var a = new GameObject("A").transform;
        var b = new GameObject("B").transform;
        b.position = new Vector3(10f, 4f, 0f);
        var mover = new GameObject("Mover").AddComponent<PingPongMove>();
        mover.a = a;
        mover.b = b;
        mover.speed = 0.5f;
        mover.faceMovementDirection = face;
        return mover;
    }

    [Fact]
    public void PingPongMove_StandsWherePingPongOfTimeAndSpeedPutsIt()
    {
        var mover = Mover(false);
        Host.Frame(3f);
        // Frame(3f) advances 3 s: 3 × 0.5 = 1.5, which ping-pongs to 0.5, halfway from a to b,
        // giving (5, 2, 0); 0.5 s more gives 1.75, which folds to 0.25, giving (2.5, 1, 0).
        Assert.Equal(new Vector3(5f, 2f, 0f), mover.transform.position);
        Host.Frame(0.5f);
        Assert.Equal(new Vector3(2.5f, 1f, 0f), mover.transform.position);
        // Moving toward smaller x does not turn the mover while faceMovementDirection is false.
        Assert.Equal(Quaternion.Euler(0, 0f, 0), mover.transform.localRotation);
    }

    [Fact]
    public void PingPongMove_FacesBackwardsOnlyWhileGoingToSmallerX()
    {
        var mover = Mover(true);
        // At t 1 the factor is 0.5 and rising, so it faces forward; at t 3.5 it is 0.25 and
        // falling, so it turns 180° about y; at t 4.5 it is 0.25 and rising at the same x 2.5, so
        // it faces forward again.
        Host.Frame(1f);
        Assert.Equal(Quaternion.Euler(0, 0f, 0), mover.transform.localRotation);
        Host.Frame(2.5f);
        Assert.Equal(Quaternion.Euler(0, 180f, 0), mover.transform.localRotation);
        Host.Frame(1f);
        Assert.Equal(2.5f, mover.transform.position.x);
        Assert.Equal(Quaternion.Euler(0, 0f, 0), mover.transform.localRotation);
    }

    private static GameObject Scenery(string name, int layer, float x, int order)
    {
        var go = new GameObject(name) { layer = layer };
        go.transform.position = new Vector3(x, 0f, 0f);
        go.AddComponent<Collider2D>().size = new Vector2(2f, 2f);
        go.AddComponent<SpriteRenderer>().sortingOrder = order;
        return go;
    }

    private static GameObject Shoot(float x)
    {
        Host.MoveMouse(new Vector3(x, 0.5f, 0f));
        Host.PressButton("Fire1");
        Host.Frame();
        // LastOrDefault picks this shot's copy even while earlier copies are still alive.
        return Host.Objects.LastOrDefault(go => go.name == "BulletHole(Clone)");
    }

    [Fact]
    public void TrackMouse_FollowsTheHiddenCursorAndLeavesAHoleForFiveSeconds()
    {
        Host.SetLayerName(8, "Target");
        var target = Scenery("Target", 8, 5f, 3);
        var hole = new GameObject("BulletHole");
        hole.AddComponent<SpriteRenderer>();
        var sight = new GameObject("Sight").AddComponent<TrackMouse>();
        sight.bulletHole = hole;

        Host.MoveMouse(new Vector3(2f, 3f, 0f));
        Host.Frame();
        Assert.False(Cursor.visible);
        // The cursor is hidden, and the sight follows the mouse with z set to 1.
        Assert.Equal(new Vector3(2f, 3f, 1f), sight.transform.position);

        var copy = Shoot(5f);
        Assert.NotNull(copy);
        Assert.Equal(new Vector3(5f, 0.5f, 1f), copy.transform.position);
        Assert.Same(target.transform, copy.transform.parent);
        // The copy lands at the click with z 1, is parented to the hit object and sorts one above
        // it: 3 + 1 = 4.
        Assert.Equal(4, copy.GetComponent<SpriteRenderer>().sortingOrder);

        // The copy is removed between 4.9 s and 5.1 s, while the template hole stays.
        Host.Run(4.9f);
        Assert.Contains(copy, Host.Objects);
        Host.Run(0.2f);
        Assert.DoesNotContain(copy, Host.Objects);
        Assert.Contains(hole, Host.Objects);
    }

    [Fact]
    public void TrackMouse_HitsOnlyTheTargetDecoyAndBackgroundLayers()
    {
        Host.SetLayerName(8, "Target");
        Host.SetLayerName(9, "Decoy");
        Host.SetLayerName(10, "Background");
        Host.SetLayerName(11, "Glass");
        var decoy = Scenery("Decoy", 9, 0f, 0);
        var background = Scenery("Background", 10, 10f, 7);
        Scenery("Glass", 11, 20f, 0);
        var hole = new GameObject("BulletHole");
        hole.AddComponent<SpriteRenderer>();
        new GameObject("Sight").AddComponent<TrackMouse>().bulletHole = hole;

        Assert.Same(decoy.transform, Shoot(0f).transform.parent);
        // A hit on the background at order 7 gives a hole at order 8.
        Assert.Equal(8, Shoot(10f).GetComponent<SpriteRenderer>().sortingOrder);
        // Shots at the Glass layer and at empty x 30 add no object, so only the Target, Decoy and
        // Background layers take holes.
        int count = Host.Objects.Count;
        Shoot(20f);
        Shoot(30f);
        Assert.Equal(count, Host.Objects.Count);
    }
}
