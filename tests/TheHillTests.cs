/*
 * Drives TheHill through SendMessage and Time.Advance, and checks each phase of one match against
 * multiples of theHill.score. It expects nothing paid before GameController starts, nothing for an
 * untagged object, and, once play runs, one payment per second to the earliest tagged player still
 * touching the hill.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// TheHill as the engine drives it; one method, since the match phase is static.
/// </summary>
public class TheHillTests
{
    [Fact]
    public void PaysTheKingEachSecondOfPlay()
    {
        GameObject hill = new GameObject();
        TheHill theHill = hill.AddComponent<TheHill>();
        GameObject controller = new GameObject();
        controller.AddComponent<GameController>();
        // Its object's tag stays null, unlike AddPlayer's, and the asserts expect it never to be
        // paid.
        PlayerController stone = new GameObject().AddComponent<PlayerController>();
        PlayerController guitarrista = AddPlayer(PlayerNames.GUITARRISTA);

        hill.SendMessage("Start");
        Touch(hill, "OnCollisionEnter2D", stone);
        Touch(hill, "OnCollisionEnter2D", guitarrista);
        // The phase is still STARTING here, so no payment is expected.
        Time.Advance(1);
        Assert.Equal(0, guitarrista.score);

        controller.SendMessage("Start");
        Time.Advance(2);
        Assert.Equal(2 * theHill.score, guitarrista.score);
        Assert.Equal(0, stone.score);

        PlayerController flautista = AddPlayer(PlayerNames.FLAUTISTA);
        Touch(hill, "OnCollisionEnter2D", flautista);
        // Flautista arrived while guitarrista still touches the hill, so only guitarrista is
        // expected to gain.
        Time.Advance(1);
        Assert.Equal(3 * theHill.score, guitarrista.score);
        Assert.Equal(0, flautista.score);

        Touch(hill, "OnCollisionExit2D", guitarrista);
        Time.Advance(1);
        Assert.Equal(3 * theHill.score, guitarrista.score);
        Assert.Equal(theHill.score, flautista.score);

        Touch(hill, "OnCollisionExit2D", flautista);
        Time.Advance(1);
        Assert.Equal(theHill.score, flautista.score);

        // With the hill empty, guitarrista's return makes it payable again.
        Touch(hill, "OnCollisionEnter2D", guitarrista);
        Time.Advance(1);
        Assert.Equal(4 * theHill.score, guitarrista.score);
    }

    static PlayerController AddPlayer(PlayerNames name)
    {
        GameObject player = new GameObject();
        player.tag = "Player";
        PlayerController controller = player.AddComponent<PlayerController>();
        controller.playerName = name;
        return controller;
    }

    static void Touch(GameObject hill, string message, PlayerController player)
    {
        hill.SendMessage(message, new Collision2D { gameObject = player.gameObject });
    }
}
