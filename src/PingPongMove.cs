/*
 * Moves the object back and forth between points a and b, optionally flipping it to face its
 * horizontal direction.
 */
using UnityEngine;
public class PingPongMove : MonoBehaviour
{
    public Transform a;
    public Transform b;
    Vector3 lastPos;
    [Range(0.0f, 1.0f)]
    public float speed = 1.0f;
    public bool faceMovementDirection;

    void Start()
    {
        lastPos = transform.position;
    }


    void Update()
    {
        // PingPong turns time into a value going 0→1→0; with speed 0.5, one full crossing from a
        // to b takes 2 seconds.
        float val = Mathf.PingPong(Time.time * speed, 1.0f);
        transform.position = Vector3.Lerp(a.position, b.position, val);
        if ( faceMovementDirection ) {
            // lastPos is updated only while facing is on, so the comparison uses the previous
            // frame's position.
            if ( lastPos.x > transform.position.x ) {
                transform.localRotation = Quaternion.Euler(0, 180f, 0);
            }
            else {
                transform.localRotation = Quaternion.Euler(0, 0f, 0);
            }
            lastPos = transform.position;
        }
    }
}
