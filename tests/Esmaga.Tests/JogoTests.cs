using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state (scene, PlayerPrefs, console) is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JogoTests {
	/// <summary>
	/// Holds everything written to Console; Frames clears it first, so each call returns only the
	/// text its own frames printed.
	/// </summary>
	readonly StringWriter saida = new StringWriter();

	public JogoTests() {
		Console.SetOut(saida);
		Play.Start();
		// PlayerPrefs keeps its values for the whole process, so a best score from an earlier test
		// would otherwise remain.
		PlayerPrefs.SetInt("melhor", 0);
	}

	// What the frames printed.
	string Frames(int n, Vector3? click = null) {
		saida.GetStringBuilder().Clear();
		// The click, if given, is pressed only in the first of the n frames; the rest run without
		// one.
		for (var i = 0; i < n; i++)
			Scene.Frame(i == 0 ? click : null);
		return saida.ToString();
	}

	/// <summary>
	/// The camera is orthographic, so (x, y) is also the world point; for example, (0, 1) hits the
	/// Start button, whose box spans y 0.6 to 1.4.
	/// </summary>
	string Click(float x, float y) { return Frames(1, new Vector3(x, y, 0)); }

	// Frames until something is printed.
	string Ate() {
		// 3000 frames is 50 seconds at 1/60 s a frame; if nothing is printed by then, the result
		// is "".
		for (var i = 0; i < 3000; i++)
			if (Frames(1) is var s && s != "")
				return s;
		return "";
	}

	/// <summary>
	/// First throws when no object in the loaded scene has that name.
	/// </summary>
	static GameObject Objeto(string name) { return Scene.Objects.First(o => o.name == name); }
	static float Z(string bola) { return Objeto(bola).transform.position.z; }
	static string Texto(string name) { return Objeto(name).GetComponent<TextMesh>().text; }
	static Detector Detector() { return Objeto("Jogador").GetComponent<Detector>(); }
	/// <summary>
	/// Destroyed hearts have left Scene.Objects, so only the remaining ones are listed, in scene
	/// order.
	/// </summary>
	static string Coracoes() { return string.Join(" ", Scene.Objects.Select(o => o.name).Where(n => n.StartsWith("Vida"))); }

	[Fact]
	public void MenuStartLoadsTheGameAfterASecondExitQuitsAndEmptySpaceDoesNothing() {
		// (5, 5) is outside every button, since they span x -2 to 2.
		Assert.Equal("", Click(5, 5) + Frames(60));
		Assert.Equal("sound clique\n", Click(0, 1));
		Assert.Equal("", Frames(59));
		// The load is printed in the 60th frame after the click's frame: one second at 1/60 s a
		// frame.
		Assert.Equal("load Esmaga\n", Frames(1));
		Assert.Equal("Esmaga", Scene.name);

		Play.Start();
		Assert.Equal("sound clique\n", Click(0, -1));
		Assert.Equal("quit\n", Frames(60));
		Assert.True(Scene.quit);
	}

	[Fact]
	public void RotacaoTurns120DegreesASecondAboutY() {
		Frames(60);
		Assert.Equal(-120, Objeto("Rotação").transform.eulerAngles.y, 3);
	}

	[Fact]
	public void ClicksScoreBallsThroughCostLivesAndHeartsAndTheFourthLossEndsTheGame() {
		Scene.Load("Esmaga");
		Frames(1);
		Assert.Equal("", Click(2, 0));
		Assert.Equal(7 - 0.06f, Z("Bola1"), 3);
		Assert.Equal("", Click(20, 0));
		Assert.Equal(1, Detector().pontos);
		Assert.Equal(1, PlayerPrefs.GetInt("Score"));
		Assert.Equal(1, PlayerPrefs.GetInt("melhor"));
		Assert.Equal("1", Objeto("Pontos").GetComponent<GUIText>().text);

		var coracoes = new[] { "Vida2 Vida3", "Vida3", "" };
		for (var perdas = 1; perdas <= 3; perdas++) {
			Assert.Equal("sound clique\n", Ate());
			Assert.Equal(4 - perdas, Detector().vida);
			Assert.Equal(coracoes[perdas - 1], Coracoes());
		}
		Assert.Equal("sound clique\n", Ate());
		Assert.Equal("load GameOver\n", Frames(1));
	}

	[Fact]
	public void BallsComeFasterPastTenPoints() {
		Scene.Load("Esmaga");
		for (var i = 0; i < 10; i++)
			Click(4, 0);
		var z = Z("Bola5");
		Frames(1);
		// The third argument is the number of decimal places the two floats must agree to.
		Assert.Equal(0.06f, z - Z("Bola5"), 3);
		z = Z("Bola5");
		Click(4, 0);
		Assert.Equal(0.07f, z - Z("Bola5"), 3);
	}

	[Fact]
	public void BlackBallClickedCostsALifeButReachingThePlayerOnlyGoesBack() {
		Scene.Load("Esmaga");
		Frames(1);
		Assert.Equal("sound clique\n", Click(12, 0));
		Assert.Equal(100 - 0.06f, Z("BolaNegativa"), 3);
		Assert.Equal(3, Detector().vida);
		Assert.Equal("Vida2 Vida3", Coracoes());

		Detector().movimentonegativo = 0.03f;
		Assert.Equal("", Frames(1));
		Assert.Equal(100, Z("BolaNegativa"), 3);
		Assert.Equal(3, Detector().vida);
		Assert.Equal("Vida2 Vida3", Coracoes());

		// With one life left, the black ball is clicked in the frame a ball gets through: still the end.
		Ate();
		Ate();
		Detector().movimento5 = 0.03f;
		Assert.Equal("sound clique\nsound clique\n", Click(12, 0));
		Assert.Equal("load GameOver\n", Frames(1));
	}

	// A game from the scene Esmaga: clicks on Bola4 score the points, then the balls get through.
	void Partida(int pontos) {
		Frames(1);
		for (var i = 0; i < pontos; i++)
			Click(8, 0);
		// Stops once GameOver has loaded, after at most five runs of Ate.
		for (var i = 0; i < 5 && Scene.name == "Esmaga"; i++)
			Ate();
		Frames(1);
	}

	[Fact]
	public void GameOverShowsPointsAndBestPlayAgainStartsANewGameALowerOneKeepsTheBest() {
		Scene.Load("Esmaga");
		Partida(3);
		Assert.Equal(" 3", Texto("ScorePartida"));
		Assert.Equal(" 3", Texto("Melhor"));

		// (0, 0) hits the PlayAgain button, whose box spans y -0.4 to 0.4.
		Assert.Equal("sound clique\n", Click(0, 0));
		Assert.Equal("load Esmaga\n", Frames(60));
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("Score"));

		Partida(1);
		Assert.Equal(" 1", Texto("ScorePartida"));
		Assert.Equal(" 3", Texto("Melhor"));

		// Score keeps its own score as the best when it is higher.
		Score.score = 5;
		Scene.Load("Esmaga");
		Frames(1);
		Score.score = 0;
		Assert.Equal(5, PlayerPrefs.GetInt("melhor"));
	}

	[Fact]
	public void GameOverExitQuitsAfterASecond() {
		Scene.Load("GameOver");
		Assert.Equal("", Click(5, 5) + Frames(60));
		Assert.Equal("sound clique\n", Click(0, -1));
		Assert.Equal("", Frames(59));
		Assert.Equal("quit\n", Frames(1));
	}
}
