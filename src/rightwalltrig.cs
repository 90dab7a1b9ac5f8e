/*
 * Scores the same way as the left wall: each ball hit adds to the score kept on the ball's
 * Ballcontrol.
 */
using UnityEngine;

public class rightwalltrig : MonoBehaviour {
	
	// Use this for initialization
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {   	
	}
	void OnCollisionEnter2D(Collision2D collision){
		if (collision.gameObject.tag == "ball") { 
			Ballcontrol getscore= collision.gameObject.GetComponent<Ballcontrol>();
			GUIText textcomp= GameObject.Find("GUI Text").GetComponent<GUIText> ();
			textcomp.text = "Ball Score:"+ (getscore.score+=1);
		
			// Both walls raise one counter, so ballwin loads on the tenth hit across the two
			// walls.
			if(getscore.score == 10)
			{
				Application.LoadLevel("ballwin");
			}
		}
	}
}
