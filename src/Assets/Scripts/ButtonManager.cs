/*
 * A lazily made singleton whose CheckPosition, on each call, shows a button's pressed sprite while
 * the left mouse button is held over it.
 */
using UnityEngine;

//按钮控制器: 按住按钮时显示按下的图片
public class ButtonManager
{
    private static ButtonManager instance;

    public static ButtonManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ButtonManager();
            }

            return instance;
        }
    }

    //鼠标按在up的碰撞体上时显示down, 否则显示up
    public void CheckPosition(tk2dSprite up, tk2dSprite down)
    {
        Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        Collider upCollider = up.collider;
        // The mouse point takes the collider's own z, so only x and y decide the result; a missing
        // or disabled collider means not pressed.
        bool isPress = Input.GetMouseButton(0) && upCollider != null && upCollider.enabled
            && upCollider.bounds.Contains(new Vector3(mousePosition.x, mousePosition.y, upCollider.bounds.center.z));

        up.renderer.enabled = !isPress;
        down.renderer.enabled = isPress;
    }
}
