/*
 * Runs a seven-tab activity panel. Init subscribes to pack-info notifications, announces itself to
 * the main UI, wires each tab button to on_click with a fixed name, and opens the first tab.
 * on_click maps a button name to a tab index, and SwitchState performs the switch: it skips a
 * repeat of the open tab, tears down the live tab controller, greys all seven buttons, highlights
 * the chosen one, builds that tab's controller, and for six of the seven tabs posts a click event
 * on the global centre. The controller fields and tabsState are the shared state; SwitchState
 * fills them and DestroyAllSubControl empties them.
 */
using UnityEngine;
using haxe.lang;

public class M_OpenActivityTabs : MonoBehaviour
{
	public V_OpenActivityTabs Viewer;
	
	/// <summary>
	/// Local message centre handed to every tab controller's Build and to C_OAItemDes; the panel's
	/// own posts go through NotificationCenter.DefaultCenter() instead.
	/// </summary>
	public NotificationCenter Msger;
	
	/// <summary>
	/// Index of the open tab, 0 to 6; -1 means no tab is open yet, so the first SwitchState(0) from
	/// Init never takes the early return.
	/// </summary>
	private int tabsState = -1;
	
	/// <summary>
	/// One slot per tab controller; each switch destroys all of them before building one, so at
	/// most one is non-null at a time.
	/// </summary>
	private C_OpenActivityDayOne c_OpenActivityDayOne;
	
	private C_OpenActivityDayTwo c_OpenActivityDayTwo;
	
	private C_OpenActivityDayThree c_OpenActivityDayThree;
	
	private C_OpenActivityDaySeven c_OpenActivityDaySeven;

	private C_OpenActivityDay21 c_OpenActivityDay21;

	private C_OpenActivityDay28 c_OpenActivityDay28;

	private C_OpenActivityDaySpecial c_OpenActivityDaySpecial;

	public virtual void Init ()
	{
		// Subscribes this object to the on_HxServicePacksInfo notification, which the handler of
		// the same name below receives.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
		
		NotificationCenter.DefaultCenter().PostNotification(this,"show_hide_maincore", false);
		
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
		
		// Each delegate carries a name string that has to match a case in on_click exactly, or the
		// click does nothing.
		Viewer.DayOneBtn.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"DayOneBtn")));
		
		Viewer.DayTwoBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"DayTwoBtn")));
		
		Viewer.DayThreeBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"DayThreeBtn")));
		
		Viewer.DaySevenBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"DaySevenBtn")));

		Viewer.Day21Btn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"Day21Btn")));
		
		Viewer.Day28Btn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"Day28Btn")));
		
		Viewer.DaySpecialBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"DaySpecialBtn")));

		// tabsState is still -1 here, so this call builds the first tab and posts its
		// CelebrateOpen event.
		SwitchState(0);
	}
		
	/// <summary>
	/// Only notifications whose EventThingsName field equals "CheckInfo" build an item description.
	/// The static Equals compares by value, so a boxed string "CheckInfo" matches, and a null field
	/// value fails the test.
	/// </summary>
	public virtual void on_HxServicePacksInfo (Notification e)
	{
		if(Equals(Reflect.field(e.data, "EventThingsName"), "CheckInfo"))
		{
			var ItemDes = new C_OAItemDes();
			// e.data is cast to DynamicObject, so it has to be one for this branch to run without
			// an InvalidCastException.
			ItemDes.Build(Msger,(DynamicObject)e.data);
		}
	}
		
	/// <summary>
	/// Maps a button name to a tab index, DayOneBtn to 0 through DaySpecialBtn to 6; a name with no
	/// case is dropped.
	/// </summary>
	public virtual void on_click (MVCPassObject e)
	{
		switch (e.name)
		{
		    case "DayOneBtn":
		        SwitchState(0);
		        break;
		    case "DayTwoBtn":
		        SwitchState(1);
		        break;
		    case "DayThreeBtn":
		        SwitchState(2);
		        break;
		    case "DaySevenBtn":
		        SwitchState(3);
		        break;
            case "Day21Btn":
                SwitchState(4);
                break;
            case "Day28Btn":
                SwitchState(5);
                break;
            case "DaySpecialBtn":
                SwitchState(6);
                break;
		}
	}
		
	/// <summary>
	/// Each case follows the same order: return if the tab is already open, record the index, tear
	/// down the old controller, grey every button, then highlight the chosen one. Greying has to
	/// come before the highlight, because SetGrayBtn resets all seven buttons, including the one
	/// being selected. An index outside 0 to 6 matches no case and leaves everything unchanged.
	/// </summary>
	private void SwitchState (int _state)
	{
	    // Sprite for the selected tab; SetGrayBtn gives the rest a different sprite name.
	    string highlight = "9_0001_btn_orange";
        
        // Event payload filled by whichever case runs; case 6 never posts it.
        DynamicObject data = new DynamicObject();
	    
	    switch (_state)
		{
			case 0:
				// Clicking the open tab again returns here, so its controller is not rebuilt and
				// no event is re-sent.
				if (tabsState == _state)
					return;
				tabsState = _state;
				DestroyAllSubControl();
				SetGrayBtn();
				Viewer.DayOneBtnText.color = Color.white;
                Viewer.DayOneBtnSprite.spriteName = highlight;
				// Built with the local centre, this component's transform and the viewer's
				// transform; the reference is kept so DestroyAllSubControl can tear it down on the
				// next switch.
				c_OpenActivityDayOne = new C_OpenActivityDayOne();
				c_OpenActivityDayOne.Build(Msger,transform,Viewer.transform);
				
				Reflect.setField(data, "EventFrom", "UIServicePacks");
				Reflect.setField(data, "EventNode", "ServicePacks");
				Reflect.setField(data, "EventType", "click");
				Reflect.setField(data, "EventParam", null);
				Reflect.setField(data, "EventThingsName", "CelebrateOpen");
				// The posts from tabs 0 to 5 differ only in EventThingsName.
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
				break;
			case 1:
				if (tabsState == _state)
					return;
				tabsState = _state;
				DestroyAllSubControl();
				SetGrayBtn();
				Viewer.DayTwoBtnText.color = Color.white;
                Viewer.DayTwoBtnSprite.spriteName = highlight;
				c_OpenActivityDayTwo = new C_OpenActivityDayTwo();
				c_OpenActivityDayTwo.Build(Msger,transform,Viewer.transform);
				
				Reflect.setField(data, "EventFrom", "UIServicePacks");
				Reflect.setField(data, "EventNode", "ServicePacks");
				Reflect.setField(data, "EventType", "click");
				Reflect.setField(data, "EventThingsName", "RegisteTwo");
				Reflect.setField(data, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
				break;
			case 2:
				if (tabsState == _state)
					return;
				tabsState = _state;
				DestroyAllSubControl();
				SetGrayBtn();
				Viewer.DayThreeBtnText.color = Color.white;
                Viewer.DayThreeBtnSprite.spriteName = highlight;
				c_OpenActivityDayThree = new C_OpenActivityDayThree();
				c_OpenActivityDayThree.Build(Msger,transform,Viewer.transform);
				
				Reflect.setField(data, "EventFrom", "UIServicePacks");
				Reflect.setField(data, "EventNode", "ServicePacks");
				Reflect.setField(data, "EventType", "click");
				Reflect.setField(data, "EventParam", null);
				Reflect.setField(data, "EventThingsName", "RegisteThree");
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
				break;
			case 3:
				if (tabsState == _state)
					return;
				tabsState = _state;
				DestroyAllSubControl();
				SetGrayBtn();
				Viewer.DaySevenBtnText.color = Color.white;
                Viewer.DaySevenBtnSprite.spriteName = highlight;
				c_OpenActivityDaySeven = new C_OpenActivityDaySeven();
				c_OpenActivityDaySeven.Build(Msger,transform,Viewer.transform);
				
				Reflect.setField(data, "EventFrom", "UIServicePacks");
				Reflect.setField(data, "EventNode", "ServicePacks");
				Reflect.setField(data, "EventType", "click");
				Reflect.setField(data, "EventParam", null);
				Reflect.setField(data, "EventThingsName", "RegisteSeven");
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
				break;
            case 4:
                if (tabsState == _state)
                    return;
                tabsState = _state;
                DestroyAllSubControl();
                SetGrayBtn();
                Viewer.Day21BtnText.color = Color.white;
                Viewer.Day21BtnSprite.spriteName = highlight;
                c_OpenActivityDay21 = new C_OpenActivityDay21();
                c_OpenActivityDay21.Build(Msger, transform, Viewer.transform);

                Reflect.setField(data, "EventFrom", "UIServicePacks");
                Reflect.setField(data, "EventNode", "ServicePacks");
                Reflect.setField(data, "EventType", "click");
                Reflect.setField(data, "EventParam", null);
                Reflect.setField(data, "EventThingsName", "RegisteTwentyFirst");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
                break;
            case 5:
                if (tabsState == _state)
                    return;
                tabsState = _state;
                DestroyAllSubControl();
                SetGrayBtn();
                Viewer.Day28BtnText.color = Color.white;
                Viewer.Day28BtnSprite.spriteName = highlight;
                c_OpenActivityDay28 = new C_OpenActivityDay28();
                c_OpenActivityDay28.Build(Msger, transform, Viewer.transform);

                Reflect.setField(data, "EventFrom", "UIServicePacks");
                Reflect.setField(data, "EventNode", "ServicePacks");
                Reflect.setField(data, "EventType", "click");
                Reflect.setField(data, "EventParam", null);
                Reflect.setField(data, "EventThingsName", "RegisteTwentyEighth");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
                break;
            // The special tab builds its controller and stops; unlike tabs 0 to 5, it posts no
            // main_on_event.
            case 6:
                if (tabsState == _state)
                    return;
                tabsState = _state;
                DestroyAllSubControl();
                SetGrayBtn();
                Viewer.DaySpecialBtnText.color = Color.white;
                Viewer.DaySpecialBtnSprite.spriteName = highlight;
                c_OpenActivityDaySpecial = new C_OpenActivityDaySpecial();
                c_OpenActivityDaySpecial.Build(Msger, transform, Viewer.transform);
                break;
		}
	}
	
	/// <summary>
	/// Destroys and clears every live tab controller. Null slots are skipped, so the call does
	/// nothing when no tab is open, as on the first switch.
	/// </summary>
	private void DestroyAllSubControl ()
	{
		if (c_OpenActivityDayOne != null)
		{
			c_OpenActivityDayOne.Destroy();
			// Nulled after Destroy so a later call does not destroy the same controller again.
			c_OpenActivityDayOne = null;
		}
		if (c_OpenActivityDayTwo != null)
		{
			c_OpenActivityDayTwo.Destroy();
			c_OpenActivityDayTwo = null;
		}
		if (c_OpenActivityDayThree != null)
		{
			c_OpenActivityDayThree.Destroy();
			c_OpenActivityDayThree = null;
		}
		if (c_OpenActivityDaySeven != null)
		{
			c_OpenActivityDaySeven.Destroy();
			c_OpenActivityDaySeven = null;
		}
        if (c_OpenActivityDay21 != null)
        {
            c_OpenActivityDay21.Destroy();
            c_OpenActivityDay21 = null;
        }
        if (c_OpenActivityDay28 != null)
        {
            c_OpenActivityDay28.Destroy();
            c_OpenActivityDay28 = null;
        }
        if (c_OpenActivityDaySpecial != null)
        {
            c_OpenActivityDaySpecial.Destroy();
            c_OpenActivityDaySpecial = null;
        }
	}
	
	/// <summary>
	/// Puts all seven buttons in the unselected look, grey text and the gray sprite; SwitchState
	/// then re-highlights only the chosen one.
	/// </summary>
	private void SetGrayBtn ()
	{
	    string gray = "9_0001_btn_orange2";
        Viewer.DayOneBtnText.color = Color.grey;
        Viewer.DayOneBtnSprite.spriteName = gray;
        Viewer.DayTwoBtnText.color = Color.grey;
        Viewer.DayTwoBtnSprite.spriteName = gray;
        Viewer.DayThreeBtnText.color = Color.grey;
        Viewer.DayThreeBtnSprite.spriteName = gray;
        Viewer.DaySevenBtnText.color = Color.grey;
        Viewer.DaySevenBtnSprite.spriteName = gray;
        Viewer.Day21BtnText.color = Color.grey;
        Viewer.Day21BtnSprite.spriteName = gray;
        Viewer.Day28BtnText.color = Color.grey;
        Viewer.Day28BtnSprite.spriteName = gray;
        Viewer.DaySpecialBtnText.color = Color.grey;
        Viewer.DaySpecialBtnSprite.spriteName = gray;
	}
		
	public virtual void RemoveEventListener ()
	{
	
	}
    
}
