/*
 * Reset shows the first help page and hides all others.
 */
using UnityEngine;

public class GameHelp : MonoBehaviour {

	public GameObject[] pages;

	public void Reset()
	{
		for (int i = 0; i < pages.Length; i++)
		{
			pages[i].SetActive(i == 0);
		}
	}
}
