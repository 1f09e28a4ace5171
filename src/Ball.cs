/*
 * Moves a ball whose velocity Update rewrites every frame from a direction vector and a speed,
 * flipping one axis on each racket or wall hit and adding a point on goal hits. Start picks a
 * random starting direction, and ResetPosition stops and centers the ball.
 */
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class Ball : MonoBehaviour
{
    [SerializeField] private Rigidbody2D rb;
    [Header("Variable")] 
    [SerializeField] float speed = 6f;
    [SerializeField] int pointRed;
    [SerializeField] int pointBlue;
    [Header("Text")]
    [SerializeField] Text bluePoint;
    [SerializeField] Text redPoint;
    
    
    private Vector2 direction;
    private int random;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        AddStartingForce();
    }

    public void AddStartingForce()
    {
        // The int overload excludes its upper bound, so random is 0 or 1; x is always negative,
        // and y is negative for 0 and positive for 1.
        random = Random.Range(0, 2);
        if (random == 0)
        {
            direction = new Vector2(Random.Range(-0.5f, -1f), Random.Range(-0.5f, -1f));
        }
        else
        {
            direction = new Vector2(Random.Range(-0.5f, -1f), Random.Range(0.5f, 1f));
        }
        
    }

    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "playerRacket" || col.gameObject.tag == "computerRacket")
        {
            direction.x = -direction.x;
            // Each bounce adds 0.2 to 0.5, so a speed of 6 becomes 6.2 to 6.5 after the first hit.
            speed += Random.Range(0.2f, 0.5f);
            
        }

        if (col.gameObject.tag == "Top" || col.gameObject.tag == "Down")
        {
            direction.y = -direction.y;
            speed += Random.Range(0.2f, 0.5f);
        }

        if (col.gameObject.tag == "Blue")
        {
            pointBlue += 1;
        }
        if (col.gameObject.tag == "Red")
        {
            pointRed += 1;
        }
        
    }

    public void ResetPosition()
    {
         // Update sets direction times speed again on the next frame, so the ball moves off at 6
         // along its last direction unless AddStartingForce runs first.
         rb.velocity = Vector2.zero;
         rb.position = Vector2.zero;
         speed = 6f;
        
    }
    
    
    
    
    private void Update()
    {
        // Replaces whatever velocity the physics bounce produced, so only direction and speed
        // decide the motion.
        rb.velocity = direction*speed;
        redPoint.text = pointRed.ToString();
        bluePoint.text = pointBlue.ToString();
    }
}
