/*
 * Drives the second racket every frame. SpeedSettings maps the stored Complexity of 1, 2 or 3 to a
 * force of 20, 26 or 32. RacketSettings then steers the racket by itself when Mods is 1, or
 * follows the arrow keys with a force of 100 when Mods is 2. Any other Mods value applies no
 * force.
 */
using UnityEngine;
using UnityEngine.UIElements;

public class computerRacket : MonoBehaviour
{
    [SerializeField] private Rigidbody2D ball;
    [SerializeField] private Rigidbody2D rb;
    [SerializeField] private float speed;
    [SerializeField] private float speedEnemyPlayer = 100f;
    
    
    public void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }
    public void RacketSettings()
    {
        if (PlayerPrefs.GetInt("Mods") == 1)
        {
            // While the ball's x velocity is positive, the racket pushes toward the ball's height;
            // otherwise it pushes back toward y = 0. When the heights are exactly equal, no force
            // is applied.
            if (ball.velocity.x > 0)
            {
                if (ball.position.y > rb.position.y)
                {
                    rb.AddForce(Vector2.up * speed);
                }
                else if (ball.position.y < rb.position.y)
                {
                    rb.AddForce(Vector2.down * speed);
                }
            }
            else
            {
                if (rb.position.y > 0f)
                {
                    rb.AddForce(Vector2.down * speed);
                }
                else if (rb.position.y < 0f)
                {
                    rb.AddForce(Vector2.up * speed);
                }
            }
        }
        else if (PlayerPrefs.GetInt("Mods") == 2)
        {
            if (Input.GetKey(KeyCode.UpArrow))
            {
                rb.AddForce(Vector2.up * speedEnemyPlayer);
            }
            else if (Input.GetKey(KeyCode.DownArrow))
            {
                rb.AddForce(Vector2.down * speedEnemyPlayer);
            }
        }
    }

    public void SpeedSettings()
    {
        // Any other Complexity, including 0 when the key is unset, keeps the serialized speed.
        if (PlayerPrefs.GetInt("Complexity") == 1)
        {
            speed = 20;
        }
        if (PlayerPrefs.GetInt("Complexity") == 2)
        {
            speed = 26;
        }
        if (PlayerPrefs.GetInt("Complexity") == 3)
        {
            speed = 32;
        }

    }


    public void Update()
    {
        SpeedSettings();
        RacketSettings();
        
    }
}
