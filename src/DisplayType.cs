/// <summary>
/// Declares no members, so its only value is the default 0.
/// </summary>
public enum DisplayType {
}
