/// <summary>
/// Plain view that adds nothing to ViewBase; its Awake override only calls the base.
/// </summary>
public class View : ViewBase {

    public override void Awake()   
    {  
        base.Awake();  
    } 
	
	
}
