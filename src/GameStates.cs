/// <summary>
/// States of a match; TheHill awards points only during GAME_PLAY.
/// </summary>
public enum GameStates {STARTING, GAME_PLAY, GAME_FINISH}
