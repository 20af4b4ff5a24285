/// <summary>
/// Creates the maze view, its model and a child messenger, then links them, keeping the model in
/// _model.
/// </summary>
public class C_Maze : ControlBase {
	private M_Maze _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Maze";
		viewer = BuildView("V_Maze", 5);
		modeler = BuildModel("M_Maze");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_Maze>();
     	_model.Viewer = viewer.GetComponent<V_Maze>();
     	_model.Msger = tSubMsger;
	}
}
