/// <summary>
/// Shows a diamond-purchase confirmation for a hero. On confirm it posts a GroupBuy "Buy" event
/// that carries the current page and the sample id. Init must run first: it stores SampleId,
/// curPage, costNum and curNum and writes both labels, and the confirm click reads those fields.
/// Both buttons close the window through Msger. Confirm also calls HxCharge.CallCharge when the
/// owned amount is below the cost.
/// </summary>
[System.Serializable]
public class M_Buy_WindowShow : UnityEngine.MonoBehaviour
{
    public M_Buy_WindowShow()
    {
        // The page defaults to 1 until Init supplies one.
        curPage = 1;
    }

    public virtual void Start()
    {
        Viewer.certainbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "certainbtn")));
        Viewer.cancelbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "cancelbtn")));
    }

    public virtual void on_click(MVCPassObject _v)
    {
        if ("certainbtn" == _v.name)
        {
            haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
            haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
            // The inner object is the payload, and the outer object is the standard event envelope
            // that wraps it.
            Reflect.setField(dynamicObject2, "CurPage", curPage);
            Reflect.setField(dynamicObject2, "SampleId", SampleId);
            Reflect.setField(dynamicObject, "EventType", "click");
            Reflect.setField(dynamicObject, "EventNode", "GroupBuy");
            Reflect.setField(dynamicObject, "EventFrom", "UIGroupBuy");
            Reflect.setField(dynamicObject, "EventThingsName", "Buy");
            Reflect.setField(dynamicObject, "EventParam", dynamicObject2);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
            // The window closes before the balance check, so CloseWindow is posted whether or not
            // the charge call follows.
            Msger.PostNotification(this, "CloseWindow");
            // The test is strict. For example, curNum 50 with costNum 80 calls CallCharge after
            // the buy request is sent, but 80 with 80 does not.
            if (curNum < costNum)
            {
                HxCharge.CallCharge();
            }

            return;
        }

        if ("cancelbtn" == _v.name)
        {
            Msger.PostNotification(this, "CloseWindow");
        }
    }

    public virtual void Init(object _param, int num_gold, int CurPage)
    {
        M_Buy_WindowShow m_Buy_WindowShow = this;
        object value = Reflect.@field(_param, "SampleId");
        if (!(value is string))
        {
            value = Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
        }
        m_Buy_WindowShow.SampleId = (string)value;
        curPage = CurPage;
        // GesteBuy is unboxed to int as the cost, and label1 also shows it as the required amount.
        costNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.@field(_param, "GesteBuy"));
        curNum = num_gold;
        string text = null;
        object value2 = Reflect.@field(_param, "Quality");
        if (!(value2 is string))
        {
            value2 = Boo.Lang.Runtime.RuntimeServices.Coerce(value2, typeof(string));
        }

        text = (string)value2;
        // Only "Orange" and "Purple" fill the labels. They differ in the colour tag around the
        // hero name, and Purple also puts a red tag before the owned amount. Any other quality
        // leaves the labels unchanged, although the fields above are still set.
        if (text == "Orange")
        {
            Viewer.label1.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("你需要[ff0000]", Reflect.@field(_param, "GesteBuy")), "[ffffff]钻石才能将"), "["), "[ffa500]"), Reflect.@field(_param, "HeroName")), "[ffffff]"), "]"), "纳入己下");
            Viewer.label2.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("你当前拥有钻石：", num_gold);
            return;
        }

        if (text == "Purple")
        {
            Viewer.label1.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("你需要[ff0000]", Reflect.@field(_param, "GesteBuy")), "[ffffff]钻石才能将"), "["), "[cc00ff]"), Reflect.@field(_param, "HeroName")), "[ffffff]"), "]"), "纳入己下");
            Viewer.label2.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("你当前拥有钻石：", "[ff0000]"), num_gold);
        }
    }

    public V_Buy_WindowShow Viewer;

    public NotificationCenter Msger;

    public int curPage;

    public string SampleId;

    public int costNum;

    public int curNum;
}
