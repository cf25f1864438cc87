// The start: does Unity's part for Esmaga on the stand-in in stubs/. It builds the scenes Menu, Esmaga
// and GameOver as the scripts expect them, loads Menu and runs frames on typed commands:
//   click X Y   one frame with the left mouse button pressed at screen point (X, Y)
//   frames N    N frames with no click
// After each command it prints the scene. End of input, or Application.Quit, ends it.
using System;
using System.Globalization;
using UnityEngine;

public static class Play {
	public static void Main() {
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Start();
		Print();
		string line;
		while (!Scene.quit && (line = Console.ReadLine()) != null) {
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 3 && words[0] == "click" && float.TryParse(words[1], out var x) && float.TryParse(words[2], out var y))
				Scene.Frame(new Vector3(x, y, 0));
			else if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out var n))
				for (var i = 0; i < n && !Scene.quit; i++)
					Scene.Frame();
			else {
				Console.WriteLine("commands: click X Y, frames N");
				continue;
			}
			Print();
		}
	}

	public static void Start() {
		Scene.quit = false;
		Scene.build = Build;
		Scene.Load("Menu");
	}

	public static void Print() {
		Console.WriteLine("scene " + Scene.name);
		foreach (var o in Scene.Objects) {
			var t = o.transform;
			var line = $"  {o.name} [{o.tag}] ({t.position.x:0.##}, {t.position.y:0.##}, {t.position.z:0.##})";
			if (t.eulerAngles.y != 0)
				line += $" y {t.eulerAngles.y:0.#}";
			var text = o.GetComponent<TextMesh>()?.text ?? o.GetComponent<GUIText>()?.text;
			if (text != null)
				line += $" \"{text}\"";
			Console.WriteLine(line);
		}
	}

	// The scenes, as Unity's editor would hold them: objects, tags, colliders and the inspector's fields.
	static void Build(string level) {
		Objeto("Main Camera", "MainCamera", 0, 0, 0).AddComponent<Camera>();
		var clique = new AudioClip { name = "clique" };
		switch (level) {
		case "Menu":
			var menu = Objeto("Menu", "Untagged", 0, 0, 0);
			menu.AddComponent<AudioSource>();
			menu.AddComponent<Menu>().somclique = clique;
			Botao("Start", 0, 1);
			Botao("Exit", 0, -1);
			Objeto("Rotação", "Untagged", 0, 3, 10).AddComponent<Rotação>();
			break;
		case "Esmaga":
			// The player: a trigger behind the camera across every lane, where the balls reach it.
			var jogador = Objeto("Jogador", "Player", 7, 0, -1);
			jogador.AddComponent<AudioSource>();
			Alcance(jogador);
			var detector = jogador.AddComponent<Detector>();
			detector.somclique = clique;
			// Each ball in a lane of its own, where it starts; Detector moves it.
			detector.bola1 = Bola("Bola1", 2, 7);
			detector.bola2 = Bola("Bola2", 4, 10);
			detector.bola3 = Bola("Bola3", 6, 6);
			detector.bola4 = Bola("Bola4", 8, 18);
			detector.bola5 = Bola("Bola5", 10, 13);
			detector.bolanegativa = Bola("BolaNegativa", 12, 100);
			detector.pontostext = Objeto("Pontos", "Untagged", 0, 4, 5).AddComponent<GUIText>();
			Alcance(Objeto("Vida1", "Untagged", 7, 0, -1)).AddComponent<Vida1>();
			Alcance(Objeto("Vida2", "Untagged", 7, 0, -1)).AddComponent<Vida2>();
			Alcance(Objeto("Vida3", "Untagged", 7, 0, -1)).AddComponent<Vida3>();
			Objeto("Score", "Untagged", 0, 0, 0).AddComponent<Score>();
			break;
		case "GameOver":
			var gameOver = Objeto("GameOver", "Untagged", 0, 0, 0);
			gameOver.AddComponent<AudioSource>();
			gameOver.AddComponent<GameOver>().somclique = clique;
			var partida = Objeto("ScorePartida", "Untagged", 0, 3, 5);
			partida.AddComponent<ScorePartida>().Score = partida.AddComponent<TextMesh>();
			var melhor = Objeto("Melhor", "Untagged", 0, 2, 5);
			melhor.AddComponent<Melhor>().melhor = melhor.AddComponent<TextMesh>();
			Botao("PlayAgain", 0, 0);
			Botao("Exit", 0, -1);
			break;
		}
	}

	static GameObject Objeto(string name, string tag, float x, float y, float z) {
		var o = new GameObject(name) { tag = tag };
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	// A button in front of the camera: a click at (x, y) hits it.
	static void Botao(string tag, float x, float y) {
		Objeto(tag, tag, x, y, 5).AddComponent<Collider>().size = new Vector3(4, 0.8f, 1);
	}

	static GameObject Bola(string tag, float x, float z) {
		var bola = Objeto(tag, tag, x, 0, z);
		bola.AddComponent<Collider>();
		return bola;
	}

	// The box across every lane where the balls reach the player.
	static GameObject Alcance(GameObject o) {
		var c = o.AddComponent<Collider>();
		c.isTrigger = true;
		c.size = new Vector3(14, 2, 1);
		return o;
	}
}
