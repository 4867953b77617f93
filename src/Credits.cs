/*
 * Credits scene: resets the time scale, plays its audio, and returns to scene 0 on Escape or when
 * a tween calls OnTweenFinished.
 */
using UnityEngine;

public class Credits : MonoBehaviour
{
    void Start()
    {
		Time.timeScale = 1;
		GetComponent<AudioSource>().Play();
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(0);
        }
	}

    public void OnTweenFinished()
    {
        Application.LoadLevel(0);
    }
}
