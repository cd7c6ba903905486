namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The measured result of a shot.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	public struct GolfSensorResult
	{
		/// <summary>
		/// Club type.
		/// </summary>
		public ClubType		Club;

		/// <summary>
		/// Ball speed.
		/// </summary>
		public double		BallSpeed;

		/// <summary>
		/// Launch angle.
		/// </summary>
		public double		LaunchAngle;

		/// <summary>
		/// Launch direction.
		/// </summary>
		public double		LaunchDirection;

		/// <summary>
		/// Spin rate.
		/// </summary>
		public double		SpinRate;
	}
}
