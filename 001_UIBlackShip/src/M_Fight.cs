/*
 * Plays battle-screen visuals in response to notifications. Init subscribes six handlers on the
 * default center by method name, and each handler switches one part of the viewer: the roll and
 * skill-splash animations, the 3D scene with its round counter, background dimming and picture,
 * and the round text. The two animation handlers are iterators that show an object, wait for its
 * clip length and hide it again. Being iterators, their bodies run only when they are driven as
 * coroutines.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using haxe.lang;


[Serializable]
public class M_Fight : MonoBehaviour
{
    //-----------------------------------------------
    //UI
    public V_Fight Viewer;
    //-----------------------------------------------
    //通讯器
    public NotificationCenter Msger;
    //-----------------------------------------------

    //初始化
    public virtual void Init()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "Fight2DBigEffect");
        NotificationCenter.DefaultCenter().AddObserver(this, "Fight2DRolling");
        NotificationCenter.DefaultCenter().AddObserver(this, "Fight3DScene");
        NotificationCenter.DefaultCenter().AddObserver(this, "SetFightSceneBrightness");
        NotificationCenter.DefaultCenter().AddObserver(this, "SetFightScenePic");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
    }

    public virtual IEnumerator Fight2DRolling(Notification e)
    {
        Viewer.RollingObj.SetActive(true);
        // Waits exactly the length of the "New2DRolling" clip, so the object hides as the
        // animation ends.
        yield return new WaitForSeconds(Viewer.RollingAnim["New2DRolling"].clip.length);
        Viewer.RollingObj.SetActive(false);
    }

    /// <summary>
    /// Only Action "Play" does anything. Area "Top" uses the top effect and label, any other area
    /// uses the default ones, and both share BgPic.
    /// </summary>
    public virtual IEnumerator Fight2DBigEffect(Notification e)
    {
        object _data = e.data;
        object _action = Reflect.field(_data, "Action");
        object _area = Reflect.field(_data, "Area");
        switch (_action as string)
        {
            case "Play":
                {
                    string _skillName = (string)Reflect.field(_data, "SkillName");
                    string _rolePic = (string)Reflect.field(_data, "RolePic");
                    // Loads the role picture by name from the sill_men resources; a missing
                    // picture yields null.
                    Texture _rTexture = Resources.Load("sill_men/" + _rolePic, typeof(Texture)) as Texture;
                    // string Equals is true only when Area is the string "Top".
                    if ("Top".Equals(_area))
                    {
                        Viewer.TopSkillName.text = _skillName;
                        Viewer.BgPic.mainTexture = _rTexture;
                        Viewer.BgPic.MakePixelPerfect();
                        Viewer.TopBigFightEffect.SetActive(true);
                        yield return new WaitForSeconds(Viewer.TopBigFightEffectAnim["New2DBigEffect"].clip.length);
                        Viewer.TopBigFightEffect.SetActive(false);
                    }
                    else
                    {
                        Viewer.SkillName.text = _skillName;
                        Viewer.BgPic.mainTexture = _rTexture;
                        Viewer.BgPic.MakePixelPerfect();
                        Viewer.BigFightEffect.SetActive(true);
                        yield return new WaitForSeconds(Viewer.BigFightEffectAnim["New2DBigEffect"].clip.length);
                        Viewer.BigFightEffect.SetActive(false);
                    }
                    break;
                }
        }
    }

    public virtual void Fight3DScene(Notification e)
    {
        object _data = e.data;
        // Only a boxed true shows the 3D scene and round text; false, null or other values hide
        // both.
        if (true.Equals(_data))
        {
            Viewer.Fight3DScene.SetActive(true);
			Viewer.RoundText.gameObject.SetActive(true);
        }
        else
        {
            Viewer.Fight3DScene.SetActive(false);
			Viewer.RoundText.gameObject.SetActive(false);
        }
    }

    public virtual void SetFightSceneBrightness(Notification e)
    {
        object _data = e.data;
        if (true.Equals(_data))
        {
            // While the flag is true the background is dimmed to 30% grey; otherwise it returns to
            // white.
            Color _bgColor = new Color(0.3f, 0.3f, 0.3f, 1);
            Viewer.FightScenePic.color = _bgColor;
        }
        else
        {
            Viewer.FightScenePic.color = Color.white;
        }
    }
    public virtual void SetFightScenePic(Notification e)
    {
        // Maps the count to a background: 0 and 1 give pkbg1, 2 and 3 give pkbg2, 4 gives
        // pkbgboss; Convert.ToInt32 turns null into 0.
        int _count = Convert.ToInt32(e.data);
        string _picName = null;
        switch (_count)
        {
            case 0:
                _picName = "pk_0000_pkbg1";
                break;
            case 1:
                _picName = "pk_0000_pkbg1";
                break;
            case 2:
                _picName = "pk_0000_pkbg2";
                break;
            case 3:
                _picName = "pk_0000_pkbg2";
                break;
            case 4:
                _picName = "pk_0000_pkbgboss";
                break;
        }
        Texture _fTexture = Resources.Load("NewGUI/Pictures/pkbg/" + _picName, typeof(Texture)) as Texture;
        Viewer.FightScenePic.mainTexture = _fTexture;
    }

    public virtual void on_event_out(Notification e)
    {
        // The cast throws if the data is not a DynamicObject.
        DynamicObject _data = (DynamicObject)e.data;
		// Only "play_round_info" from node "Fighter" updates the label, e.g. EventParam 3 shows
		// "Round: 3".
		if(object.Equals(Reflect.field(_data, "EventNode"), "Fighter") && object.Equals(Reflect.field(_data, "EventThingsName"), "play_round_info")){
			Viewer.RoundText.text = "Round: " + Reflect.field(_data, "EventParam");
		}
    }
}
