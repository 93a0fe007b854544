// A plain stand-in for the Unity engine, not Unity: only what the scripts use, each object holding at most one script.
namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z) {
	public override string ToString() => $"({x}, {y}, {z})";
}

public record WaitForSeconds(float seconds);

public class Transform {
	public Vector3 localPosition, localScale = new(1, 1, 1);
}

public class GameObject {
	public static List<GameObject> scene = new();
	public string name;
	public bool activeSelf = true;
	public Transform transform = new();

	public GameObject() { scene.Add(this); }
	public void SetActive(bool value) { activeSelf = value; }
	public static GameObject Find(string name) => scene.Find(found => found.activeSelf && found.name == name);
	public T GetComponent<T>() where T : class => this as T;
	public override string ToString() => $"{name} {transform.localPosition} {transform.localScale}";
}

public class MonoBehaviour : GameObject {
	public void StartCoroutine(System.Collections.IEnumerator routine) { while (routine.MoveNext()) { } }
}

public static class Time { public static float deltaTime; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Application {
	public static string loadedLevelName, levelToLoad;
	// Loaded by the host at the end of the frame.
	public static void LoadLevel(string name) { levelToLoad = name; }
	public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	public static void Quit() => Console.WriteLine("Quit");
}
