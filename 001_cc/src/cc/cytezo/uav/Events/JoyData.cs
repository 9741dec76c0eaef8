/*
 * Pairs a joystick direction with an integer press time.
 */
namespace cc.cytezo.uav.Events
{
	public class JoyData
	{
		public int PressTime { get; set; }
		public JoyDirection Direction { get; set; }
	}
}
