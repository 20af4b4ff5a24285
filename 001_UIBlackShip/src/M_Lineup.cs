/*
 * Shows a hero lineup on a grid of slots and reports where each hero sits when the panel is
 * closed. Start subscribes to the lineup notification, announces creation and wires the close
 * button. An Init message carries a list of hero entries, and each one is instantiated as a head
 * under the slot its TableId names, with the hero id as the object name. Closing walks the slots
 * and posts a Hide click to main_on_event whose parameter lists which head sits in which slot.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class M_Lineup : MonoBehaviour {
	public V_Lineup Viewer;
	public NotificationCenter Msger;	
	
	public void Start () {
			// The observer is registered before LineupCreateDone is posted, so a reply to that
			// notice finds it already in place.
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBattle_Array");
	
			Msger.PostNotification(this, "LineupCreateDone");
			Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click",new MVCPassObject(Viewer.CloseBtn, "close")));

	}
	
	public void on_HxBattle_Array(Notification e ){
			string _eventName = ( (string) Reflect.field(e.data, "EventThingsName"));	
		
			switch(_eventName){
					case "Init":
							initDate(Reflect.field(e.data, "EventParam"));	
							break;
					case "Hide":
							// A Hide coming from the controller side only forwards CloseLineup,
							// and no positions are sent on this path.
							Msger.PostNotification(this, "CloseLineup");
							break;
					default:
							break;
			}
				
	}
	
	public void on_click(MVCPassObject e ) {
			if(e.name == "close"){
					DynamicObject _body = new DynamicObject();
					Reflect.setField(_body, "EventType", "click");
					Reflect.setField(_body, "EventNode", "Battle_Array");
					Reflect.setField(_body, "EventFrom", "UIBattle_Array");
					Reflect.setField(_body, "EventThingsName","Hide");
					Reflect.setField(_body, "EventParam", getLineupPos());
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _body);
			}
	}
	
	private void initDate(object _data){		
		  int _length = HxArray.getLength((Array)_data);
		  DynamicObject _info = null;
		  for(int i = 0; i < _length; i++){						
								_info = (DynamicObject)HxArray.getChildByIndex((Array)_data, i);
								setHead(_info);
		  }
	}
	
	private void setHead(DynamicObject _info){
			// TableId is used directly as an index into HeroLineupObj, so it must fall within that
			// array.
			int _teamPos = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_info, "TableId"));
			DynamicObject _equipHero = (DynamicObject)Reflect.field(_info, "EquipHeroInfo");
			string _quality = Reflect.field(_equipHero, "Quality").ToString();		
			string _heroHead = (string) Reflect.field(_equipHero, "HeadMap");
			string _heroId = (string) Reflect.field(_equipHero, "HeroId");
			
			Transform _herotemp = null;
			_herotemp = (Transform)GameObject.Instantiate(Viewer.HeroHead);
			_herotemp.parent = Viewer.HeroLineupObj[_teamPos];
			// The object name carries the hero id, and getLineupPos reads it back as unitId, so
			// renaming the head changes the reported lineup.
			_herotemp.name = _heroId;	
			_herotemp.localPosition = Vector3.zero;
			_herotemp.localScale = Vector3.one;
			
			V_HeroHead _viewer = (V_HeroHead)_herotemp.GetComponent(typeof(V_HeroHead));
			_viewer.HeadMap.spriteName = _heroHead;
			_viewer.HeadButton.normalSprite = _heroHead;
			_viewer.Name.text = (string)Reflect.field(_equipHero, "HeroName");
			
			_viewer.MapBorder.spriteName = UtilTools.GetMapBorderByQuality(_quality);
			
			if(_quality == "6"){
					_viewer.HeadBg.color = Color.white;
			}
			
			LineupDrop _drop = (LineupDrop)_herotemp.GetComponent(typeof(LineupDrop));
			_drop.SetParentPanel(Viewer.DragDropPanel);
			
		    int _heroStar = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_equipHero, "HeroStarLevel"));
			_viewer.Career.text = (string)Reflect.field(_equipHero, "Profession");
			// Stars are lit from index 0 upward: a star level of 3 whitens Stars[0] to Stars[2]
			// and leaves the rest as they were.
			for(int i = 0; i< _heroStar; i++){
				   _viewer.Stars[i].color = Color.white;
			}	
			
			if(_quality == "6"){
					_viewer.CareerBg.spriteName = "t_0001_ji_di2";
			}
	}
	
	private Array<DynamicObject> getLineupPos(){
			Array<DynamicObject> _arr = new Array<DynamicObject>();
			DynamicObject _obj = null;
			
			// Scans slots 0 to 8 and reads only the first child of each. A slot 4 holding a head
			// yields {unitId: that head's name, site: 4}, and empty slots are left out.
			for(int i = 0; i < 9; i++){
				if(Viewer.HeroLineupObj[i].childCount > 0){
						_obj  = new DynamicObject();
						Reflect.setField(_obj, "unitId", Viewer.HeroLineupObj[i].GetChild(0).name);
						Reflect.setField(_obj, "site", i);
						_arr.push(_obj);
				}
			}
			
			return _arr;
		
	}
	
	
}
