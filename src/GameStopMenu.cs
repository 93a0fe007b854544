/*
 * Pause menu that stays hidden at zero scale until Show drops its panel in from above. Continue
 * and retry both call OnMenu on the FlyUICtrl found on a_FlyUICamera, and retry first reloads
 * through the loading scene.
 */
using UnityEngine;

public class GameStopMenu : MonoBehaviour {

	public tk2dButton continueButton;
	public tk2dButton retryButton;
	public tk2dButton settingButton;
	public tk2dButton levelButton;

	public GameObject menu;

	void Start () {
		// Zero scale hides the menu while its object stays active.
		Hide();

		continueButton.ButtonPressedEvent += OnContinue;
		retryButton.ButtonPressedEvent += OnRetry;
		settingButton.ButtonPressedEvent += OnSetting;
		levelButton.ButtonPressedEvent += OnLevelSelect;
	}

	void OnLevelSelect(tk2dButton button)
	{
		SceneCtrl.LoadPage("LevelSelect");
	}

	void OnSetting(tk2dButton button)
	{
		SceneCtrl.LoadPage("GameSetting");
	}

	void OnRetry(tk2dButton button)
	{
		LoadingCtrl.ChangeScene("LoadLevelScene");
		
		GameObject.Find("a_FlyUICamera").GetComponent<FlyUICtrl>().OnMenu(null);
	}
	
	void OnContinue(tk2dButton button)
	{
		GameObject.Find("a_FlyUICamera").GetComponent<FlyUICtrl>().OnMenu(null);
	}




	// Update is called once per frame
	void Update () {
	
	}

	public void Hide()
	{
		transform.localScale = new Vector3(0.0f,0.0f,0.0f);
		
	}

	public void Show()
	{
		transform.localScale = new Vector3(1.0f,1.0f,1.0f);

		// The panel starts 400 units above its rest height and eases down to y 0 over half a
		// second, overshooting slightly with easeOutBack.
		menu.transform.localPosition = new Vector3(0,400,menu.transform.localPosition.z);

		iTween.MoveTo(menu, iTween.Hash("y", 0,"time", 0.5,"islocal", true,"easeType",iTween.EaseType.easeOutBack));		
	}
}
