/*
 * Drives a ten-cell turntable. It fills the cell labels from an Init or Refresh message, sends
 * Turn and End clicks to main_on_event, and animates a highlight around the cells when a RunResult
 * arrives. Awake hooks two guide notifications so a guide step can learn the turn button's
 * position or press it. Start subscribes to the table messages, announces creation, wires the
 * buttons and records each label's parent position in posArr, which the animation steps through.
 * startNum keeps the cell where the last spin stopped, so the next spin begins there.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;

[System.Serializable]
public class M_LoginTurntable : MonoBehaviour {
	public V_LoginTurntable Viewer;
	public NotificationCenter Msger;
	
	private Vector3[] posArr = new Vector3[]{Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero};
	
	private int startNum;
	private int endNum;
	private int lastNum = 5;
	

	public void Awake () { 
				NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
				NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}
	private void getGuidePos(Notification e){

			
			// The type field is unboxed straight to int, so it must arrive as a boxed int and not
			// as another numeric type.
			int _guideID = ((int) Reflect.field(e.data,  "type"));
			
			if(_guideID == 14){
					NotificationCenter.DefaultCenter().PostNotification(this,"setGuidePos",Viewer.TurnBtn.transform.position);
			}
			
	}
	
	private void GuideClick(Notification e){
			int _guideID = ((int) Reflect.field(e.data,  "type"));
			
			if(_guideID == 14){
					// Reuses the normal click path, so a guide press sends the same Turn event as
					// a player's press.
					on_click(new MVCPassObject(Viewer.TurnBtn, "turn"));
			}
	}
	
	public void Start () {	
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDiamondsTable_init");
			NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
			
			Viewer.TurnBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.TurnBtn, "turn")));
			Viewer.RewardTipsBg.onClick.Add(new EventDelegate(this,"on_bg_click",new MVCPassObject(Viewer.RewardTipsBg, "reward")));
			
			for(int i = 0; i < Viewer.ItemsText.Length; i++){
				posArr[i] = Viewer.ItemsText[i].transform.parent.localPosition;
			}

	}
	
	private void on_click(MVCPassObject e ) {		
			this.sendEvent("Turn");
	}
	
	private void on_bg_click(MVCPassObject e ){
			this.sendEvent("End");
			Viewer.RewardTips.SetActive(false);
	}
	
	private void sendEvent(string _eventName){
			DynamicObject _body = new DynamicObject();
			Reflect.setField(_body, "EventType", "click");
			Reflect.setField(_body, "EventNode", "DiamondsTable");
			Reflect.setField(_body, "EventThingsName", _eventName);
			Reflect.setField(_body, "EventParam",null);
			Reflect.setField(_body, "EventFrom", "UIDiamondsTable");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _body);
	}
	
	public void RemoveEventListener (){
			NotificationCenter.DefaultCenter().RemoveObserver(this,"on_HxDiamondsTable_init");
	}
	
	private void on_HxDiamondsTable_init(Notification e){
			string _eventName = ( (string) Reflect.field(e.data, "EventThingsName"));	
			
			switch(_eventName){
					case "Init":
							init((DynamicObject)Reflect.field(e.data, "EventParam"));
							break;
					case "Hide":				
							break;
					case "RunResult":
							// TurnEffectClick stays active until turnEffect finishes, and only
							// then are the reward tips shown.
							Viewer.TurnEffectClick.SetActive(true);
							DynamicObject _data = (DynamicObject)Reflect.field(e.data, "EventParam");
							endNum = System.Convert.ToInt32(Reflect.field(_data, "Index"));
							Viewer.RewardTipsText.text = Reflect.field(_data, "Name").ToString();
							StartCoroutine(turnEffect());
							break;
					case "Refresh":
							init((DynamicObject)Reflect.field(e.data, "EventParam"));
							break;
					default:
							break;
			}
			
	}
	
	IEnumerator turnEffect(){		
			int i;		
			float _time = 0.02f;		
			// Four laps of ten plus endNum. For example, startNum 0 and endNum 3 give _total 43
			// and _tempNum 38. Steps 0 to 29 wait 0.02 s, steps 30 to 37 wait 0.1 s and steps 38
			// to 43 wait 0.3 s. The last step lands on posArr[43 % 10], which is cell 3.
			int _total = 40 + endNum;  			
			int _tempNum = _total - lastNum;
			for(i = startNum; i <= _total ; i++){
						if(i == _tempNum){
							_time = 0.3f;
						}else if(i == 30){
							_time = 0.1f;
						}
					
            			yield return new WaitForSeconds(_time);
						
						Viewer.SelectEffect.localPosition = posArr[i % 10];
			}
			yield return new WaitForSeconds(0.3f);
			// Saving the stop cell makes the next spin start from where the highlight rests.
			startNum = endNum;
			Viewer.TurnEffectClick.SetActive(false);
			Viewer.RewardTips.SetActive(true);
	}
	
	private void init(DynamicObject _data){
		  Viewer.Tips.text = (string) Reflect.field(_data, "GainTips");
		  
		  object _items = Reflect.field(_data, "Items"); 

		  int _length = HxArray.getLength((Array)_items);
		  DynamicObject _info = null;
		  for(int i = 0; i < _length; i++){						
								_info = (DynamicObject)HxArray.getChildByIndex((Array)_items, i);
								// Item i's protoName goes to ItemsText[i], so the item count must
								// not exceed the number of labels.
								Viewer.ItemsText[i].text = Reflect.field(_info, "protoName").ToString();
		  }
	}
	
}
