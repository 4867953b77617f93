/*
 * Tracks health for one object. The ApplyDamage call that first drops health from above zero to
 * zero or below destroys the object, adds scoreValue to ScoreManager.score and to the saved
 * "SCORE", and increments the static Counter shared by all instances.
 */
using UnityEngine;

public class Damage : MonoBehaviour
{

	public int scoreValue;
	public Rigidbody Bottle;
	public float BottleHealth = 100;
	public static int Counter = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void ApplyDamage(float damage)
	{
		BottleHealth -= damage;


		if(BottleHealth <= 0 && BottleHealth + damage > 0)
		{
			Destroy(gameObject);
			ScoreManager.score = ScoreManager.score + scoreValue;
			PlayerPrefs.SetInt ("SCORE", PlayerPrefs.GetInt("SCORE")+ scoreValue);
			Debug.Log("Score: " + PlayerPrefs.GetInt("SCORE"));
			Counter++;

		}
		Debug.Log("WTF: " +Counter);

	
	}


}
