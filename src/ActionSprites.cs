/*
 * Chooses the TextMeshPro sprite asset for input prompts from the active input device and applies
 * it when text is set. SetInputDevice stores the device string statically and, once Awake has set
 * the instance, reselects the sprite set; SetTMProText then assigns that set's asset and writes
 * the text. Rewired player 0 is fetched lazily and shared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using Rewired;

public class ActionSprites : MonoBehaviour
{
	public static ActionSprites instance;
	
	private static string currentInput;
	public static Rewired.Player player;
	
	public InputSpriteSet[] spriteSets;
	[Serializable]
	public class InputSpriteSet
	{
		public List<string> deviceNames;
		public string inputPrefix;
		public TMP_SpriteAsset spriteAsset;
	}
	
	private InputSpriteSet curSpriteSet;
	
	private string lastInput;
	
	// Use this for initialization
	void Awake () {
		instance = this;
	}
	
	public static void SetInputDevice(string deviceString)
	{
		ActionSprites.currentInput = deviceString;
		// Before Awake the string is only stored, and it takes effect on a later call.
		if(instance!=null)
			instance.UpdateInput();
	}
	
	private void UpdateInput()
	{
		EnsurePlayer();
		// With no joystick any device string collapses to "KBM", so
		// a gamepad name only takes effect once a joystick is connected.
		if(!HasJoystick())
		{
			ActionSprites.currentInput = "KBM";
		}
		
		// If no set matches, the previous selection stays.
		if(lastInput != currentInput)
		{
			lastInput = currentInput;
			foreach(InputSpriteSet set in spriteSets)
			{
				// Entries must be lowercase: "KBM" is lowered to "kbm", but list entries are
				// compared as stored.
				if(set.deviceNames.Contains(ActionSprites.currentInput.ToLowerInvariant()))
				{
					curSpriteSet = set;
					break;
				}
			}
		}
	}
	
	public static void SetTMProText(string toParse, TextMeshProUGUI tmproObj)
	{
		if(instance!=null)
		{
			EnsurePlayer();
			if(instance.curSpriteSet!=null)
				tmproObj.spriteAsset = instance.curSpriteSet.spriteAsset;
			tmproObj.text = instance.SpriteFromAction(toParse);
		}
		else
			tmproObj.text = toParse;
	}
	
	private string SpriteFromAction(string action)
	{
		return action;
	}
	
	private static void EnsurePlayer()
	{
		if(player==null) player = ReInput.players.GetPlayer(0);
	}
	
	private static bool HasJoystick()
	{
		return player!=null && player.controllers.joystickCount>0;
	}
}
