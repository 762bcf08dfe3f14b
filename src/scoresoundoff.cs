using UnityEngine;

public class scoresoundoff : MonoBehaviour
{
	
	/// <summary>
	/// Static, so the total survives scene reloads until OnLevelWasLoaded resets it; kept as float
	/// to match the PlayerPrefs "high" key.
	/// </summary>
	public static float scores = 0; //คะแนน
	public Transform bottle;
	public int highscore;
	private static int bottles;
	public GUIText bot;
	public GUIText text;

	/// <summary>
	/// Saves the best score when a scene starts, so a run ended by ReloadLevel is recorded on the
	/// next load.
	/// </summary>
	void Awake() //บันทึกคะแนนสูงสุด
    {
		if (scores>PlayerPrefs.GetFloat ("high")) {
			PlayerPrefs.SetFloat ("high",scores);
		} //set high
	}

	/// <summary>
	/// Unity passes the level index here.
	/// </summary>
	void OnLevelWasLoaded (int level)
	{
		scores = 0;		//คะแนนเป็น 0
		bottles = 0;	//ขวดเป็น 0

	}

	public void OnTriggerEnter2D (Collider2D col)	//ชนสิ่งกีดขวาง
	{
		if(col.tag == "score")	//คะแนนเพิ่ม 1 point
			{
				scores ++;
			}
		// A bottle adds 10 points, so one bottle and two markers make 12.
		if(col.tag == "player")	//ขวดเพิ่ม 1 ขวด และ คะแนนเพิ่ม 10 point
			{
				scores +=10;
				// The move scales with deltaTime, so its distance depends on frame rate.
				bottle.transform.Translate(Vector2.up *200*Time.deltaTime);
				bottles ++;
			}
		}
	void OnGUI()
	{
		text.text = "Score: "+ scores; //แสดงคะแนน
		bot.text = "X " + bottles;	//แสดงขวด
	}
	void ReloadLevel()	//เริ่มเล่นใหม่
	{
		Application.LoadLevel(Application.loadedLevel);
	}
	void gameover()	//score สูงสุด
	{
		if (scores>PlayerPrefs.GetFloat ("high")) {
			PlayerPrefs.SetFloat ("high",scores);
		}	//set high
	}
}
