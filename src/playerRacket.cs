using UnityEngine;

/// <summary>
/// The left paddle, moved with W and S. If both are held, W wins, because the branches are
/// exclusive.
/// </summary>
public class playerRacket : MonoBehaviour
{
    [SerializeField] private Rigidbody2D rb;
    [SerializeField] private float speed = 8;
    public Vector2 direction;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            // Force is added each frame the key is held; the top speed comes from the Rigidbody2D
            // drag, not from this value.
            rb.AddForce(Vector2.up * speed);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            rb.AddForce(Vector2.down * speed);
        }
        
    }
}
