namespace BELRALIO.GolfSensor.GolfSensorLocal.Tests
{
	using System.Collections.Generic;
	using System.Linq;
	using Xunit;

	public class ConnectionTests
	{
		private static List<string> Record( GolfSensorLocal sensor )
		{
			var events = new List<string>();
			sensor.StatusChangeEvent += ( s, status ) => events.Add( $"{( s == sensor ? "" : "other " )}status {status}" );
			sensor.ExtendedStatusEvent += ( s, e ) => events.Add( $"extended {e.Status} {e.Model} {e.Application}" );
			sensor.ErrorEvent += ( s, message ) => events.Add( "error " + message );
			sensor.DisconnectedEvent += s => events.Add( "disconnected" );
			return events;
		}

		[Fact]
		public void ListsDevicesAndConnects()
		{
			var devices = GolfSensorLocal.GetCommsDevices();
			Assert.Equal( new[] { 0, 1 }, devices.Select( d => d.DeviceNumber ) );
			Assert.Equal( new[] { "X2 stand-in", "Xi stand-in" }, devices.Select( d => d.DeviceName ) );

			var sensor = new GolfSensorLocal();
			var events = Record( sensor );
			Assert.True( sensor.Connect( 1 ) );
			Assert.Equal( new[] { "status Connected", "extended Connected Xi GaldaRio" }, events );
		}

		[Fact]
		public void UnknownDeviceFails()
		{
			var sensor = new GolfSensorLocal();
			var events = Record( sensor );
			Assert.False( sensor.Connect( 2 ) );
			Assert.Equal( new[] { "error No device 2" }, events );
		}

		[Fact]
		public void Disconnects()
		{
			var sensor = new GolfSensorLocal();
			sensor.Connect( 0 );
			var events = Record( sensor );
			sensor.Disconnect();
			Assert.Equal( new[] { "status Disconnected", "disconnected" }, events );
		}

		[Fact]
		public void SensorsSeeOnlyTheirOwnEvents()
		{
			var x2 = new GolfSensorLocal();
			var xi = new GolfSensorLocal();
			var x2Events = Record( x2 );
			var xiEvents = Record( xi );
			x2.Connect( 0 );
			xi.Connect( 1 );
			Assert.Equal( new[] { "status Connected", "extended Connected X2 GaldaRio" }, x2Events );
			Assert.Equal( new[] { "status Connected", "extended Connected Xi GaldaRio" }, xiEvents );
		}
	}
}
