/// <summary>
/// Keeps adCount across scene loads: main_menu and making_sheets reset it, and loading counts it
/// to pick the scene it goes to.
/// </summary>
public class GameManager {
	public static readonly GameManager Instance = new GameManager ();
	public int adCount;
}
