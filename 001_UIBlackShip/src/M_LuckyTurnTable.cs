/*
 * Runs a 28-cell lucky turntable. Start subscribes to turntable messages, wires the start,
 * reward-close, icon and count buttons, then announces creation. Init fills each cell's icon and
 * count, stores sample ids and icon names for later lookups, and records the cell positions in
 * posArr. The count buttons choose which countsArr value the start click sends. A Start reply
 * spins a highlight around the cells, and isTurn blocks input until the result panel for one or
 * many rewards appears.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;

[System.Serializable]
public class M_LuckyTurnTable : MonoBehaviour {
	
	public V_LuckyTurnTable Viewer;
	public NotificationCenter Msger;
	
	public UnityScript.Lang.Array sampleIds = new UnityScript.Lang.Array();
	public UnityScript.Lang.Array iconNames = new UnityScript.Lang.Array();

	
	private int currentIndex;	
	private int[] countsArr = new int[]{1,5,10,50};
	private Vector3[] posArr = new Vector3[]{Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero, Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero,Vector3.zero};
	
	private bool isTurn;
	private int _index;
	
	int startNum;
	int endNum;
	int lastNum = 7;
	
	public void Awake () { 
			NotificationCenter.DefaultCenter().PostNotification(this,"show_hide_maincore",false);
	}
	public void Start () {	
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTurnTableAccept");
			addEventListener();
			
			NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}
	
	public void on_HxTurnTableAccept(Notification e ){
			string _eventName = ( (string) Reflect.field(e.data, "EventThingsName"));	
			
			switch(_eventName){
					case "Init":
							init_data((DynamicObject)Reflect.field(e.data, "EventParam"));
							break;
					case "Start":
							showReward((DynamicObject)Reflect.field(e.data, "EventParam"));
							break;
					case "RefreshOwns":
							Viewer.Infor.text = (string)Reflect.field(e.data, "EventParam");
							break;
					default:
							break;
			}
				
	}
	
	private void init_data(DynamicObject _data){
			Viewer.Infor.text = (string) Reflect.field(_data, "info");

			string _startTime = (string) Reflect.field(_data, "StartTime");
			string _endTime = (string) Reflect.field(_data, "EndTime");
			Viewer.Time.text = getTime(_startTime,_endTime);
			
			
			object _list = Reflect.field(_data, "itemList");
			// Exactly 28 entries are read, so itemList must hold at least that many. IconsSprite,
			// IconsLabel and posArr are all indexed by the same i.
			for(int i = 0; i < 28; i++){
					object _temp = HxArray.getChildByIndex((Array)_list, i);
					Viewer.IconsSprite[i].spriteName = (string)Reflect.field(_temp, "Map");
					Viewer.IconsLabel[i].text = "X"+Reflect.field(_temp, "Num");
					UIButton _btn = (UIButton)Viewer.IconsSprite[i].GetComponent(typeof(UIButton));
					_btn.normalSprite = (string)Reflect.field(_temp, "Map");
					// These are appended in cell order, so after the first Init sampleIds[i] and
					// iconNames[i] belong to cell i. on_click and turnEffect rely on that pairing.
					sampleIds.Push(Reflect.field(_temp, "SampleId"));
					iconNames.Push(Reflect.field(_temp, "Map"));
					posArr[i] = Viewer.IconsSprite[i].transform.parent.localPosition;
			}
	}
	
	private void addEventListener(){
			Viewer.StartBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.StartBtn, "start")));
			Viewer.RewardHideBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.RewardHideBtn, "rewardHide")));
			Viewer.ManyRewardBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ManyRewardBtn, "rewardConfirm")));
			for(int j = 0; j< 28; j++){
				Viewer.IconsBtn[j].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.IconsBtn[j], j +"")));	
			}
			
			for(int i = 0; i < Viewer.NumBtn.Length; i++){
					Viewer.NumBtn[i].onClick.Add(new EventDelegate(this,"on_num_click",new MVCPassObject(Viewer.NumBtn[i],i+"")));
			}

	}
	
	public void on_num_click(MVCPassObject e ){
			if(isTurn){
					return;
			}
			int _num = int.Parse(e.name);

			// currentIndex is 0 when no count button is chosen, and otherwise it is the chosen
			// button's index plus one. For example, pressing button 1 sets it to 2 and turns that
			// label yellow. Pressing 1 again clears it to 0, while pressing 2 instead whitens
			// button 1 and sets it to 3.
			if(currentIndex == 0){
				currentIndex = _num + 1;
				Viewer.NumText[_num].effectColor = Color.yellow;
			}else{
				if(currentIndex == (_num+1) ){
					currentIndex = 0;
					Viewer.NumText[_num].effectColor = Color.white;
				}else{
					Viewer.NumText[currentIndex - 1].effectColor = Color.white;
					Viewer.NumText[_num].effectColor = Color.yellow;
					currentIndex = _num + 1;
				}
			}
			
	}
	
	private void on_click(MVCPassObject e ) {
			if(isTurn){
					SystemNotice();
					return;
			}
			// Icon clicks post a Des request with that cell's sample id. Their names match no case
			// in the switch below, so nothing else happens for them.
			for(int i =0; i < 28; i++){
				if(e.name == (""+i)){
						DynamicObject _body = new DynamicObject();
						Reflect.setField(_body, "EventNode", "ManageUI");
						Reflect.setField(_body, "EventFrom", "UIManage");
						Reflect.setField(_body, "EventThingsName","Des");
						Reflect.setField(_body, "EventParam", sampleIds[i]);
						NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _body);
				}
			}
			
			switch(e.name){
					case "start":
							DynamicObject _body = new DynamicObject();
							Reflect.setField(_body, "EventType", "click");
							Reflect.setField(_body, "EventNode", "TurnTable");
							Reflect.setField(_body, "EventFrom", "UITurnTable");
							Reflect.setField(_body, "EventThingsName","TurnGoods");
							// currentIndex picks from countsArr: 0 (nothing chosen) sends 1,
							// button 0 sends 5, button 1 sends 10 and button 2 sends 50.
							Reflect.setField(_body, "EventParam", countsArr[currentIndex]);
							NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _body);
							break;
					case "rewardHide":
							Viewer.RewardList.active = false;
							Viewer.OneReward.active = false;
							break;
					case "rewardConfirm":
							Viewer.RewardList.active = false;
							Viewer.ManyReward.active = false;
							break;
					default:
							break;
			}

	}
	
	private void showReward(DynamicObject _data){
			string _type = (string)Reflect.field(_data, "Type");
			// Only a One result sets endNum. A Many result spins to the previous endNum and then
			// moves the highlight away.
			if(_type == "One"){			
					_index = (int)Reflect.field(_data, "Index");
					endNum = _index;
					
					StartCoroutine(turnEffect(true,_data));
			}else if(_type == "Many"){		
					StartCoroutine(turnEffect(false,_data));
			}	
	}
	
	IEnumerator turnEffect(bool _isOne, DynamicObject _data){		
			isTurn = true;
			Viewer.DangBan.active = true;
			int i;		
			float _time = 0.02f;		
			// Two laps of 28 plus endNum. For example, startNum 0 and endNum 5 give _total 61 and
			// _tempNum 54. Steps 0 to 49 wait 0.02 s, steps 50 to 53 wait 0.1 s and steps 54 to 61
			// wait 0.3 s, ending on posArr[61 % 28], which is cell 5. With endNum 1, _tempNum is
			// 50 and the 0.3 s branch wins, so there is no 0.1 s stage.
			int _total = 56 + endNum;  		
			int _tempNum = _total - lastNum;
			for(i = startNum; i <= _total ; i++){
						if(i == _tempNum){
							_time = 0.3f;
						}else if(i == 50){
							_time = 0.1f;
						}
					
            			yield return new WaitForSeconds(_time);
						
						Viewer.SelectEffect.localPosition = posArr[i % 28];
			}
			yield return new WaitForSeconds(0.3f);
			// Stored so that the next spin starts from the cell where this one stopped.
			startNum = endNum;
			
			if(_isOne){
					Viewer.RewardList.active = true;
					Viewer.OneReward.active = true;
					Viewer.OneRewardName.text = (string) Reflect.field(_data, "Name");
					// _index was set in showReward for a One result, so iconNames[_index] gives
					// that cell's icon.
					Viewer.OneRewardIcon.spriteName = (string)iconNames[_index];
					Viewer.OneReward.transform.localPosition = Vector3.zero;
			}else{
					// For a Many result the highlight is moved to local x 1000 instead of resting
					// on a cell.
					Viewer.SelectEffect.localPosition = new Vector3(1000, 0, 0);
					Viewer.RewardList.active = true;
					Viewer.ManyReward.active = true;
					Viewer.ManyRewardLabel.text = (string) Reflect.field(_data, "Name");
			}

			// Cleared only after the result panel is shown, so count and button clicks stay
			// blocked for the whole spin.
			isTurn = false;
			Viewer.DangBan.active = false;
			
			
	}
	
	private string getTime(string _startTime, string _endTime ){
			// Takes the two characters at offsets 5 and 8 of each string. If either string is
			// shorter than 10 characters, Substring throws ArgumentOutOfRangeException.
			string _t1 = _startTime.Substring(5,2);
			string _t2 = _startTime.Substring(8,2);
			string _t3 = _endTime.Substring(5,2);
			string _t4 = _endTime.Substring(8,2);
			return ("活动时间："+_t1+"."+ _t2+"~"+_t3+"."+_t4);
	}
	
	private void SystemNotice(){
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text","[ffff00]正在转动请稍等");
	}
	
}
