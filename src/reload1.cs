using UnityEngine;

public class reload1 : MonoBehaviour {
	// This script serves to reload the level 
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Fire2 here restarts the match by reloading "jampong".
		if(Input.GetButtonDown("Fire2"))
		{
			Application.LoadLevel("jampong");
		}	   	
	}
}
