/*
 * Loading screen that widens a lights bar each frame, then loads the scene that ChangeScene
 * stored.
 */
using UnityEngine;
using System.Collections;

public class LoadingCtrl : MonoBehaviour {
	
	public tk2dTiledSprite lights;


	public static string sceneName = null;
	private bool loadlevelnow = false;
	// Use this for initialization
	void Start () {
		loadlevelnow = false;
	}
	
	// Update is called once per frame
	void Update () {
		lights.dimensions = new Vector2(lights.dimensions.x+Time.deltaTime*300,29.9f);
		if(lights.dimensions.x>250&&!loadlevelnow)
		{
			// The flag starts the load only once, since the width keeps growing.
			loadlevelnow = true;
			StartCoroutine(loadlevel(1f));
		}
			
	}
	
	IEnumerator loadlevel(float delay)
	{
		yield return new WaitForSeconds(delay);
		Debug.Log("ads showing ");
		AdsHandler.Instance.LoadAd();
		Application.LoadLevel(sceneName);
		
	}
	
	public static void ChangeScene(string name)
	{
		sceneName = name;
		Application.LoadLevel ("Loading");
	}
}
