/// <summary>
/// An enum with no members; only its default 0 exists.
/// </summary>
public enum EObjectiveType {
}
