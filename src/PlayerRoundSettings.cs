/*
 * Serializable per-player round setup bundling name, team and joystick choice.
 */
using System;

[Serializable]
public struct PlayerRoundSettings
{
     public PlayerNames playerName;
     public Teams playerTeam;
     public Joysticks joystick;
}
