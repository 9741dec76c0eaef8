/*
 * Joystick directions that JoyView picks from the dominant drag axis, with None after release.
 */
namespace cc.cytezo.uav.Events
{
	public enum JoyDirection
	{
		None = 0,
		Up = 1,
		Down = 2,
		Left = 3,
		Right = 4,
	}
}
