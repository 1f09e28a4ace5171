using UnityEngine;

/// <summary>
/// Paddle reset helper: puts the paddle back at vertical centre, keeps its x, and stops it.
/// </summary>
public class racket : MonoBehaviour
{
    [SerializeField] private Rigidbody2D rb;

    
    // Start is called before the first frame update
    
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    public void ResetPosition()
    {
        rb.velocity = Vector2.zero;
        rb.position = new Vector2(rb.position.x, 0f);
    }

}
