/*
 * Shows a loading screen while another scene loads additively. Load requests arrive by
 * notification or direct call and store the target in NextScence. Update turns the async progress
 * into a percentage label. For the main game scene the real progress fills only 0–10%, and after
 * completion a frame counter fills the rest up to 99%. For any other scene, full progress waits
 * one second, records the scene, posts on_load_over_scene_init, and destroys this object. The main
 * scene instead finishes through game_init_loading_scence_destroy. Tips rotate every 3 s, and a
 * reconnect prompt is posted if this object is still alive after 70 s.
 */
using System;
using UnityEngine;

using Boo.Lang.Runtime;
using System.Collections;
using Random = UnityEngine.Random;

using UnityScript.Lang;

[Serializable]
public class LoadingSence : MonoBehaviour
{
    private AsyncOperation async;
    private float LoadProgress;
    private int NextScence;
    private float DisconnectTime;
    private float StartTime;
    private string[] ShowWords;
    private bool IsComplete;
    public GameObject LoadScenePre;
    public UILabel Tips;
    public UILabel ProgressText;
    /// <summary>
    /// Fake percentage for the main scene once loading has finished. It starts at 10, matching
    /// where the real progress display tops out, and rises one per frame to 99.
    /// </summary>
    public int temp;

    public LoadingSence()
    {
        DisconnectTime = 70;

        ShowWords = new string[12]
        {
            "【提升伙伴星阶】能够开启侧击等附加技能",
            "通过【扫荡】可以获得大量的经验和金币",
            "使用【加速符】能够快速跳过战斗",
            "提升【VIP等级】可以享受更多的优惠",
            "不断【收集伙伴】可获得更高的属性加成",
            "在【背包】中可以进行装备与物品的合成",
            "按时经营【海盗船】可以获取丰富的奖励",
            "装备【纹身】后会获得更高的属性加成",
            "按时参加Boss战可以领取丰厚的奖励",
            "成为VIP用户可以购买更多的体力",
            "使用【商城道具】，游戏不费力",
            "布阵对于战斗至关重要，合理搭配则能以强制胜",
        };

        temp = 10;
    }

    public virtual void Awake()
    {
        GameObject gameObject;
        // Reuses an existing MyMsgObj or instantiates it from LoadScenePre. The rename means later
        // loads find it by name instead of creating a duplicate.
        if ((UnityEngine.Object) (gameObject = GameObject.Find("MyMsgObj")) == (UnityEngine.Object) null)
        {
            gameObject = (GameObject) UnityEngine.Object.Instantiate((UnityEngine.Object) this.LoadScenePre);
            ((Component) gameObject.transform).name = "MyMsgObj";
        }
        NotificationCenter.DefaultCenter().AddObserver((object)this, "game_start_load_scence");
        NotificationCenter.DefaultCenter().AddObserver((object)this, "game_init_loading_scence_destroy");
        
        // Shows a tip immediately, then every 3 s.
        this.InvokeRepeating("randomTips", (float)0, (float)3);
        // Fires once after 70 s unless this object is destroyed first, which cancels its pending
        // Invoke calls.
        this.Invoke("reconnect", (float)70);
    }

    private void progress()
    {
        // Repeats Update's display logic and does nothing until a load has started.
        if (RuntimeServices.EqualityOperator(this.async, null))
            return;
        
        this.LoadProgress = this.async.progress;
        if (this.NextScence == Game_Scence_Info.GameMainScenceNum)
        {
            if ((double) this.LoadProgress < 1.0)
                this.ProgressText.text = Math.Round((double)this.LoadProgress, 1) * 10 + "%";
            else if (temp < 99)
            {
                this.ProgressText.text = this.temp + "%";
                ++this.temp;
            }
        }
        else
        {
            // Example: progress 0.254 rounds to 0.25, giving "25%".
            this.ProgressText.text = (Math.Round((double) this.LoadProgress, 2) * 100).ToString() + "%";
            if ((double) this.LoadProgress == 1.0 && !this.IsComplete)
            {
                this.IsComplete = true;
                this.StartCoroutine((IEnumerator) this.DeleteNowSceneWait());
            }
        }
    }
    

    private void reconnect()
    {
        haxe.lang.DynamicObject dynamicObject;
        Reflect.setField((object) (dynamicObject = new haxe.lang.DynamicObject()), "Title", "您的网络出现异常,请重新进入游戏!");
        Reflect.setField((object) dynamicObject, "BtnText", "确定");
        NotificationCenter.DefaultCenter().PostNotification((object) this, "reconnect_server_show_tip_by_text", dynamicObject);
    }

    private void randomTips()
    {
        // The int overload of Range excludes its upper bound, so index runs from 0 to 11.
        int index = UnityEngine.Random.Range(0, ((System.Array) this.ShowWords).Length);
        this.Tips.text = this.ShowWords[index];
    }

    public virtual void Update()
    {
        if (!RuntimeServices.EqualityOperator((object) this.async, (object) null))
        {
            this.LoadProgress = this.async.progress;
            if (this.NextScence == Game_Scence_Info.GameMainScenceNum)
            {
                // Real progress fills only 0–10%; for example, 0.52 rounds to 0.5, giving "5%".
                // After completion the counter continues from 10, once per frame.
                if ((double) this.LoadProgress < 1.0)
                    this.ProgressText.text = Math.Round((double) this.LoadProgress, 1) * 10 + "%";
                else if (this.temp < 99)
                {
                    this.ProgressText.text = this.temp + "%";
                    ++this.temp;
                }
            }
            else
            {
                this.ProgressText.text = Math.Round((double) this.LoadProgress, 2 ) * 100 + "%";
                // IsComplete prevents a second DeleteNowSceneWait while progress stays at 1.0 on
                // later frames.
                if ((double) this.LoadProgress == 1.0 && !this.IsComplete)
                {
                    this.IsComplete = true;
                    this.StartCoroutine((IEnumerator) this.DeleteNowSceneWait());
                }
            }
        }
    }

    public virtual IEnumerator loadScene()
    {
        this.async = UnityEngine.Application.LoadLevelAdditiveAsync(this.NextScence);
        // The async load is only yielded when Unity reports that a level is loading. Either way,
        // Update follows the progress through the async field.
        if (UnityEngine.Application.isLoadingLevel)
            yield return (object) this.async;
    }

    public virtual void game_start_load_scence(Notification e)
    {
        // The payload must unbox to an int scene number.
        this.NextScence = RuntimeServices.UnboxInt32(e.data);
        this.StartCoroutine(this.loadScene());
    }

    public virtual void game_start_load_scence(int e)
    {
        this.NextScence = e;
        this.StartCoroutine(this.loadScene());
    }

    public virtual IEnumerator DeleteNowSceneWait()
    {
        // The one-second pause keeps the 100% label visible before the screen goes away.
        yield return (object) new UnityEngine.WaitForSeconds((float) 1);
        Game_Scence_Info.now_scence = this.NextScence;
        NotificationCenter.DefaultCenter().PostNotification((object) this, "on_load_over_scene_init");
        // Destroying its own GameObject ends this coroutine and removes the screen along with its
        // observers' owner.
        UnityEngine.Object.DestroyImmediate((UnityEngine.Object) ((Component) this).gameObject);
    }

    public virtual void game_init_loading_scence_destroy()
    {
        this.ProgressText.text = "100%";
        UnityScript.Lang.Array array = (UnityScript.Lang.Array) (System.Array) new ESoundAndMusic[3]
        {
            ESoundAndMusic.Scence_1,
            ESoundAndMusic.Scence_2,
            ESoundAndMusic.Scence_3
        };
        // Random.value lies in [0,1], so the product lies in [0, 2.9) at most. Truncation gives
        // index 0, 1 or 2; for example, 0.7 × 2.9 ≈ 2.03 gives 2.
        int index = (int) ((double) Random.value * 2.89999985694885);
        NotificationCenter.DefaultCenter().PostNotification((object) this, "on_audio_play", array[index]);
        Bonjour.MainScenceShow(this);
        // The main scene ends here rather than in Update, which never starts this coroutine for
        // that scene.
        this.StartCoroutine(this.DeleteNowSceneWait());
    }
}
