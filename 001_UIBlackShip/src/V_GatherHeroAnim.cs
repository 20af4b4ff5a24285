using UnityEngine;

/// <summary>
/// A ViewBase subclass holding a success object and a fail object, each with a panel of details.
/// </summary>
[System.Serializable]
public class V_GatherHeroAnim : ViewBase {

    public GameObject SuccessObj;
    public GameObject FailObj;
    /// <summary>
    /// WinPanel and FailPanel use the same field layout. Each is filled separately in the
    /// Inspector, so neither shares widgets with the other.
    /// </summary>
    public V_GatherHeroAnimItem WinPanel;
    public V_GatherHeroAnimItem FailPanel;

    /// <summary>
    /// This override only calls ViewBase.Awake.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}

/// <summary>
/// A plain Serializable class, not a MonoBehaviour. Unity saves it inline inside V_GatherHeroAnim,
/// so it has no GameObject of its own and is not created with AddComponent.
/// </summary>
[System.Serializable]
public class V_GatherHeroAnimItem
{
    /// <summary>
    /// The star count follows this array's length as set in the Inspector.
    /// </summary>
    public GameObject[] MyRoleStar;
    public UILabel MyRoleName;
    public UILabel MyRoleFightValue;
    public UISprite MyRoleQualityPic;
    public UISprite MyRoleIcon;
    public UILabel MyProfession;
    public UILabel EnemyName;
    public UILabel EnemyFightValue;
    public UISprite EnemyIcon;
    public UISprite EnemyQualityPic;
}
