using haxe.lang;

/// <summary>
/// Sweep (mop-up) logic behind HxSweep. The drops a cleared point can give are the sh_mopupconfig
/// rows HxDataManager passes to analyzeMopup (one row per drop: nodeId, level = difficulty, dropId
/// and the sweep's probability, manual, blood, costTime and exp). A drop is listed under the
/// equipment part of its item (1-6) or under its item type (903, stones). Replies: 11_3 sweep,
/// 11_5 cooldown, 11_6 cooldown cleared. CDTime is the cooldown left, in milliseconds.
/// </summary>
public class HxSweepControl : global::haxe.lang.HxObject
{
	public HxSweepControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxSweepControl()
	{
		global::HxSweepControl.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxSweepControl __temp_me)
	{
		__temp_me.initType = 1;
		__temp_me.mopupList = new Array<object>(new object[]{});
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxSweepControl(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(Array arr)
	{
		return new global::HxSweepControl();
	}
	
	
	public static global::HxSweepControl m_instance;
	
	public static global::HxSweepControl instance()
	{
		if (global::HxSweepControl.m_instance == null)
		{
			global::HxSweepControl.m_instance = new global::HxSweepControl();
		}
		
		return global::HxSweepControl.m_instance;
	}
	
	
	public global::HxSweep sweep;
	
	/// <summary>
	/// The tab the sweep window opens on (HxSweep.MenuOpen).
	/// </summary>
	public int initType;
	
	public double CDTime;
	
	/// <summary>
	/// The sweepable drops, one sh_mopupconfig row per dropId.
	/// </summary>
	public Array<object> mopupList;
	
	public virtual void init()
	{
		this.CDTime = 0.0;
		this.mopupList = new Array<object>(new object[]{});
	}
	
	
	/// <summary>
	/// Keeps the rows (a drop loaded again replaces its row) and loads the equipment samples of the
	/// drops, which tell the part of an equipment drop. The item samples are already loaded.
	/// </summary>
	public virtual void analyzeMopup(Array rows)
	{
		Array ids = new Array<object>(new object[]{});
		int len = Runtime.toInt(Runtime.getField(rows, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			object row = rows[i++];
			int index = this.indexOfDrop(Runtime.toString(Runtime.getField(row, "dropId", 1762796010, true)));
			if (index == -1)
			{
				this.mopupList.push(row);
			}
			else
			{
				this.mopupList[index] = row;
			}
			
			Runtime.callField(ids, "push", 1247875546, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{Runtime.getField(row, "dropId", 1762796010, true)}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		
		global::HxDataManager.instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) global::HxDataManager.LOAD_EquipByIds_ID )})), ids, default(Null<bool>));
	}
	
	
	public virtual int indexOfDrop(string dropId)
	{
		int i = 0;
		while (i < this.mopupList.length)
		{
			if (Runtime.eq(Runtime.getField(this.mopupList[i], "dropId", 1762796010, true), dropId))
			{
				return i;
			}
			
			i++;
		}
		
		return -1;
	}
	
	
	/// <summary>
	/// The list tab of a drop: the part of an equipment (1-6), else the item type.
	/// </summary>
	public virtual int getDropType(global::Hx_Goods_Goods goods)
	{
		if (goods.getGoodType() == global::Hx_Goods_GoodsType.GTYPE_EQUIP)
		{
			return ((global::Hx_Equip) goods ).Epart();
		}
		
		return goods.getGoodType();
	}
	
	
	/// <summary>
	/// One row of the sweep list; the place is the point's name, coloured by the difficulty.
	/// </summary>
	public virtual object getSweepItem(object row, global::Hx_Goods_Goods goods)
	{
		object item = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(item, "id", 23515, Runtime.toString(Runtime.getField(row, "dropId", 1762796010, true)));
		Runtime.setField(item, "itemName", 637266174, goods.getName());
		Runtime.setField(item, "icon", 1169352569, Runtime.toString(goods.getPoint()));
		Runtime.setField(item, "sp", 25757, global::Hx_Goods_GoodsType.IsSp(goods.getGoodType()));
		Runtime.setField(item, "level", 1919096196, goods.getUseLevel());
		Runtime.setField(item, "address", 487289268, Runtime.getField(global::HxDataManager.instance().getPointSO(Runtime.toString(Runtime.getField(row, "nodeId", 656559741, true))), "name", 1224700491, true));
		Runtime.setField(item, "addressColor", 1688322831, global::Std.@string(global::HxTollgateType.getLevelByServer(Runtime.toString(Runtime.getField(row, "level", 1919096196, true)))));
		Runtime.setField(item, "exp", 5049501, Runtime.getField(row, "exp", 5049501, true));
		return item;
	}
	
	
	/// <summary>
	/// The drops listed under one tab. param is not used.
	/// </summary>
	public virtual object getSweepList(int type, object param)
	{
		Array list = new Array<object>(new object[]{});
		int i = 0;
		while (i < this.mopupList.length)
		{
			object row = this.mopupList[i++];
			global::Hx_Goods_Goods goods = ((global::Hx_Goods_Goods) global::Hx_Goods_GoodsParser.GetGoods(Runtime.getField(row, "dropId", 1762796010, true)) );
			if (goods != null && this.getDropType(goods) == type)
			{
				Runtime.callField(list, "push", 1247875546, new Array<object>(new object[]{this.getSweepItem(row, goods)}));
			}
			
		}
		
		return list;
	}
	
	
	/// <summary>
	/// The sweep panel of one drop: its row plus the costs, the point and the difficulty that a
	/// sweep request sends back.
	/// </summary>
	public virtual object getSweepListSingle(int type, string id)
	{
		object row = this.mopupList[this.indexOfDrop(id)];
		object item = this.getSweepItem(row, ((global::Hx_Goods_Goods) global::Hx_Goods_GoodsParser.GetGoods(id) ));
		Runtime.setField(item, "probability", 198567605, Runtime.getField(row, "probability", 198567605, true));
		Runtime.setField(item, "manualNums", 234263763, Runtime.toInt(Runtime.getField(row, "manual", 936586822, true)));
		Runtime.setField(item, "bloodNums", 320319559, Runtime.getField(row, "blood", 888963002, true));
		Runtime.setField(item, "costTimes", 321419833, Runtime.getField(row, "costTime", 598499578, true));
		Runtime.setField(item, "node", 1225394690, Runtime.toString(Runtime.getField(row, "nodeId", 656559741, true)));
		Runtime.setField(item, "difficulty", 1200508475, Runtime.toString(Runtime.getField(row, "level", 1919096196, true)));
		return item;
	}
	
	
	/// <summary>
	/// param is the panel's {manual, node, difficulty}; times is 1 or 10.
	/// </summary>
	public virtual void beginMoupup(object param, int times)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_REQUEST_MOPUP;
		msg.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"node\":\"", global::Std.@string(Runtime.getField(param, "node", 1225394690, true))), "\",\"difficulty\":\""), global::Std.@string(Runtime.getField(param, "difficulty", 1200508475, true))), "\",\"times\":"), Runtime.toString(times)), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
	}
	
	
	/// <summary>
	/// Reply 11_3: content {rewardsResult, manual (stamina left), coolTime}. The rewards are
	/// dealt without notices; the result panel shows them.
	/// </summary>
	public virtual void DbeginMoupup(object msg)
	{
		if (!Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			return ;
		}
		
		object content = Runtime.getField(msg, "content", 427265337, true);
		global::HxRewardsResult result = new global::HxRewardsResult();
		result.setRewards(Runtime.getField(content, "rewardsResult", 1984689697, true));
		result.Deal(new Null<int>(0, true));
		int manual = Runtime.toInt(Runtime.getField(content, "manual", 936586822, true));
		global::HxRoleUser.instance().setpvpToken(manual);
		this.CDTime = Runtime.toDouble(Runtime.getField(content, "coolTime", 1862945654, true));
		Array reward = new Array<object>(new object[]{});
		Array goods = result.getGoods();
		int len = Runtime.toInt(Runtime.getField(goods, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			object good = goods[i++];
			Runtime.callField(reward, "push", 1247875546, new Array<object>(new object[]{Runtime.concat(Runtime.concat(global::Std.@string(Runtime.getField(good, "name", 1224700491, true)), " x "), global::Std.@string(Runtime.getField(good, "count", 1248019663, true)))}));
		}
		
		object data = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(data, "gold", 1147769504, result.getCopper());
		Runtime.setField(data, "exp", 5049501, result.getExp());
		Runtime.setField(data, "reward", 186260335, reward);
		Runtime.setField(data, "manual", 936586822, manual);
		Runtime.setField(data, "coolTime", 1862945654, this.CDTime);
		this.sweep.sweepOut(new Null<int>(global::HxSweep.Sweep_Sweep, true), data);
	}
	
	
	/// <summary>
	/// Asked when the sweep window is built; the reply opens it.
	/// </summary>
	public virtual void initSweepCD()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_MOPUP_TIME;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
	}
	
	
	/// <summary>
	/// Reply 11_5: content {coolTime}. Fills the window with the player's resources and the list of
	/// initType, then shows it.
	/// </summary>
	public virtual void DinitSweepCD(object msg)
	{
		global::HxLoading.Release(global::HxLoading.Sweep, default(Null<bool>));
		this.CDTime = Runtime.toDouble(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "coolTime", 1862945654, true));
		global::HxRoleUser user = global::HxRoleUser.instance();
		object data = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(data, "copper", 1227642649, user.getcopper());
		Runtime.setField(data, "gold", 1147769504, user.getgold());
		Runtime.setField(data, "power", 1184517125, user.getSumFightPower(default(Null<bool>)));
		Runtime.setField(data, "hp", 23304, user.gethpPack());
		Runtime.setField(data, "maxHp", 52837068, 9999999);
		Runtime.setField(data, "manual", 936586822, user.getpvpToken());
		Runtime.setField(data, "maxManual", 1734230026, user.getpvpTokenMax());
		Runtime.setField(data, "coolTime", 1862945654, this.CDTime);
		Runtime.setField(data, "typeInt", 2026095189, this.initType);
		Runtime.setField(data, "SweepList", 1948820554, this.getSweepList(this.initType, null));
		this.sweep.sweepOut(new Null<int>(global::HxSweep.Sweep_Init, true), data);
		this.sweep.sweepOut(new Null<int>(global::HxSweep.Sweep_Show, true), null);
	}
	
	
	public virtual void clearCD()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_MOPUP_CLEARCD;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
	}
	
	
	/// <summary>
	/// Reply 11_6: content {purse} after paying; the window's countdown is cleared.
	/// </summary>
	public virtual void DclearCD(object msg)
	{
		if (!Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			return ;
		}
		
		this.CDTime = 0.0;
		global::HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
		global::HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
		this.sweep.sweepOut(new Null<int>(global::HxSweep.Sweep_SweepCool, true), null);
	}
	
}
