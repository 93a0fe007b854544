// Plain stand-ins for the 2D Toolkit, iTween and the ad service, not those plug-ins: only what the scripts use.
using UnityEngine;

public class tk2dButton : MonoBehaviour {
	public delegate void ButtonHandler(tk2dButton source);
	public ButtonHandler ButtonPressedEvent;
}

public class tk2dTiledSprite : MonoBehaviour { public Vector2 dimensions; }

public class AdsHandler {
	public static AdsHandler Instance = new();
	public void LoadAd() => Debug.Log("ad loaded");
}

public class iTween : MonoBehaviour {
	public enum EaseType { easeOutBack }
	GameObject target;
	object[] args;
	Vector3 from;
	float time;

	/// <summary>
	/// Returns the array itself, where iTween builds a Hashtable; Value reads the entry after each
	/// key.
	/// </summary>
	public static object[] Hash(params object[] args) => args;

	public static void MoveTo(GameObject target, object[] args) {
		new iTween { target = target, args = args, from = target.transform.localPosition };
	}

	void Update () {
		time += Time.deltaTime;
		float s = Math.Min(time / Value("time", 1), 1) - 1, e = 1 + s * s * (2.70158f * s + 1.70158f);
		target.transform.localPosition = new(from.x + (Value("x", from.x) - from.x) * e, from.y + (Value("y", from.y) - from.y) * e, from.z);
	}

	float Value(string key, float otherwise) {
		int i = Array.IndexOf(args, key);
		return i < 0 ? otherwise : Convert.ToSingle(args[i + 1]);
	}
}
