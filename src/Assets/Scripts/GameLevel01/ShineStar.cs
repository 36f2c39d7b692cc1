/*
 * Spins the star and slides it again and again from its start position, and keeps it hidden until
 * AnimationContro's star flag is set.
 */
using UnityEngine;

public class ShineStar : MonoBehaviour {
	
	Vector3 originalPosition;
	Vector3 zeroPosition;
	float distance;
	// Use this for initialization
	void Start () {
		originalPosition = transform.position;
		zeroPosition = new Vector3 (124, -61, -0.1f);;
		distance = 0f;
		renderer.enabled = false;
	}

	// Update is called once per frame
	void Update () {

		transform.Rotate(Vector3.back * Time.deltaTime * 200,Space.Self);
		
		if(distance < 20){
			// The speed is the length of (origin − zeroPosition) per second; e.g. an origin at
			// (144, -61, -0.1) moves 20 units/s and snaps back after about one second.
			transform.Translate((originalPosition - zeroPosition)* Time.deltaTime,Space.World);
			distance = Vector3.Distance(originalPosition,transform.position);
		}else{
			transform.position = originalPosition;
			distance = 0;
		}

		if (AnimationContro.Instance.star) {
			renderer.enabled = true;
		}
	}
}
