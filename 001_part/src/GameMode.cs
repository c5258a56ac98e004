public enum GameMode
{
	CareerMode
}
