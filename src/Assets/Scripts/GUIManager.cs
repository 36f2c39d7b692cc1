/*
 * Keeps one scene-wide object that swaps level prefabs and shows end-of-round overlays. Start
 * collects the level prefabs into gameLevel and spawns the first one. The restart and next-level
 * events from GameEventManager reset the win and lose flags, and the next-level handler replaces
 * the spawned level with gameLevel[levelNumber]. Update spawns the float GUI after a delay when a
 * round ends, removes it when floatGUIActive is set, and adds the share object once levelNumber
 * reaches 1.
 */
using UnityEngine;
using System.Collections;

public class GUIManager : MonoBehaviour {
	private static GUIManager instance;

	public GameObject share;

	public GameObject floatGUI;
	
	public bool gameLose;
	
	public bool gameWin;
	
	public GameObject level0;
	public GameObject level1;
	public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;
    public GameObject level6;
    public GameObject level7;
    public GameObject level8;
    public GameObject level9;
    public GameObject level10;
    public GameObject level11;
    public GameObject level12;
    public GameObject level13;
    public GameObject level14;
    public GameObject level15;
    public GameObject level16;
    public GameObject level17;
    public GameObject level18;
    public GameObject level19;
    public GameObject level20;

	public int levelNumber;
	
	public ArrayList gameLevel;
	
	private GameObject temporaryLevel;

	private GameObject shareStore;
	
	private bool floatGUIControl;
	
	private GameObject temp;

	public bool floatGUIActive;

	private bool isShareActive;

	/// <summary>
	/// Finds an existing GUIManager on first access, or creates a GameObject carrying one if none
	/// exists, so callers get an instance even before Awake runs.
	/// </summary>
	public static GUIManager Instance
	{
		get 
		{
			if(instance == null)
			{
				instance = FindObjectOfType(typeof(GUIManager)) as GUIManager;

				if(instance == null)
				{
					instance = new GameObject("GUIManager").AddComponent<GUIManager>();
				}
			}
			return instance;
		}
	}
	
	/// <summary>
	/// A second GUIManager destroys its own GameObject, so the instance field keeps pointing at the
	/// first one.
	/// </summary>
	void Awake()
	{
		if (instance == null)
		{
			instance = this;
		}
		else if (instance != this)
		{
			Destroy(gameObject);
			return;
		}
	}
	
	/// <summary>
	/// These subscriptions are paired with OnDisable, so a disabled manager is not called through
	/// the static delegates.
	/// </summary>
	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
		GameEventManager.NextLevelGame += NextLevelGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
		GameEventManager.NextLevelGame -= NextLevelGame;
	}

	// Use this for initialization
	void Start ()
	{
		levelNumber = 0;
		gameLose = false;
		gameWin = false;
		floatGUIControl = false;
		floatGUIActive = false;
		// List order is the index used by levelNumber: entry 0 is level0 and entry 20 is level20.
		gameLevel = new ArrayList();
		gameLevel.Add(level0);
		gameLevel.Add(level1);
		gameLevel.Add(level2);
        gameLevel.Add(level3);
        gameLevel.Add(level4);
        gameLevel.Add(level5);
        gameLevel.Add(level6);
        gameLevel.Add(level7);
        gameLevel.Add(level8);
        gameLevel.Add(level9);
        gameLevel.Add(level10);
        gameLevel.Add(level11);
        gameLevel.Add(level12);
        gameLevel.Add(level13);
        gameLevel.Add(level14);
        gameLevel.Add(level15);
        gameLevel.Add(level16);
        gameLevel.Add(level17);
        gameLevel.Add(level18);
        gameLevel.Add(level19);
        gameLevel.Add(level20);
		
		// temporaryLevel keeps the spawned level so that NextLevelGame can destroy it.
		temporaryLevel = Instantiate(gameLevel[0] as GameObject, transform.position, Quaternion.identity) as GameObject;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// With 21 entries, Count - 1 is 20, so a levelNumber of 20 or more is reset to 0.
		if(levelNumber >= gameLevel.Count - 1)
		{
			levelNumber = 0;
		}
		
		if(gameLose || gameWin)
		{

			// floatGUIControl keeps the coroutine from restarting every frame while a flag stays
			// set, and both event handlers clear it for the next round.
			if(floatGUIControl == false)
			{
				StartCoroutine("instantiateFloatGUI");
				floatGUIControl = true;
			}
		}
		
		if(floatGUIActive)
		{
			Destroy(temp);
			floatGUIActive = false;
		}

        //在第二关开始时，添加分享功能
        if (levelNumber >= 1 && isShareActive == false)
        {
            shareStore = Instantiate(share, transform.position, Quaternion.identity) as GameObject;

            isShareActive = true;
        }
	}

    IEnumerator instantiateFloatGUI()
    {
        yield return new WaitForSeconds(2.0f);

        temp = Instantiate(floatGUI, transform.position, Quaternion.identity) as GameObject;
    }
	
	public void ReStartGame()
	{
		iTween.CameraFadeAdd();
		iTween.CameraFadeFrom(iTween.Hash ("amount", 0.8f, "time", 0.8f));
		gameLose = false;
		gameWin = false;
		floatGUIControl = false;
	}
	
	/// <summary>
	/// levelNumber must already hold the next index when this fires, because it selects the prefab,
	/// and the old level is destroyed before its replacement is spawned.
	/// </summary>
	public void NextLevelGame()
	{
		iTween.CameraFadeAdd();
		iTween.CameraFadeFrom(iTween.Hash ("amount", 0.8f, "time", 0.8f));
		gameLose = false;
		gameWin = false;
		floatGUIControl = false;
		Destroy(temporaryLevel);
		
		temporaryLevel = Instantiate(gameLevel[levelNumber] as GameObject, transform.position, Quaternion.identity) as GameObject;
	}
}
