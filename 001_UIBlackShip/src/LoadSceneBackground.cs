/*
 * Replaces the current scene with another one, driven by a notification. The notification's
 * payload gives the scene number and a disconnect flag. The handler records every GameObject that
 * exists right now, then starts an additive async load of the new scene. Update polls that load.
 * When progress hits 1, it destroys the recorded objects, keeping the two names exempted in
 * DeleteNowScene. After a short pause it calls Goals.release_resources.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class LoadSceneBackground : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set by LoadNowScene; Update polls it. It stays non-null after a load, so IsCompolete alone
    /// stops the cleanup from repeating.
    /// </summary>
    private UnityEngine.AsyncOperation AsyncU;
    private UnityEngine.GameObject[] SceneAllGameObject;
    /// <summary>
    /// Cleared at the start of each load request, and set once progress reaches 1, so
    /// DeleteNowScene starts only once per load.
    /// </summary>
    private bool IsCompolete;

    public LoadSceneBackground()
    {
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver((object) this, "load_scence_from_main_scence");
    }

    public virtual void load_scence_from_main_scence(Notification e)
    {
        this.IsCompolete = false;
        object obj = e.data;
        if (!(obj is haxe.lang.DynamicObject))
            obj = RuntimeServices.Coerce(obj, typeof (haxe.lang.DynamicObject));
        
        haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject) obj;
        // Both fields are read by name from the payload. A missing or mistyped field depends on
        // how Reflect.field and the unboxing helpers react.
        bool flag = RuntimeServices.UnboxBoolean(Reflect.field((object) dynamicObject, "IfDisconnect"));
        int num = RuntimeServices.UnboxInt32(Reflect.field((object) dynamicObject, "NextScene"));
        if (flag)
            NotificationCenter.DefaultCenter().PostNotification((object) this, "dis_connect_server");
        Game_Scence_Info.now_scence = num;
        // Taking the snapshot before the load starts keeps the incoming scene's objects out of the
        // list, so the cleanup leaves them alone.
        this.get_now_scene_all_gameobject();
        this.StartCoroutine(this.LoadNowScene(num));
    }

    public virtual void Update()
    {
        if (!RuntimeServices.EqualityOperator((object) this.AsyncU, (object) null) && !this.IsCompolete)
        {
            float num = this.AsyncU.progress;
            // Exact comparison: cleanup starts only when progress reports exactly 1.0.
            if ((double) num == 1.0)
            {
                this.IsCompolete = true;
                this.StartCoroutine_Auto(this.DeleteNowScene());
            }
        }
    }

    public virtual System.Collections.IEnumerator LoadNowScene(int next_scene)
    {
        this.AsyncU = (UnityEngine.AsyncOperation) UnityEngine.Application.LoadLevelAdditiveAsync(next_scene);
        yield return (object) this.AsyncU;
    }

    public virtual System.Collections.IEnumerator DeleteNowScene()
    {
        int index = 0;
        UnityEngine.GameObject[] sceneObjects = this.SceneAllGameObject;
        int length = ((System.Array) sceneObjects).Length;
        while (index < length)
        {
            // Objects already destroyed are skipped, and the two named objects are spared. The
            // scene's other objects go immediately rather than at frame end.
            if ((UnityEngine.Object) sceneObjects[index] != (UnityEngine.Object) null && sceneObjects[index].transform.name != "MyMsgObj" && sceneObjects[index].transform.name != "Default Notification Center")
                UnityEngine.Object.DestroyImmediate((UnityEngine.Object) sceneObjects[index]);
            ++index;
        }
        // Resources are released only after a 0.3 s pause that follows the destruction.
        yield return (object) new UnityEngine.WaitForSeconds(0.3f);
        Goals.release_resources();
    }

    public virtual void get_now_scene_all_gameobject()
    {
        this.recreate_notification_center();
        this.SceneAllGameObject = (UnityEngine.GameObject[])(UnityEngine.GameObject[]) UnityEngine.Object.FindObjectsOfType(typeof (UnityEngine.GameObject));
    }

    public virtual void recreate_notification_center()
    {
        // Removes the existing object with that name, then re-registers this component through
        // DefaultCenter before the snapshot is taken.
        UnityEngine.Object.DestroyImmediate((UnityEngine.Object) UnityEngine.GameObject.Find("Default Notification Center"));
        NotificationCenter.DefaultCenter().AddObserver((object) this, "load_scence_from_main_scence");
    }

    public virtual void Main()
    {
    }
}
