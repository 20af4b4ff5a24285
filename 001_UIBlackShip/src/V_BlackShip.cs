/*
 * Groups the current level label with six rooms: five use V_BlackShipRoom and TrainingRoom uses
 * V_BlackShipTraining, both plain serializable classes stored inline here.
 */
using System;

[System.Serializable]
public class V_BlackShip : UnityEngine.MonoBehaviour
{
    //当前级别
    public UILabel CurLevelValue;
    //船长室
    public V_BlackShipRoom CapitalRoom;
    //水手室
    public V_BlackShipRoom SeaManRoom;
    //集会室
    public V_BlackShipRoom StudyRoom;
    //宝藏室
    public V_BlackShipRoom TreasureRoom;
    //疗伤室
    public V_BlackShipRoom TreatingRoom;
    //训练室
    public V_BlackShipTraining TrainingRoom;

}
