/// <summary>
/// Four joystick identifiers that a player's round settings can choose from.
/// </summary>
public enum Joysticks {JOYSTICK_1, JOYSTICK_2, JOYSTICK_3, JOYSTICK_4};
