/// <summary>
/// Values match the event table's action column: 0 none, 2 choice, 3 item.
/// </summary>
public enum EActionType {
    eNone,
    eModifyRes,
    eMakeChoice,
    eModifyItem,
}
