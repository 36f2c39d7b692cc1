/*
 * At start, all three up sprites are shown and the down sprites hidden. After that, each frame
 * ButtonManager.CheckPosition updates each up/down pair on its own.
 */
using UnityEngine;

public class BtnmanagerLevel14 : MonoBehaviour
{

    public tk2dSprite btnUp1;
    public tk2dSprite btnDown1;
    public tk2dSprite btnUp2;
    public tk2dSprite btnDown2;
    public tk2dSprite btnUp3;
    public tk2dSprite btnDown3;

	void Start()
    {
        // All three buttons start in the raised state.
        btnUp1.renderer.enabled = true;
        btnDown1.renderer.enabled = false;
        btnUp2.renderer.enabled = true;
        btnDown2.renderer.enabled = false;
        btnUp3.renderer.enabled = true;
        btnDown3.renderer.enabled = false;
    }

    void Update()
    {
        ButtonManager.Instance.CheckPosition(btnUp1,btnDown1);
        ButtonManager.Instance.CheckPosition(btnUp2,btnDown2);
        ButtonManager.Instance.CheckPosition(btnUp3,btnDown3);
    }
}
