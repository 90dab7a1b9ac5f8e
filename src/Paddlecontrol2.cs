/*
 * Moves a second paddle with the Vertical2 axis, a little slower than the first, and credits its
 * ball hits to the shared paddle score.
 */
using UnityEngine;

public class Paddlecontrol2 : MonoBehaviour {
	// Use this for initialization
		void Start () {

		
	}
		
		// Update is called once per frame
		void Update () {
		}
		void FixedUpdate(){
		float speed = 10;
		float h = 0; 
		float v= Input.GetAxis("Vertical2")*speed*Time.deltaTime;
		transform.position += new Vector3(h,v,0);
			}

	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.tag == "ball") { 

			// Hits go into the Paddlecontrol on Cube 1, so both paddles raise one count toward 10.
			Paddlecontrol getscore = GameObject.Find("Cube 1").GetComponent<Paddlecontrol>();
			GUIText ptextcomp= GameObject.Find("GUI Text 1").GetComponent<GUIText> ();
			ptextcomp.text = "Paddle Score:"+ (getscore.pscore+=1);
			
			if(getscore.pscore == 10)
			{
				
				Application.LoadLevel("paddlewin");
			}
		}
	}
}
