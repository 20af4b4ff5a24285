/*
 * Shows the battle result: after Init subscribes it, on_HxGatherHeroAnim fills the win or fail
 * panel with the player's role and the enemy, shows the matching object, waits seven seconds and
 * then posts the events that end the fight animation, close the window, finish the battle and
 * restore the layer and audio. SetInfo does the panel filling for both outcomes.
 */
using System;
using System.Collections;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class M_GatherHeroAnim : MonoBehaviour{
	public V_GatherHeroAnim Viewer;
	public NotificationCenter Msger;
	public M_GatherHeroAnim() {
	}
	public virtual  void  Init() {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroAnim");
	}
	/// <summary>
	/// Returns IEnumerator, so the seven-second wait only takes effect when the method runs as a
	/// Unity coroutine.
	/// </summary>
	public virtual  IEnumerator on_HxGatherHeroAnim( Notification e ) {
		object data = Reflect.field(e.data, "EventParam");
		bool result = RuntimeServices.UnboxBoolean(Reflect.field(data, "Win"));
		object myRoleData = Reflect.field(data, "MyRole");
		object enemyInfoData = Reflect.field(data, "EnemyInfo");
		// Audio is stopped before the result shows and resumed as the very last step.
		NotificationCenter.DefaultCenter().PostNotification(this, "on_audio_stop");
		if (result) {
			V_GatherHeroAnimItem winPanel = Viewer.WinPanel;
			object myRole = myRoleData;
			if (!(myRoleData is DynamicObject)) myRole = RuntimeServices.Coerce(myRoleData, typeof(DynamicObject));
			object enemyInfo = enemyInfoData;
			if (!(enemyInfoData is DynamicObject)) enemyInfo = RuntimeServices.Coerce(enemyInfoData, typeof(DynamicObject));
			SetInfo(winPanel, (DynamicObject)(myRole), (DynamicObject)(enemyInfo));
			Viewer.SuccessObj.SetActive(true);
			Viewer.FailObj.SetActive(false);
		}
		else
		{
			V_GatherHeroAnimItem failPanel = Viewer.FailPanel;
			object myRole = myRoleData;
			if (!(myRoleData is DynamicObject)) myRole = RuntimeServices.Coerce(myRoleData, typeof(DynamicObject));
			object enemyInfo = enemyInfoData;
			if (!(enemyInfoData is DynamicObject)) enemyInfo = RuntimeServices.Coerce(enemyInfoData, typeof(DynamicObject));
			SetInfo(failPanel, (DynamicObject)(myRole), (DynamicObject)(enemyInfo));
			Viewer.SuccessObj.SetActive(false);
			Viewer.FailObj.SetActive(true);
		}
		yield return new WaitForSeconds(7);
		// Three main_on_event messages follow in order: PlayEnd and CloseWindow from UIFighter,
		// then battle_finish to MainTaskScence.
		DynamicObject playEnd = new DynamicObject();
		Reflect.setField(playEnd, "EventNode", "UIFighter");
		Reflect.setField(playEnd, "EventType", "animation");
		Reflect.setField(playEnd, "EventFrom", "UIFighter");
		Reflect.setField(playEnd, "EventThingsName", "PlayEnd");
		Reflect.setField(playEnd, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", playEnd);
		DynamicObject closeWindow = new DynamicObject();
		Reflect.setField(closeWindow, "EventNode", "UIFighter");
		Reflect.setField(closeWindow, "EventType", "animation");
		Reflect.setField(closeWindow, "EventFrom", "UIFighter");
		Reflect.setField(closeWindow, "EventThingsName", "CloseWindow");
		Reflect.setField(closeWindow, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", closeWindow);
		DynamicObject battleFinish = new DynamicObject();
		Reflect.setField(battleFinish, "EventNode", "MainTaskScence");
		Reflect.setField(battleFinish, "EventType", "click");
		Reflect.setField(battleFinish, "EventFrom", "UIDuplicate");
		Reflect.setField(battleFinish, "EventThingsName", "battle_finish");
		Reflect.setField(battleFinish, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", battleFinish);
		// After the events, posts a destroy request with a window id, sets the battle result layer
		// and resumes audio.
		NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", (WIN_ID)(86));
		NotificationCenter.DefaultCenter().PostNotification(this, "SetBattleResultLayer", 9);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_audio_resume");
	}
	/// <summary>
	/// Destroys both the view's object and this component's object.
	/// </summary>
	public virtual  void  DestroyAll() {
		UnityEngine.Object.Destroy(Viewer.gameObject);
		UnityEngine.Object.Destroy(this.gameObject);
	}
	public virtual  void  on_click( MVCPassObject e ) {
	}
	/// <summary>
	/// _win always holds the player's role and _fail the enemy, in both outcomes, because the
	/// handler passes MyRole first and EnemyInfo second.
	/// </summary>
	public virtual  void  SetInfo( V_GatherHeroAnimItem panel, DynamicObject _win, DynamicObject _fail ) {
		panel.MyRoleName.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_win, "Name"));
		panel.MyRoleFightValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_win, "Power"));
		// The profession label is fixed text and does not depend on the role data.
		panel.MyProfession.text="强";
		panel.MyRoleQualityPic.spriteName = RuntimeServices.op_Addition(string.Empty, UtilTools.GetMapBorderByQuality((string)(RuntimeServices.Coerce(Reflect.field(_win, "Quality"), typeof(string)))));
		// The player's icon name is resolved through UtilTools.GetUserIcon from a numeric Icon,
		// while the enemy's Icon is used as the sprite name directly.
		panel.MyRoleIcon.spriteName = RuntimeServices.op_Addition(string.Empty, UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(Reflect.field(_win, "Icon")), string.Empty));
		int _star = RuntimeServices.UnboxInt32(Reflect.field(_win, "Star"));
		int i = 0;
		// Switches on the first Star entries of MyRoleStar, so that array needs at least Star
		// items.
		while (i < _star) {
			panel.MyRoleStar[i].SetActive(true);
			i++;
		}
		panel.EnemyName.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_fail, "Name"));
		panel.EnemyFightValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_fail, "Power"));
		panel.EnemyIcon.spriteName=RuntimeServices.op_Addition(string.Empty, Reflect.field(_fail, "Icon"));
		panel.EnemyQualityPic.spriteName = RuntimeServices.op_Addition(string.Empty, UtilTools.GetMapBorderByQuality((string)(RuntimeServices.Coerce(Reflect.field(_fail, "Quality"), typeof(string)))));
	}
}
