/*
 * Holds one shared VisualBasic Computer object, created once, for file-system and similar helpers.
 */
namespace ChkEnc.My
{
	/// <summary>
	/// My.Computer (ファイル・システムなど)
	/// </summary>
	internal static class MyProject
	{
		internal static Microsoft.VisualBasic.Devices.Computer Computer { get; } = new Microsoft.VisualBasic.Devices.Computer();
	}
}
