/*
 * Fills one chat row from a message object and returns the vertical space the row needs, which
 * M_Chat uses to stack rows. For other players' messages, clicking the icon posts viewPlayerInfo
 * on Msger.
 */
using System;
using UnityEngine;
using haxe.lang;
[Serializable]
public class M_ChatItem : MonoBehaviour{

	public V_ChatItem Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Returns the content height plus 58, with a minimum of 110. Content 26 gives 84, so 110 is
	/// returned; content 80 gives 138.
	/// </summary>
	public virtual float InitData(DynamicObject _info)
	{
		bool isSelf=Convert.ToBoolean(Reflect.field(_info,"IsSelf"));
		int channel=Convert.ToInt32(Reflect.field(_info,"Channel"));
		int vip=Convert.ToInt32(Reflect.field(_info,"Vip"));
		string icon=(string)Reflect.field(_info,"Icon");
		Viewer.Name.text=(string)Reflect.field(_info,"Name");
		Viewer.Content.text=(string)Reflect.field(_info,"Content");
		Viewer.Icon.spriteName=icon;
		Viewer.IconButton.normalSprite=icon;
		// A single-line message (height 26 or less) shrinks the bubble to the printed width plus
		// 33, and own messages are right-aligned.
		if (Viewer.Content.height<=26) 	{
			if (isSelf) Viewer.Content.alignment=NGUIText.Alignment.Right;
			Viewer.ContentBg.width=(int)(Viewer.Content.printedSize.x+33);
		}
		if (vip>0) Viewer.Vip.text="VIP"+vip;
		// Only other players' messages outside channel -1 get a click handler, which carries
		// ProtoName in e.data.
		if (isSelf!=true&&channel!=-1) Viewer.IconBtn.onClick.Add(new EventDelegate(this,"on_icon_click",new MVCPassObject(Viewer.IconBtn,"icon",Reflect.field(_info,"ProtoName"))));

		int contentBgHeight=Viewer.Content.height+16;
		Viewer.ContentBg.height=contentBgHeight;
		contentBgHeight+=42;
		return Mathf.Max(contentBgHeight,110);
	}

	public virtual void on_icon_click(MVCPassObject e)
	{
		// Prefixes the ProtoName with "1," to form the param that viewPlayerInfo stores.
		string id="1,"+e.data;
		DynamicObject obj=new DynamicObject();
		Reflect.setField(obj,"type","chat");
		Reflect.setField(obj,"param",id);
		Msger.PostNotification(null, "viewPlayerInfo", obj);
	}

}
