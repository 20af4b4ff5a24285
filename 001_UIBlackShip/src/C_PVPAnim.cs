/// <summary>
/// Creates the PVP animation view and model and assigns the model its view and messenger. Only then
/// does it call Init with the player id and icon map.
/// </summary>
public class C_PVPAnim : ControlBase {
	public virtual void Build(NotificationCenter _perDefinedMsger,object _playerId,object IconMap)
	{
		name = "M_PVPAnim";
		viewer = BuildView("V_PVPAnim", 5);
		modeler = BuildModel("M_PVPAnim");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		M_PVPAnim tmodeler = modeler.GetComponent<M_PVPAnim>();
     	tmodeler.Viewer = viewer.GetComponent<V_PVPAnim>();
     	tmodeler.Msger = tSubMsger;

		tmodeler.Init(_playerId,IconMap);
	}
}
