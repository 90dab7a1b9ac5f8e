/*
 * When the ball hits this wall, adds a point to the ball's own score, shows it, and loads ballwin
 * at ten.
 */
using UnityEngine;

public class leftwalltrig : MonoBehaviour {
	
	// Use this for initialization
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {   	
	}
	void OnCollisionEnter2D(Collision2D collision){
		if (collision.gameObject.tag == "ball") { 
			// The count is kept on the ball, so both walls add to it.
			Ballcontrol getscore= collision.gameObject.GetComponent<Ballcontrol>();
			GUIText textcomp= GameObject.Find("GUI Text").GetComponent<GUIText> ();
			textcomp.text = "Ball Score:"+ (getscore.score+=1);
		
			if(getscore.score == 10)
			{
				Application.LoadLevel("ballwin");
			}
		}
	}
}
