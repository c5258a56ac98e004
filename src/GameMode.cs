/// <summary>
/// Game modes; CareerMode is the only one defined.
/// </summary>
public enum GameMode
{
	CareerMode
}
