/*
 * Keeps a list of players touching the hill and gives points each second to one of them, the king.
 * Collision enter appends a player and crowns them when there is no king. Collision exit removes
 * them and, if the king left, picks a successor. A coroutine started in Start reads the shared
 * king field every second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TheHill : MonoBehaviour
{
    /// <summary>
    /// Points given to the king on each one-second tick, so the default 2 yields 10 after five
    /// ticks.
    /// </summary>
    public int score = 2;
    bool hasAKing;
    PlayerNames kingsName;
    List<PlayerController> playersOnHill;
    PlayerController king;

    void Start()
    {
        hasAKing = false;
        // Starting the coroutine before the list exists works because it waits a second before
        // reading any state.
        StartCoroutine(TheKingOfTheHill());
        playersOnHill = new List<PlayerController>();
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(hasAKing);
    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        if(coll.gameObject.CompareTag("Player"))
        {
            PlayerController player = coll.gameObject.GetComponent<PlayerController>();
            Debug.Log(player.GetType().Name);
            playersOnHill.Add(player);
            if(!hasAKing)
            {
                hasAKing = true;
                kingsName = playersOnHill[playersOnHill.Count-1].playerName;
                king = playersOnHill[playersOnHill.Count-1];
            }
        }
    }

    void OnCollisionExit2D(Collision2D coll)
    {
        if(coll.gameObject.CompareTag("Player"))
        {
            PlayerController player = coll.gameObject.GetComponent<PlayerController>();
            playersOnHill.Remove(player);
            // Only the king leaving changes the crown; other exits just shrink the list.
            if(player.playerName == kingsName)
            {
                kingsName = PlayerNames.NENHUM;
                king = null;
                bool hasOtherPlayer = false;
                for (int i = 0; i < playersOnHill.Count; i++) 
                {
                    // A remaining entry with the departed king's name keeps the crown under that
                    // name; with several matches, the last one found wins.
                    if(playersOnHill[i].playerName == player.playerName)
                    {
                        hasOtherPlayer = true;
                        kingsName = playersOnHill[i].playerName;
                        king = playersOnHill[i];
                    }
                }
                // With none of the king's name left, the earliest remaining arrival becomes king;
                // with nobody, there is no king.
                if(!hasOtherPlayer && playersOnHill.Count > 0)
                {
                    king = playersOnHill[0];
                    kingsName = king.playerName;
                }
                hasAKing = king != null;
            }
        }
    }

    IEnumerator TheKingOfTheHill()
    {
        while(true)
        {
            yield return new WaitForSeconds(1);
            if(king != null && GameController.GetCurrentStates() == GameStates.GAME_PLAY)
            {
               king.AddScore(score);
            }
        }
    }
}
