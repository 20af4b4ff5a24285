/*
 * Drives a row of hero head icons, a selection border and a 3D doll of the selected hero. Start
 * attaches click handlers that carry string names such as "HeroInfoClick2", then registers for
 * notifications; PeoplePropertySelectInit passes each data object to SetInfo, which redraws the
 * heads, records each hero's equip slot and rebuilds the doll. Clicks and drags change the 1-based
 * index and post changeSelectedHeroIcon or changeSelectedHeroAdd through Msger. The static
 * addIndex is shared by every instance: an add click sets it, and the next getSelectEquipPos reads
 * it once and resets it to -1.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;


[System.Serializable]
public class M_PeoplePropertyIconContainer : MonoBehaviour
{
	public V_PeoplePropertyIconContainer Viewer;
	
	public NotificationCenter Msger;
	
	private C_Lineup lineup = null;
	
	private bool modelShow = true;
	
	private int herosIndexMax;
	
	private int herosLength;
	
	private int index = 1;
	
	private bool roleFirstCreate;
	
	private bool _direct = false;
	
	private static int addIndex = 1;
	
	/// <summary>
	/// Equip slot per icon, where -1 means the icon is blank; SetInfo resets it to five -1 entries
	/// before filling it.
	/// </summary>
	private int[] equipPos = new int[]{
		-1,
		-1,
		-1,
		-1,
		-1
	};
	
	private C_PeopleDoll c_PeopleDoll;
	
	
	public virtual  void  AddEvent (){
		this.Msger.AddObserver(this, "PeoplePropertySelectInit");
		this.Msger.AddObserver(this, "LineupCreateDone");
		this.Msger.AddObserver(this, "CloseLineup");
		// Each name must match a method on this component taking a Notification, such as
		// dragChangHero.
		this.Msger.AddObserver(this, "dragChangHero");
	}
	
	public virtual  void  Start (){
		this.Viewer.BattleArrayClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BattleArrayClick")));
		int count = ((int)(this.Viewer.HeroHead.Length));
		int i = 0;
		for (; (i) < (count); i++) {
			// The index is appended to the name, so on_click can recover which head was pressed by
			// rebuilding the same string.
			this.Viewer.HeroHead[i].ClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, (("HeroInfoClick")) + (i))));
			this.Viewer.HeroHead[i].AddHeroClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, (("AddHeroClick")) + (i))));
			this.Viewer.HeroHead[i].AddHeroClickEvent2.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, (("AddHeroClick")) + (i))));
		}
		this.AddEvent();
	}
	
	public virtual  void  Destroy (){
		if (null != this.lineup) {
			this.lineup.Destroy();
		}
	}
	
	/// <summary>
	/// A true payload steps the selection left and false steps it right, clamped to 1..herosLength;
	/// for example, with herosLength 3 and index 3, a false drag returns at once. roleFirstCreate
	/// makes the next SetInfo slide the old doll out and the new one in.
	/// </summary>
	private  void  dragChangHero ( Notification e ){
		this._direct = (bool)(e.data);
		if (this._direct) {
			if (1 == this.index) {
				return;
			}
			this.index--;
		}
		else {
			if (this.herosLength == this.index) {
				return;
			}
			this.index++;
		}
		this.roleFirstCreate = true;
		this.Msger.PostNotification(this, "changeSelectedHeroIcon", this.equipPos[this.index - 1]);
	}
	
	public virtual  void  SetSelectIconBorder ( int index ){
		if (this.modelShow) {
			// Icons are 110 units apart starting at x = -250, so index 3 puts the border at x =
			// -30.
			this.Viewer.SelectIconBorder.localPosition = new Vector3(-250 + 110 * (index - 1), -70, 0);
		}
		else {
			// Hiding moves the border far off-screen instead of deactivating it.
			this.Viewer.SelectIconBorder.localPosition = new Vector3(-10000, -10000, 0);
		}
	}
	
	public virtual  void  SetViewerActive ( bool _active ){
		if (null != this.c_PeopleDoll) {
			if (_active) {
				M_PeopleDoll Modeler = this.c_PeopleDoll.Modeler;
				Modeler.Play("idle");
			}
		}
	}
	
	public virtual  int  getSelectIndex (){
		return this.index;
	}
	
	/// <summary>
	/// The first call after an add click, or the first call ever since addIndex starts at 1,
	/// returns a free slot from getBlankPos; later calls return the selected icon's slot.
	/// </summary>
	public virtual  int  getSelectEquipPos (){
		int result = default(int);
		if (-1 != M_PeoplePropertyIconContainer.addIndex) {
			M_PeoplePropertyIconContainer.addIndex = -1;
			result = this.getBlankPos();
		}
		else {
			result = this.equipPos[this.index - 1];
		}
		return result;
	}
	
	public virtual  void  SetModelShow ( bool _show ){
		this.modelShow = _show;
		if (!this.modelShow) {
			// Status 1 takes the immediate-destroy branch, so no slide-out plays when the model is
			// hidden.
			StartCoroutine_Auto(this.DestroyPeopleDoll(1));
			this.SetSelectIconBorder(this.index);
		}
		this.roleFirstCreate = false;
	}
	
	public virtual  void  LineupCreateDone ( Notification e ){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "Menu");
		Reflect.setField(data, "EventFrom", "UIMenuLineUp");
		Reflect.setField(data, "EventThingsName", "Show");
		Reflect.setField(data, "EventParam", null);
		// The event goes to the default center, not to Msger, and asks the menu to show the
		// lineup.
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
	
	public virtual  void  CloseLineup ( Notification e ){
		// Destroy leaves the field set, but here it is cleared so the next BattleArrayClick builds
		// a new lineup.
		if (lineup != null) {
			lineup.Destroy();
			lineup = null;
		}
	}
	
	public virtual  void  on_click ( MVCPassObject _v ){
		if ("BattleArrayClick" == _v.name) {
			// Only one lineup is built until CloseLineup clears the field.
			if (null == this.lineup) {
				this.lineup = new C_Lineup();
				this.lineup.Build(this.Msger);
			}
		}
		else {
			this.roleFirstCreate = false;
			int count = (int)(this.Viewer.HeroHead.Length);
			int i = 0;
			for (; (i) < (count); i++) {
				if ((("HeroInfoClick")) + (i) == _v.name) {
					this.index = i + 1;
					M_PeoplePropertyIconContainer.addIndex = -1;
					// The slot of the clicked head is sent; a blank head sends -1.
					this.Msger.PostNotification(this, "changeSelectedHeroIcon", this.equipPos[i]);
				}
				else if ((("AddHeroClick")) + (i) == _v.name) {
					DynamicObject data = new DynamicObject();
					Reflect.setField(data, "equipPos", this.getBlankPos());
					// The next icon position is one past the IconPos of the last filled hero seen
					// by SetInfo.
					Reflect.setField(data, "iconPos", this.herosIndexMax + 1);
					M_PeoplePropertyIconContainer.addIndex = i + 1;
					this.Msger.PostNotification(this, "changeSelectedHeroAdd", data);
				}
			}
		}
	}
	
	/// <summary>
	/// Returns the lowest value in 0..8 not held by any equipPos entry; for {0, 1, 3, -1, -1} that
	/// is 2. Five entries can take at most five values, so the loop returns by pos 5 at the latest.
	/// </summary>
	private  int  getBlankPos (){
		bool used = false;
		int pos = 0;
		for (; (pos) < (9); pos++) {
			int slot = 0;
			for (; (slot) < (5); slot++) {
				if (pos == this.equipPos[slot]) {
					used = true;
				}
			}
			if (!used) {
				return pos;
			}
			used = false;
		}
		return 0;
	}
	
	/// <summary>
	/// Info is read as an array whose element i drives HeroHead[i] and equipPos[i], so it must have
	/// no more entries than either array.
	/// </summary>
	public virtual  void  SetInfo ( object _param ){
		object info = Reflect.field(_param, "Info");
		int length = (int)(HxArray.getLength(info as Array));
		object hero = null;
		this.equipPos = new int[]{
			-1,
			-1,
			-1,
			-1,
			-1
		};
		bool isBlank = default(bool);
		this.herosLength = 0;
		bool firstBlank = true;
		int i = 0;
		for (; (i) < (length); i++) {
			hero = HxArray.getChildByIndex(info as Array, i);
			isBlank = (bool)(Reflect.field(hero, "IsBlank"));
			if (!isBlank) {
				this.Viewer.HeroHead[i].HeroHeadBmpObj.active = true;
				this.Viewer.HeroHead[i].EmptyObj.active = false;
				object qualityField = Reflect.field(hero, "Quality");
				string quality = qualityField as string;
				// Any quality other than "Gold", including a missing one, gets the plain card
				// background.
				if ("Gold" == quality) {
					this.Viewer.HeroHead[i].BgSprite.spriteName = "t_0002_jincard";
				}
				else {
					this.Viewer.HeroHead[i].BgSprite.spriteName = "t_0009_othercard";
				}
				object headMap = Reflect.field(hero, "HeadMap");
				this.Viewer.HeroHead[i].HeroHeadBmpSprite.spriteName = headMap as string;
				object headMapBtn = Reflect.field(hero, "HeadMap");
				this.Viewer.HeroHead[i].HeadBtn.normalSprite = headMapBtn as string;
				object borderQuality = Reflect.field(hero, "Quality");
				this.Viewer.HeroHead[i].HeadBorderSprite.spriteName = UtilTools.GetMapBorderByQuality(borderQuality as string);
				object career = Reflect.field(hero, "Career");
				this.Viewer.HeroHead[i].HeroSkillsLabel.text = career as string;
				int strengthenLevel = (int)(Reflect.field(hero, "StrengthenLevel"));
				if (0 < strengthenLevel) {
					this.Viewer.HeroHead[i].StrengthenLevel.text = ("+") + (strengthenLevel);
				}
				else {
					this.Viewer.HeroHead[i].StrengthenLevel.text = "";
				}
				int starLv = (int)(Reflect.field(hero, "StarLv"));
				int star = 0;
				// Three stars are drawn; with StarLv 2, stars 0 and 1 are bright and star 2 is
				// dim.
				for (; (star) < (3); star++) {
					if (star < starLv) {
						this.Viewer.HeroHead[i].HeroStarSprite[star].spriteName = "b_0002_bigstar";
					}
					else {
						this.Viewer.HeroHead[i].HeroStarSprite[star].spriteName = "b_0001_bigstar2";
					}
				}
				this.equipPos[i] = (int)(Reflect.field(hero, "EquipPos"));
				// The value is overwritten by each filled hero, so it ends as the IconPos of the
				// last one in array order.
				this.herosIndexMax = (int)(Reflect.field(hero, "IconPos"));
				this.herosLength++;
			}
			else {
				this.Viewer.HeroHead[i].EmptyObj.active = true;
				this.Viewer.HeroHead[i].BgSprite.spriteName = "t_0009_othercard";
				this.Viewer.HeroHead[i].HeroHeadBmpObj.active = false;
				this.Viewer.HeroHead[i].HeadBorderSprite.spriteName = "xxx";
				this.Viewer.HeroHead[i].HeroSkillsLabel.text = "";
				int emptyStar = 0;
				for (; (emptyStar) < (3); emptyStar++) {
					this.Viewer.HeroHead[i].HeroStarSprite[emptyStar].spriteName = "b_0001_bigstar2";
				}
				this.Viewer.HeroHead[i].StrengthenLevel.text = "";
				// Only the first blank head shows the second add button; later blanks show the
				// first.
				if (firstBlank) {
					this.Viewer.HeroHead[i].AddHeroClickEvent.gameObject.active = false;
					this.Viewer.HeroHead[i].AddHeroClickEvent2.gameObject.active = true;
					firstBlank = false;
				}
				else {
					this.Viewer.HeroHead[i].AddHeroClickEvent.gameObject.active = true;
					this.Viewer.HeroHead[i].AddHeroClickEvent2.gameObject.active = false;
				}
			}
		}
		bool showHero = (bool)(Reflect.field(_param, "ShowHero"));
		if (showHero && this.modelShow) {
			// The coroutine runs up to its first yield inside this call, so it captures or
			// destroys the current doll before c_PeopleDoll is replaced below.
			StartCoroutine_Auto(this.DestroyPeopleDoll(-1));
			object modeName = Reflect.field(_param, "ModeName");
			string text = modeName as string;
			this.c_PeopleDoll = new C_PeopleDoll();
			this.c_PeopleDoll.Build(null, text, this.Viewer.RoleParent, this.transform);
			M_PeopleDoll Modeler = this.c_PeopleDoll.Modeler;
			Modeler.HideBloodBar();
			Modeler.SetName("");
			Modeler.Play("idle");
			Modeler.Viewer.transform.localScale = new Vector3(300, 300, 300);
			Modeler.Viewer.transform.localPosition = new Vector3(-8, -340, 500);
			int y = -180;
			Quaternion localRotation = Modeler.Viewer.transform.localRotation;
			localRotation.y = (float)(y);
			Modeler.Viewer.transform.localRotation = localRotation;
			Modeler.Viewer.gameObject.AddComponent("Animation");
			// Set only by a drag, so the slide-in plays only for drag-driven changes and runs once
			// per drag.
			if (this.roleFirstCreate) {
				if (!this._direct) {
					// Moving right uses InClipR for the new doll, while DestroyPeopleDoll gives
					// the old doll OutClipL.
					Modeler.Viewer.gameObject.animation.AddClip(this.Viewer.InClipR, "In");
				}
				else {
					Modeler.Viewer.gameObject.animation.AddClip(this.Viewer.InClipL, "In");
				}
				Modeler.Viewer.gameObject.animation.Play("In");
				this.roleFirstCreate = false;
			}
		}
		// The caller's SelectedIndex replaces any index set by a drag or click, and the border
		// follows it.
		this.index = (int)(Reflect.field(_param, "SelectedIndex"));
		this.SetSelectIconBorder(this.index);
	}
	
	private  void  PeoplePropertySelectInit ( Notification e ){
		this.SetInfo(e.data);
	}
	
	/// <summary>
	/// Builds the same event shape as LineupCreateDone, but from the PeopleProperty node with a
	/// caller-given name and parameter.
	/// </summary>
	private  void  sendMessage ( object param,string ThingsName ){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "PeopleProperty");
		Reflect.setField(data, "EventFrom", "UIPeoplePropertyPeople");
		Reflect.setField(data, "EventThingsName", ThingsName);
		Reflect.setField(data, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
	
	/// <summary>
	/// The code before the first yield runs inside StartCoroutine_Auto itself. So the current doll
	/// is captured in a local before SetInfo replaces c_PeopleDoll with the new model. The old
	/// doll then plays its out clip for 0.1 s and is destroyed.
	/// </summary>
	private  IEnumerator  DestroyPeopleDoll ( int status ){
		// The slide-out runs only for a drag-triggered change, where roleFirstCreate is true. Any
		// other status or state destroys the current doll at once; a doll still sliding out is
		// destroyed by its own coroutine.
		if (-1 == status && this.c_PeopleDoll != null && this.roleFirstCreate == true) {
			C_PeopleDoll oldDoll = this.c_PeopleDoll;
			M_PeopleDoll m_PeopleDoll = oldDoll.Modeler;
			if (!this._direct) {
				// The out clip mirrors the in clip chosen in SetInfo, so old and new dolls travel
				// in the same direction.
				m_PeopleDoll.Viewer.gameObject.animation.AddClip(this.Viewer.OutClipL, "Out");
			}
			else {
				m_PeopleDoll.Viewer.gameObject.animation.AddClip(this.Viewer.OutClipR, "Out");
			}
			m_PeopleDoll.Viewer.gameObject.animation.Play("Out");
			yield return new WaitForSeconds(0.1f);
			// The captured doll is destroyed, not the field, which by now holds the new doll.
			oldDoll.Destroy();
		}
		else {
			if (null != this.c_PeopleDoll) {
				this.c_PeopleDoll.Destroy();
				this.c_PeopleDoll = null;
			}
		}
	}
	
}
