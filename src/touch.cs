/*
 * Each touch that begins, or an up-key press, zeroes the character's velocity, shifts it along
 * this object's up axis and plays the tap clip.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class touch : MonoBehaviour {
	
	public Transform character;
	public AudioClip tap; //เสียงตบ

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		foreach (Touch touch in Input.touches) //การสัมผัสหน้าจอ
			
			{
				if (touch.phase == TouchPhase.Began && touch.phase != TouchPhase.Ended)
				
			{
					character.rigidbody2D.velocity = new Vector2(0,0); 
					character.Translate(transform.up *20* Time.fixedDeltaTime); //เด้ง
					audio.PlayOneShot (tap); //เสียงตบ
				
			}		
			
		}
		
	}

	void OnGUI() {
		// Acting only in the Repaint pass keeps one press to one hop, which covers half the touch
		// distance.
		if(Input.GetKeyDown("up") && Event.current.type == EventType.Repaint) //กดสัมผัส
		{
			
			character.rigidbody2D.velocity = new Vector2(0,0);
			character.Translate(transform.up *10* Time.fixedDeltaTime);
			audio.PlayOneShot (tap); //เสียงตบ
		}
	}

}
