/*
 * Drives a draw screen. on_HxToy receives notifications keyed by EventThingsName and fills the
 * draw options, spawns reward prefabs, opens the card bag or a hero info panel, or refreshes the
 * MoreTip1 counter. User and guide clicks go the other way, as main_on_event notifications whose
 * EventParam is a draw id kept in idArr. Awake subscribes to guide requests. Start subscribes
 * on_HxToy, posts CreatePerfabDone, then hooks the bag button and the Msger events that close the
 * bag or hide hero info. The card bag and hero info containers are created on demand and torn down
 * by ClosetBag, HeroInfoHideClickEvent or Destroy.
 */
using haxe.lang;
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_Toy : MonoBehaviour
{
	public V_Toy Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Count taken from Init and RefreshCount data, subtracted from rednums for the MoreTip1
	/// counter.
	/// </summary>
	private int hasnums;

	/// <summary>
	/// Set by initToy only when an entry's rednums is 10 with a positive remainder; otherwise it
	/// stays 0.
	/// </summary>
	private int rednums;

	/// <summary>
	/// Index of the last clicked draw option; RefreshCount updates the counter only when it is 1.
	/// </summary>
	private int currentLottery;

	private C_ToyCardBag cardBag;

	private C_PeopleInfoContainer c_peopleInfo;

	/// <summary>
	/// Draw ids by option index, filled by initToy and read by on_lottery_click; its three slots
	/// bound how many ToyList entries initToy can store.
	/// </summary>
	private string[] idArr;

	public M_Toy()
	{
		idArr = new string[3]
		{
			string.Empty,
			string.Empty,
			string.Empty
		};
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}

	/// <summary>
	/// Answers guide position requests of type 15 only. param is a numeric string naming an IconBtn
	/// index, and that button's world position is posted back as setGuidePos. A non-numeric param
	/// makes int.Parse throw.
	/// </summary>
	private void getGuidePos(Notification e)
	{
		int num = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (num == 15)
		{
			object param = Reflect.field(e.data, "param");
			if (!(param is string))
			{
				param = RuntimeServices.Coerce(param, typeof(string));
			}
			int num2 = int.Parse((string)param);
			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.IconBtn[num2].transform.position);
		}
	}

	/// <summary>
	/// A type 15 guide click replays the draw click for the button index in param, passing the
	/// index as MVCPassObject data just as the button's own delegate does.
	/// </summary>
	private void GuideClick(Notification e)
	{
		int num = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (num == 15)
		{
			object param = Reflect.field(e.data, "param");
			if (!(param is string))
			{
				param = RuntimeServices.Coerce(param, typeof(string));
			}
			int num2 = int.Parse((string)param);
			on_lottery_click(new MVCPassObject(null, string.Empty, num2));
		}
	}

	public virtual void Destroy()
	{
		if (!RuntimeServices.EqualityOperator(c_peopleInfo, null))
		{
			c_peopleInfo.Destroy();
		}
		if (!RuntimeServices.EqualityOperator(cardBag, null))
		{
			cardBag.Destroy();
		}
	}

	public virtual void Start()
	{
		M_Toy m_Toy = this;
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxToy");
		// on_HxToy is registered first, so any on_HxToy notification sent in answer to
		// CreatePerfabDone is already observed.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		m_Toy.addEventListener();
	}

	private void addEventListener()
	{
		Viewer.BagBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.BagBtn, "BagBtn")));
		Msger.AddObserver(this, "ClosetBag");
		Msger.AddObserver(this, "HeroInfoHideClickEvent");
	}

	/// <summary>
	/// Only the bag button is wired to this handler, so it always requests the card bag and ignores
	/// e.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		DynamicObject o = new DynamicObject();
		Reflect.setField(o, "EventType", "click");
		Reflect.setField(o, "EventNode", "Toy");
		Reflect.setField(o, "EventFrom", "UIToy");
		Reflect.setField(o, "EventParam", null);
		Reflect.setField(o, "EventThingsName", "CardBag");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", o);
	}

	/// <summary>
	/// Dispatches on EventThingsName; any name other than the six handled ones is ignored.
	/// </summary>
	public virtual void on_HxToy(Notification e)
	{
		M_Toy self = this;
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (!(thingsName is string))
		{
			thingsName = RuntimeServices.Coerce(thingsName, typeof(string));
		}
		string text = (string)thingsName;
		string text2 = text;
		if (!(text2 == "Init"))
		{
			if (!(text2 == "CardBag"))
			{
				if (!(text2 == "RewardOne"))
				{
					if (!(text2 == "RewardTen"))
					{
						if (!(text2 == "HeroIcon"))
						{
							if (!(text2 == "RefreshCount"))
							{
								return;
							}
							// RefreshCount matters only after option 1 was drawn. EventParam is
							// the new hasnums, e.g. rednums 10 and hasnums 7 show 3 in the tip.
							if (currentLottery == 1)
							{
								hasnums = RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam"));
								Viewer.MoreTip1.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("[dccbad]再抽[00ff00]", rednums - hasnums), "[dccbad]次必出红将");
								Viewer.MoreTipObj1.SetActive(true);
							}
							return;
						}
						// HeroIcon opens a fresh hero info panel with parent type 3, passes
						// EventParam wrapped in a Notification, then hides this view and the card
						// bag; HeroInfoHideClickEvent reverses both.
						c_peopleInfo = new C_PeopleInfoContainer();
						c_peopleInfo.Build(Msger);
						c_peopleInfo.SetParentType(3);
						Notification notification = new Notification(this, "toy", Reflect.field(e.data, "EventParam"));
						c_peopleInfo.HeroInfoInit(notification);
						((Component)Viewer).active = false;
						cardBag.SetViewerActive(false);
						return;
					}
					// RewardTen and RewardOne each instantiate their prefab under this view at
					// unit scale; the single reward runs as a coroutine on this component.
					Transform transform = (Transform)UnityEngine.Object.Instantiate(Viewer.RewardTen);
					transform.parent = ((Component)Viewer).transform;
					transform.localScale = Vector3.one;
					transform.GetComponent<ToyReward>().setTenReward(Reflect.field(e.data, "EventParam"));
					return;
				}
				Transform transform2 = (Transform)UnityEngine.Object.Instantiate(Viewer.RewardOne);
				transform2.parent = ((Component)Viewer).transform;
				transform2.localScale = Vector3.one;
				object rewardParam = Reflect.field(e.data, "EventParam");
				if (!(rewardParam is DynamicObject))
				{
					rewardParam = RuntimeServices.Coerce(rewardParam, typeof(DynamicObject));
				}
				self.StartCoroutine_Auto(transform2.GetComponent<ToyReward>().setOneReward((DynamicObject)rewardParam));
				return;
			}
			self.initCardBag(Reflect.field(e.data, "EventParam"));
			return;
		}
		object initParam = Reflect.field(e.data, "EventParam");
		if (!(initParam is DynamicObject))
		{
			initParam = RuntimeServices.Coerce(initParam, typeof(DynamicObject));
		}
		self.initToy((DynamicObject)initParam);
	}

	/// <summary>
	/// Reuses an open bag and builds one with Msger only when none exists, then lets its
	/// M_ToyCardBag rebuild the item list from _list.
	/// </summary>
	private void initCardBag(object _list)
	{
		if (RuntimeServices.EqualityOperator(cardBag, null))
		{
			cardBag = new C_ToyCardBag();
			cardBag.Build(Msger);
		}
		M_ToyCardBag component = cardBag.modeler.GetComponent<M_ToyCardBag>();
		component.SetBagList(_list);
	}

	/// <summary>
	/// Nulling cardBag lets the next CardBag event build a new bag.
	/// </summary>
	public virtual void ClosetBag(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(cardBag, null))
		{
			cardBag.Destroy();
			cardBag = null;
		}
	}

	private void HeroInfoHideClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(c_peopleInfo, null))
		{
			c_peopleInfo.Destroy();
			c_peopleInfo = null;
		}
		((Component)Viewer).active = true;
		cardBag.SetViewerActive(true);
	}

	/// <summary>
	/// Fills one option per ToyList entry, using the loop index for CostText, RewardText, IconBtn
	/// and idArr alike. Cost is salegold, with a per-draw suffix when ordernums is 1 (100 becomes
	/// "100/次"); ordernums 10 shows TenTag instead.
	/// </summary>
	private void initToy(DynamicObject _data)
	{
		M_Toy m_Toy = this;
		hasnums = RuntimeServices.UnboxInt32(Reflect.field(_data, "Hasnums"));
		object toyList = Reflect.field(_data, "ToyList");
		object listObj = toyList;
		if (!(toyList is Array))
		{
			listObj = RuntimeServices.Coerce(listObj, typeof(Array));
		}
		int length = HxArray.getLength((Array)listObj);
		DynamicObject dynamicObject = null;
		string str = null;
		int num = default(int);
		int num2 = default(int);
		int num3 = default(int);
		int ordernums = default(int);
		for (int i = 0; i < length; i++)
		{
			object obj = toyList;
			if (!(toyList is Array))
			{
				obj = RuntimeServices.Coerce(obj, typeof(Array));
			}
			object child = HxArray.getChildByIndex((Array)obj, i);
			if (!(child is DynamicObject))
			{
				child = RuntimeServices.Coerce(child, typeof(DynamicObject));
			}
			dynamicObject = (DynamicObject)child;
			str = Reflect.field(dynamicObject, "salegold").ToString();
			ordernums = RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "ordernums"));
			if (ordernums == 1)
			{
				str = RuntimeServices.op_Addition(str, "/次");
			}
			else if (ordernums == 10)
			{
				Viewer.TenTag.SetActive(true);
			}
			Viewer.CostText[i].text = str;
			// rednums 10 with draws still left (10 - hasnums > 0) stores the threshold and shows
			// the counter, e.g. hasnums 4 gives 6. rednums 1 on a ten-draw option shows
			// MoreTipObj2 instead.
			num3 = RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "rednums"));
			if (num3 == 10 && num3 - hasnums > 0)
			{
				rednums = num3;
				Viewer.MoreTip1.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("[dccbad]再抽[00ff00]", num3 - hasnums), "[dccbad]次必出红将");
				Viewer.MoreTipObj1.SetActive(true);
			}
			else if (num3 == 1 && ordernums == 10)
			{
				Viewer.MoreTipObj2.SetActive(true);
			}
			// The first two entries of rewardquality are shown as a low-high range, each rendered
			// by getQuality.
			object obj2 = Reflect.field(dynamicObject, "rewardquality");
			object obj3 = obj2;
			if (!(obj2 is Array))
			{
				obj3 = RuntimeServices.Coerce(obj3, typeof(Array));
			}
			num = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)obj3, 0));
			object obj4 = obj2;
			if (!(obj2 is Array))
			{
				obj4 = RuntimeServices.Coerce(obj4, typeof(Array));
			}
			num2 = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)obj4, 1));
			Viewer.RewardText[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(m_Toy.getQuality(num), "-"), m_Toy.getQuality(num2));
			idArr[i] = Reflect.field(dynamicObject, "id").ToString();
			// Each button carries its index as data, which on_lottery_click turns back into an
			// idArr slot.
			Viewer.IconBtn[i].onClick.Add(new EventDelegate(this, "on_lottery_click", new MVCPassObject(Viewer.IconBtn[i], i.ToString(), i)));
		}
	}

	/// <summary>
	/// Records the option so a later RefreshCount knows which one was drawn, then posts its id
	/// through AsynPostNotification rather than the PostNotification used elsewhere.
	/// </summary>
	public virtual void on_lottery_click(MVCPassObject e)
	{
		currentLottery = RuntimeServices.UnboxInt32(e.data);
		DynamicObject o = new DynamicObject();
		Reflect.setField(o, "EventType", "click");
		Reflect.setField(o, "EventNode", "Toy");
		Reflect.setField(o, "EventFrom", "UIToy");
		Reflect.setField(o, "EventParam", idArr[currentLottery]);
		Reflect.setField(o, "EventThingsName", "Lottery");
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", o);
	}

	/// <summary>
	/// Maps a quality index from 0 to 6 to a colour label prefix from HxConstant followed by the
	/// matching name; index 0 yields only the prefix.
	/// </summary>
	private string getQuality(int _quality)
	{
		UnityScript.Lang.Array array = new string[7]
		{
			string.Empty,
			"绿色",
			"蓝色",
			"紫色",
			"橙色",
			"红色",
			"金色"
		};
		return RuntimeServices.op_Addition(HxConstant.getLabelColorbyIndex(_quality), array[_quality]);
	}
}
