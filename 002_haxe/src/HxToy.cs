/*
 * Runs a hero lottery window: it sends init, draw and sell requests, turns the replies into UI
 * events, and keeps a local bag of hero entries with counts. toyInit, lottery and toyArtifice
 * register the common loading indicator and send a message. DtoyInit, Dlottery and DtoyArtifice
 * release that indicator and take their success path only when the reply's code field equals 0;
 * otherwise errorCodeHandle shows a notice. UI requests arrive through event_in, and every call to
 * root's event_out is made by toyOut or the two hero effect methods. heroBag is the shared state:
 * DataReady rebuilds it, Dlottery adds to it, and DtoyArtifice applies count changes and drops
 * emptied entries.
 */
using System;
using haxe.lang;

/// <summary>
/// Derives from HxObject so the haxe runtime can read fields, write fields and call methods by name
/// hash; the overrides near the end map those hashes onto this class's members.
/// </summary>
public class HxToy : global::haxe.lang.HxObject
{
	/// <summary>
	/// __hx_ctor is empty, so a new instance starts with every field at its default: heroBag,
	/// eggList and root are null and isOpen is false until something assigns them.
	/// </summary>
	public HxToy()
	{
		global::HxToy.__hx_ctor(this);
	}


	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses this form to get a bare instance.
	/// </summary>
	public HxToy(global::haxe.lang.EmptyObject empty)
	{
	}


	public static void __hx_ctor(global::HxToy __temp_me348)
	{
	}


	/// <summary>
	/// Lazy single instance: the first call creates it and later calls return the same object,
	/// unless something assigns the public m_instance field directly.
	/// </summary>
	public static global::HxToy instance()
	{
		if (global::HxToy.m_instance == null)
		{
			global::HxToy.m_instance = new global::HxToy();
		}
		
		return global::HxToy.m_instance;
	}


	/// <summary>
	/// Finds the hero by its proto id and passes it to HxGatherHeroControl.getHeroAttr; both effect
	/// methods use the result as their event parameter.
	/// </summary>
	public static object getLotteryHeroInfo(string id)
	{
		return global::HxGatherHeroControl.instance().getHeroAttr(global::Hx_Hero_HeroManager.instance().getHeroByProtoId(id));
	}


	public static object __hx_createEmpty()
	{
		return new global::HxToy(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}


	public static object __hx_create(global::Array arr)
	{
		return new global::HxToy();
	}


	/// <summary>
	/// Codes -1, -2 and -3 each show a notice whose text HxTEXT.OneString looks up by number; any
	/// other code, including 0, shows nothing.
	/// </summary>
	public virtual void errorCodeHandle(int _code)
	{
		switch (_code)
		{
			case -1:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(129), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -2:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(981), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			// Besides the notice, -3 is the only code that also opens the window identified by
			// HxWinIds.WIN_Recharge.
			case -3:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(386), default(global::haxe.lang.Null<int>));
				global::HxCharge.instance().OpenCharge(global::HxWinIds.WIN_Recharge);
				break;
			}
			
			
		}
		
	}


	/// <summary>
	/// Expects an array of entries that each carry sampleId and count, the same shape as the
	/// herobag list DtoyInit receives, and turns each one into a bag entry.
	/// </summary>
	public virtual void DataReady(global::Array arr)
	{
		// The bag is replaced rather than merged, so every earlier entry is discarded before the
		// loop.
		this.heroBag = new global::Array<object>(new object[]{});
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		string sample_id = default(string);
		object source = default(object);
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				sample_id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "sampleId", 1287814821, true));
				hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(sample_id);
				// A proto id with no known hero is created locally through setHero before the
				// sample is built, so the lookup miss still produces a bag entry.
				if (( hero == null ))
				{
					hero = this.setHero(sample_id);
				}
				
				source = global::HxGatherHeroControl.instance().singleHeroSample(hero);
				// The entry's count is stored under the capitalised Count field, which
				// DtoyArtifice and Dlottery later read and adjust.
				global::haxe.lang.Runtime.setField(source, "Count", 1569764527, global::haxe.lang.Runtime.getField(arr[i], "count", 1248019663, true));
				global::haxe.lang.Runtime.callField(this.heroBag, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{source})) ));
			}
			
		}
		
	}


	/// <summary>
	/// Handles the sell reply: applies rewards and purse, adjusts heroBag counts from bagsResult,
	/// redraws the card bag, and only then lets the rewards manager deal.
	/// </summary>
	public virtual void DtoyArtifice(object _v)
	{
		// Releases the same loading indicator that toyArtifice registered, on both the success and
		// the error path.
		global::HxLoading.Release(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::HxRewardsResult manager = new global::HxRewardsResult();
			// The rewards are handed over here, but manager.Deal runs only after the bag update
			// and the CardBag event below.
			manager.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardsResult", 1984689697, true));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::Array bags = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bagsResult", 2021903592, true)) );
			string sample_id = default(string);
			int count = default(int);
			int index = default(int);
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(bags, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					sample_id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(bags[i], "sampleId", 1287814821, true));
					// The index is looked up again on every pass because splice below shifts later
					// entries; a stored index would point at the wrong item.
					index = global::HxArraySort.GetArrayIndex(this.heroBag, sample_id, "SampleId");
					count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(bags[i], "count", 1248019663, true));
					object item = this.heroBag[index];
					// The reply's count is added to the current Count; for example, Count 3 with
					// count -3 gives 0, and the next check removes the entry.
					global::haxe.lang.Runtime.setField(item, "Count", 1569764527, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(item, "Count", 1569764527, true), ((object) (count) )));
					// An entry whose Count reaches zero or less is spliced out, so the bag holds
					// only heroes the player still has.
					if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(this.heroBag[index], "Count", 1569764527, true), ((object) (0) )) <= 0 ))
					{
						global::haxe.lang.Runtime.callField(this.heroBag, "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{index, 1})) ));
					}
					
				}
				
			}
			
			// The whole updated bag goes out in one CardBag event after the loop, not once per
			// entry.
			this.toyOut(4, this.heroBag);
			manager.Deal(default(global::haxe.lang.Null<int>));
		}
		else
		{
			this.errorCodeHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}


	/// <summary>
	/// Creates a local hero record for a proto id and returns it; DataReady and Dlottery call it
	/// when Hx_Hero_HeroManager does not know the id yet.
	/// </summary>
	public virtual global::Hx_Hero_Hero setHero(string id)
	{
		object newbie = default(object);
		// The record's first string value is the user id joined directly with the proto id; with
		// no separator, user id "7" and proto id "12" give "712".
		string _g = global::haxe.lang.Runtime.concat(global::HxRoleUser.getUserId(), id);
		// The proto id is stored under the same sampleId hash the rest of the class reads, and
		// HxMessage.UserId is among the numeric fields.
		newbie = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 1269754742, 1287814821, 2128986845}), new global::Array<object>(new object[]{_g, false, id, string.Empty}), new global::Array<int>(new int[]{244241025, 1095298428, 1213433244, 1281090514, 1611356514, 2036329541, 2047999811}), new global::Array<double>(new double[]{((double) (0) ), ((double) (1) ), global::HxMessage.UserId, ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) )}));
		global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().creatHero(newbie);
		// After the hero is made, the heroes of the current tollgate's area are cleared in
		// HxGatherHeroControl.
		int _g2 = global::HxTollgateManager.instance().getTollgateByGateId(global::HxTollgateManager.instance().getCurrentTollgate()).getAreaId();
		global::HxGatherHeroControl.instance().clearAreaHeros(_g2);
		return hero;
	}


	/// <summary>
	/// Runs when the unlock hero window reports Hide: it shows mission completion tips, checks
	/// newly opened systems, and starts a guide check only if neither step left something showing.
	/// </summary>
	public virtual void CheckHeroUnlockDone()
	{
		global::HxMission.instance().taskCompleteTips();
		global::HxMainMenu.instance().checkOpenSystem();
		// The guide check runs only when no completion tips are shown and HxMainMenu's open field
		// is null.
		if (( ( ! (global::HxMission.instance().showCompleteTips) ) && ( global::HxMainMenu.instance().open == default(object) ) ))
		{
			global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(global::haxe.lang.Null<int>));
		}
		
	}


	/// <summary>
	/// Sends a ShowGetHeroEffect event from "HxUnlockHeroEffect" with the hero's attribute info as
	/// EventParam; getHeroEffect differs only in the sender name.
	/// </summary>
	public virtual void unLockHeroEffect(string heroId)
	{
		object Event = default(object);
		object success = global::HxToy.getLotteryHeroInfo(heroId);
		Event = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxUnlockHeroEffect", "GetHeroEffect", "click", success, "ShowGetHeroEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{Event})) ));
	}


	/// <summary>
	/// Same event as unLockHeroEffect, but with "HxGetHeroEffect" as the EventFrom value.
	/// </summary>
	public virtual void getHeroEffect(string heroId)
	{
		object Event = default(object);
		object success = global::HxToy.getLotteryHeroInfo(heroId);
		Event = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGetHeroEffect", "GetHeroEffect", "click", success, "ShowGetHeroEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{Event})) ));
	}


	/// <summary>
	/// Handles the draw reply: builds one display entry per obtained hero, updates heroBag from
	/// bagsResult, picks the one or ten result view, refreshes the remaining count, then the purse.
	/// </summary>
	public virtual void Dlottery(object _v)
	{
		// Releases the loading indicator that lottery registered, whatever the reply code is.
		global::HxLoading.Release(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::Array bags = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bagsResult", 2021903592, true)) );
			object rewards = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardsResult", 1984689697, true);
			global::HxRewardsResult Manager = new global::HxRewardsResult();
			Manager.setRewards(rewards);
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			string sample_id = default(string);
			object E_data = default(object);
			global::Array toyData = new global::Array<object>(new object[]{});
			// Reward entries of type HxRewardType.TYPE_HERO are added to toyData first, before any
			// bag entries.
			if (( rewards != default(object) ))
			{
				global::Array rewardList = ((global::Array) (global::haxe.lang.Runtime.getField(rewards, "content", 427265337, true)) );
				object rewards1 = default(object);
				{
					int _g1 = 0;
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(rewardList, "length", 520590566, true)) );
					while (( _g1 < _g ))
					{
						int i = _g1++;
						rewards1 = rewardList[i];
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards1, "type", 1292432058, true), global::HxRewardType.TYPE_HERO))
						{
							hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(rewards1, "content", 427265337, true), "sampleId", 1287814821, true)));
							// Unlike the bag loop below, this branch has no null check, so the
							// hero for the reward's sampleId must already be known to
							// Hx_Hero_HeroManager.
							string coordinate = hero.hmodel.getPoint(default(global::haxe.lang.Null<bool>));
							string heroName = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hero.hmodel.getQuality()), hero.hmodel.getName());
							string career = hero.hmodel.getCareer();
							string modelName = hero.hmodel.getModel();
							string quality = global::HxConstant.getEColorbyIndex(hero.hmodel.getQuality());
							// The reward entry carries the same fields the bag loop sets by name
							// (Quality, HeroName, ModelName, IsNew, Coordinate, Occupation), with
							// IsNew set to true.
							E_data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 808064901, 1124674164, 1417636470, 1432009368, 2029747627}), new global::Array<object>(new object[]{quality, heroName, modelName, true, coordinate, career}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
							global::haxe.lang.Runtime.callField(toyData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{E_data})) ));
						}
						
					}
					
				}
				
			}
			
			int _g11 = 0;
			int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(bags, "length", 520590566, true)) );
			while (( _g11 < _g2 ))
			{
				int i1 = _g11++;
				sample_id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(bags[i1], "sampleId", 1287814821, true));
				hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(sample_id);
				E_data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// A hero that is not known locally is requested by id through HxDataManager,
				// created with setHero and flagged IsNew true; a known hero is flagged false.
				if (( hero == null ))
				{
					global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{sample_id}), default(global::haxe.lang.Null<bool>));
					hero = this.setHero(sample_id);
					global::haxe.lang.Runtime.setField(E_data, "IsNew", 1417636470, true);
				}
				else
				{
					global::haxe.lang.Runtime.setField(E_data, "IsNew", 1417636470, false);
				}
				
				// count controls both how many display entries are pushed and how much is added to
				// the bag.
				int count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(bags[i1], "count", 1248019663, true));
				global::haxe.lang.Runtime.setField(E_data, "Coordinate", 1432009368, hero.hmodel.getPoint(default(global::haxe.lang.Null<bool>)));
				global::haxe.lang.Runtime.setField(E_data, "HeroName", 808064901, global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hero.hmodel.getQuality()), hero.hmodel.getName()));
				global::haxe.lang.Runtime.setField(E_data, "Occupation", 2029747627, hero.hmodel.getCareer());
				global::haxe.lang.Runtime.setField(E_data, "ModelName", 1124674164, hero.hmodel.getModel());
				global::haxe.lang.Runtime.setField(E_data, "Quality", 295513247, global::HxConstant.getEColorbyIndex(hero.hmodel.getQuality()));
				{
					int _g3 = 0;
					// The same E_data object is pushed count times; for count 3, toyData gets
					// three references to one entry.
					while (( _g3 < count ))
					{
						int i2 = _g3++;
						global::haxe.lang.Runtime.callField(toyData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{E_data})) ));
					}
					
				}
				
				// An "insert" entry adds a new heroBag entry built from the hero sample; any other
				// type adds count to the existing entry's Count.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(bags[i1], "type", 1292432058, true), ((object) ("insert") )))
				{
					// E_data is reassigned only after its pushes, so toyData keeps the display
					// entry while heroBag gets the sample object.
					E_data = global::HxGatherHeroControl.instance().singleHeroSample(hero);
					global::haxe.lang.Runtime.setField(E_data, "Count", 1569764527, count);
					global::haxe.lang.Runtime.callField(this.heroBag, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{E_data})) ));
				}
				else
				{
					// For non-insert entries heroBag must already hold an entry with this
					// SampleId, which DataReady or an earlier insert supplies.
					int _index = global::HxArraySort.GetArrayIndex(this.heroBag, sample_id, "SampleId");
					object item = this.heroBag[_index];
					global::haxe.lang.Runtime.setField(item, "Count", 1569764527, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(item, "Count", 1569764527, true), ((object) (count) )));
				}
				
			}
			
			// One entry or fewer goes out as RewardOne with toyData[0], 2 to 10 entries go out as
			// RewardTen, and more than 10 produce no result event; for example, a reward hero plus
			// a bag count of 3 gives 4 entries and RewardTen.
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(toyData, "length", 520590566, true)) ), ((object) (1) )) <= 0 ))
			{
				this.toyOut(5, toyData[0]);
			}
			else if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(toyData, "length", 520590566, true)) ), ((object) (10) )) <= 0 ))
			{
				this.toyOut(6, toyData);
			}
			
			// E_data is reused for hasnums; a RefreshCount event is sent only when the reply
			// includes it.
			E_data = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hasnums", 762942407, true);
			if (( E_data != default(object) ))
			{
				this.toyOut(8, E_data);
			}
			
			// The purse refresh comes last, after all UI events for the draw.
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		else
		{
			this.errorCodeHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}


	/// <summary>
	/// Handles the init reply: sends Init with the egg list and hasnums, shows the window, runs the
	/// TOY guide check for the current task, then requests hero data for every herobag entry.
	/// </summary>
	public virtual void DtoyInit(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			object data = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			object E_data = default(object);
			object _g = global::haxe.lang.Runtime.getField(data, "egglist", 749920419, true);
			object _g1 = global::haxe.lang.Runtime.getField(data, "hasnums", 762942407, true);
			// Wraps egglist and hasnums into one object so Init carries both in a single
			// EventParam.
			E_data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1689288188, 2060106663}), new global::Array<object>(new object[]{_g, _g1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxMainMenu.instance().GiftCommonEvent(0);
			this.toyOut(1, E_data);
			// Show is sent after Init, so the window gets its data before it is shown.
			this.toyOut(2, default(object));
			// The guide check uses the Id of HxTaskList's current task and the condition
			// HxGuideCondition.TOY.
			global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.TOY, true));
			global::Array arr = ((global::Array) (global::haxe.lang.Runtime.getField(data, "herobag", 874197518, true)) );
			global::Array<object> queryList = new global::Array<object>(new object[]{});
			{
				int _g2 = 0;
				int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while (( _g2 < _g3 ))
				{
					int i = _g2++;
					// Only the sampleId values are collected; the full herobag array goes along
					// separately with the "Toy" marker in the first argument.
					queryList.push(global::haxe.lang.Runtime.getField(arr[i], "sampleId", 1287814821, true));
				}
				
			}
			
			global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"Toy", arr}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ((global::Array<object>) (queryList) ), default(global::haxe.lang.Null<bool>));
		}
		else
		{
			this.errorCodeHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}


	/// <summary>
	/// Sends the sell request; heroids is inserted into the JSON without quotes, so it must already
	/// be JSON text, for example ["a","b"] gives {"sample_ids":["a","b"]}.
	/// </summary>
	public virtual void toyArtifice(string heroids)
	{
		// Registers the loading indicator that DtoyArtifice releases.
		global::HxLoading.Register(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.TOY_ARTIFICE;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"sample_ids\":", heroids), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}


	/// <summary>
	/// Sends a draw request; the id is placed between quotes as it is, so id abc gives {"id":"abc"}
	/// and the id must not itself contain a double quote.
	/// </summary>
	public virtual void lottery(string id)
	{
		global::HxLoading.Register(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.TOY_LOTTERY;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", id), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}


	/// <summary>
	/// Sends the init request with no serverData; DtoyInit handles what comes back.
	/// </summary>
	public virtual void toyInit()
	{
		global::HxLoading.Register(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.TOY_INIT;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}


	/// <summary>
	/// Asks HxCreate to build the window HxWinIds.WIN_Toy, passing this object along with it.
	/// </summary>
	public virtual void MenuOpen()
	{
		// The object holds this instance and the window id, which HxCreate.Create receives as its
		// data.
		object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Toy}));
		global::HxCreate.Create(data, default(global::haxe.lang.Null<bool>));
	}


	/// <summary>
	/// Once the UI exists it immediately requests init data; Mark is ignored.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.toyInit();
	}


	/// <summary>
	/// Acts only on events whose EventNode is "Toy"; events from "UIToy" map action names to
	/// requests or outgoing events, and "UIUnlockHero" reacts only to Hide.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Toy"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIToy"))
			{
				object eventThingName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(eventThingName, "Hide"))
				{
					// Hide goes through toyOut mark 3, which also clears isOpen.
					this.toyOut(3, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(eventThingName, "Lottery"))
				{
					// For Lottery, EventParam is the draw id passed straight to lottery.
					this.lottery(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(eventThingName, "CardBag"))
				{
					// CardBag resends the current heroBag as it is, with no server request.
					this.toyOut(4, this.heroBag);
				}
				else if (global::haxe.lang.Runtime.eq(eventThingName, "HeroIcon"))
				{
					// HeroIcon looks the hero up by the proto id in EventParam and sends its info
					// from HxGatherHeroControl.getHeroInfo.
					global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					this.toyOut(7, global::HxGatherHeroControl.instance().getHeroInfo(hero));
				}
				else if (global::haxe.lang.Runtime.eq(eventThingName, "Sell"))
				{
					// For Sell, EventParam becomes the JSON text that toyArtifice inserts as
					// sample_ids.
					this.toyArtifice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq("UIUnlockHero", global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)))
			{
				// From the unlock hero window, only Hide is handled, and it runs the post-unlock
				// checks.
				object eventThingName1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(eventThingName1, "Hide"))
				{
					this.CheckHeroUnlockDone();
				}
				
			}
			
		}
		
	}


	/// <summary>
	/// Sends one event to root with EventFrom "HxToy", EventNode "Toy", "click", EventParam set to
	/// param and an action name picked by mark: 1 Init, 2 Show, 3 Hide, 4 CardBag, 5 RewardOne, 6
	/// RewardTen, 7 HeroIcon, 8 RefreshCount. Any other mark sends nothing.
	/// </summary>
	public virtual void toyOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 3:
			{
				// isOpen is cleared before the Hide event is sent.
				this.isOpen = false;
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "CardBag"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "RewardOne"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "RewardTen"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "HeroIcon"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxToy", "Toy", "click", param, "RefreshCount"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
		}
		
	}


	/// <summary>
	/// Resets isOpen to false and touches no other field.
	/// </summary>
	public virtual void init()
	{
		this.isOpen = false;
	}


	/// <summary>
	/// Numeric writes by hash are handled only for the hash that selects root, where the double is
	/// stored boxed in root; every other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root = value)) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		
	}


	/// <summary>
	/// Writes by hash for the four data fields; the casts throw InvalidCastException if the value
	/// has the wrong type, for example a string for isOpen.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 1729808596:
			{
				return this.isOpen = ((bool) (value) );
			}
			
			
			case 872606190:
			{
				return this.heroBag = ((global::Array) (value) );
			}
			
			
			case 395054275:
			{
				return this.eggList = ((global::Array) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}


	/// <summary>
	/// Data field hashes return the current value; method hashes return a Closure bound to this
	/// instance so the runtime can call the method later by name.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1729808596:
			{
				return this.isOpen;
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 454518928:
			{
				return new global::haxe.lang.Closure(this, "toyOut", 454518928);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 872606190:
			{
				return this.heroBag;
			}
			
			
			case 395054275:
			{
				return this.eggList;
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 359101646:
			{
				return new global::haxe.lang.Closure(this, "toyInit", 359101646);
			}
			
			
			case 69220489:
			{
				return new global::haxe.lang.Closure(this, "lottery", 69220489);
			}
			
			
			case 499096329:
			{
				return new global::haxe.lang.Closure(this, "toyArtifice", 499096329);
			}
			
			
			case 1187890442:
			{
				return new global::haxe.lang.Closure(this, "DtoyInit", 1187890442);
			}
			
			
			case 898009285:
			{
				return new global::haxe.lang.Closure(this, "Dlottery", 898009285);
			}
			
			
			case 1231985249:
			{
				return new global::haxe.lang.Closure(this, "getHeroEffect", 1231985249);
			}
			
			
			case 1152914991:
			{
				return new global::haxe.lang.Closure(this, "unLockHeroEffect", 1152914991);
			}
			
			
			case 862624968:
			{
				return new global::haxe.lang.Closure(this, "CheckHeroUnlockDone", 862624968);
			}
			
			
			case 177174716:
			{
				return new global::haxe.lang.Closure(this, "setHero", 177174716);
			}
			
			
			case 345553221:
			{
				return new global::haxe.lang.Closure(this, "DtoyArtifice", 345553221);
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 1671537309:
			{
				return new global::haxe.lang.Closure(this, "errorCodeHandle", 1671537309);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}


	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}


	/// <summary>
	/// Calls a method by hash with positional dynargs; setHero is the only case that returns its
	/// result, and every other handled case returns null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 454518928:
			{
				// toyOut is the only method here that takes two arguments: mark from dynargs[0] as
				// an int and param from dynargs[1].
				this.toyOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 359101646:
			{
				this.toyInit();
				break;
			}
			
			
			case 69220489:
			{
				this.lottery(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 499096329:
			{
				this.toyArtifice(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1187890442:
			{
				this.DtoyInit(dynargs[0]);
				break;
			}
			
			
			case 898009285:
			{
				this.Dlottery(dynargs[0]);
				break;
			}
			
			
			case 1231985249:
			{
				this.getHeroEffect(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1152914991:
			{
				this.unLockHeroEffect(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 862624968:
			{
				this.CheckHeroUnlockDone();
				break;
			}
			
			
			case 177174716:
			{
				return this.setHero(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 345553221:
			{
				this.DtoyArtifice(dynargs[0]);
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(((global::Array) (dynargs[0]) ));
				break;
			}
			
			
			case 1671537309:
			{
				this.errorCodeHandle(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			default:
			{
				// Unknown hashes go to the base class, which decides the result.
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}


	/// <summary>
	/// Adds the four data field names before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("isOpen");
		baseArr.push("heroBag");
		baseArr.push("eggList");
		{
			base.__hx_getFields(baseArr);
		}
		
	}


	/// <summary>
	/// Holds the instance that instance() creates and returns.
	/// </summary>
	public static global::HxToy m_instance;


	/// <summary>
	/// Readable and writable through the hash accessors; no shown method assigns it directly.
	/// </summary>
	public global::Array eggList;


	/// <summary>
	/// Bag entries whose SampleId and Count the handlers read and update; null until DataReady or a
	/// field write sets it, which Dlottery, DtoyArtifice and CardBag rely on.
	/// </summary>
	public global::Array heroBag;


	/// <summary>
	/// Cleared by init and by toyOut mark 3.
	/// </summary>
	public bool isOpen;


	/// <summary>
	/// Receives every outgoing event through its event_out method, so it must be set before any
	/// event is sent.
	/// </summary>
	public object root;


}
