/// <summary>
/// Runs the camp choice: MenuOpen creates the camp window, UICreated shows it, a Choose event from
/// that window sends the chosen camp to the server and hides the window at once, and D_ChooseCamp
/// applies the server's answer to the role and its rewards. UI events go out only through CampOut,
/// which calls event_out on root. The object is a lazily built single instance whose only state is
/// root, set through the reflective setters.
/// </summary>
public class HxNewFaction : global::haxe.lang.HxObject {
	
	public HxNewFaction() {
		global::HxNewFaction.__hx_ctor(this);
	}
	
	
	public HxNewFaction(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxNewFaction self) {
	}
	
	
	/// <summary>
	/// Created once by instance(), which also calls init.
	/// </summary>
	public static global::HxNewFaction m_instance;
	
	public object root;
	
	public static global::HxNewFaction instance() {
		if (( global::HxNewFaction.m_instance == null )) {
			global::HxNewFaction.m_instance = new global::HxNewFaction();
			global::HxNewFaction.m_instance.init();
		}
		
		return global::HxNewFaction.m_instance;
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxNewFaction(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr) {
		return new global::HxNewFaction();
	}
	
	
	/// <summary>
	/// Code 0 sets the role's side to content.camp, loads rewardResult into a rewards object, shows
	/// notice 627 with every capital A replaced by the text HxConstant.Camp returns for that camp,
	/// then notice 628, then calls Deal on the rewards. Codes -3 and -4 have their own notices and
	/// any other value shows 631.
	/// </summary>
	public virtual void D_ChooseCamp(object _v) {
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, ((object) (0) ))) {
			global::HxRoleUser.instance().side = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "camp", 1102715265, true))) );
			global::HxRewardsResult HxRewardsResult = new global::HxRewardsResult();
			HxRewardsResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardResult", 1661449644, true));
			global::Array goods = HxRewardsResult.getGoods();
			global::HxMessageManager.Notice(global::HxTEXT.OneString(627).Replace("A", global::HxConstant.Camp(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "camp", 1102715265, true)))), default(object ));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(628), default(object ));
			HxRewardsResult.Deal(default(global::haxe.lang.Null<int>));
		}
		else if (global::haxe.lang.Runtime.eq(code, ((object) (-3) ))) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(629), default(object ));
		}
		else if (global::haxe.lang.Runtime.eq(code, ((object) (-4) ))) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(630), default(object ));
		}
		else {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(631), default(object ));
		}
		
	}
	
	
	/// <summary>
	/// Sends the choose request with body { "camp":n }, n passed as given.
	/// </summary>
	public virtual void SendCodeChoose(int Choose) {
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_CHOOSE_FACTION;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"camp\":", global::haxe.lang.Runtime.toString(((object) (Choose) ))), "}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Creates window WIN_SelectWarCamp passing this object, with no open check and no loading
	/// entry.
	/// </summary>
	public virtual void MenuOpen() {
		object arg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_SelectWarCamp}));
		global::HxCreate.Create(arg, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Shows the window once it exists; no call in this class sends Init.
	/// </summary>
	public virtual void UICreated(object Mark) {
		this.CampOut(new global::haxe.lang.Null<int>(3, true), default(object ));
	}
	
	
	/// <summary>
	/// Acts only on node SelectWarCamp from UISelectWarCamp. Hide closes the window; Choose sends
	/// EventParam as the camp and closes the window before any reply, so the result is reported
	/// only through D_ChooseCamp's notices.
	/// </summary>
	public virtual void event_in(object _v) {
		if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), ((object) ("SelectWarCamp") ))) {
			{
				object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (object.Equals(eventFrom, "UISelectWarCamp")) {
					if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Hide") ))) {
						this.CampOut(new global::haxe.lang.Null<int>(4, true), default(object ));
					}
					else if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Choose") ))) {
						this.SendCodeChoose(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						this.CampOut(new global::haxe.lang.Null<int>(4, true), default(object ));
					}
					
				}
				
			}
		}
		
	}
	
	
	/// <summary>
	/// A null mark means 1. Marks 1, 3 and 4 send Init, Show and Hide from HxSelectWarCamp to
	/// root.event_out with the same five fields as the other event objects; mark 2 and any other
	/// value send nothing.
	/// </summary>
	public virtual void CampOut(global::haxe.lang.Null<int> optionalMark, object param) {
		int mark = ( ! (optionalMark.hasValue) ) ? (1) : (optionalMark.value);
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSelectWarCamp", "SelectWarCamp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSelectWarCamp", "SelectWarCamp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSelectWarCamp", "SelectWarCamp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
		}
		
	}
	
	
	public virtual void init() {
	}
	
	
	/// <summary>
	/// Reflective access here covers only root; every other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return ((object) (this.root = value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return ((object) (this.root) );
			}
			
			
			case 934120813:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "CampOut", ((int) (934120813) ))) );
			}
			
			
			case 1088435754:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "event_in", ((int) (1088435754) ))) );
			}
			
			
			case 1169898256:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "init", ((int) (1169898256) ))) );
			}
			
			
			case 944129524:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "UICreated", ((int) (944129524) ))) );
			}
			
			
			case 701820201:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "MenuOpen", ((int) (701820201) ))) );
			}
			
			
			case 962965356:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "SendCodeChoose", ((int) (962965356) ))) );
			}
			
			
			case 1924614003:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "D_ChooseCamp", ((int) (1924614003) ))) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// CampOut's first argument becomes a nullable int, so a null argument selects mark 1.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 934120813:
			{
				this.CampOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 962965356:
			{
				this.SendCodeChoose(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
				break;
			}
			
			
			case 1924614003:
			{
				this.D_ChooseCamp(((object) (dynargs[0]) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object );
	}
	
	
	/// <summary>
	/// Lists root, then the base class's field names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
