/*
 * Tests drive the runner through Jampong.Load and Frame, then check ball speed, paddle motion,
 * scores and the return from a win level through the objects that Load builds. Each test starts
 * from a freshly loaded match with cleared axes.
 */
using UnityEngine;
using Xunit;

// The engine's state is static, so every test stays in this one class.
public class Tests {
	public Tests () {
		Input.axes.Clear ();
		Jampong.Load ("jampong");
	}

	static string Text (string name) {
		return GameObject.Find (name).GetComponent<GUIText> ().text;
	}

	static void Hit (string name, int times) {
		for (int i = 0; i < times; i++)
			Jampong.Frame (name);
	}

	[Fact]
	public void BallSpeedIsBoostedByFire2AndDecays () {
		Rigidbody2D ball = GameObject.Find ("ball").GetComponent<Rigidbody2D> ();
		Input.axes["Horizontal"] = 1;
		Jampong.Frame (null);
		Assert.Equal (8, ball.velocity.x, 3);
		// Frame clears the button after the first frame, so only the first of the next two frames
		// sees Fire2.
		Input.button = "Fire2";
		Hit (null, 2);
		Assert.Equal (60.5, ball.velocity.x, 3);
		Hit (null, 7);
		Assert.Equal (8, ball.velocity.x, 3);
	}

	[Fact]
	public void PaddlesMoveOnTheirOwnAxes () {
		Input.axes["Vertical1"] = 1;
		Input.axes["Vertical2"] = -1;
		Jampong.Frame (null);
		Assert.Equal (0.26, GameObject.Find ("Cube 1").transform.position.y, 3);
		Assert.Equal (-0.2, GameObject.Find ("Cube 2").transform.position.y, 3);
	}

	[Fact]
	public void PaddleHitsShareOneScoreAndTheTenthWins () {
		Hit ("Cube 1", 1);
		Hit ("Cube 2", 1);
		Assert.Equal ("Paddle Score:2", Text ("GUI Text 1"));
		// Eight more hits bring the shared count to ten, and the win level is built at that
		// frame's end.
		Hit ("Cube 2", 8);
		Assert.NotNull (GameObject.Find ("paddlewin"));
	}

	[Fact]
	public void WallHitsCountForTheBallAndTheTenthWins () {
		Hit ("left wall", 1);
		Hit ("right wall", 1);
		Assert.Equal ("Ball Score:2", Text ("GUI Text"));
		Hit ("left wall", 8);
		Assert.NotNull (GameObject.Find ("ballwin"));
	}

	[Fact]
	public void Fire2InAWinLevelReloadsTheMatch () {
		foreach (string win in new[] { "paddlewin", "ballwin" }) {
			// Frame is expected to rebuild the match once Fire2 is pressed in a win level.
			Jampong.Load (win);
			Input.button = "Fire2";
			Jampong.Frame (null);
			Assert.NotNull (GameObject.Find ("Cube 1"));
		}
	}

	[Fact]
	public void OnlyTheBallScores () {
		// GUIText.text starts null, so null after these hits means no script wrote a score.
		GameObject.Find ("ball").tag = "Untagged";
		foreach (string name in new[] { "Cube 1", "Cube 2", "left wall", "right wall" })
			Hit (name, 1);
		Assert.Null (Text ("GUI Text"));
		Assert.Null (Text ("GUI Text 1"));
	}
}
