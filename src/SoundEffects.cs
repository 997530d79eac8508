/// <summary>
/// Identifiers for combat sound effects: attacking, being hit, being killed.
/// </summary>
public enum SoundEffects {ATTACK, HIT, KILLED}
