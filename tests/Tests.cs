using System;
using System.IO;
using Xunit;

public class Tests
{
	// Runs the example as a fresh game: no player fetched yet.
	private static string Run(params string[] args)
	{
		ActionSprites.player = null;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void TextGetsSpriteAssetOfDevice()
	{
		// An unknown device keeps the set it had.
		Assert.Equal("Press A [xbox controller]\nPress A [dualshock 4]\nPress A [dualshock 4]\n", Run("1", "Press A", "Xbox Controller", "DualShock 4", "Steam Pad"));
		// With no joystick a gamepad collapses to the keyboard.
		Assert.Equal("Press A [kbm]\n", Run("0", "Press A", "Xbox Controller"));
		// No set matched yet: the text is still set.
		Assert.Equal("Press A []\n", Run("1", "Press A", "Steam Pad"));
	}
}
