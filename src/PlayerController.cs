using UnityEngine;

/// <summary>
/// A player: its name, which TheHill reads, and the score the hill pays it.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public PlayerNames playerName;
    public int score;

    public void AddScore(int points)
    {
        score += points;
    }
}
