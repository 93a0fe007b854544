// The host: it plays the engine's part.
using System.Reflection;
using UnityEngine;

static class Program {
	// Fills button and object fields as a level file would.
	static GameObject Add(Type type, string name) {
		// The GameObject constructor puts each new object in the scene list.
		var added = (GameObject)Activator.CreateInstance(type);
		added.name = name;
		// Recursion stops after one level, as neither matched type has a field of either type.
		foreach (var field in type.GetFields())
			if (field.FieldType == typeof(tk2dButton) || field.FieldType == typeof(GameObject))
				field.SetValue(added, Add(field.FieldType, field.Name));
		return added;
	}

	static void Load(string level) {
		if (level == "Menu")
			new SceneCtrl { pages = new[] { Add(typeof(GameStartMenuCtrl), "GameStartMenu"), new GameObject { name = "LevelSelect" }, new GameObject { name = "GameSetting" },
				new GameHelp { name = "Help", pages = new[] { new GameObject { name = "help 1" }, new GameObject { name = "help 2" } } } } };
		if (level == "LoadLevelScene")
			((FlyUICtrl)Add(typeof(FlyUICtrl), "a_FlyUICamera")).stopMenu = (GameStopMenu)Add(typeof(GameStopMenu), "GameStopMenu");
		if (level == "Loading")
			new LoadingCtrl { lights = new tk2dTiledSprite { name = "lights" } };
	}

	static void Call(string method) {
		// ToList snapshots the scene because Update or Start may add objects, such as the iTween
		// made by a page change.
		foreach (var active in GameObject.scene.Where(found => found.activeSelf).ToList())
			active.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(active, null);
	}

	static void Main(string[] args) {
		Application.LoadLevel(args[0]);
		// Fifteen frames of 1/30 s give 0.5 s, the time SceneCtrl gives its slide.
		Time.deltaTime = 1 / 30f;
		foreach (var word in args) {
			// A word naming an active button presses it; any other word, the level name first,
			// runs fifteen frames.
			if (GameObject.Find(word) is tk2dButton button)
				button.ButtonPressedEvent(button);
			else for (int frame = 0; frame < 15; frame++) {
				Call("Update");
				if (Application.levelToLoad != null) {
					GameObject.scene.Clear();
					Load(Application.loadedLevelName = Application.levelToLoad);
					Application.levelToLoad = null;
					Call("Start");
				}
			}
			// Objects with no name, such as running iTweens, are left out of the list.
			Console.WriteLine(Application.loadedLevelName + ": " + string.Join(", ", GameObject.scene.Where(found => found.activeSelf && found.name != null && found is not tk2dButton)));
		}
	}
}
