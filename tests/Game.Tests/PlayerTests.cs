/*
 * Player movement checks in Level1. UpArrow and the arrows drive Player1, whose states read Run,
 * idle and Jump. W, A and D drive Player2, whose states are lowercase. The sign of scale gives the
 * facing, jumps work only from the ground or the other player, and running in the air stays under
 * a speed cap.
 */
using Xunit;

public class PlayerTests
{
	[Fact]
	public void PlayersRunFacingTheirWayIdleAndJumpOnlyFromTheGround ()
	{
		// The second UpArrow tap comes 0.2 s after the first, while Player1 is still in the air,
		// so the two jump sounds are Player1's first jump and Player2's W jump at the end.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "tap UpArrow\nwait 0.2\ntap UpArrow\nwait 0.1\nshow Player1\nput Player1 -3 -3\n"
			+ "hold RightArrow\nhold A\nwait 1\nshow Player1\nshow Player2\nrelease RightArrow\nrelease A\nwait 0.1\nshow Player1\n"
			+ "hold LeftArrow\nhold D\nwait 0.5\nshow Player1\nshow Player2\nrelease D\nput Player2 0 -3\nwait 0.1\ntap W\nwait 0.1\nshow Player2\n");
		Assert.Equal (2, oyun.Say ("sound: ziplamaSesi"));
		var p1 = oyun.Goster ("Player1");
		Assert.Contains (" state Jump ", p1[0]);
		Assert.True (Oyun.Yer (p1[0]).y > -1.5f);
		Assert.Contains ("scale 0.25 state Run ", p1[1]);
		Assert.True (Oyun.Yer (p1[1]).x > -2.5f);
		Assert.Contains (" state idle ", p1[2]);
		Assert.Contains ("scale -0.25 state Run ", p1[3]);
		var p2 = oyun.Goster ("Player2");
		Assert.Contains ("scale -0.25 state run ", p2[0]);
		Assert.True (Oyun.Yer (p2[0]).x < -2.5f);
		Assert.Contains ("scale 0.25 state run ", p2[1]);
		Assert.Contains (" state jump ", p2[2]);
	}

	[Fact]
	public void APlayerMayJumpFromTheOtherPlayerButNotFromMidAir ()
	{
		// Player1 at (5, 0) is in mid-air and does not jump on UpArrow. Player2, put on top of it
		// at (5, 1), jumps on W, which gives the one jump sound.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "put Player1 5 0\nput Player2 5 1\nwait 0.1\ntap UpArrow\nwait 0.1\nshow Player1\ntap W\nwait 0.1\nshow Player2\n");
		Assert.Equal (1, oyun.Say ("sound: ziplamaSesi"));
		Assert.Equal ((5, 0), Oyun.Yer (oyun.Goster ("Player1")[0]));
		Assert.Contains (" state jump ", oyun.Goster ("Player2")[0]);
	}

	[Fact]
	public void RunningInTheAirIsKeptUnderMaxSpeed ()
	{
		// After a jump, holding RightArrow for 2 s must end with x between 2 and 4.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "tap UpArrow\nhold RightArrow\nwait 2\nshow Player1\n");
		var x = Oyun.Yer (oyun.Goster ("Player1")[0]).x;
		Assert.InRange (x, 2f, 4f);
	}
}
