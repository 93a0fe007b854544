using UnityEngine;

public class SceneCtrl : MonoBehaviour {

	// Where the next page starts, so that it slides up, down or right into place.
	public static Vector3 up = new Vector3(0,-400,0);
	public static Vector3 down = new Vector3(0,400,0);
	public static Vector3 right = new Vector3(-400,0,0);

	// Static, so it survives the load of "Menu".
	public static string pageName = null;

	public GameObject[] pages;
	static GameObject[] allPages;

	void Start () {
		allPages = pages;
		StartChangePage(pageName ?? pages[0].name, new Vector3(0,0,0));
	}

	public static void StartChangePage(string name, Vector3 from)
	{
		foreach (GameObject page in allPages)
		{
			page.SetActive(page.name == name);
		}
		GameObject next = GameObject.Find(name);
		next.transform.localPosition = from;
		iTween.MoveTo(next, iTween.Hash("x", 0,"y", 0,"time", 0.5,"islocal", true,"easeType",iTween.EaseType.easeOutBack));
	}

	public static void LoadPage(string name)
	{
		pageName = name;
		Application.LoadLevel("Menu");
	}
}
