using UnityEngine;

public class ScoreManager : MonoBehaviour
{
	// The level's score: Damage adds each destroyed bottle's value, General shows it when the level is complete.
	public static int score;

	// Use this for initialization
	void Start()
	{
		score = 0;
	}
}
