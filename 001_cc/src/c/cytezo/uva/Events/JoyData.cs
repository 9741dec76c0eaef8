namespace c.cytezo.uva.Events
{
	public class JoyData
	{
		public int PressTime { get; set; }
		public JoyDirection Direction { get; set; }
	}
}
