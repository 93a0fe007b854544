using UnityEngine;

public class GameStartMenuCtrl : MonoBehaviour {

	public tk2dButton startButton;
	public tk2dButton settingButton;
	public tk2dButton helpButton;
	public tk2dButton exitButton;
	public tk2dButton moregamenbutton;


	// Use this for initialization
	void Start () {
		startButton.ButtonPressedEvent += OnStart;
		settingButton.ButtonPressedEvent += OnSetting;
		helpButton.ButtonPressedEvent += OnHelp;
		moregamenbutton.ButtonPressedEvent += OnMore;
		exitButton.ButtonPressedEvent += OnExit;
	}

	void OnExit(tk2dButton button)
	{
		Application.Quit();
	}

	void OnMore(tk2dButton button)
	{
		// The web page opens in the store app where there is one, else in a browser.
		try
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
		}
		catch
		{
			Application.OpenURL("market://search?q=pub:ExampleStudio");
		}
	}

	void OnHelp(tk2dButton button)
	{
		SceneCtrl.StartChangePage("Help",SceneCtrl.down);
		// Resets the help page on every visit. This needs an active object named "Help" with a
		// GameHelp component, or it throws.
		GameObject.Find("Help").GetComponent<GameHelp>().Reset();
	}

	void OnSetting(tk2dButton button)
	{
		SceneCtrl.StartChangePage("GameSetting",SceneCtrl.right);
	}   

	// Update is called once per frame
	void Update () {
	
	}

	void OnStart(tk2dButton button)
	{
		SceneCtrl.StartChangePage("LevelSelect",SceneCtrl.up);
	}
}
