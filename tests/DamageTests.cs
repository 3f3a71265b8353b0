/*
 * Checks that damaging a player who starts at 20 health by 5 leaves exactly 15, after one setup
 * frame.
 */
using UnityEngine;
using Xunit;

public class DamageTests : GameTest
{
    [Fact]
    public void ApplyDamageTakesTheArgumentOffHealth()
    {
        var player = Make<PlayerViewViewBase>("Player", p => p._Health = 20);
        Loop.Frame(0.02f);

        player.ExecuteApplyDamage(5);

        Assert.Equal(15f, player.Player.Health);
    }
}
