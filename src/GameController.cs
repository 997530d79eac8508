using UnityEngine;

/// <summary>
/// Holds the match phase: STARTING until this controller starts, then GAME_PLAY.
/// </summary>
public class GameController : MonoBehaviour
{
    static GameStates currentState = GameStates.STARTING;

    void Start()
    {
        currentState = GameStates.GAME_PLAY;
    }

    public static GameStates GetCurrentStates()
    {
        return currentState;
    }
}
