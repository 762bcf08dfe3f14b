/*
 * Drives a scene with sound on through text frames, and checks the summary line each frame returns
 * along with the character's velocity after hops.
 */
using UnityEngine;
using Xunit;

// Scores, bottles and PlayerPrefs are static, as in Unity: each test begins from a reload with "high" at 0.
public class GameTests
{
	Scene scene = new Scene(false);

	public GameTests()
	{
		scene.Frame("reload");
		PlayerPrefs.SetFloat("high", 0);
	}

	[Fact]
	public void EachNewTouchHopsWithATap()
	{
		scene.frameTime = 0.005f;
		// A falling velocity is set first, so the assert after the frame shows that the hop left
		// the y velocity at 0.
		scene.character.rigidbody2D.velocity = new Vector2(0, -5);
		Assert.EndsWith("character 0.80 | bottle 0.00 | sounds 2 | high 0", scene.Frame("touch touch"));
		Assert.Equal(0, scene.character.rigidbody2D.velocity.y);
		// A held touch is Stationary rather than Began, so the height and the sound count stay as
		// the two touches left them.
		Assert.Contains("character 0.80 | bottle 0.00 | sounds 2", scene.Frame("hold"));
	}

	[Fact]
	public void UpKeyHopsHalfAsHighWithATap()
	{
		scene.frameTime = 0.005f;
		scene.character.rigidbody2D.velocity = new Vector2(0, -5);
		Assert.Contains("character 0.20 | bottle 0.00 | sounds 1", scene.Frame("key:up"));
		Assert.Equal(0, scene.character.rigidbody2D.velocity.y);
		Assert.Contains("character 0.20 | bottle 0.00 | sounds 1", scene.Frame("key:down"));
	}

	[Fact]
	public void SoundOffHopsTheSameOnTouchAndKey()
	{
		scene = new Scene(true);
		scene.frameTime = 0.005f;
		Assert.Contains("character 0.40 | bottle 0.00 | sounds 0", scene.Frame("touch"));
		// The up key adds the same 0.40 as a touch here, taking 0.40 to 0.80 with no sounds.
		Assert.Contains("character 0.80 | bottle 0.00 | sounds 0", scene.Frame("key:up"));
		Assert.Contains("character 0.80 | bottle 0.00 | sounds 0", scene.Frame("hold key:down"));
	}

	[Fact]
	public void MarkersAndBottlesScore()
	{
		Assert.StartsWith("Score: 12 | X 1 | character 0.00 | bottle 4.00", scene.Frame("hit:player hit:score hit:score hit:wall"));
	}

	[Fact]
	public void GameOverKeepsOnlyTheBestScore()
	{
		Assert.EndsWith("high 2", scene.Frame("hit:score hit:score gameover"));
		// The reload resets the score between runs, yet high stays at 2 after the worse run of 1.
		scene.Frame("reload");
		Assert.EndsWith("high 2", scene.Frame("hit:score gameover"));
	}

	[Fact]
	public void ReloadStoresTheRunThenStartsAfresh()
	{
		Application.loadedLevel = 3;
		// The summary is made before the reload is applied, so this line still shows the run. The
		// next empty frame shows the fresh scene with high 1, and level 3 reloaded as 3.
		Assert.Equal("Score: 1 | X 0 | character 0.40 | bottle 0.00 | sounds 1 | high 0", scene.Frame("hit:score touch reload"));
		Assert.Equal("Score: 0 | X 0 | character 0.00 | bottle 0.00 | sounds 0 | high 1", scene.Frame(""));
		Assert.Equal(3, Application.loadedLevel);
	}
}
