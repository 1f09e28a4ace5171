/*
 * At scene start, returns both rackets and the ball to their starting positions; GameStart can be
 * called again later to reset them.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    [SerializeField] private GameObject gmball;
    [SerializeField] private Ball ball;
    [SerializeField] private racket blueRacket;
    [SerializeField] private racket redRacket;
    void Start()
    {
        GameStart();
    }
    public void GameStart()
    {
        blueRacket.ResetPosition();
        redRacket.ResetPosition();
        ball.ResetPosition();
    }
}
