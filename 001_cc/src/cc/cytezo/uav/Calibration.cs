/*
 * Lists the sensor calibration kinds, with zero standing for none.
 */
namespace cc.cytezo.uav
{
	public enum Calibration
	{
		None = 0,
		Gyroscope = 1,
		Acceleration = 2,
		Field = 3,
		Horizontal = 4,
	}
}
