/*
 * Shows a tips panel. Each of six item buttons picks a tip text and a link label, moves the shared
 * Contents node under that item and records the choice in clickState. A click on DesBtn then posts
 * main_on_event to open the screen that matches clickState. The constructor only fills the
 * strings; Init must be called to wire the buttons. The layout step at the end of on_click runs
 * after every click, including DesBtn.
 */
using System;
using haxe.lang;

using UnityEngine;


[Serializable]
public class M_Cheats : MonoBehaviour{

	public V_Cheats Viewer;
	public NotificationCenter Msger;

	string c1;//宝石
	string c2;//果实
	string c3;//图鉴
	string c4;//阵容
	string c5;//资质
	string c6;//纹身

	/// <summary>
	/// The link labels shown under each tip. gotoC1 and gotoC2 are empty, so those tips show no
	/// link.
	/// </summary>
	string gotoC1;
	string gotoC2;
	string gotoC3;
	string gotoC4;
	string gotoC5;
	string gotoC6;

	/// <summary>
	/// Starts at -1, so a DesBtn click before any tip is chosen posts nothing.
	/// </summary>
	int clickState;

	#region lifecycle
	public M_Cheats ()
	{
		c1 = "小窍门：为装备镶嵌宝石，可以直接快速的增加装备的相应属性。高级宝石的属性将会高于同性质的低级宝石。\n\n范例：不同宝石装备的效果会有所不同，如攻击宝石会增加装备的攻击力，气血宝石则会增加装备的气血值。\n\n不断努力获取更高级的宝石吧。";
		c2 = "小窍门：服用果实可以在一定时限内获得相应的属性加成。\n\n范例：服用攻击果实在时效内会增加伙伴的攻击，服用速度果实会在时效内会增加伙伴的速度。超过时效，属性加成将会消失。\n\n战斗时服用果实，将会取得意想不到的效果。";
		c3 = "小窍门：对以获取的伙伴进行参悟，参悟成功后将会获得永久的伙伴属性及主角的属性加成。\n\n范例：当获得伙伴后，进行伙伴参悟，参悟成功后，会获得攻击、防御、气血、速度等永久的属性加成，使伙伴战斗力提升至全新的阶段。\n\n参悟伙们越多，获得的属性加成将会越多。";
		c4 = "小窍门：战斗之前，玩家可以先行查看敌方的阵型与属性，从而制定相应的对战策略。\n\n范例：肉盾类伙伴防御与气血高于其它伙伴，可以放置在阵列前方吸收伤害。同等级伙伴对战，可攻击敌方薄弱环节，以快速进入侧击状态。\n\n随时调整对敌阵型，会起到克敌制胜的效果哦。";
		c5 = "小窍门：伙伴资质分为绿、蓝、紫、橙、红、金六种颜色，对于已经获得的伙伴，可以使用资质丹提升伙伴资质，以增强伙伴的实力。\n\n范例：伙伴升级资质后将会获得额外的属性加成，相同类型的伙伴，高级资质的实力将远远高出低级资质的伙伴。\n\n记得及时提升上阵伙伴的资质，来增强伙伴的实力。";
		c6 = "小窍门：纹身分为蓝、紫、橙、红、金五种颜色，玩家可以装备纹身，提高自身实力。高级纹身还可以吞噬其他纹身，以提升纹身的等级，高级纹身需低级纹身激活后方可使用。\n范例：橙色纹身需相同属性的紫色纹身激活方可使用，紫色纹身吞噬足够的其他纹身后将会升级，等级越高纹身的属性值越高，一定的积分更可以兑换星级纹身，使得实力更加强悍。\n纹身可以快速提升伙伴的实力，无聊时便去抽取纹身吧！\n";
		gotoC1 = "";
		gotoC2 = "";
		gotoC3 = "\n[00ff00][u]前往【图鉴】>>\n";
		gotoC4 = "\n[00ff00][u]前往【阵容】>>\n";
		gotoC5 = "\n[00ff00][u]前往【提升资质】>>\n";
		gotoC6 = "\n[00ff00][u]前往【纹身宝箱】>>\n";
		this.clickState = - 1;
	}
	#endregion

	/// <summary>
	/// Requires at least six ItemsBtn entries. Each button passes its index as the name, and DesBtn
	/// passes "DesBtn".
	/// </summary>
	public virtual void Init()
	{
		Viewer.ItemsBtn[0].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"0")));
		Viewer.ItemsBtn[1].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"1")));
		Viewer.ItemsBtn[2].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"2")));
		Viewer.ItemsBtn[3].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"3")));
		Viewer.ItemsBtn[4].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"4")));
		Viewer.ItemsBtn[5].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"5")));

		Viewer.DesBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"DesBtn")));
	}
	public virtual void on_click(MVCPassObject ek)
	{
		String name = ek.name;
		// Button indexes do not follow the c1–c6 order. Buttons 0 to 5 show c4, c5, c3, c6, c2 and
		// c1 respectively, with the matching link and ItemsNode.
		if ((("0") == name))
		{
			this.clickState = 0;
			Viewer.Des.text = this.c4;
			Viewer.DesBtnText.text = this.gotoC4;
			Viewer.Contents.parent = Viewer.ItemsNode[0];
		}
		else
		{
			if ((("1") == name))
			{
				this.clickState = 1;
				Viewer.Des.text = this.c5;
				Viewer.DesBtnText.text = this.gotoC5;
				Viewer.Contents.parent = Viewer.ItemsNode[1];
			}
			else
			{
				if ((("2") == name))
				{
					this.clickState = 2;
					Viewer.Des.text = this.c3;
					Viewer.DesBtnText.text = this.gotoC3;
					Viewer.Contents.parent = Viewer.ItemsNode[2];
				}
				else
				{
					if ((("3") == name))
					{
						this.clickState = 3;
						Viewer.Des.text = this.c6;
						Viewer.DesBtnText.text = this.gotoC6;
						Viewer.Contents.parent = Viewer.ItemsNode[3];

					}
					else
					{
						if ((("4") == name))
						{
							this.clickState = 4;
							Viewer.Des.text = this.c2;
							Viewer.DesBtnText.text = this.gotoC2;
							Viewer.Contents.parent = Viewer.ItemsNode[4];
						}
						else
						{
							if ((("5") == name))
							{
								this.clickState = 5;
								Viewer.Des.text = this.c1;
								Viewer.DesBtnText.text = this.gotoC1;
								Viewer.Contents.parent = Viewer.ItemsNode[5];
							}
							else
							{
								// Navigation depends only on the last tip chosen. States 0 and 1
								// post the same Menu Show event with param 1, state 2 opens
								// UIMenuGatherHero and state 3 posts WearTattoo. States 4, 5 and
								// -1 post nothing.
								if ((("DesBtn") == name))
								{
									DynamicObject param = new DynamicObject();
									if ((0 == this.clickState))
									{
										Reflect.setField(param,"EventFrom","UIMenuPeopleProperty");				
										Reflect.setField(param,"EventNode","Menu");
										Reflect.setField(param,"EventType","click");
										Reflect.setField(param,"EventParam",1);
										Reflect.setField(param,"EventThingsName","Show");
										NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",param);//点击主角图片(跳转至主角培养)
									}
									else
									{
										if ((1 == this.clickState))
										{
											Reflect.setField(param,"EventFrom","UIMenuPeopleProperty");				
											Reflect.setField(param,"EventNode","Menu");
											Reflect.setField(param,"EventType","click");
											Reflect.setField(param,"EventParam",1);
											Reflect.setField(param,"EventThingsName","Show");
											NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",param);//点击主角图片(跳转至主角培养)
										}
										else
										{
											if ((2 == this.clickState))
											{
												Reflect.setField(param,"EventFrom","UIMenuGatherHero");				
												Reflect.setField(param,"EventNode","Menu");
												Reflect.setField(param,"EventType","click");
												Reflect.setField(param,"EventParam",null);
												Reflect.setField(param,"EventThingsName","Show");
												NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",param);//点击图鉴(跳转到图鉴)
											}
											else
											{
												if ((3 == this.clickState))
												{
													Reflect.setField(param,"EventFrom","UIPeoplePropertyPeople");				
													Reflect.setField(param,"EventNode","PeopleProperty");
													Reflect.setField(param,"EventType","click");
													Reflect.setField(param,"EventParam",null);
													Reflect.setField(param,"EventThingsName","WearTattoo");
													NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",param);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		// Runs for every name, so Contents is reset to its new parent's origin and shown even
		// after a DesBtn click.
		Viewer.Contents.localPosition = new Vector3(0f, 0f, 0f);
		Viewer.Contents.gameObject.SetActive(true);
		// The link goes just below the text; lineHeight is the label's whole height, all lines.
		float dy = Viewer.Des.gameObject.transform.localPosition.y - Viewer.Des.lineHeight;
		Vector3 btnPosition = Viewer.DesBtnText.gameObject.transform.localPosition;
		btnPosition.y = dy;
		Viewer.DesBtnText.gameObject.transform.localPosition = btnPosition;
		// The background is sized to the text plus the link text plus 10.
		Viewer.DesBg.SetDimensions(Viewer.DesBg.width, Viewer.Des.lineHeight + Viewer.DesBtnText.lineHeight + 10);
		// Asks the table to lay out its items again after the change in content size.
		Viewer.ItemTable.repositionNow = true;
	}
}
