/*
 * Hides the "addon" button on click and requests a rewarded video. Each frame it polls the static
 * reward flag from admobdemo and grants 50 time in mode 1 or 1500 score in mode 0.
 */
using UnityEngine;

public class addonClick : MonoBehaviour
{
	public GameObject addonbut;


	// Use this for initialization
	void Start ()
	{
		addonbut = GameObject.Find ("addon");
	}

	// Update is called once per frame
	void Update ()
	{
		if (admobdemo.getReward == true) {
			addonbut.SetActive (false);
			if (MapLoader.Mode == 1) {
				GameObject.Find ("top").GetComponent<Menu> ().timeinc (50f);
			} else if (MapLoader.Mode == 0) {
			
				GameObject.Find ("top").GetComponent<Menu> ().cresetescor (1500);
			}
			// Resetting the flag makes each reward apply once. Without it, Update would grant the
			// bonus again on every frame.
			admobdemo.getReward = false;

		}
	}

	void OnMouseDown ()
	{
		addonbut.SetActive (false);
		admob.Admob.Instance ().showRewardedVideo ();
	}


	
}
