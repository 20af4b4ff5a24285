using System;
using System.Collections;
using UnityEngine;

/*************/
/*docu_start 动画播放延迟 */
/*介绍：实现动画延迟播放 */
[System.Serializable]
public class AniDelatePlay : MonoBehaviour {
	//动画播放延迟时间，自动以秒为时间单位
	public float Sec = 0.0F;
	
	// Use this for initialization
	public virtual IEnumerator Start () {
		// The animation is stopped at start so it plays only after Sec seconds of waiting.
		animation.Stop();
		yield return new WaitForSeconds(Sec);
		animation.Play();
		
	}
	
	public virtual void Main () {
	}
}
/*docu_end*/
