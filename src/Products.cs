using UnityEngine.Purchasing;

/// <summary>
/// The store's products. The full game unlocks the campaign past its free levels.
/// </summary>
public class Products
{
	public const string fullGame = "full_game";

	/// <summary>
	/// Asks the store whether the full game is paid for; PlayerSave.init() must have run.
	/// </summary>
	public static void init()
	{
		PlayerSave.current.gameUnlocked = Store.IsPurchased(fullGame);
	}
}
