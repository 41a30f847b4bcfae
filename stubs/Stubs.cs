// Plain stand-ins for Unity, TextMesh Pro and the Rewired input plug-in, which no registry serves.
namespace UnityEngine
{
	public class MonoBehaviour { }
}

namespace TMPro
{
	public class TMP_SpriteAsset { public string name; }
	public class TextMeshProUGUI
	{
		public string text;
		public TMP_SpriteAsset spriteAsset;
	}
}

namespace Rewired
{
	public class ControllerHelper { public int joystickCount; }
	public class Player { public ControllerHelper controllers = new ControllerHelper(); }
	public class PlayerHelper
	{
		private Player[] list = { new Player() };
		public Player GetPlayer(int playerId) { return list[playerId]; }
	}
	public static class ReInput
	{
		public static PlayerHelper players = new PlayerHelper();
	}
}
