/*
 * Holds serialized references for a screen built around eight colors: Blue, Green, Orange, Pink,
 * Purple, CyanGreen, Red and Yellow. For each color it keeps a circle trigger, a label, sprite and
 * Yuan_ban button, a plus sprite, an AdditionalList transform with change and unload controls, a
 * Xilian gem trigger and button, and a Perfect transform. The class has no logic, so a color's
 * parts are linked only by name, and adding or renaming a color means touching every group below.
 */
using System;

[System.Serializable]
public class V_Baoshi : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// CloseBtnClickEvent and the later TouchToCloseBtnClickEvent are two distinct close triggers.
    /// </summary>
    public MVCEventTrigger CloseBtnClickEvent;
    public UIButton Close_btn_red;
    /// <summary>
    /// One circle trigger per color, in the same order the label and sprite triples use below.
    /// </summary>
    public MVCEventTrigger BlueCircleClickEvent;
    public MVCEventTrigger GreenCircleClickEvent;
    public MVCEventTrigger OrangeCircleClickEvent;
    public MVCEventTrigger PinkCircleClickEvent;
    public MVCEventTrigger PurpleCircleClickEvent;
    public MVCEventTrigger CyanGreenCircleClickEvent;
    public MVCEventTrigger RedCircleClickEvent;
    public MVCEventTrigger YellowCircleClickEvent;
    /// <summary>
    /// These four triggers act on the whole panel and belong to no color.
    /// </summary>
    public MVCEventTrigger BaoshiXilianClickEvent;
    public MVCEventTrigger OpenBagBtnClickEvent;
    public MVCEventTrigger OneKeyWearBtnClickEvent;
    public MVCEventTrigger EquipIconClickEvent;

    public UILabel GemPlus;
    /// <summary>
    /// These buttons pair by name with triggers declared elsewhere, such as Btn_tianming with
    /// TianmingBtnClickEvent and Btn_oneKeyWear with OneKeyWearBtnClickEvent.
    /// </summary>
    public UIButton Btn_tianming;
    public UIButton Btn_oneKeyWear;
    public UIButton Btn_xilian;
    public UIButton Btn_genghuan;
    public UIButton Btn_xilianThis;
    /// <summary>
    /// The per-color label, sprite and Yuan_ban button triples begin here.
    /// </summary>
    public UILabel LabelBlue;
    public UISprite SpriteBlue;
    public UIButton Yuan_ban_blue;
    /// <summary>
    /// Label and Sprite have no color suffix and sit between the Blue and Green triples, outside
    /// the per-color set.
    /// </summary>
    public UILabel Label;
    public UISprite Sprite;
    public UILabel LabelGreen;
    public UISprite SpriteGreen;
    public UIButton Yuan_ban_green;
    public UILabel LabelOrange;
    public UISprite SpriteOrange;
    public UIButton Yuan_ban_orange;
    public UILabel LabelPink;
    public UISprite SpritePink;
    public UIButton Yuan_ban_pink;
    public UILabel LabelPurple;
    public UISprite SpritePurple;
    public UIButton Yuan_ban_purple;
    public UILabel LabelCyanGreen;
    public UISprite SpriteCyanGreen;
    public UIButton Yuan_ban_cyanGreen;
    public UILabel LabelRed;
    public UISprite SpriteRed;
    public UIButton Yuan_ban_red;
    public UILabel LabelYellow;
    public UISprite SpriteYellow;
    public UIButton Yuan_ban_yellow;
    public UILabel Rank;
    public UISprite SelectedEquip;
    //装备图标
    public UISprite SpriteGreenPlus;
    public UISprite SpriteRedPlus;
    public UISprite SpriteYellowPlus;
    public UISprite SpritePinkPlus;
    public UISprite SpriteBluePlus;
    public UISprite SpritePurplePlus;
    public UISprite SpriteCyanGreenPlus;
    public UISprite SpriteOrangePlus;
    public UIButton OpenBagBtn;
    /// <summary>
    /// Each color's AdditionalList is followed by its Change and Onload buttons and its Change and
    /// Unload triggers; the button uses Onload and the trigger uses Unload, so search for both
    /// spellings.
    /// </summary>
    public UnityEngine.Transform AdditionalListGreen;
    public UIButton ChangeGreenBtn;
    public UIButton OnloadGreenBtn;
    public MVCEventTrigger ChangeGreenBtnClickEvent;
    public MVCEventTrigger UnloadGreenBtnClickEvent;
    public UnityEngine.Transform AdditionalListYellow;
    public UIButton ChangeYellowBtn;
    public UIButton OnloadYellowBtn;
    public MVCEventTrigger ChangeYellowBtnClickEvent;
    public MVCEventTrigger UnloadYellowBtnClickEvent;
    public UnityEngine.Transform AdditionalListRed;
    public UIButton ChangeRedBtn;
    public UIButton OnloadRedBtn;
    public MVCEventTrigger ChangeRedBtnClickEvent;
    public MVCEventTrigger UnloadRedBtnClickEvent;
    public UnityEngine.Transform AdditionalListBlue;
    public UIButton ChangeBlueBtn;
    public UIButton OnloadBlueBtn;
    public MVCEventTrigger ChangeBlueBtnClickEvent;
    public MVCEventTrigger UnloadBlueBtnClickEvent;
    public UnityEngine.Transform AdditionalListPurple;
    public UIButton ChangePurpleBtn;
    public UIButton OnloadPurpleBtn;
    public MVCEventTrigger ChangePurpleBtnClickEvent;
    public MVCEventTrigger UnloadPurpleBtnClickEvent;
    public UnityEngine.Transform AdditionalListPink;
    public UIButton ChangePinkBtn;
    public UIButton OnloadPinkBtn;
    public MVCEventTrigger ChangePinkBtnClickEvent;
    public MVCEventTrigger UnloadPinkBtnClickEvent;
    public UnityEngine.Transform AdditionalListOrange;
    public UIButton ChangeOrangeBtn;
    public UIButton OnloadOrangeBtn;
    public MVCEventTrigger ChangeOrangeBtnClickEvent;
    public MVCEventTrigger UnloadOrangeBtnClickEvent;
    public UnityEngine.Transform AdditionalListCyanGreen;
    public UIButton ChangeCyanGreenBtn;
    public UIButton OnloadCyanGreenBtn;
    public MVCEventTrigger ChangeCyanGreenBtnClickEvent;
    public MVCEventTrigger UnloadCyanGreenBtnClickEvent;
    /// <summary>
    /// These two triggers stand alone, outside the per-color groups.
    /// </summary>
    public MVCEventTrigger TouchToCloseBtnClickEvent;
    public MVCEventTrigger TianmingBtnClickEvent;
    /// <summary>
    /// Xilian triggers for the eight colors, followed by the matching buttons in the same order.
    /// </summary>
    public MVCEventTrigger XilianRedGemBtnClickEvent;
    public MVCEventTrigger XilianBlueGemBtnClickEvent;
    public MVCEventTrigger XilianGreenGemBtnClickEvent;
    public MVCEventTrigger XilianOrangeGemBtnClickEvent;
    public MVCEventTrigger XilianPurpleGemBtnClickEvent;
    public MVCEventTrigger XilianPinkGemBtnClickEvent;
    public MVCEventTrigger XilianCyanGreenGemBtnClickEvent;
    public MVCEventTrigger XilianYellowGemBtnClickEvent;
    public UIButton XilianRedGemBtn;
    public UIButton XilianBlueGemBtn;
    public UIButton XilianGreenGemBtn;
    public UIButton XilianOrangeGemBtn;
    public UIButton XilianPurpleGemBtn;
    public UIButton XilianPinkGemBtn;
    public UIButton XilianCyanGreenGemBtn;
    public UIButton XilianYellowGemBtn;
    /// <summary>
    /// One Perfect transform per color, in the order Red, Green, Yellow, Blue, Pink, Purple,
    /// Orange, CyanGreen.
    /// </summary>
    public UnityEngine.Transform PerfectRed;
    public UnityEngine.Transform PerfectGreen;
    public UnityEngine.Transform PerfectYellow;
    public UnityEngine.Transform PerfectBlue;
    public UnityEngine.Transform PerfectPink;
    public UnityEngine.Transform PerfectPurple;
    public UnityEngine.Transform PerfectOrange;
    public UnityEngine.Transform PerfectCyanGreen;

    /// <summary>
    /// Main is an empty virtual method that a subclass can override.
    /// </summary>
    public virtual void Main()
    {
    }

}
