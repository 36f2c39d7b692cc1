/*
 * Moves a Spine-animated hero right and switches its animations between walk, jump and die,
 * reporting wins and losses to the GUI manager. While alive and at x 800 or less it moves right,
 * and flags a win once it passes anchrLowerRight. A jump starts when the shared AnimationContro
 * flag is set; when Spine reports the end of the jump, Update checks the position and either
 * resumes walking or kills the hero. Touching a knife also kills it. ReStartGame, subscribed only
 * while enabled, resets flags, collider, position and animation.
 */
using Spine;
using UnityEngine;

public class HeroAnimation : MonoBehaviour
{  
    public Transform anchrLowerRight ; 
    private SkeletonAnimation skeletonAnimation;
	private bool isJump;
	private bool isDie;
	private bool closeDie;
    private bool jump;
	private bool isWin;
	 
    private void OnEnable()
    {
        GameEventManager.ReStartGame += ReStartGame;
    }

    private void OnDisable()
    {
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start ()
    {
        GameMusicController.Instance.Level05BackMusic();

		 skeletonAnimation = GetComponent<SkeletonAnimation > ();
		 // Clearing both the shared and local jump flags here lets Update start another jump
		 // later.
		 skeletonAnimation.state.End += delegate(Spine.AnimationState state, int trackIndex) {
            if(state.GetCurrent(trackIndex).ToString() == "jump")
			{
				isJump = true;
                AnimationContro.Instance.jump = false;
                jump = false;
            }
		};
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(transform.position.x <= 800  && !isDie)
		{
			// At 90 units per second, a 60 fps frame moves about 1.5 units.
			transform.Translate (Vector3.right* Time.deltaTime * 90);
            if(transform.position .x >=  anchrLowerRight.transform.position.x && !isWin)
            {
                GUIManager.Instance.gameWin = true;
                isWin = true;
            }
        }
        // The local flag stops the animation restarting every frame while the shared flag stays
        // true, and the collider stays off so nothing triggers mid-jump.
        if( AnimationContro.Instance.jump == true  && !jump)
        {
            GetComponent<Collider2D>().enabled = false;
            skeletonAnimation.state.SetAnimation(0, "jump", false);
            jump = true;
        }
		if(isJump)
		{
			if(transform.position.x <= 15)
			{
				GetComponent<Collider2D>().enabled = true;
				skeletonAnimation.state.SetAnimation(0, "walk", true);
				isJump = false;
			}else if(transform.position.x >= 15 && !closeDie)
			{
                AnimationContro.Instance.closeDie = true;
                closeDie = true;
				isDie = true;
				GameMusicController.Instance.DieSaw();
				skeletonAnimation.state.SetAnimation(0, "die", false);
				GUIManager.Instance.gameLose = true;
			}
		}

	}

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Knife1")
        {
			GameMusicController.Instance.DieLevel18();
			AnimationContro.Instance.enterTrump1 = true;
			isDie = true;
			skeletonAnimation.state.SetAnimation(0, "die", false);
			GUIManager.Instance.gameLose = true;
        }
		if(other.tag == "Knife2")
		{
			GameMusicController.Instance.DieLevel18();
			AnimationContro.Instance.enterTrump2 = true;
			isDie = true;
			skeletonAnimation.state.SetAnimation(0, "die", false);
			GUIManager.Instance.gameLose = true;
		}
    }
	[ContextMenu ("ReStartGame")]
	public void ReStartGame()
	{
		isWin = false;
		isJump = false;
		isDie  = false;
		closeDie = false;
		GetComponent<Collider2D>().enabled = true;
		transform.position = new Vector3(-895.6f ,-221.5f ,-0.1f );
		skeletonAnimation.state.SetAnimation(0, "walk", true);
	}
}
