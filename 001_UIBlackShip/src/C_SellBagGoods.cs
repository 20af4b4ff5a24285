/*
 * Builds the sell-bag-goods screen, passing 3 where other screens pass a SceneConfig depth
 * constant, and links the cached model to its view and messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_SellBagGoods : ControlBase
{
	private M_SellBagGoods _model;
	
	public C_SellBagGoods()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_SellBagGoods";
		viewer = BuildView("V_SellBagGoods", 3);
		modeler = BuildModel("M_SellBagGoods");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_SellBagGoods>();
		_model.Viewer = viewer.GetComponent<V_SellBagGoods>();
		_model.Msger = msger;
	}
}
