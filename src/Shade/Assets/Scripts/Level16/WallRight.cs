/*
 * Moves the wall left at 50 units per second until isDrink is set by a drink or a wall hit. After
 * a win it moves right at 500 units per second back to x = 1350, where ReStartGame also places it.
 */
using UnityEngine;

public class WallRight : MonoBehaviour {

	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Update is called once per frame
	void Update () {
		if (!AnimationContro.Instance.isDrink) {
			transform.Translate (Vector3.left * Time.deltaTime * 50f);
				}

		if (GUIManager.Instance.gameWin) {
			if(transform.position.x < 1350f){
				transform.Translate(Vector3.right * Time.deltaTime * 500f);
			}
				}


	}//update

	public void ReStartGame(){
		transform.position = new Vector3 (1350f,-310f,-0.2f);
	}
}//class
