/*
 * Moves this paddle up and down with the Vertical1 axis and counts ball hits in pscore, which the
 * second paddle also adds to; ten hits load paddlewin.
 */
using UnityEngine;

public class Paddlecontrol : MonoBehaviour {

	// Use this for initialization
	public int pscore;
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	}
	void FixedUpdate(){
		float speed = 13;
		float h = 0; 
		float v= Input.GetAxis("Vertical1")*speed*Time.deltaTime;
		transform.position += new Vector3(h,v,0);
		}

	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.tag == "ball") { 

			GUIText ptextcomp= GameObject.Find("GUI Text 1").GetComponent<GUIText> ();
			ptextcomp.text = "Paddle Score:"+ (pscore+=1);
		
			// Only a count of exactly 10 loads the scene.
			if(pscore == 10)
			{

				Application.LoadLevel("paddlewin");
			}
		}
	}
}
