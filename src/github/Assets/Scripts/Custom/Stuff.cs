/// <summary>
/// Shared static state: MasterSave persists both fields, and the back-button scripts read and set
/// them.
/// </summary>
public static class Stuff
{
	public static bool back_button_set = false;
	public static string store_back_button;
}
