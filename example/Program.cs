/*
 * Builds a hill, a game controller and two tagged players, then scripts a match by message:
 * collisions name a player's object, each second advances Time before the hill's Update, and the
 * controller starts only after one second.
 */
using System;
using UnityEngine;

// Plays the engine's part in a short match; the scores come from the scripts.
GameObject hill = new GameObject();
hill.AddComponent<TheHill>();
GameObject controller = new GameObject();
controller.AddComponent<GameController>();
PlayerController[] players = new PlayerController[2];
for(int i = 0; i < players.Length; i++)
{
    GameObject player = new GameObject();
    player.tag = "Player";
    players[i] = player.AddComponent<PlayerController>();
    // Casting the index gives the players the PlayerNames values numbered 0 and 1.
    players[i].playerName = (PlayerNames)i;
}

void Touch(string message, int player)
{
    hill.SendMessage(message, new Collision2D { gameObject = players[player].gameObject });
}

void Play(int seconds)
{
    for(int i = 0; i < seconds; i++)
    {
        Time.Advance(1);
        hill.SendMessage("Update");
    }
}

hill.SendMessage("Start");
Touch("OnCollisionEnter2D", 0);
Play(1);
controller.SendMessage("Start");
Play(2);
Touch("OnCollisionEnter2D", 1);
Play(1);
Touch("OnCollisionExit2D", 0);
Play(2);
foreach(PlayerController player in players)
{
    Console.WriteLine(player.playerName + ": " + player.score);
}
