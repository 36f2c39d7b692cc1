// Stand-in for the game's level prefabs 1-20 (Unity prefabs are not rebuilt): each level's objects with the
// scripts of ../shared/LEVELS.md; positions the scripts set are theirs, the others and the sizes are chosen here.
using UnityEngine;

public static partial class Scene
{
    static GameObject Level(int number)
    {
        return Node(null, "level" + number, 0, 0, 0);
    }

    static GameObject Level1()
    {
        GameObject level = Level(1);
        Font font = level.AddComponent<Font>();
        font.speak1 = Sprite(level, "speak1", -300, 200);
        font.speak2 = Sprite(level, "speak2", -60, 230);
        font.speak3 = Sprite(level, "speak3", 180, 200);
        font.electircWire = Sprite(level, "wire", -100, -230);
        font.breakdownEletricWire = Sprite(level, "brokenWire", -100, -230);
        Clickable<ClickWire>(font.breakdownEletricWire, 140, 60);
        font.TV = Sprite(level, "tv", 150, 0, -0.1f);
        Clickable<ClickTV>(font.TV, 300, 240);
        Heroanimation hero = Add<Heroanimation>(Spine(level, "hero", -350, -150));
        hero.startHero = Sprite(level, "heroStart", -300, -150).transform;
        Add<ScreenTurn>(Spine(level, "screen", 150, 0, -0.05f));
        Add<Eye>(Spine(level, "eye", 150, 40, -0.05f));
        Add<Mouth>(Spine(level, "mouth", 150, -40, -0.05f));
        Add<ShineStar>(Sprite(level, "star", 160, -30, -0.05f));
        Add<heroEyeBrow>(Spine(level, "heroEyeBrow", -350, -90));
        return level;
    }

    static GameObject Level2()
    {
        GameObject level = Level(2);
        Spine(level, "hero", 0, -100);
        Clickable<ClickCandyRed>(Sprite(level, "redCandy", -300, -200), 100, 100);
        Clickable<ClickCandyblue>(Sprite(level, "blueCandy", 300, -200), 100, 100);
        Clickable<ClickHeroEye>(Sprite(level, "heroEye", 0, 50, -0.2f), 80, 60);
        return level;
    }

    static GameObject Level3()
    {
        GameObject level = Level(3);
        Add<Level03Hero>(Spine(level, "hero", -350, -150));
        Clickable<ClickKey>(Sprite(level, "key", -150, 150), 80, 80);
        Clickable<ClickPlant>(Sprite(level, "plant", -450, -50), 120, 160);
        Clickable<ClickManDoor>(Spine(level, "manDoor", 150, -61.6f), 160, 300);
        Clickable<ClickMomanDoor1>(Spine(level, "womanDoor1", 492, -61.6f), 160, 300);
        Clickable<ClickSign>(Sprite(level, "sign", 320, 200), 100, 80);
        Clickable<WomenDoor2>(Spine(level, "womanDoor2", 950, -215.6f), 160, 300);
        return level;
    }

    static GameObject Level4()
    {
        GameObject level = Level(4);
        // In this stub the z rotation does not turn the 100 by 100 box, because Collider2D bounds
        // are built from size alone, axis-aligned; in Unity a box collider turns with its
        // transform.
        Clickable<Pipe1>(Sprite(level, "pipe1", -200, 150), 100, 100).transform.eulerAngles = new Vector3(0, 0, 270);
        Clickable<Pipe11>(Sprite(level, "pipe11", -50, 150), 100, 100).transform.eulerAngles = new Vector3(0, 0, 90);
        Clickable<Pipe111>(Sprite(level, "pipe111", 100, 150), 100, 100);
        Clickable<Pipe3>(Sprite(level, "pipe3", 250, 150), 100, 100).transform.eulerAngles = new Vector3(0, 0, 180);
        Clickable<Pipe33>(Sprite(level, "pipe33", 400, 150), 100, 100).transform.eulerAngles = new Vector3(0, 0, 270);
        Clickable<HeroLevel04>(Spine(level, "hero", -300, -150), 140, 260);
        Add<Smoke>(Spine(level, "smoke", 100, 0));
        Add<GAS>(Spine(level, "gas", 100, -100));
        return level;
    }

    static GameObject Level5()
    {
        GameObject level = Level(5);
        SkeletonAnimation badMan = Spine(level, "badMan", 350, -150);
        Add<AnimationLevel05>(badMan);
        SkeletonAnimation fire = Spine(level, "fire", -100, -150);
        Add<Fire>(fire);
        SkeletonAnimation hero = Spine(level, "hero", -350, -150);
        SkeletonAnimation bow = Spine(level, "bow", 250, 0, -0.2f);
        SkeletonAnimation leaf = Spine(level, "leaf", 100, 0, -0.2f);
        ColliderAll all = Clickable<ColliderAll>(Spine(level, "all", 180, 0, -0.1f), 400, 300);
        all.skeletonAnimation = bow;
        all.leafe = leaf.transform;
        all.bow = bow.transform;
        Box(leaf, 100, 100, false);
        ClickLeafe clickLeaf = Add<ClickLeafe>(leaf);
        clickLeaf.skeletonAnimation = badMan;
        clickLeaf.heroAnimation = hero;
        clickLeaf.fire = fire;
        Box(bow, 100, 100, false);
        ClickBow clickBow = Add<ClickBow>(bow);
        clickBow.skeletonAnimation = bow;
        clickBow.heroAnimation = hero;
        SkeletonAnimation cloud = Spine(level, "cloud", -300, 230);
        Clickable<CloudCollider>(cloud, 200, 100).skeletonAnimation = cloud;
        return level;
    }

    static GameObject Level6()
    {
        GameObject level = Level(6);
        SkeletonAnimation man = Spine(level, "man", -250, -100);
        SkeletonAnimation hero = Spine(level, "hero", 82, -188);
        SkeletonAnimation chainSpine = Spine(level, "chain", 82, 150);
        ClickChain chain = Clickable<ClickChain>(chainSpine, 80, 200);
        chain.skeletonAnimation = chainSpine;
        chain.heroAnimation = hero;
        Clickable<ClickCloth>(Sprite(level, "cloth", -100, -150), 120, 120).skeletonAnimation = man;
        ClickSwordDown down = Clickable<ClickSwordDown>(Node(level, "swordDown", -300, -50).transform, 100, 100);
        ClickSwordUp up = Clickable<ClickSwordUp>(Node(level, "swordUp", -300, 100).transform, 100, 100);
        down.skeletonAnimation = man;
        down.upCollider = up.transform;
        up.skeletonAnimation = man;
        up.downCollider = down.transform;
        Spine(level, "bull", 350, -150);
        return level;
    }

    static GameObject Level7()
    {
        GameObject level = Level(7);
        Clickable<Level07Animation>(Spine(level, "girl", 0, 100), 300, 200);
        return level;
    }

    static GameObject Level8()
    {
        GameObject level = Level(8);
        Clickable<Car>(Spine(level, "car", -375, -218), 100, 80);
        Clickable<Wall>(Sprite(level, "wall", -1250, -234, -0.2f, "Wall"), 300, 400);
        return level;
    }

    static GameObject Level9()
    {
        GameObject level = Level(9);
        HeroLevel09 hero = Clickable<HeroLevel09>(Spine(level, "hero", -400, -150), 120, 240);
        hero.heroPosition = Sprite(level, "heroStart", -400, -150).transform;
        hero.endHeroPosition = Sprite(level, "heroEnd", -150, -150).transform;
        return level;
    }

    static GameObject Level10()
    {
        GameObject level = Level(10);
        Clickable<ClickBigHead>(Spine(level, "bigHead", -250, -50), 200, 240);
        Clickable<ClickSmallHead>(Spine(level, "smallHead", 250, -80), 120, 160);
        Clickable<ClickFont>(Sprite(level, "word", 0, 220), 200, 60);
        return level;
    }

    static GameObject Level11()
    {
        GameObject level = Level(11);
        Add<HeroLevel11>(Spine(level, "hero", -350, -150));
        Add<Pole>(Spine(level, "pole", 150, -100));
        Clickable<ClickTime>(Sprite(level, "time", -400, 200), 120, 60);
        Clickable<ClickPhone>(Sprite(level, "phone", -150, -250), 80, 80);
        Clickable<ClickStone>(Sprite(level, "stone", 400, -250), 100, 80);
        ClickUpperimage upper = Clickable<ClickUpperimage>(Sprite(level, "upperImage", 0, 200), 200, 100);
        upper.lowImage = Sprite(level, "lowImage", 0, 80);
        upper.stop = Sprite(level, "stop", 250, 50);
        Clickable<ClickStop>(upper.stop, 80, 80);
        upper.win = Sprite(level, "winSign", 772, 196, -0.3f);
        Clickable<ClickWin>(upper.win, 120, 80);
        return level;
    }

    static GameObject Level12()
    {
        GameObject level = Level(12);
        LineManager lines = level.AddComponent<LineManager>();
        tk2dSprite[] line = new tk2dSprite[9];
        for (int i = 0; i < 7; i++)
        {
            line[i] = Sprite(level, "line" + (i + 1), -504.5f + 127 * i, -50, -0.1f, "Line");
            Box(line[i], 127, 20);
        }
        line[7] = Sprite(level, "line8", -200, 150, -0.1f, "Line");
        line[8] = Sprite(level, "line9", -200, 250, -0.1f, "Line");
        Box(line[7], 20, 100);
        Box(line[8], 20, 100);
        lines.line1 = line[0]; lines.line2 = line[1]; lines.line3 = line[2];
        lines.line4 = line[3]; lines.line5 = line[4]; lines.line6 = line[5];
        lines.line7 = line[6]; lines.line8 = line[7]; lines.line9 = line[8];
        Box(Sprite(level, "face", 119, 200, -0.1f, "Face"), 100, 100);
        CandyLevel12 candy = Clickable<CandyLevel12>(Sprite(level, "candy", 119, -257, -0.05f), 60, 60);
        candy.font = Sprite(level, "word", -200, 50);
        candy.nextFont = Sprite(level, "nextWord", 119, 280, -0.2f);
        Clickable<NextLevelBtn>(candy.nextFont, 160, 50);
        return level;
    }

    static GameObject Level13()
    {
        GameObject level = Level(13);
        for (int i = 0; i < 3; i++)
            Add<Rode>(Sprite(level, "road" + (i + 1), -600 + 600 * i, 6, 0)).renderer.size = new Vector3(600, 200, 0);
        SkeletonAnimation car = Spine(level, "car", -355, 6, -0.15f);
        SkeletonAnimation gun = Spine(level, "gun", -554, -35, -0.3f);
        Carcollider carCollider = Clickable<Carcollider>(Node(level, "carCollider", -355, 47, -0.2f).transform, 100, 60);
        carCollider.car = car;
        ArrowCollider arrow = Clickable<ArrowCollider>(Sprite(level, "arrow", -355, -32, -0.25f), 60, 60);
        arrow.car = car;
        arrow.carCollider = carCollider.transform;
        arrow.gun = gun.transform;
        ObstacleManager manager = level.AddComponent<ObstacleManager>();
        float[] lanes = { 47, -34, 47, -34 };
        Obstacle[] obstacle = new Obstacle[4];
        for (int i = 0; i < 4; i++)
            obstacle[i] = Clickable<Obstacle>(Sprite(level, "obstacle" + (i + 1), 700, lanes[i], -0.2f, "Obstacle"), 80, 60);
        manager.obstacle1 = obstacle[0]; manager.obstacle2 = obstacle[1];
        manager.obstacle3 = obstacle[2]; manager.obstacle4 = obstacle[3];
        BtnManagerLevel13 buttons = Node(level, "redButtons", -752, -151, 0).AddComponent<BtnManagerLevel13>();
        buttons.btnUp = Sprite(buttons.gameObject, "redButton", 0, 0, -0.3f);
        buttons.btnDown = Hidden(Sprite(buttons.gameObject, "redButtonDown", 0, 0, -0.3f));
        Button<ClickBtnRed>(buttons.btnUp, 120, 120).skeletonAnimation = gun;
        return level;
    }

    static GameObject Level14()
    {
        GameObject level = Level(14);
        HeroLevel14 hero = Clickable<HeroLevel14>(Spine(level, "hero", 300, -71, -0.1f, "Hero"), 100, 200);
        Ball ball = Clickable<Ball>(Sprite(level, "ball", -719.6f, 36.8f, -0.3f, "Ball"), 80, 80);
        ball.hero = hero.transform;
        Add<BadManLevel14>(Spine(level, "badMan", 46.9f, -89));
        Add<Pole1>(Spine(level, "pole1", -400, -20));
        Add<Pole2>(Spine(level, "pole2", -200, -40));
        Add<Pole3>(Spine(level, "pole3", 0, -60));
        Clickable<Pole1Collider>(Node(level, "pole1Collider", -400, 2, -0.2f).transform, 40, 100);
        Clickable<Pole2Collider>(Node(level, "pole2Collider", -200, -19, -0.2f).transform, 40, 100);
        Clickable<Pole3Collider>(Node(level, "pole3Collider", 0, -40, -0.2f).transform, 40, 100);
        BtnmanagerLevel14 buttons = level.AddComponent<BtnmanagerLevel14>();
        buttons.btnUp1 = Sprite(level, "btn1", -200, -250, -0.3f);
        buttons.btnDown1 = Hidden(Sprite(level, "btn1Down", -200, -250, -0.3f));
        buttons.btnUp2 = Sprite(level, "btn2", 0, -250, -0.3f);
        buttons.btnDown2 = Hidden(Sprite(level, "btn2Down", 0, -250, -0.3f));
        buttons.btnUp3 = Sprite(level, "btn3", 200, -250, -0.3f);
        buttons.btnDown3 = Hidden(Sprite(level, "btn3Down", 200, -250, -0.3f));
        Button<ClickBtn1>(buttons.btnUp1, 100, 80);
        Button<ClickBtn2>(buttons.btnUp2, 100, 80);
        Button<ClickBtn3>(buttons.btnUp3, 100, 80);
        return level;
    }

    static GameObject Level15()
    {
        GameObject level = Level(15);
        BtnManager buttons = level.AddComponent<BtnManager>();
        buttons.greenButtonUp = Sprite(level, "green", -200, -100, -0.2f);
        buttons.greenButtonDown = Hidden(Sprite(level, "greenDown", -200, -100, -0.2f));
        buttons.redButtonUp = Sprite(level, "red", 200, -100, -0.2f);
        buttons.redButtonDown = Hidden(Sprite(level, "redDown", 200, -100, -0.2f));
        Button<ClickGreenbutton>(buttons.greenButtonUp, 160, 160).clickNumber =
            Node(level, "counter", 0, 150).AddComponent<tk2dTextMesh>();
        Button<ClickRedButton>(buttons.redButtonUp, 160, 160);
        return level;
    }

    static GameObject Level16()
    {
        GameObject level = Level(16);
        Clickable<HeroCollider>(Spine(level, "hero", 0, -200), 100, 240).gameObject.AddComponent<HeroLevel16>();
        float[] shelf = { -300, -100, 100, 300 };
        Clickable<ClickMedicine1>(Sprite(level, "medicine1", shelf[0], 100, -0.3f), 60, 80);
        Clickable<ClickMedicine2>(Sprite(level, "medicine2", shelf[1], 100, -0.3f), 60, 80);
        Clickable<ClickMedicine3>(Sprite(level, "medicine3", shelf[2], 100, -0.3f), 60, 80);
        Clickable<ClickMedicine4>(Sprite(level, "medicine4", shelf[3], 100, -0.3f), 60, 80);
        Clickable<ClickWinBtn>(Sprite(level, "winButton", 850, 215.546f, -0.25f), 80, 80);
        Clickable<WallLeft>(Sprite(level, "wallLeft", -1350, -310, -0.2f, "Wall"), 1400, 400);
        Clickable<WallRight>(Sprite(level, "wallRight", 1350, -310, -0.2f, "Wall"), 1400, 400);
        return level;
    }

    static GameObject Level17()
    {
        GameObject level = Level(17);
        tk2dTextMesh timer = Node(level, "timer", 0, 250).AddComponent<tk2dTextMesh>();
        Add<TimeLevel17>(timer).timeMesh = timer;
        FaceManager faces = level.AddComponent<FaceManager>();
        tk2dSprite[] face = new tk2dSprite[9];
        for (int i = 0; i < 9; i++)
        {
            face[i] = Sprite(level, "face" + (i + 1), -400 + 200 * (i % 5), i < 5 ? 100 : -100);
            Clickable<Face1>(face[i], 100, 100);
        }
        faces.face1 = face[0]; faces.face2 = face[1]; faces.face3 = face[2];
        faces.face4 = face[3]; faces.face5 = face[4]; faces.face6 = face[5];
        faces.face7 = face[6]; faces.face8 = face[7]; faces.face9 = face[8];
        Clickable<Face>(Sprite(level, "face10", 400, -100), 100, 100);

        SkeletonAnimation gui = Spine(null, "level17GUI", 0, 0, -0.4f);
        Add<Level17GUI>(gui);
        ReStartManager restart = Add<ReStartManager>(gui);
        restart.reStartBtnUp = Hidden(Sprite(gui.gameObject, "retry", 0, -72, -0.5f));
        restart.reStartBtnDown = Hidden(Sprite(gui.gameObject, "retryDown", 0, -72, -0.5f));
        restart.lose = Hidden(Sprite(gui.gameObject, "lose", 0, 80, -0.45f));
        restart.face = Hidden(Sprite(gui.gameObject, "face", -200, -72, -0.45f));
        Button<RestartBtn>(restart.reStartBtnUp, 160, 80);
        Node(level, "Level17GUIManager", 0, 0, 0).AddComponent<Level17GUIManager>().Level17GUI = gui.gameObject;
        return level;
    }

    static GameObject Level18()
    {
        GameObject level = Level(18);
        HeroAnimation hero = Clickable<HeroAnimation>(Spine(level, "hero", -895.6f, -221.5f), 20, 200);
        hero.anchrLowerRight = Node(level, "goal", 300, -221.5f).transform;
        Clickable<Knife1>(Spine(level, "knife1", -300, -221.5f, -0.1f, "Knife1"), 10, 100);
        Clickable<Knife>(Spine(level, "knife2", -100, -221.5f, -0.1f, "Knife2"), 10, 100);
        Add<ChainsawAnimation>(Spine(level, "saw", 150, -150));
        btnManager buttons = level.AddComponent<btnManager>();
        buttons.btnUp = Sprite(level, "jump", 450, -250, -0.3f);
        buttons.btnDown = Hidden(Sprite(level, "jumpDown", 450, -250, -0.3f));
        Button<Jumpbtn>(buttons.btnUp, 120, 100);
        return level;
    }

    static GameObject Level19()
    {
        GameObject level = Level(19);
        SkeletonAnimation wrong = Spine(level, "javelin", -400, 0);
        Add<Flase>(wrong);
        SignManager manager = level.AddComponent<SignManager>();
        SkeletonAnimation[] sign = new SkeletonAnimation[7];
        for (int i = 0; i < 7; i++)
        {
            sign[i] = Spine(level, "sign" + (i + 1), -300 + 100 * i, 150);
            Box(sign[i], 80, 80);
        }
        Add<Sign1>(sign[0]).falseAnimation = wrong;
        Add<Sign2>(sign[1]).falseAnimation = wrong;
        Add<Sign3>(sign[2]).falseAnimation = wrong;
        Add<Sign4>(sign[3]).falseAnimation = wrong;
        Add<Sign5>(sign[4]).skeletonAnimation = wrong;
        Add<sign6>(sign[5]).skeletonAnimation = wrong;
        Add<Sign7>(sign[6]).skeletonAnimation = wrong;
        manager.sign1 = sign[0]; manager.sign2 = sign[1]; manager.sign3 = sign[2]; manager.sign4 = sign[3];
        manager.sign5 = sign[4]; manager.sign6 = sign[5]; manager.sign7 = sign[6];
        Clickable<HeroLevel19>(Spine(level, "hero", 0, -150), 140, 240);
        return level;
    }

    static GameObject Level20()
    {
        GameObject level = Level(20);
        EndSay say = level.AddComponent<EndSay>();
        say.speak1 = Sprite(level, "speak1", -200, 220);
        say.speak2 = Sprite(level, "speak2", 100, 220);
        Animation20 hero = Add<Animation20>(Spine(level, "hero", -350, -150));
        hero.wire1 = Sprite(level, "wire1", -100, -230);
        hero.wire2 = Sprite(level, "wire2", -100, -230);
        hero.TV = Sprite(level, "tv", 150, 0);
        Clickable<FixWire>(hero.wire1, 140, 60);
        Clickable<OpenTV>(hero.TV, 300, 240);
        Add<ScreenLevel20>(Spine(level, "screen", 150, 0, -0.05f));
        return level;
    }
}
