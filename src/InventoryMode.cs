/// <summary>
/// Values of CameraControls.inventoryMode: 0 drags an item from its slot, HoldFromSelect selects
/// it with a tap and uses it on the next tap.
/// </summary>
public static class InventoryMode
{
	public const int HoldFromSelect = 1;
}
