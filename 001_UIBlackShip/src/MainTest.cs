/*
 * Builds a table of UI states on Start and lets OnClick switch through slot 1. Slot 1 holds a
 * MainState and slot 2 a PeoplePropertyState, each initialised before it is stored.
 */
using UnityEngine;

public class MainTest : MonoBehaviour {
    private StateBase state;
    private StateBase[] stateList;
	
	public void Start() {
		
		this.initStateList();
		
	}
	
	public void des () 
	{
		
	}
	
	private void initStateList() {
        stateList = new StateBase[100];
		//主页测试
        state = new MainState();
        state.init();
        stateList[1] = state;
		
		//人物属性测试
        state = new PeoplePropertyState();
        state.init();
        stateList[2] = state;
		
		
		// At this point state still refers to the PeoplePropertyState, so that object is the one
		// asked to switch to 1.
		state.SwitchState(1);
    }
	

    public void OnClick()
    {
        if (stateList == null) {
            this.initStateList();
        }
        state = stateList[1];
        state.SwitchState(1);
		
		// Both references are cleared before unloading and collecting so the old states can be
		// freed; the next click rebuilds the table.
		state = null;
		stateList = null;
		
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
    }
	
}
