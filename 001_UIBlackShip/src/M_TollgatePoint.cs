/*
 * Drives a stage's level-select panel. It fills the view from data that arrives on the
 * on_HxGameLevelsSelect_Init notification, builds one row per entry from a prefab, and turns
 * button clicks into main_on_event messages. Awake subscribes to the guide notifications. Start
 * creates pointList, subscribes to the init notification, announces CreatePerfabDone and wires the
 * view's buttons, so pointList stays null until Start has run. The guide handlers use a 1-based
 * param to find a row in pointList and then point at or press its attack button. Row positions,
 * the next-panel position and the scroll offsets all use the same 155-unit row pitch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_TollgatePoint : MonoBehaviour
{
    public V_TollgatePoint Viewer;
    public NotificationCenter Msger;

    private Color easyColor = new Color(0, 1, 0);
    /// <summary>
    /// Colour given to the normal-difficulty label once at least one pass is recorded; hardColor is
    /// used the same way once two are.
    /// </summary>
    private Color normalColor = new Color(0, 0.81960785f, 0.93333334f);
    private Color hardColor = new Color(1, 0, 1);

    /// <summary>
    /// Difficulty name taken from the init data and compared by on_enter; it stays null until the
    /// first Init, so every difficulty click before then sends SwitchDiff.
    /// </summary>
    private string currentDiff = null;
    /// <summary>
    /// Holds one C_TollgatePointItem per displayed row, in display order, so index i is the row at
    /// y = 130 - 155 * i.
    /// </summary>
    private ArrayList pointList = null;

    public virtual void Awake()
    {
        // The guide subscriptions are made in Awake, earlier than the init subscription in Start,
        // but answering a row-based guide request still needs pointList from Start.
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }

    public virtual void Start()
    {
        pointList = new ArrayList();
        // This subscription comes before the CreatePerfabDone post, so an Init sent in answer to
        // that post can be received.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevelsSelect_Init");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
        // Each delegate carries a tag; on_click and on_enter switch on that tag, not on which
        // button fired.
        Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click",new MVCPassObject(Viewer.CloseBtn, "close")));
        Viewer.EsayBtn.onClick.Add(new EventDelegate(this, "on_enter", new MVCPassObject(Viewer.EsayBtn, "EASY")));
        Viewer.NormalBtn.onClick.Add(new EventDelegate(this, "on_enter", new MVCPassObject(Viewer.NormalBtn, "NORMAL")));
        Viewer.HardBtn.onClick.Add(new EventDelegate(this, "on_enter", new MVCPassObject(Viewer.HardBtn, "HARD")));
        Viewer.NextBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.NextBtn, "next")));
        Viewer.NextCloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.NextCloseBtn, "nextclose")));
    }

    /// <summary>
    /// Answers a guide request of type 3 with the world position to highlight. Negative params name
    /// fixed controls: -1 and -3 give the close button, -2 the next button and -4 the item reward.
    /// Other params select a row.
    /// </summary>
    IEnumerator getGuidePos(Notification e)
    {
        int _type = Convert.ToInt32(Reflect.field(e.data, "type"));
        if (_type == 3)
        {
            int _param = int.Parse(Convert.ToString(Reflect.field(e.data, "param")));
            if (_param == -1 || _param == -3)
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.CloseBtn.transform.position);
            else if (_param == -2)
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.NextBtn.transform.position);
            else if (_param == -4)
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.ItemRewardObj.transform.position);
            else if (_param >= 0)
            {
                // The param is 1-based: param 2 reads pointList[1], the second row.
                C_TollgatePointItem _point = (C_TollgatePointItem)pointList[_param - 1];
                M_TollgatePointItem _model = _point.modeler.GetComponent<M_TollgatePointItem>();
                // Rows after the third have their position posted only after a half-second wait;
                // the first three are posted at once.
                if (_param > 3)
                {
                    yield return new WaitForSeconds(0.5f);
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _model.getBtnPos());
                }
                else
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _model.getBtnPos());
                }

            }
        }
    }

    /// <summary>
    /// Carries out the guided click for a type 3 request. Params -1 and -2 hide the panel with no
    /// data, -3 hides it with 1 as data, -4 does nothing, and other params press the attack button
    /// of the 1-based row.
    /// </summary>
    void GuideClick(Notification e)
    {
        int _type = Convert.ToInt32(Reflect.field(e.data, "type"));
        if (_type == 3)
        {
            int _param = int.Parse(Convert.ToString(Reflect.field(e.data, "param")));
            if (_param == -1)
                sendMsg("Hide", null);
            else if (_param == -2)
                sendMsg("Hide", null);
            else if (_param == -3)
                sendMsg("Hide", 1);
			else if (_param == -4)
				return;
			else if (_param >= 0)
            {
                C_TollgatePointItem _point = (C_TollgatePointItem)pointList[_param - 1];
                M_TollgatePointItem _model = _point.modeler.GetComponent<M_TollgatePointItem>();
                _model.on_click(new MVCPassObject(this, "Attack"));
            }
        }
    }

    /// <summary>
    /// Drops all three subscriptions made in Awake and Start.
    /// </summary>
    public virtual void RemoveEventListener()
    {
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxGameLevelsSelect_Init");
        NotificationCenter.DefaultCenter().RemoveObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().RemoveObserver(this, "GuideClick");
    }

    /// <summary>
    /// Dispatches on EventThingsName: Init rebuilds the whole panel, and ShowNextPanel shows the
    /// next panel and scrolls it into view. Any other name is ignored.
    /// </summary>
    public virtual void on_HxGameLevelsSelect_Init(Notification e)
    {
        string _eventName = Convert.ToString(Reflect.field(e.data, "EventThingsName"));
        DynamicObject _data = (DynamicObject)Reflect.field(e.data, "EventParam");
        switch (_eventName)
        {
            case "Init":
                initInfo(_data);
                break;
            case "ShowNextPanel":
                {
                    Viewer.NextPanel.SetActive(true);
                    int _length = pointList.Count;
                    // Puts the next panel in the slot just below the last row. With 3 rows, y =
                    // 130 - 155 * 3 = -335.
                    Viewer.NextPanel.transform.localPosition = new Vector3(Viewer.NextPanel.transform.localPosition.x, 130 - 155 * (_length), Viewer.NextPanel.transform.localPosition.z);

                    UIPanel _panel = Viewer.PointList.GetComponent<UIPanel>();
                    // Rows plus a 174-unit allowance, minus the visible panel height. For example,
                    // with 3 rows and a height of 500, the offset is 465 + 174 - 500 = 139, so the
                    // list springs up by 139.
                    float _height_offset = _length * 155 + 174 - _panel.height;
                    if (_height_offset > 0)
                    {
                        Vector3 pos = Viewer.PointList.localPosition + new Vector3(0, _height_offset, 0);
                        SpringPanel.Begin(Viewer.PointList.gameObject, pos, 6);
                    }
                    break;
                }

        }
    }

    /// <summary>
    /// Fills the header, stars, difficulty tabs and reward boxes from the Init data, then starts
    /// the row build.
    /// </summary>
    void initInfo(DynamicObject _data)
    {
        int _diffcult = Convert.ToInt32(Reflect.field(_data, "Difficult"));
        int _passState = Convert.ToInt32(Reflect.field(_data, "PassState"));
        currentDiff = Convert.ToString(Reflect.field(_data, "CurrentDiff"));
        int _idx = Convert.ToInt32(Reflect.field(_data, "SelectIndex"));
        Viewer.StageName.text = Convert.ToString(Reflect.field(_data, "ScenceName"));
        // Shows progress as passed over total, e.g. "1/3".
        Viewer.ProgressText.text = _passState + "/" + _diffcult;

        // Lights the first PassState stars; this assumes PassState and StarState have at least
        // that many entries.
        for (int i = 0; i < _passState; i++)
        {
            Viewer.PassState[i].SetActive(true);
            Viewer.StarState[i].color = Color.white;
        }
        // Moves the selection highlight to the x of the level tab at SelectIndex.
        float _toX = Viewer.LevelObj[_idx].transform.localPosition.x;
        Viewer.SelectEffect.localPosition = new Vector3(_toX, Viewer.SelectEffect.localPosition.y, Viewer.SelectEffect.localPosition.z);
        // Unlocks tabs by pass count: two or more passes enable both normal and hard, exactly one
        // enables normal only, and zero leaves both as the view set them.
        if (_passState >= 2)
        {
            Viewer.HardText.color = hardColor;
            Viewer.NormalText.color = normalColor;
            Viewer.NormalSprite.color = Color.white;
            Viewer.HardSprite.color = Color.white;
            Viewer.NormalButton.defaultColor = Color.white;
            Viewer.HardButton.defaultColor = Color.white;
            Viewer.NormalButton.enabled = true;
            Viewer.HardButton.enabled = true;
        }
        else if (_passState >= 1)
        {
            Viewer.NormalText.color = normalColor;
            Viewer.NormalSprite.color = Color.white;
            Viewer.NormalButton.defaultColor = Color.white;
            Viewer.NormalButton.enabled = true;
        }
        for (int i = 0; i < _diffcult; i++)
            Viewer.LevelObj[i].SetActive(true);

        // The reward layout depends on the reward count. With two entries, the first fills the
        // hero box and the second the item box. With one entry, it fills the item box, the hero
        // box is hidden and the item box moves to x = -70. Any other count leaves both boxes
        // untouched.
        object _DropList = Reflect.field(_data, "TollgateReward");
        int _dropCnt = HxArray.getLength((Array)_DropList);
        DynamicObject _drop = null;
        string quality = null;
        if (_dropCnt == 2)
        {
            _drop = (DynamicObject)HxArray.getChildByIndex((Array)_DropList, 0);
            Viewer.HeroRewardSprite.spriteName = Convert.ToString(Reflect.field(_drop, "headPoint"));
            Viewer.HeroRewardText.text = Convert.ToString(Reflect.field(_drop, "Profession"));
            quality = Convert.ToString(Reflect.field(_drop, "quality"));
            Viewer.HeroRewardBroder.spriteName = UtilTools.GetMapBorderByQuality(quality);
            // Quality "6" gets its own career sprite and a white background; other qualities keep
            // the view's defaults.
            if (quality == "6")
            {
                Viewer.HeroRewardCareer.spriteName = "t_0001_ji_di2";
                Viewer.HeroRewardBg.color = Color.white;
            }

            _drop = (DynamicObject)HxArray.getChildByIndex((Array)_DropList, 1);
            quality = Convert.ToString(Reflect.field(_drop, "quality"));
            Viewer.ItemRewardBroder.spriteName = UtilTools.GetMapBorderByQuality(quality);
            if (quality == "6")
                Viewer.ItemRewardBg.color = Color.white;
            Viewer.ItemRewardSprite.spriteName = Convert.ToString(Reflect.field(_drop, "goodPoint"));
        }
        else if (_dropCnt == 1)
        {
            _drop = (DynamicObject)HxArray.getChildByIndex((Array)_DropList, 0);
            Viewer.ItemRewardSprite.spriteName = Convert.ToString(Reflect.field(_drop, "goodPoint"));
            quality = Convert.ToString(Reflect.field(_drop, "quality"));
            Viewer.ItemRewardBroder.spriteName = UtilTools.GetMapBorderByQuality(quality);
            if (quality == "6")
                Viewer.ItemRewardBg.color = Color.white;

            Viewer.HeroRewardObj.SetActive(false);

            int x = -70;
            Vector3 _localPosition = Viewer.ItemRewardObj.transform.localPosition;
            _localPosition.x = x;
            Viewer.ItemRewardObj.transform.localPosition = _localPosition;
        }

        bool _isNew = Convert.ToBoolean(Reflect.field(_data, "IsNew"));

        // The rows are built in a coroutine so that the scroll for a new stage can wait for layout
        // frames.
        StartCoroutine(initPointItem(Reflect.field(_data, "PeopleList"), _isNew));
    }

    /// <summary>
    /// Rebuilds every row from the people list. It hides the next panel, stacks rows downward 155
    /// units apart from y = 130, resets the scroll view and, for a new stage, springs the list
    /// toward the bottom.
    /// </summary>
    IEnumerator initPointItem(object _data, bool _isNew)
    {
        cleanList();
        Viewer.NextPanel.SetActive(false);
        int _len = HxArray.getLength((Array)_data);
        C_TollgatePointItem _pointItem = null;
        M_TollgatePointItem _model = null;
        DynamicObject _info = null;
        Transform _pointT = null;
        for (int i = 0; i < _len; i++)
        {
            _info = (DynamicObject)HxArray.getChildByIndex((Array)_data, i);
            _pointT = ((GameObject)GameObject.Instantiate(Viewer.PointItem)).transform;
            _pointT.parent = Viewer.PointList;
            // Row i sits at 130 - 155 * i; for example, i = 2 gives -180.
            int _y = 130 - 155 * i;
            Vector3 _localPosition = _pointT.localPosition;
            _localPosition.y = _y;
            _pointT.localPosition = _localPosition;
            _pointT.localScale = Vector3.one;

            _pointItem = new C_TollgatePointItem();
            // The controller builds the row on the instantiated object; its modeler holds the
            // M_TollgatePointItem that Init fills.
            _pointItem.Build(Msger, _pointT.gameObject, this.transform);
            _model = _pointItem.modeler.GetComponent<M_TollgatePointItem>();
            _model.Init(_info);
            pointList.Add(_pointItem);
        }
        Viewer.PointList.GetComponent<UIScrollView>().ResetPosition();
        if (_isNew == true)
        {
            // Two end-of-frame waits pass before the panel height is read for the scroll.
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();

            UIPanel _panel = Viewer.PointList.GetComponent<UIPanel>();
            // For example, with 5 rows and a panel height of 600, the offset is 775 - 600 = 175;
            // if everything fits, the offset is not positive and no scroll happens.
            float _height_offset = _len * 155 - _panel.height;
            if (_height_offset > 0)
            {
                Vector3 pos = Viewer.PointList.localPosition + new Vector3(0, _height_offset, 0);
                SpringPanel.Begin(Viewer.PointList.gameObject, pos, 12);
            }
        }
    }

    /// <summary>
    /// Destroys every existing row through its controller, then empties the list so indices start
    /// again from the top.
    /// </summary>
    void cleanList()
    {
        C_TollgatePointItem _point = null;
        for (int i = 0; i < pointList.Count; i++)
        {
            _point = (C_TollgatePointItem)pointList[i];
            _point.Destroy();
        }
        pointList.Clear();
    }

    public virtual void on_click(MVCPassObject e)
    {
        switch (e.name)
        {
            // The close and next buttons both ask for the panel to be hidden; nextclose only
            // closes the next panel locally.
            case "close":
                sendMsg("Hide", null);
                break;
            case "next":
                sendMsg("Hide", null);
                break;
            case "nextclose":
                Viewer.NextPanel.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Wraps a click as a main_on_event message from UIGameLevelsSelect to the GameLevels node,
    /// with the event name and optional parameter.
    /// </summary>
    void sendMsg(string _eventName, object _data)
    {
        DynamicObject _msg = new DynamicObject();
        Reflect.setField(_msg, "EventType", "click");
        Reflect.setField(_msg, "EventNode", "GameLevels");
        Reflect.setField(_msg, "EventFrom", "UIGameLevelsSelect");
        Reflect.setField(_msg, "EventParam", _data);
        Reflect.setField(_msg, "EventThingsName", _eventName);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _msg);
    }

    /// <summary>
    /// Sends SwitchDiff only when the chosen difficulty tag (EASY, NORMAL or HARD) differs from
    /// currentDiff.
    /// </summary>
    public virtual void on_enter(MVCPassObject e)
    {
        if (e.name != currentDiff)
            sendMsg("SwitchDiff", e.name);
    }
}
