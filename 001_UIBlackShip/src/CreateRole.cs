/*
 * Drives a role-creation screen. On Start it picks a random hero slot, binds the button clicks to
 * handler methods by name, and fills the name field with a random name. A name joins a random
 * first part with a random second part, taken from one of two lists chosen by HeroSex. Those lists
 * are parsed from JSON rows read once from a local SQL table and kept in fields. Confirming a
 * non-empty name shows a loading screen, builds a signed request link with form_link, then runs
 * the create_role coroutine, which reports success or failure through NotificationCenter
 * notifications.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CreateRole : MonoBehaviour
{
    /// <summary>
    /// The order matters: startTween sets HeroSex, and on_random_click uses HeroSex to choose the
    /// second-name list. Passing null is harmless because on_random_click never reads its argument.
    /// </summary>
    public virtual void Start()
    {
        CreateRole createRole = this;
        createRole.startTween();
        createRole.addEventListener();
        createRole.on_random_click(null);
    }

    /// <summary>
    /// Hides the selection effect, then picks HeroSex with the integer Random.Range, whose upper
    /// bound is excluded, so HeroSex is 0, 1 or 2. It raises the target of that slot's
    /// TweenPosition to y=85 and nudges its x by 10. It also moves the effect to the slot's x; for
    /// example, HeroSex 2 puts the effect at x=190.
    /// </summary>
    private void startTween()
    {
        SelectEffect.alpha = 0;
        // Slot x positions indexed by HeroSex: 0, 1 and 2 map to -190, 0 and 190.
        int[] array = new[] { -190, 0, 190 };
        HeroSex = UnityEngine.Random.Range(0, 3);
        TweenPosition tweenPosition = TweenPos[HeroSex];
        tweenPosition.to.y = 85;
        tweenPosition.to.x += 10;
        Vector3 effectPosition = SelectEffect.transform.localPosition;
        effectPosition.x = array[HeroSex];
        SelectEffect.transform.localPosition = effectPosition;
    }

    /// <summary>
    /// EventDelegate finds each handler by its method name as a string, so renaming
    /// on_random_click, on_start_click or on_select_click breaks these bindings. Each role button's
    /// MVCPassObject carries its own index, which on_select_click unboxes as the new HeroSex.
    /// </summary>
    private void addEventListener()
    {
        RandomNameBtn.onClick.Add(new EventDelegate(this, "on_random_click", new MVCPassObject(RandomNameBtn, "RandomName")));
        EnterGameBtn.onClick.Add(new EventDelegate(this, "on_start_click", new MVCPassObject(EnterGameBtn, "EnterGame")));
        int num = 0;
        int num2 = RoleBtns.Length;
        while (num < num2)
        {
            RoleBtns[num].onClick.Add(new EventDelegate(this, "on_select_click", new MVCPassObject(RoleBtns[num], "select", num)));
            num++;
        }
    }

    /// <summary>
    /// Clicking the slot that is already selected does nothing. Otherwise it tweens the old button
    /// down to y=10 (x-5) and the new one up to y=85 (x+5) over 0.1s. It stores the new HeroSex,
    /// moves the effect under the new button and fades it in after 0.2s. Last, it replays the
    /// select tweens and re-rolls the name, because the second-name list depends on HeroSex.
    /// </summary>
    public virtual void on_select_click(MVCPassObject e)
    {
        int unboxedInt = RuntimeServices.UnboxInt32(e.data);
        if (unboxedInt != HeroSex)
        {
            Transform transform = RoleBtns[HeroSex].transform;
            TweenPosition tweenPosition = TweenPosition.Begin(transform.gameObject, 0.1f, new Vector3(transform.localPosition.x - 5, 10, 0));
            tweenPosition.delay = 0;
            transform = RoleBtns[unboxedInt].transform;
            tweenPosition = TweenPosition.Begin(transform.gameObject, 0.1f, new Vector3(transform.localPosition.x + 5, 85, 0));
            tweenPosition.delay = 0;
            HeroSex = unboxedInt;
            SelectEffect.alpha = 0;
            float x = transform.localPosition.x;
            Vector3 effectPosition = SelectEffect.transform.localPosition;
            effectPosition.x = x;
            SelectEffect.transform.localPosition = effectPosition;
            TweenAlpha tweenAlpha = TweenAlpha.Begin(SelectEffect.gameObject, 0.2f, 1);
            tweenAlpha.delay = 0.2f;
            // Resetting before PlayForward makes both tweens replay from their start on every
            // selection, rather than continuing from where the previous run stopped.
            SelectTweenPos.ResetToBeginning();
            SelectTweenAlp.ResetToBeginning();
            SelectTweenPos.PlayForward();
            SelectTweenAlp.PlayForward();
            on_random_click(null);
        }
    }

    /// <summary>
    /// Only an exactly empty name is rejected. In that case a tip text is posted instead of a
    /// request. Any other value goes on to the server request.
    /// </summary>
    public virtual void on_start_click(MVCPassObject e)
    {
        CreateRole createRole = this;
        if (RoleName.value != string.Empty)
        {
            // Shows the loading overlay. create_role hides it again only when the server answers
            // with a non-zero code.
            DynamicObject loadingData = new DynamicObject();
            Reflect.setField(loadingData, "State", "Show");
            Reflect.setField(loadingData, "Screen", true);
            NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", loadingData);
            // form_link has to run before the coroutine starts, because create_role reads
            // CreateRoleLink on its first line.
            createRole.form_link();
            createRole.StartCoroutine(createRole.create_role());
            return;
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]角色名字不能为空!");
    }

    /// <summary>
    /// Ignores e, so it can be called with null. It loads the name lists if needed, draws a first
    /// part and a second part, joins them with no separator, writes the result into the input and
    /// calls UpdateLabel so the shown text refreshes.
    /// </summary>
    public virtual void on_random_click(MVCPassObject e)
    {
        CreateRole createRole = this;
        string roleName = string.Empty;
        int firstIndex = 0;
        int secondIndex = 0;
        string firstName = null;
        string secondName = null;
        createRole.get_name_from_db();
        object source = createRole.first_name_arr;
        object firstCountArr;
        // The list fields are object-typed because Json.parse returns object. They are coerced to
        // Array only when they are not one already. The field is looked up again for the count and
        // again for the pick.
        if (!(source is Array))
        {
            firstCountArr = RuntimeServices.Coerce(source, typeof(Array));
        }
        else
        {
            firstCountArr = source;
        }
        int firstCount = HxArray.getLength((Array)firstCountArr);
        int secondCount;
        // The integer Range excludes its upper bound. With 5 first names, for example, the index
        // is 0 to 4.
        firstIndex = UnityEngine.Random.Range(0, firstCount);
        source = createRole.first_name_arr;
        object firstPickArr;
        if (!(source is Array))
        {
            firstPickArr = RuntimeServices.Coerce(source, typeof(Array));
        }
        else
        {
            firstPickArr = source;
        }
        object child = HxArray.getChildByIndex((Array)firstPickArr, firstIndex);
        object firstObj;
        if (!(child is string))
        {
            firstObj = RuntimeServices.Coerce(child, typeof(string));
        }
        else
        {
            firstObj = child;
        }
        firstName = (string)firstObj;
        // HeroSex 0 draws from second_name_arr2, which is loaded from row c3. Slots 1 and 2 draw
        // from second_name_arr1, which is loaded from row c2.
        if (createRole.HeroSex == 0)
        {
            source = createRole.second_name_arr2;
            object secondCountArr;
            if (!(source is Array))
            {
                secondCountArr = RuntimeServices.Coerce(source, typeof(Array));
            }
            else
            {
                secondCountArr = source;
            }
            secondCount = HxArray.getLength((Array)secondCountArr);
            secondIndex = UnityEngine.Random.Range(0, secondCount);
            source = createRole.second_name_arr2;
            object secondPickArr;
            if (!(source is Array))
            {
                secondPickArr = RuntimeServices.Coerce(source, typeof(Array));
            }
            else
            {
                secondPickArr = source;
            }
            child = HxArray.getChildByIndex((Array)secondPickArr, secondIndex);
            object secondObj;
            if (!(child is string))
            {
                secondObj = RuntimeServices.Coerce(child, typeof(string));
            }
            else
            {
                secondObj = child;
            }
            secondName = (string)secondObj;
        }
        else
        {
            source = createRole.second_name_arr1;
            object secondCountArr;
            if (!(source is Array))
            {
                secondCountArr = RuntimeServices.Coerce(source, typeof(Array));
            }
            else
            {
                secondCountArr = source;
            }
            secondCount = HxArray.getLength((Array)secondCountArr);
            secondIndex = UnityEngine.Random.Range(0, secondCount);
            source = createRole.second_name_arr1;
            object secondPickArr;
            if (!(source is Array))
            {
                secondPickArr = RuntimeServices.Coerce(source, typeof(Array));
            }
            else
            {
                secondPickArr = source;
            }
            child = HxArray.getChildByIndex((Array)secondPickArr, secondIndex);
            object secondObj;
            if (!(child is string))
            {
                secondObj = RuntimeServices.Coerce(child, typeof(string));
            }
            else
            {
                secondObj = child;
            }
            secondName = (string)secondObj;
        }
        roleName = firstName + secondName;
        createRole.RoleName.value = roleName;
        createRole.RoleName.UpdateLabel();
    }


    /// <summary>
    /// The escaped payload is appended straight after MAIN_SERVER_LINK. Any separator or parameter
    /// name between them must already be part of that base string.
    /// </summary>
    private void form_link()
    {
        CreateRole createRole = this;
        createRole.CreateRoleLink = SHUserInfo.MAIN_SERVER_LINK;
        createRole.CreateRoleLink += createRole.M1001_Model_Set(SHUserInfo.NowPlatformAccountId);
    }

    /// <summary>
    /// Builds a query-style string with its keys in alphabetical order and TGameSDK.SCURITYCODE
    /// appended right after the sex value. It URL-escapes and upper-cases that string and hashes it
    /// with md5CS into sig. Any change to field order, separators or escaping changes sig. The
    /// returned value is the escaped JSON with ServerData, sig and Code. The signed text uses
    /// openid, while the JSON uses NowPlatformAccountId; form_link passes that same value, so the
    /// two agree.
    /// </summary>
    private string M1001_Model_Set(string openid)
    {
        string text = WWW.EscapeURL(string.Concat(new object[]{
		"areaId=",SHUserInfo.NowPlatformServerId,"&idfa=",SignInOut_State_Machine.GetIDFA(),
				"&mac=",SignInOut_State_Machine.GetMacAddress(),"&nickname=",RoleName.value,
				"&openid=",openid,"&pf=",SHUserInfo.NowPlatform,"&sessionid=",
				SHUserInfo.sessionid,"&sex=",HeroSex,TGameSDK.SCURITYCODE}));
        string text2 = md5CS.Md5Sum(text.ToUpper());
        return WWW.EscapeURL(string.Concat(new object[]{
				"{\"ServerData\":{\"nickname\":\"",RoleName.value,"\",\"idfa\":\"",SignInOut_State_Machine.GetIDFA(),
				"\",\"sex\":",HeroSex,",\"pf\":\"",
				SHUserInfo.NowPlatform,"\",\"mac\":\"",SignInOut_State_Machine.GetMacAddress(),
				"\",\"openid\":\"",SHUserInfo.NowPlatformAccountId,"\",\"areaId\":\"",
				SHUserInfo.NowPlatformServerId,"\",\"sig\":\"",text2,"\",\"sessionid\":\"",
				SHUserInfo.sessionid,"\"},\"Code\":\""
						,SHUserInfo.CreateRoleCode,"\"}"}));
    }

    /// <summary>
    /// Downloads CreateRoleLink. A transport error posts a reconnect tip. Otherwise it parses the
    /// body and reads ServerData.code. Code 0 copies nickname, user_id, pf, openid and areaId into
    /// SHUserInfo, sets JumpFromRoleScene and asks for the loading scene. Any other code forwards
    /// the code and the content to the error handler and hides the loading overlay.
    /// </summary>
    public virtual IEnumerator create_role()
    {
        WWW www = new WWW(CreateRoleLink);
        // Yielding a WWW makes Unity resume the coroutine once the download has finished. The loop
        // condition also stops on an error.
        while (!www.isDone && www.error == null)
        {
            yield return www;
        }
        if (www.error != null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
        }
        else
        {
            string resultText = www.text;
            object parsed = Json.parse(resultText);
            DynamicObject dataObj;
            if (!(parsed is DynamicObject))
            {
                dataObj = (DynamicObject)RuntimeServices.Coerce(parsed, typeof(DynamicObject));
            }
            else
            {
                dataObj = (DynamicObject)parsed;
            }
            DynamicObject data = dataObj;
            object value = Reflect.field(data, "ServerData");
            DynamicObject resultObj;
            if (!(value is DynamicObject))
            {
                resultObj = (DynamicObject)RuntimeServices.Coerce(value, typeof(DynamicObject));
            }
            else
            {
                resultObj = (DynamicObject)value;
            }
            DynamicObject result = resultObj;
            // code must unbox as Int32, so the server's code field is read as a number.
            int code = RuntimeServices.UnboxInt32(Reflect.field(result, "code"));
            if (code == 0)
            {
                value = Reflect.field(result, "content");
                DynamicObject userInfoObj;
                if (!(value is DynamicObject))
                {
                    userInfoObj = (DynamicObject)RuntimeServices.Coerce(value, typeof(DynamicObject));
                }
                else
                {
                    userInfoObj = (DynamicObject)value;
                }
                DynamicObject userInfo = userInfoObj;
                object userField = Reflect.field(userInfo, "nickname");
                string userName;
                if (!(userField is string))
                {
                    userName = (string)RuntimeServices.Coerce(userField, typeof(string));
                }
                else
                {
                    userName = (string)userField;
                }
                SHUserInfo.UserName = userName;
                SHUserInfo.UserId = RuntimeServices.UnboxInt32(Reflect.field(userInfo, "user_id"));
                userField = Reflect.field(userInfo, "pf");
                string nowPlatform;
                if (!(userField is string))
                {
                    nowPlatform = (string)RuntimeServices.Coerce(userField, typeof(string));
                }
                else
                {
                    nowPlatform = (string)userField;
                }
                SHUserInfo.NowPlatform = nowPlatform;
                userField = Reflect.field(userInfo, "openid");
                string nowPlatformAccountId;
                if (!(userField is string))
                {
                    nowPlatformAccountId = (string)RuntimeServices.Coerce(userField, typeof(string));
                }
                else
                {
                    nowPlatformAccountId = (string)userField;
                }
                SHUserInfo.NowPlatformAccountId = nowPlatformAccountId;
                userField = Reflect.field(userInfo, "areaId");
                string nowPlatformServerId;
                if (!(userField is string))
                {
                    nowPlatformServerId = (string)RuntimeServices.Coerce(userField, typeof(string));
                }
                else
                {
                    nowPlatformServerId = (string)userField;
                }
                SHUserInfo.NowPlatformServerId = nowPlatformServerId;
                DynamicObject sceneData = new DynamicObject();
                Reflect.setField(sceneData, "NextScene", Game_Scence_Info.LoadingScenceNum);
                Reflect.setField(sceneData, "IfDisconnect", true);
                GameStart.JumpFromRoleScene = true;
                NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", sceneData);
            }
            else
            {
                // The content field goes to the error handler unchanged as php_msg, with
                // isReconnect false.
                DynamicObject errorData = new DynamicObject();
                Reflect.setField(errorData, "code", code);
                Reflect.setField(errorData, "isReconnect", false);
                Reflect.setField(errorData, "php_msg", Reflect.field(result, "content"));
                NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", errorData);
                DynamicObject loadingData = new DynamicObject();
                Reflect.setField(loadingData, "State", "Hide");
                NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", loadingData);
            }
        }
    }


    /// <summary>
    /// The query runs only while first_name_arr is null, so after one successful load the lists are
    /// reused. Rows are ordered by id, so rows 0, 1 and 2 are c1 (first names), c2
    /// (second_name_arr1) and c3 (second_name_arr2). Each row's value column holds JSON text that
    /// is parsed into a list.
    /// </summary>
    private void get_name_from_db()
    {
        object current = first_name_arr;
        if (!RuntimeServices.EqualityOperator(current, null))
        {
            return;
        }
        string sql = "SELECT * FROM `sh_createrolestring` WHERE `id`='c1' OR `id`='c2' OR `id`='c3' ORDER BY `id`;";
        DynamicObject request = new DynamicObject();
        Reflect.setField(request, "EventParam", sql);
        DynamicObject response = Sql_SH_Read_Write.Sql_SH_read(request);
        object rowsValue = Reflect.field(response, "EventParam");
        Array<DynamicObject> rowsObj;
        object value;
        object valueObj;
        if (!(rowsValue is Array<DynamicObject>))
        {
            rowsObj = (Array<DynamicObject>)RuntimeServices.Coerce(rowsValue, typeof(Array<DynamicObject>));
        }
        else
        {
            rowsObj = (Array<DynamicObject>)rowsValue;
        }
        Array<DynamicObject> rows = rowsObj;
        DynamicObject row = rows[0];
        value = Reflect.field(row, "value");
        if (!(value is string))
        {
            valueObj = (string)RuntimeServices.Coerce(value, typeof(string));
        }
        else
        {
            valueObj = (string)value;
        }
        string json = (string)valueObj;
        // first_name_arr is the field that the early return checks. Once it is set, later calls
        // skip the query.
        first_name_arr = Json.parse(json);
        row = rows[1];
        value = Reflect.field(row, "value");
        if (!(value is string))
        {
            valueObj = (string)RuntimeServices.Coerce(value, typeof(string));
        }
        else
        {
            valueObj = (string)value;
        }
        json = (string)valueObj;
        second_name_arr1 = Json.parse(json);
        row = rows[2];
        value = Reflect.field(row, "value");
        if (!(value is string))
        {
            valueObj = (string)RuntimeServices.Coerce(value, typeof(string));
        }
        else
        {
            valueObj = (string)value;
        }
        json = (string)valueObj;
        second_name_arr2 = Json.parse(json);
    }

    /// <summary>
    /// Unity fills the public inspector fields after construction, so these nulls last only for
    /// components that are not configured. HeroSex stays 0 until startTween picks a slot.
    /// </summary>
    public CreateRole()
    {
        RandomNameBtn = null;
        EnterGameBtn = null;
        RoleBtns = null;
        RoleName = null;
        SelectEffect = null;
        TweenPos = null;
        SelectTweenPos = null;
        SelectTweenAlp = null;
        HeroSex = 0;
        CreateRoleLink = string.Empty;
        first_name_arr = null;
        second_name_arr1 = null;
        second_name_arr2 = null;
    }

    public MVCEventTrigger RandomNameBtn;
    public MVCEventTrigger EnterGameBtn;
    /// <summary>
    /// Indexed by slot 0 to 2, in step with TweenPos and the x table in startTween.
    /// </summary>
    public MVCEventTrigger[] RoleBtns;
    public UIInput RoleName;
    public UIWidget SelectEffect;
    public TweenPosition[] TweenPos;
    public TweenPosition SelectTweenPos;
    public TweenAlpha SelectTweenAlp;
    /// <summary>
    /// The selected slot, 0 to 2. It chooses the highlighted button and the second-name list, and
    /// it is sent to the server as sex.
    /// </summary>
    private int HeroSex;
    /// <summary>
    /// Written by form_link and read once when create_role starts.
    /// </summary>
    private string CreateRoleLink;
    /// <summary>
    /// Results of Json.parse, null until get_name_from_db runs.
    /// </summary>
    private object first_name_arr;
    private object second_name_arr1;
    private object second_name_arr2;
}
