/*
 * Hides the cursor and moves this object with the mouse instead. On Fire1 it places a short-lived
 * hole on the 2D collider under the pointer.
 */
using UnityEngine;
public class TrackMouse : MonoBehaviour
{
    public GameObject bulletHole;
    private int hitLayerMask;
    // Start is called before the first frame update
    void Start()
    {
        Cursor.visible = false;
        // Only colliders on these three layers can be hit.
        hitLayerMask = LayerMask.GetMask("Target", "Decoy", "Background");
    }

    // Update is called once per frame
    void Update()
    {
        Cursor.visible = false;
        // A z of 1 places the point one unit in front of the main camera.
        var mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1.0f);
        mousePos = Camera.main.ScreenToWorldPoint(mousePos);
        transform.position = mousePos;
        if ( Input.GetButtonDown("Fire1") ) {
            Collider2D hit = Physics2D.OverlapPoint(mousePos, hitLayerMask);
            if ( hit != null ) {
                GameObject bh = Instantiate(bulletHole, transform.position, transform.rotation);
                // Parenting makes the hole move with the object it hit.
                bh.transform.parent = hit.transform;
                int hitSortOrder = hit.transform.GetComponent<SpriteRenderer>().sortingOrder;
                // The hit object needs a SpriteRenderer; the hole is drawn one sorting order above
                // it and removed after 5 seconds.
                bh.transform.GetComponent<SpriteRenderer>().sortingOrder = 1 + hitSortOrder;
                Destroy(bh, 5f);
            }
        }
    }
}
