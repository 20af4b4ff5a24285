/*
 * Fills one stage row from its data, laying out drop icons and recording the point id. When the
 * row's attack button is pressed, it posts that id as a people click on main_on_event.
 * M_TollgatePoint calls Init once it builds the row, and it calls getBtnPos and on_click to guide
 * a player onto the row.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_TollgatePointItem : MonoBehaviour
{
    public V_TollgatePointItem Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// Set by Init and sent as the parameter of the attack message.
    /// </summary>
    private string pointId;

    public virtual void Init(DynamicObject _data)
    {
        pointId = Convert.ToString(Reflect.field(_data, "id"));
        int _idx = Convert.ToInt32(Reflect.field(_data, "idx"));
        // A new row shows its shine and hides the passed marker; otherwise both keep their state
        // from the prefab.
        bool _isNew = Convert.ToBoolean(Reflect.field(_data, "IsNewly"));

        Viewer.EnemyName.text = Convert.ToString(Reflect.field(_data, "EnemyName"));
        Viewer.Exp.text = Convert.ToString(Reflect.field(_data, "Exp"));
        Viewer.Money.text = Convert.ToString(Reflect.field(_data, "Money"));
        Viewer.CostText.text = "消耗体力:" + Reflect.field(_data, "cost");
        // The idx in the data is zero-based, so it is shown plus one.
        Viewer.Index.text = (_idx + 1).ToString();

        Viewer.HeadIcon.spriteName = Convert.ToString(Reflect.field(_data, "lineupRes"));

        if (_isNew)
        {
            Viewer.NewShine.SetActive(true);
            Viewer.PassObj.SetActive(false);
        }

        //Drop
        object _drop = Reflect.field(_data, "Drop");
        int _dropCnt = HxArray.getLength((Array)_drop);
        DynamicObject _itemData = null;
        Transform _itemT = null;
        UISprite _itemSprite = null;
        for (int i = 0; i < _dropCnt; i++)
        {
            _itemData = (DynamicObject)HxArray.getChildByIndex((Array)_drop, i);
            _itemT = (Transform)(GameObject.Instantiate(Viewer.DropIcon));
            _itemT.parent = Viewer.DropParent;
            // Drop icons run left to right 46 units apart from x = -116 at y = -13; for example,
            // the third icon (i = 2) sits at x = -24.
            int x = -116 + 46 * i;
            Vector3 _localPosition = _itemT.localPosition;
            _localPosition.x = x;
            _itemT.localPosition = _localPosition;
            int y = -13;
            _localPosition = _itemT.localPosition;
            _localPosition.y = y;
            _itemT.localPosition = _localPosition;
            int z = 0;
            _localPosition = _itemT.localPosition;
            _localPosition.z = z;
            _itemT.localPosition = _localPosition;

            _itemT.localScale = Vector3.one;
            _itemSprite = _itemT.GetComponent<UISprite>();
            _itemSprite.spriteName = Convert.ToString(Reflect.field(_itemData, "goodPoint"));
        }
        // The "no drop" marker is hidden only when at least one drop icon was created.
        if (_dropCnt > 0)
            Viewer.DropNon.SetActive(false);

        Viewer.AttackBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.AttackBtn, "Attack")));
    }

    /// <summary>
    /// Returns the attack button's world position, which the guide uses as its highlight target.
    /// </summary>
    public virtual Vector3 getBtnPos()
    {
        return Viewer.AttackBtn.transform.position;
    }

    /// <summary>
    /// Handles only the Attack tag; it sends the stored pointId from UIDuplicate to the
    /// MainTaskScence node.
    /// </summary>
    public virtual void on_click(MVCPassObject e)
    {
        if (e.name == "Attack")
        {
            DynamicObject _msg = new DynamicObject();
            Reflect.setField(_msg, "EventType", "click");
            Reflect.setField(_msg, "EventNode", "MainTaskScence");
            Reflect.setField(_msg, "EventFrom", "UIDuplicate");
            Reflect.setField(_msg, "EventParam", pointId);
            Reflect.setField(_msg, "EventThingsName", "people");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _msg);
        }
    }
}
