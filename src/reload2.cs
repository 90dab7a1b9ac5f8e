using UnityEngine;

public class reload2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Fire2 reloads "jampong", starting a fresh match.
		if(Input.GetButtonDown("Fire2"))
		{
			Application.LoadLevel("jampong");
		}	   	
	}
}
