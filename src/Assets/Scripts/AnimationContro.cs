//各关卡共享的动画和输赢状态, 重新开始和下一关时全部恢复默认值
public class AnimationContro
{
    //第一关, 第二十关
    public bool turnOnTV;
    public bool star;
    public bool clickTV;
    public bool clickWire;
    public bool heroDie;
    public bool endSay;

    //第二关
    public bool clickCandyRed;
    public bool clickCandyBlue;
    public bool clickHeroEye;

    //第三关
    public bool clickKey;
    public bool clickPlant;
    public bool clickSymbol;
    public bool clickDoor1;
    public bool clickDoor2;

    //第四关
    public bool pipe1OK;
    public bool pipe11OK;
    public bool pipe111OK;
    public bool pipe3OK;
    public bool pipe33OK;
    public bool heroStateOK;

    //第六关
    public bool swordposition;

    //第八关
    public bool isBreakDown;

    //第十关
    public int clickBigNumber;
    public int clickSmallNumber;

    //第十一关
    public bool clickTime;
    public bool clickPhone;
    public bool clickStone;
    public bool clickStop;
    public bool clickWin;
    public bool winLevel11;

    //第十二关
    public bool isCollision;

    //第十三关
    public bool isClickObstacle;
    public bool isWin;

    //第十四关
    public bool clickBtn1;
    public bool clickBtn2;
    public bool clickBtn3;
    public bool bumpPole1;
    public bool bumpPole2;
    public bool bumpPole3;
    public bool bumpHero;
    public bool clickBadMan;

    //第十五关
    public int clickGreenNumber;

    //第十六关
    public bool clickMedicine1;
    public bool clickMedicine2;
    public bool clickMedicine3;
    public bool clickMedicine4;
    public bool isDrink;
    public bool isCollider;
    public bool clickWinBtn;

    //第十七关
    public int faceNumber;
    public bool endTime;
    public bool endGUIAnimation;
    public bool GUIActive;

    //第十八关
    public bool jump;
    public bool closeDie;
    public bool enterTrump1;
    public bool enterTrump2;

    //第十九关
    public bool clickOneSign;
    public bool clickTwoSign;
    public bool clickThreeSign;
    public bool clickFourSign;

    //浮动界面
    public bool overAnimation;

    /// <summary>
    /// The one shared instance; it is created on the first read of Instance and replaced whole by
    /// ResetAll, so every field goes back to false or 0.
    /// </summary>
    private static AnimationContro instance;

    public static AnimationContro Instance
    {
        get
        {
            // Nothing exists, and no reset handler is registered, until some code first reads
            // Instance, so a restart before that has nothing to reset.
            if (instance == null)
            {
                instance = new AnimationContro();

                // These subscribe only when the first instance is made; ResetAll assigns instance
                // directly instead of going through this getter, so the handlers are added once
                // and never again.
                GameEventManager.ReStartGame += ResetAll;
                GameEventManager.NextLevelGame += ResetAll;
            }

            return instance;
        }
    }

    //所有状态恢复默认值
    static void ResetAll()
    {
        // This makes a new object instead of clearing fields, so any caller still holding the old
        // reference keeps the old values; state has to be read through Instance to see the reset.
        instance = new AnimationContro();
    }
}
