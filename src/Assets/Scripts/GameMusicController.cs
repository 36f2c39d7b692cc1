/*
 * Holds the game's sound clips as public fields and gives each one a named method that forwards it
 * to a player, so game code calls one method per sound. Level music for levels one to five goes to
 * BackgroundMusicController, and every other clip, including the other music clips, goes to
 * EffectMusicController. The component is a scene-surviving singleton: the first instance is kept
 * and its clip fields are the ones used, while later copies are destroyed in Awake.
 */
using UnityEngine;

//游戏背景音乐和音效控制器
public class GameMusicController : MonoBehaviour
{
    //声音文件
    public AudioClip gameWin;

    public AudioClip gameLose;

    public AudioClip button;

    //第一关
    public AudioClip faceSmile1;

    public AudioClip faceSmile2;

    public AudioClip soundTV;

    public AudioClip say1;

    public AudioClip say2;

    public AudioClip say3;

    /// <summary>
    /// One of five clips handed to BackgroundMusicController rather than the effect player; the
    /// others are level02 to level05BackMusic.
    /// </summary>
    public AudioClip level01BackMusic;

    public AudioClip turnOnTV;

    public AudioClip touchElectic;

    public AudioClip win;

    public AudioClip clickTVButton;


    //第二关
    public AudioClip level02BackMusic;

    public AudioClip eatCandy;

    public AudioClip dieLevel02;

    public AudioClip winLevel02;

    //第三关
    public AudioClip level03BackMusic;

    public AudioClip openManDoor;

    public AudioClip openWemonDoor;

    public AudioClip clickKey;

    public AudioClip dieKey;

    public AudioClip clickSign;

    public AudioClip water;

    public AudioClip plantEatHero;

    public AudioClip run;


    //第四关
    public AudioClip level04BackMusic;

    public AudioClip clickPipe;

    public AudioClip smoke;

    public AudioClip change1;

    public AudioClip change2;

    public AudioClip change3;

    public AudioClip warn;

    public AudioClip smileLevel04;


    //第五关
    public AudioClip level05BackMusic;
    /// <summary>
    /// Played by Fire(bool), which can loop it; see that method for how a loop interacts with the
    /// other looped clips.
    /// </summary>
    public AudioClip fire;
    public AudioClip fireDown;
    public AudioClip lighting;
    public AudioClip badSmile;
    public AudioClip upBow;
    public AudioClip shoot;
    public AudioClip badManRun;
    public AudioClip smileWin;

    //第六关
    public AudioClip rora;
    public AudioClip bullRun;
    public AudioClip killBull;
    public AudioClip waveSword;
    public AudioClip girlSmile1;
    public AudioClip girlSmile2;
    public AudioClip heroSay;
    public AudioClip heroSmile;
    public AudioClip insect;
    /// <summary>
    /// Despite the name, BackMusic() sends this clip to the effect player as a one-shot, so its
    /// volume follows the sound-effect setting.
    /// </summary>
    public AudioClip backMusic;

    //第七关
    public AudioClip explore;

    //第八关
    public AudioClip driveCar;

    //第九关
    public AudioClip heroWalk;
    public AudioClip eletric;

    //第十关
    public AudioClip smallHead;

    public AudioClip bigHead;

    public AudioClip clickSton;

    public AudioClip clickPhone;

    public AudioClip clickTime;

    //第十一关
    public AudioClip level11Run;

    public AudioClip pole;

    public AudioClip btnLevel11;

    public AudioClip bumpRedLine;

    //第十三关
    public AudioClip level13BackMusic;

    public AudioClip carTurn;

    public AudioClip carDown;

    public AudioClip gun;

    public AudioClip level13Btn;

    public AudioClip rollStone;

    //第十四关
    public AudioClip manLeve14;

    public AudioClip poleBreak;

    public AudioClip dieLevel14;

    public AudioClip greenBtn;

    public AudioClip redBtn;

    //第十五关
    public AudioClip smileLevel15;

    //第十六关
    public AudioClip drink;

    public AudioClip dieLevel16;

    public AudioClip wall;

    //第十七关
    public AudioClip smilelevel17;

    public AudioClip level17Smile1;

    public AudioClip level17Smile2;

    public AudioClip level17Smile3;

    public AudioClip jump;

    public AudioClip dieLevel18;

    public AudioClip dieSaw;


    //第十九关
    public AudioClip music1;

    public AudioClip music2;

    public AudioClip music3;

    public AudioClip music4;

    public AudioClip music5;

    public AudioClip music6;

    public AudioClip music7;

    public AudioClip roarLevel19;

    public AudioClip javelin;

    public AudioClip level19Error;

    public AudioClip fix;

    public AudioClip no;

    //音频实例对象
    static GameMusicController instance = null;

    //返回实例对象
    public static GameMusicController Instance
    {
        get
        {
            if (instance == null)
            {
                // An existing component in the loaded scenes is preferred, so a scene copy with
                // its clips filled in wins over a new, empty one.
                instance = FindObjectOfType(typeof(GameMusicController)) as GameMusicController;

                if (instance == null)
                {
                    // A fallback object created here has no clips assigned, and this class never
                    // uses the AudioSource added to it, because playback goes to the other
                    // controllers.
                    instance = new GameObject("GameMusicController").AddComponent<GameMusicController>();

                    instance.gameObject.AddComponent<AudioSource>();
                }
            }

            return instance;
        }
    }

    //在第一次加载时如果不存在就创建实例对象
    void Awake()
    {
        if (instance == null)
        {
            // The first copy to wake becomes the instance and survives scene loads, keeping its
            // clip fields for the whole run.
            instance = this;

            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
        {
            // A copy in a later scene is removed, so its clip fields are never used even if they
            // differ.
            Destroy(gameObject);

            return;
        }
    }

    //背景音乐
    public void GameWin()
    {
        // Plain one-shot: it plays over any sound already on the effect player and leaves a looped
        // clip running.
        EffectMusicController.Instance.Play(gameWin);
    }

    public void GameLose()
    {
        EffectMusicController.Instance.Play(gameLose);
    }

    public void Button()
    {
        // Plays this component's button clip, which is separate from the Resources-loaded clip
        // used by EffectMusicController.PlayButtonAudio.
        EffectMusicController.Instance.Play(button);
    }

    public void FaceSmile1()
    {
        EffectMusicController.Instance.Play(faceSmile1);
    }

    public void FaceSmile2()
    {
        EffectMusicController.Instance.Play(faceSmile2);
    }

    public void SoundTV()
    {
        EffectMusicController.Instance.Play(soundTV);
    }

    public void Say1()
    {
        EffectMusicController.Instance.Play(say1);
    }

    public void Say2()
    {
        EffectMusicController.Instance.Play(say2);
    }

    public void Say3()
    {
        EffectMusicController.Instance.Play(say3);
    }

    public void Level01BackMusic()
    {
        // Music for this level goes to BackgroundMusicController.Instance, so it leaves the effect
        // player's clip and loop state untouched.
        BackgroundMusicController.Instance.Play(level01BackMusic);
    }

    public void TurnOnTV()
    {
        EffectMusicController.Instance.Play(turnOnTV);
    }

    public void TouchElectic()
    {
        EffectMusicController.Instance.Play(touchElectic);
    }

    public void Win()
    {
        EffectMusicController.Instance.Play(win);
    }

    public void ClickTVButton()
    {
        EffectMusicController.Instance.Play(clickTVButton);
    }


    //第二关

    public void Level02BackMusic()
    {
        BackgroundMusicController.Instance.Play(level02BackMusic);
    }

    public void EatCandy()
    {
        EffectMusicController.Instance.Play(eatCandy);
    }

    public void DieLevel02()
    {
        EffectMusicController.Instance.Play(dieLevel02);
    }

    public void WinLevel02()
    {
        EffectMusicController.Instance.Play(winLevel02);
    }

    //第三关
    public void Level03BackMusic()
    {
        BackgroundMusicController.Instance.Play(level03BackMusic);
    }

    public void OpenManDoor()
    {
        EffectMusicController.Instance.Play(openManDoor);
    }

    public void OpenWomenDoor()
    {
        // OpenWomenDoor, PickKey and PickKeyDie play openWemonDoor, clickKey and dieKey; search by
        // field name when tracing a sound to its method.
        EffectMusicController.Instance.Play(openWemonDoor);
    }

    public void PickKey()
    {
        EffectMusicController.Instance.Play(clickKey);
    }

    public void PickKeyDie()
    {
        EffectMusicController.Instance.Play(dieKey);
    }

    public void ClickSign()
    {
        EffectMusicController.Instance.Play(clickSign);
    }

    public void Water()
    {
        EffectMusicController.Instance.Play(water);
    }

    public void PlantEatHero()
    {
        EffectMusicController.Instance.Play(plantEatHero);
    }

    public void Run()
    {
        EffectMusicController.Instance.Play(run);
    }

    //第四关

    public void Level04BackMusic()
    {
        BackgroundMusicController.Instance.Play(level04BackMusic);
    }

    public void ClickPipe()
    {
        EffectMusicController.Instance.Play(clickPipe);
    }

    public void Smoke()
    {
        EffectMusicController.Instance.Play(smoke);
    }

    public void Change1()
    {
        // Change1 to Change3 each play their own clip; nothing here puts them in order.
        EffectMusicController.Instance.Play(change1);
    }

    public void Change2()
    {
        EffectMusicController.Instance.Play(change2);
    }

    public void Change3()
    {
        EffectMusicController.Instance.Play(change3);
    }

    public void Warn()
    {
        EffectMusicController.Instance.Play(warn);
    }

    public void SmileLevel04()
    {
        EffectMusicController.Instance.Play(smileLevel04);
    }

    //第五关
    public void Level05BackMusic()
    {
        // Level05BackMusic is the last method routed to BackgroundMusicController; from level six
        // on, every sound goes to the effect player.
        BackgroundMusicController.Instance.Play(level05BackMusic);
    }

    public void Fire(bool temp)
    {
        // temp is the loop flag: Fire(true) assigns fire to the effect source and loops it until
        // EffectMusicController.Instance.Stop() is called, while Fire(false) plays it once in the
        // same way. Because it replaces the source's assigned clip, a later Eletric(true) or
        // Level13BackMusic(true) cuts the fire loop off, but one-shots such as Shoot() play over
        // it.
        EffectMusicController.Instance.Play(fire, temp);
    }

    public void FireDown()
    {
        EffectMusicController.Instance.Play(fireDown);
    }

    public void Lighting()
    {
        EffectMusicController.Instance.Play(lighting);
    }

    public void BadSmile()
    {
        EffectMusicController.Instance.Play(badSmile);
    }

    public void UpBow()
    {
        EffectMusicController.Instance.Play(upBow);
    }

    public void Shoot()
    {
        EffectMusicController.Instance.Play(shoot);
    }
    public void BadManRun()
    {
        EffectMusicController.Instance.Play(badManRun);
    }

    public void SmileWin()
    {
        EffectMusicController.Instance.Play(smileWin);
    }

    //第六关
    public void Rora()
    {
        EffectMusicController.Instance.Play(rora);
    }

    public void BullRun()
    {
        EffectMusicController.Instance.Play(bullRun);
    }

    public void KillBull()
    {
        EffectMusicController.Instance.Play(killBull);
    }

    public void WaveSword()
    {
        EffectMusicController.Instance.Play(waveSword);
    }

    public void GirlSmile1()
    {
        EffectMusicController.Instance.Play(girlSmile1);
    }

    public void GirlSmile2()
    {
        EffectMusicController.Instance.Play(girlSmile2);
    }

    public void HeroSay()
    {
        EffectMusicController.Instance.Play(heroSay);
    }

    public void HeroSmile()
    {
        EffectMusicController.Instance.Play(heroSmile);
    }

    public void Insect()
    {
        EffectMusicController.Instance.Play(insect);
    }

    public void BackMusic()
    {
        // Plays as a one-shot, so calling it again layers a second copy over the first instead of
        // restarting it.
        EffectMusicController.Instance.Play(backMusic);
    }

    //第七关
    public void Explore()
    {
        EffectMusicController.Instance.Play(explore);
    }

    //第八关
    public void DriverCar()
    {
        EffectMusicController.Instance.Play(driveCar);
    }

    //第九关
    public void HeroWalk()
    {
        EffectMusicController.Instance.Play(heroWalk);
    }

    public void Eletric(bool temp)
    {
        // Same loop rule as Fire(bool): it shares the effect source's single assigned clip with
        // the other loop-flag methods.
        EffectMusicController.Instance.Play(eletric, temp);
    }

    //第十关
    public void SmallHead()
    {
        EffectMusicController.Instance.Play(smallHead);
    }

    public void BigHead()
    {
        EffectMusicController.Instance.Play(bigHead);
    }

    public void ClickSton()
    {
        EffectMusicController.Instance.Play(clickSton);
    }

    public void ClickTime()
    {
        EffectMusicController.Instance.Play(clickTime);
    }

    public void ClickPhone()
    {
        EffectMusicController.Instance.Play(clickPhone);
    }

    //第十一关
    public void Level11Run()
    {
        // All level eleven clips are one-shots, and none of them stops a looped clip.
        EffectMusicController.Instance.Play(level11Run);
    }

    public void Pole()
    {
        EffectMusicController.Instance.Play(pole);
    }

    public void BtnLevel11()
    {
        EffectMusicController.Instance.Play(btnLevel11);
    }

    public void BumpRedLine()
    {
        EffectMusicController.Instance.Play(bumpRedLine);
    }

    //第十三关
    public void Level13BackMusic(bool temp)
    {
        // Level music through the effect player: Level13BackMusic(true) loops on the shared
        // source, its volume follows the sound-effect setting, and a later loop-flag call such as
        // SmileLevel15(true) replaces it.
        EffectMusicController.Instance.Play(level13BackMusic, temp);
    }

    public void CarTurn()
    {
        // CarTurn and the other level thirteen effects are one-shots that play over a looping
        // Level13BackMusic.
        EffectMusicController.Instance.Play(carTurn);
    }

    public void CarDown()
    {
        EffectMusicController.Instance.Play(carDown);
    }

    public void Gun()
    {
        EffectMusicController.Instance.Play(gun);
    }

    public void Level13Btn()
    {
        EffectMusicController.Instance.Play(level13Btn);
    }

    public void RollStone()
    {
        EffectMusicController.Instance.Play(rollStone);
    }

    //第十四关
    public void ManLevel14()
    {
        EffectMusicController.Instance.Play(manLeve14);
    }

    public void PoleBreak()
    {
        EffectMusicController.Instance.Play(poleBreak);
    }

    public void DieLevel14()
    {
        EffectMusicController.Instance.Play(dieLevel14);
    }

    public void GreenBtn()
    {
        EffectMusicController.Instance.Play(greenBtn);
    }

    public void RedBtn()
    {
        EffectMusicController.Instance.Play(redBtn);
    }

    //第十五关
    public void SmileLevel15(bool temp)
    {
        // With temp false the clip still replaces the assigned clip and plays once, so it also
        // stops any loop that is running at the time.
        EffectMusicController.Instance.Play(smileLevel15, temp);
    }

    //第十六关
    public void Drink()
    {
        EffectMusicController.Instance.Play(drink);
    }

    public void DieLevel16()
    {
        EffectMusicController.Instance.Play(dieLevel16);
    }

    public void Wall()
    {
        EffectMusicController.Instance.Play(wall);
    }

    //第十七关
    public void SmileLevel17(bool temp)
    {
        // Plays the smilelevel17 clip with a loop flag; Level17Smile1 to Level17Smile3 below are
        // separate one-shot clips.
        EffectMusicController.Instance.Play(smilelevel17, temp);
    }

    public void Level17Smile1()
    {
        EffectMusicController.Instance.Play(level17Smile1);
    }

    public void Level17Smile2()
    {
        EffectMusicController.Instance.Play(level17Smile2);
    }

    public void Level17Smile3()
    {
        EffectMusicController.Instance.Play(level17Smile3);
    }

    public void Jump()
    {
        EffectMusicController.Instance.Play(jump);
    }

    public void DieLevel18()
    {
        // Named for level eighteen but grouped with the seventeenth-level methods; it plays
        // dieLevel18 as a one-shot.
        EffectMusicController.Instance.Play(dieLevel18);
    }

    public void DieSaw()
    {
        EffectMusicController.Instance.Play(dieSaw);
    }


    //第十九关
    public void Music1()
    {
        // Music1() to Music7() are one-shots, so quick repeated calls overlap rather than cut each
        // other off.
        EffectMusicController.Instance.Play(music1);
    }

    public void Music2()
    {
        EffectMusicController.Instance.Play(music2);
    }

    public void Music3()
    {
        EffectMusicController.Instance.Play(music3);
    }

    public void Music4()
    {
        EffectMusicController.Instance.Play(music4);
    }

    public void Music5()
    {
        EffectMusicController.Instance.Play(music5);
    }
    
    public void Music6()
    {
        EffectMusicController.Instance.Play(music6);
    }

    public void Music7()
    {
        EffectMusicController.Instance.Play(music7);
    }

    public void RoarLevel19()
    {
        EffectMusicController.Instance.Play(roarLevel19);
    }

    public void Javelin()
    {
        EffectMusicController.Instance.Play(javelin);
    }

    public void Level19Error()
    {
        EffectMusicController.Instance.Play(level19Error);
    }
    
    public void No()
    {
        EffectMusicController.Instance.Play(no);
    }

    public void Fix()
    {
        EffectMusicController.Instance.Play(fix);
    }
}
