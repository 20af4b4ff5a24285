/*
 * Runs the form-change screen. Awake posts "show_hide_maincore" with false. Start wires the
 * instruction, change and six portrait buttons, registers On_HxSoulChangeInit and posts
 * "CreatePerfabDone". An "Init" reply stores its EventParam, and set_contents fills the name,
 * portraits, skill text, stat bonuses and change-button state, then loads a character model chosen
 * by Index and Sex. Portrait clicks post "HeroChange" with the index, while the change button
 * posts "SoulChange" and plays an effect only while isChange is true.
 */
using System;
using UnityEngine;

[Serializable]
public class M_SoulChange : MonoBehaviour {
    public M_SoulChange(){
        // AddsName labels pair with TowardAdds entries in set_contents, and names is indexed by
        // Index.
        AddsName = new string[] {"生命+","攻击+","防御+","速度+"};
        names = new string[] {"原型","暴走乔巴","梦魇路飞","霸气路飞","雷神","超级赛亚"};
    }

    [NonSerialized]
    private static string[] ModelName = new string[] {string.Empty,"hz-bzqiaoba","hz-mylufei","hz-baqilufei","hz-leishen","hz-wukong"}; 
    public V_SoulChange Viewer; 
    public NotificationCenter Msger;
    /// <summary>
    /// The last "Init" EventParam, read by set_contents.
    /// </summary>
    private object contentsData;
    private string[] AddsName;
    private string[] names;
    /// <summary>
    /// Mirrors BtnShow and gates the change button.
    /// </summary>
    private bool isChange;
    /// <summary>
    /// Copy of Index that showModel uses to choose the scale.
    /// </summary>
    private int index;
    private C_PeopleDoll c_PeopleDoll;
    public virtual void Awake() {
        NotificationCenter.DefaultCenter().PostNotification (this,"show_hide_maincore",false);
    }
    public virtual void Start () {
        Viewer.InstructionBtn.onClick.Add (new EventDelegate(this, "on_click", new MVCPassObject(Viewer.InstructionBtn, "description")));
        Viewer.InstructionHideBtn.onClick.Add (new EventDelegate(this, "on_click", new MVCPassObject(Viewer.InstructionHideBtn, "descriptionHide")));
        Viewer.ChangeBtn.onClick.Add (new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ChangeBtn, "change")));
        // Portrait i sends the name "select"+i, which on_click maps to
        // click_heand_send_message(i).
        for (int i = 0 ; i < 6; i++)
            Viewer.Map[i].onClick.Add (new EventDelegate(this, "on_click", new MVCPassObject(Viewer.Map[i], "select"+i)));
        NotificationCenter.DefaultCenter().AddObserver (this,"On_HxSoulChangeInit");
        NotificationCenter.DefaultCenter().PostNotification (this,"CreatePerfabDone");
    }
    public virtual void on_click(MVCPassObject _e) {
        switch(_e.name) {
            case "description":
                // The instruction panel is toggled locally; no notification is posted.
                Viewer.instructionPanel.active = true;
            break;
            case "descriptionHide":
                Viewer.instructionPanel.active = false;
            break;
            case "change":
                // When BtnShow was false, the button is greyed and a click does nothing.
                if(isChange) {
                    click_change_send_message();
                    // The effect is placed under the "middle" child at local (100, 50, 0) and
                    // destroyed after 3 seconds.
                    Transform tmp = UnityEngine.Object.Instantiate(Viewer.ChangeEffect,new Vector3(0,0,0),Quaternion.identity) as Transform;
                    tmp.parent = Viewer.transform.Find("middle").transform;
                    tmp.localScale = new Vector3(1,1,1);
                    tmp.localPosition = new Vector3(100,50,0);
                    Destroy(tmp.gameObject,3);
                }
            break;
            case "select0":click_heand_send_message(0);break;
            case "select1":click_heand_send_message(1);break;
            case "select2":click_heand_send_message(2);break;
            case "select3":click_heand_send_message(3);break;
            case "select4":click_heand_send_message(4);break;
            case "select5":click_heand_send_message(5);break;
        }
    }
    public virtual void On_HxSoulChangeInit (Notification _e) {
        object d = _e.data;
        // Only "Init" acts; "ShowWing" is accepted and ignored. A non-string value becomes null
        // and matches no case.
        switch(Reflect.field(d, "EventThingsName") as string) {
            case "Init":
                contentsData = Reflect.field(d, "EventParam");
                set_contents ();
            break;
            case "ShowWing":
            break;
        }
    }

    private void set_contents () {
        Viewer.Index = Convert.ToInt32(Reflect.field(contentsData, "Index"));
        Viewer.Name.text = names[Viewer.Index];
        object tmpSprites = Reflect.field(contentsData, "SoulMap");
        for (int i = 0;i < 6;i++) {
            Viewer.Map[i].GetComponent<UISprite>().spriteName = (string)HxArray.getChildByIndex((Array)tmpSprites,i);
            Viewer.Map[i].GetComponent<UIButton>().normalSprite = (string)HxArray.getChildByIndex((Array)tmpSprites,i);
        }
        // True restores the button colour and enables changing; false greys it and disables
        // changing.
        if (Convert.ToBoolean(Reflect.field(contentsData, "BtnShow"))) {
            Viewer.SetGrey.ResetColor();
            isChange = true;
        } else {
            isChange = false;
            Viewer.SetGrey.ChangeGrey();
        }
        // Highlight x = -260 + 104 × Index: Index 0 gives -260, 3 gives 52 and 5 gives 260.
        Viewer.IconEffect.localPosition = new Vector3(-260 + 104 * Viewer.Index, 390, 0);
        Viewer.SkillSprite.spriteName = (string)Reflect.field(contentsData, "TowardSkillPoint");
        Viewer.SkillDes.text = (string)Reflect.field(contentsData, "TowardSkillDes");
        // For Index 0, the condition text is fixed and the skill name is chosen by Sex 0, 1 or 2.
        // A missing Sex becomes -1, matches no case and leaves SkillName as it was.
        if (Viewer.Index == 0) {
            Viewer.Condition.text = "无" ; 
            Viewer.ScrollView.ResetPosition();
            object sex = Reflect.field(contentsData, "Sex");
            switch(sex == null ? -1 : Convert.ToInt32(sex)) {
                case 0:Viewer.SkillName.text = "雷云法杖";break;
                case 1:Viewer.SkillName.text = "反礼之踢";break;
                case 2:Viewer.SkillName.text = "三千世界";break;
            }
        } else {
            Viewer.Condition.text = (string)Reflect.field(contentsData, "Condition") ; 
            Viewer.ScrollView.ResetPosition();
            Viewer.SkillName.text = (string)Reflect.field(contentsData, "TowardSkillName");
        }
        object adds = Reflect.field(contentsData, "TowardAdds");
        // TowardAdds positions 3, 1, 2 and 4 fill labels 0 to 3, in that order.
        Viewer.Adds[0].text = AddsName[0] + HxArray.getChildByIndex ((Array)adds,3);
        Viewer.Adds[1].text = AddsName[1] + HxArray.getChildByIndex ((Array)adds,1);
        Viewer.Adds[2].text = AddsName[2] + HxArray.getChildByIndex ((Array)adds,2);
        Viewer.Adds[3].text = AddsName[3] + HxArray.getChildByIndex ((Array)adds,4);

        index = Convert.ToInt32(Reflect.field(contentsData, "Index"));
        string modelName = string.Empty;
        // The same Sex rule picks the model for Index 0. A Sex outside 0 to 2 leaves modelName
        // empty.
        if (index == 0) {
            object sex = Reflect.field(contentsData, "Sex");
            int sexValue = sex == null ? -1 : Convert.ToInt32(sex);
            if(sexValue == 0) modelName = "hz-namei";
            else if (sexValue == 2) modelName = "hz-zuolong";
            else if (sexValue == 1) modelName = "hz-xiangjishi";
        }else {
            modelName = ModelName[index];
        }
        showModel (modelName);
    }

    private void showModel (string _name) {
        // The previous doll is destroyed first, so switching forms replaces the model instead of
        // adding another.
        DestroyPeopleDoll ();
        c_PeopleDoll = new C_PeopleDoll ();
        c_PeopleDoll.Build (null,_name,Viewer.RoleParent,transform);
        M_PeopleDoll peopleBooe = c_PeopleDoll.Modeler;
        peopleBooe.HideBloodBar();
        peopleBooe.SetName(String.Empty);
        peopleBooe.Play("idle");
        // Index 4 is scaled to 250; every other index is scaled to 300.
        if (4 == index ) peopleBooe.Viewer.transform.localScale = new Vector3(250,250,250);
        else peopleBooe.Viewer.transform.localScale = new Vector3(300,300,300);
        peopleBooe.Viewer.transform.localPosition = new Vector3(90,-250,-500);
        Quaternion roationR = peopleBooe.Viewer.transform.localRotation;
        roationR.y = -180;
        peopleBooe.Viewer.transform.localRotation = roationR;
    }
    private void DestroyPeopleDoll() {
        // The null check makes the first call harmless, and clearing the field lets the next call
        // skip.
        if (null != c_PeopleDoll)  {
            c_PeopleDoll.Destroy();
            c_PeopleDoll = null;
        }
    }
    private void click_heand_send_message (int param) {
        var data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "SoulChange");
        Reflect.setField(data, "EventFrom", "UISoulChange");
        Reflect.setField(data, "EventThingsName", "HeroChange");
        // The portrait index is sent as a string, for example 3 becomes "3".
        Reflect.setField(data, "EventParam", param + string.Empty);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
    private void click_change_send_message () {
        var data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "SoulChange");
        Reflect.setField(data, "EventFrom", "UISoulChange");
        Reflect.setField(data, "EventThingsName", "SoulChange");
        Reflect.setField(data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);        
    }
}
