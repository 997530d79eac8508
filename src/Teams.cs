/// <summary>
/// The two teams a player can be assigned in round settings.
/// </summary>
public enum Teams {BLUE, RED};
