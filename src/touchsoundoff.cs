using UnityEngine;

public class touchsoundoff : MonoBehaviour {
	
	public Transform character;

	void Start () {	
		
	}
	
	// Update is called once per frame
	void Update () {
		
		foreach (Touch touch in Input.touches)
			
		{
			// Only the first frame of each touch hops; a held finger does not repeat.
			if (touch.phase == TouchPhase.Began && touch.phase != TouchPhase.Ended)
				
			{
				// Zeroing velocity first makes every hop the same height whatever the fall speed.
				character.rigidbody2D.velocity = new Vector2(0,0);
				character.Translate(transform.up *20* Time.fixedDeltaTime);
				
			}		
			
		}
	}

	/// <summary>
	/// OnGUI can run several times a frame, yet GetKeyDown is true for the whole frame, so only the Repaint pass hops.
	/// </summary>
	void OnGUI() {
		if(Input.GetKeyDown("up") && Event.current.type == EventType.Repaint)
		{
			character.rigidbody2D.velocity = new Vector2(0,0);
			character.Translate(transform.up *20* Time.fixedDeltaTime);
			
		}
	} 
}
