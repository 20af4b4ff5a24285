/*
 * Manages four collapsible sections and loads no data. Init wires every title button to on_click,
 * which turns the button's name into a section index for SwitchState and then repositions the
 * table. Opening a section closes all the others, flags included.
 */
using System;

[System.Serializable]
public class M_OpenActivityDaySpecial : UnityEngine.MonoBehaviour {

    public V_OpenActivityDaySpecial Viewer;

    bool[] ItemState = new bool[]{true, false, false, false};
    public NotificationCenter Msger;

    public virtual void Init()    {
        int i = 0;
        for (i = 0; i < Viewer.TitleBtn.Length; i++){
            // The name is built right away, so button i gets "TitleBtn" plus i. Buttons named past
            // TitleBtn3 only trigger the reposition.
            Viewer.TitleBtn[i].onClick.Add(new EventDelegate(this, "on_click",  new MVCPassObject(this, ("TitleBtn" + (i)))));
        }
    }

    public virtual void on_click(MVCPassObject e)    {
        var name = e.name;

	    if( name == "TitleBtn0" ) {SwitchState(0);}
	    else if( name == "TitleBtn1" ) {SwitchState(1);}
	    else if( name == "TitleBtn2" ) {SwitchState(2);}
	    else if( name == "TitleBtn3" ) {SwitchState(3);}

        Viewer.TableTool.repositionNow = true;
    }

    public virtual void SwitchState(int n)    {
        if (!ItemState[n])        {
            ItemState[n] = true;
            for (int i = 0; i < Viewer.ContentObj.Length; i++){
                if (i == n){
                    Viewer.ContentObj[i].SetActive(true);
                }
                else{
                    Viewer.ContentObj[i].SetActive(false);
                    // Clearing the other flags keeps the state in step with what is shown, so any
                    // hidden section reopens on its next click.
                    ItemState[i] = false;
                }
            }
        }
        else
        {
            ItemState[n] = false;
            Viewer.ContentObj[n].SetActive(false);
        }
    }
}
