/// <summary>
/// Identifiers for the two interface sound effects, SELECT and TAP.
/// </summary>
public enum HudSoundEffects {SELECT, TAP}
