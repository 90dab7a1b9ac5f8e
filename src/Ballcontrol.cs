/*
 * Drives the ball from the Horizontal and Vertical axes; Fire2 boosts its speed, and the wall
 * scripts raise its score.
 */
using UnityEngine;

public class Ballcontrol : MonoBehaviour {
	// Use this for initialization
	private float keyboardSpeed;
	public int score;

	void Start () {
		
		keyboardSpeed = 20f;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire2"))
		{
			keyboardSpeed = 60f;
		}
		   	
	}
	void FixedUpdate(){
		// A Fire2 boost of 60 drops by 5 each physics step, so it is back at 20 after eight steps.
		if (keyboardSpeed > 20) {
			keyboardSpeed -= 5;
		}
		float h= Input.GetAxis("Horizontal")*keyboardSpeed*Time.deltaTime;
		float v = Input.GetAxis ("Vertical") * keyboardSpeed * Time.deltaTime;
		rigidbody2D.velocity = new Vector2 (keyboardSpeed * h, keyboardSpeed * v);
		}
	
}
