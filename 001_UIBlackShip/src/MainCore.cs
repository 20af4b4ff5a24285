/*
 * Sets up the main scene. In Awake it hands the Layout and Layer arrays to the SceneConfig
 * singleton. In Start it builds the top-info and system-notice controls, asks for the main window
 * state via "SwitchState", and registers for five notifications. Item-description events are
 * routed by the current window id to the bag or tattoo pages, or open a C_ItemDes dialog.
 */
using haxe.lang;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class MainCore : MonoBehaviour
{
    public ObjGameObject[] Layout;

    public Transform[] Layer;

    private C_MainSceneTopInfo mainSceneTopInfoControl;
    private C_SystemNotice systemNotice;

    public MainCore()
    {
    }

    public virtual void Awake()
    {
        // Runs before Start, so the layout and layers exist before creatControl builds any
        // control.
        SceneConfig sceneConfig = SceneConfig.instance();

        sceneConfig.BuildLayout(this.Layout);
        sceneConfig.BuildLayer(this.Layer);
    }

    public virtual void Start()
    {
        creatControl();

        NotificationCenter.DefaultCenter().AddObserver(this, "show_hide_maincore");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDesInstructAccept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroExplain");
        NotificationCenter.DefaultCenter().AddObserver(this, "M_GameDesContainer_Colse");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxOpenRechargeType");
    }


    public virtual void creatControl()
    {
        mainSceneTopInfoControl = new C_MainSceneTopInfo();
        mainSceneTopInfoControl.Build();

        systemNotice = new C_SystemNotice();
        systemNotice.Build();


        // CreatePerfab registers a method for "SwitchState", which enters the state stored for
        // this id.
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "SwitchState", WIN_ID.MAIN_ID);

        M_GameMenu.currentTab = 0;
    }

    public virtual void show_hide_maincore(Notification e)
    {
        // e.data must unbox to a bool; it shows or hides only the top-info control.
        bool p = RuntimeServices.UnboxBoolean(e.data);

        mainSceneTopInfoControl.SetViewerActive(p);
    }

    public virtual void on_HxDesInstructAccept(Notification e)
    {
        // Window 7 forwards to the bag page, and 15 or 54 to the tattoo page. For any other id a
        // dialog opens only when EventThingsName is "Operate", using EventParam.Tips.Desc.
        if (Und3WindowId.Get_WIN_id() == 7)

            NotificationCenter.DefaultCenter().PostNotification(this, "bag_page_get_item_info", e.data);

        else if (Und3WindowId.Get_WIN_id() == 15 || Und3WindowId.Get_WIN_id() == 54)

            NotificationCenter.DefaultCenter().PostNotification(this, "tattoo_page_get_item_info", e.data);

        else
        {
            object EventThingsName;

            EventThingsName = Reflect.field(e.data, "EventThingsName");



            if (RuntimeServices.EqualityOperator(EventThingsName, "Operate"))
            {
                C_ItemDes dialog = new C_ItemDes();

                object Desc = Reflect.field(Reflect.field(Reflect.field(e.data, "EventParam"), "Tips"), "Desc");

                dialog.Build(NotificationCenter.DefaultCenter(), Desc);
            }
        }
    }

    public virtual void on_HxGatherHeroExplain(Notification e)
    {
        // Only "Explain" opens the dialog, which is passed EventParam.Info.
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Explain"))
        {
            C_ItemDes dialog = new C_ItemDes();

            object Desc = Reflect.field(Reflect.field(e.data, "EventParam"), "Info");

            dialog.Build(NotificationCenter.DefaultCenter(), Desc);
        }
    }

    public virtual void M_GameDesContainer_Colse(Notification e)
    {
    }

    public virtual void on_HxOpenRechargeType(Notification e)
    {
        object paramValue = e.data;
        if (!(paramValue is DynamicObject)) paramValue = RuntimeServices.Coerce(paramValue, typeof(DynamicObject));
        DynamicObject param = (DynamicObject)paramValue;

        if (RuntimeServices.EqualityOperator(Reflect.field(param, "EventThingsName"), "OpenParam"))
        {
        }
    }
}
