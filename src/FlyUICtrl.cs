/*
 * The menu button toggles the stop menu: shown when its x scale is zero, hidden otherwise.
 */
using UnityEngine;

public class FlyUICtrl : MonoBehaviour {

	public tk2dButton menuButton;
	public GameStopMenu stopMenu;

	void Start () {
		menuButton.ButtonPressedEvent += OnMenu;
	}

	public void OnMenu(tk2dButton button)
	{
		if (stopMenu.transform.localScale.x == 0)
			stopMenu.Show();
		else
			stopMenu.Hide();
	}
}
