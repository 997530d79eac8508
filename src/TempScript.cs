using UnityEngine;


/// <summary>
/// Empty behaviour; attaching it to an object adds no runtime effect.
/// </summary>
public class TempScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
