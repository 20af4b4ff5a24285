/*
 * Plays a one-off intro cutscene driven by notifications. Start resets ClickLayer.NowClickLayer,
 * subscribes to "on_next_dialog", caches the two Animation components and starts ZhujueMc running.
 * Each notification hides every dialog and shows the next entry of DialogList, and the third one
 * also triggers LufeiMc's entrance. Once DialogListPoint has passed the last dialog, the next
 * notification starts LufeiStartAction instead. That coroutine chains camera, animation, effect
 * and sound steps on timed waits, then hides the 3D cameras and posts a scene-load request.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;
[System.Serializable]

public class OpenScenceAnimationCtrl:MonoBehaviour{
	/// <summary>
	/// Must run before any "on_next_dialog" arrives, because next_dialog and ShowLufei use the
	/// LufeiAnim reference cached here.
	/// </summary>
	public virtual void  Start (){
		ClickLayer.NowClickLayer = 0;
		NotificationCenter.DefaultCenter().AddObserver(this,"on_next_dialog");
		LufeiAnim = (LufeiMc.GetComponent(typeof(Animation)) as Animation);
		ZhujueAnim = (ZhujueMc.GetComponent(typeof(Animation)) as Animation);
		ZhujueAnim.Play("run");
	}
	
	public Transform ZhujueMc;
	public Transform LufeiMc;
	public Transform YingYanMc;
	public Transform SpecialCamera;
	public Transform LufeiParentMc;
	public Transform EffectShow;
	public Transform EffectSpecial;
	public Transform EffectSHJ_skill;
	public Transform EffectBoomBoom;
	public Transform[] Camera3D;
	public Transform[] DialogList;
	/// <summary>
	/// Index of the next dialog to show. It starts at 0 and counts up to DialogList.Length, where
	/// the finale runs instead.
	/// </summary>
	int DialogListPoint;
	Animation ZhujueAnim;
	Animation LufeiAnim;
	public AudioClip[] AudioClipList;
	public AudioSource Audios;
	public virtual void  ZhujueIdle (){
		ZhujueAnim.CrossFade("idle",0.5f);
	}
	
	public virtual void  on_next_dialog ( Notification  e  ){
		next_dialog();
	}
	
	public virtual void  next_dialog (){
		hide_all_dialog();
		// Example with 4 dialogs: notifications one to four show indices 0 to 3, and the fifth
		// finds the index equal to 4 and starts the finale.
		if (DialogListPoint == DialogList.Length) {
			StartCoroutine(LufeiStartAction());
		} else {
			// Tested before the increment, so LufeiMc's entrance happens together with
			// DialogList[2], the third dialog.
			if (DialogListPoint == 2) {
				StartCoroutine(ShowLufei());
			}
			#pragma warning disable 618
			DialogList[DialogListPoint].active = true;
			#pragma warning restore 618
			++DialogListPoint;
			
		}
	}
	
	public virtual void  hide_all_dialog (){
		for (int i = 0; i < DialogList.Length; i = i+1) {
			#pragma warning disable 618
			DialogList[i].active = false;
			#pragma warning restore 618
		}
	}
	
	public virtual IEnumerator  ShowLufei (){
		// The effect is parented under LufeiParentMc with a zero local position, so it plays at
		// that parent's origin. The 0.3 s wait lets it start before LufeiMc appears.
		Transform Effect = (Transform)UnityEngine.Object.Instantiate(EffectShow);
		Effect.transform.parent = LufeiParentMc;
		Effect.transform.localPosition = new Vector3(0,0,0);
		yield return new WaitForSeconds(0.3f);
		#pragma warning disable 618
		LufeiMc.active = true;
		#pragma warning restore 618
		LufeiAnim.Play("idle");
		
		yield return new WaitForSeconds(1);
	}
	
	public virtual IEnumerator  LufeiStartAction (){
		#pragma warning disable 618
		ZhujueMc.active = false;
		#pragma warning restore 618
		#pragma warning disable 618
		SpecialCamera.active = true;
		#pragma warning restore 618
		(SpecialCamera.GetComponent(typeof(Animation)) as Animation).Play();
		play_sound(0);
		yield return new WaitForSeconds(2);
		LufeiAnim.Play("attack2");
		#pragma warning disable 618
		EffectSHJ_skill.active = true;
		#pragma warning restore 618
		(EffectSHJ_skill.GetComponent(typeof(Animation)) as Animation).Play();
		play_sound(1);
		yield return new WaitForSeconds(0.5f);
		Transform Effect = (Transform)UnityEngine.Object.Instantiate(EffectSpecial);
		Effect.transform.parent = YingYanMc;
		Effect.transform.localPosition = new Vector3(0,0,0);
		#pragma warning disable 618
		EffectBoomBoom.active = true;
		#pragma warning restore 618
		(YingYanMc.GetComponent(typeof(Animation)) as Animation).Play("unattack");
		play_sound(2);
		// The waits come from the clip lengths, so "die" starts as "unattack" ends. The die wait
		// is cut by 0.1 s, so the cameras are hidden just before that clip finishes.
		yield return new WaitForSeconds(YingYanMc.GetComponent<Animation>()["unattack"].clip.length);
		YingYanMc.GetComponent<Animation>().Play("die");
		yield return new WaitForSeconds(YingYanMc.GetComponent<Animation>()["die"].clip.length - 0.1f);
		hide_all_3d_camera();
		jump_create_role_scene();
	}
	
	public virtual void  jump_create_role_scene (){ //启动游戏完毕跳转到新手创角场景
		DynamicObject oo = new DynamicObject();
		ClickLayer.NowClickLayer = 0;
		SHUserInfo.JumpCreateRoleScence = true;
		// Payload read by the "load_scence_from_main_scence" listener: NextScene is the loading
		// scene number, and IfDisconnect is false.
		Reflect.setField( oo , "NextScene" , Game_Scence_Info.LoadingScenceNum );
		Reflect.setField( oo , "IfDisconnect" , false );
		NotificationCenter.DefaultCenter().PostNotification( this , "load_scence_from_main_scence" , oo );
	}
	
	public virtual void  hide_all_3d_camera (){
		for (int i = 0; i < Camera3D.Length; ++i) {
			#pragma warning disable 618
			Camera3D[i].active = false;
			#pragma warning restore 618
		}
	}
	
	/// <summary>
	/// _v indexes AudioClipList directly. LufeiStartAction passes 0, 1 and 2, so the list needs at
	/// least three clips, and each call replaces the clip on the single Audios source.
	/// </summary>
	public virtual void  play_sound ( int  _v  ){
		Audios.clip = AudioClipList[_v];
		Audios.Play();
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual void  Main (){
	}
	
}
