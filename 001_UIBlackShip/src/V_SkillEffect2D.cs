/// <summary>
/// Empty view for a 2D skill effect; all behaviour comes from ViewBase.
/// </summary>
public class V_SkillEffect2D : ViewBase {
	
}
