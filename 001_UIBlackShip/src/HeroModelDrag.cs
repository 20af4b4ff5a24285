/*
 * Turns the end of a drag into a left-or-right signal, posted as "dragChangHero" on a messenger
 * that must first be set through SetMsger.
 */
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class HeroModelDrag : MonoBehaviour
{
    public NotificationCenter Msger;
    private bool end;
    private bool start;

    private Vector3 LastPositionWindows;



    public HeroModelDrag()
    {
    }


    private void OnDragEnd()
    {
        HeroModelDrag self = this;

        Ray ray = UICamera.currentCamera.ScreenPointToRay(UICamera.currentTouch.pos);
        // Distance 0 gives the ray's origin. direct is true only when x is above 0; for example,
        // 0.3 gives true, while 0 or -0.2 gives false.
        LastPositionWindows = ray.GetPoint(0.0f);
        bool direct = false;
        if (!(LastPositionWindows.x <= 0)) direct = true;
        else direct = false;

        self.send_head_map_clicked(direct);
    }

    public virtual void SetMsger(NotificationCenter msger)
    {
        Msger = msger;
    }

    private void send_head_map_clicked(bool _direct)
    {
        Msger.PostNotification(this, "dragChangHero", _direct);
    }

    public virtual void Main()
    {
    }
}
