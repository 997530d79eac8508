/// <summary>
/// Player names; TheHill uses NENHUM as its marker for no king.
/// </summary>
public enum PlayerNames {GUITARRISTA, FLAUTISTA, NENHUM};
