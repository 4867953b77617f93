using UnityEngine;

public class GunRotation : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{

		transform.Rotate(0, -1, 0);
	          
	}
}
