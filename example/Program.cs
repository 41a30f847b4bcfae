// Usage: JOYSTICKS TEXT DEVICE...
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;

public class Program
{
	public static void Main(string[] args)
	{
		// Unity's part: create the component, fill its inspector fields, call Awake.
		ActionSprites sprites = new ActionSprites();
		// Each sprite set's asset is named after its one device, so the printed name shows which
		// set a text received.
		sprites.spriteSets = Array.ConvertAll(new[] { "kbm", "xbox controller", "dualshock 4" }, device => new ActionSprites.InputSpriteSet {
			deviceNames = new List<string> { device },
			spriteAsset = new TMP_SpriteAsset { name = device }
		});
		// Awake is non-public, so it is invoked by reflection before any static call.
		typeof(ActionSprites).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sprites, null);
		// args[0] gives player 0's joystick count.
		Rewired.ReInput.players.GetPlayer(0).controllers.joystickCount = int.Parse(args[0]);
		// From index 2 on, each argument is a device name; args[1] is the text.
		for(int i = 2; i < args.Length; i++)
		{
			ActionSprites.SetInputDevice(args[i]);
			TextMeshProUGUI text = new TextMeshProUGUI();
			ActionSprites.SetTMProText(args[1], text);
			// With no sprite asset, the brackets print empty.
			Console.WriteLine(text.text + " [" + text.spriteAsset?.name + "]");
		}
	}
}
