/*
 * On any collision, hides the ball and restarts the game one second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReStart : MonoBehaviour
{
    public GameManager game;
    [SerializeField] private GameObject gmball;
    [SerializeField] Text text;


    public void Restart()
    {
        gmball.SetActive(true);
        game.GameStart();
    } 
    
    void OnCollisionEnter2D(Collision2D collision)
    {
        gmball.SetActive(false);
        // Invoke finds Restart by its name.
        Invoke("Restart", 1);
    }
}
