using UnityEngine;

public class backbtn : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnMouseDown()
	{
		// HomeScene must be included in the build settings or loading fails.
		Application.LoadLevel ("HomeScene");
	}
}
