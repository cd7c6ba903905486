namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Collections.Concurrent;
	using System.Runtime.InteropServices;
	using System.Threading;

	/// <summary>
	/// A golf sensor reached through the native driver. Raises the driver's callbacks as its events.
	/// </summary>
	public class GolfSensorLocal
	{
		private const string Driver = "GolfSensorDriver";
		private const int MaxCommsDevices = 64;

		/// <summary>
		/// The callbacks handed to the driver, in the driver's order.
		/// </summary>
		[StructLayout( LayoutKind.Sequential )]
		private struct Callbacks
		{
			public StatusChangeCallback StatusChange;
			public ExtendedStatusCallback ExtendedStatus;
			public ErrorCallback Error;
			public NotifyCallback Disconnected;
			public TrackingStatusChangeCallback TrackingStatusChange;
			public RealtimeResultCallback RealtimeResult;
			public ResultCallback Result;
			public DataAvailableForDownloadCallback DataAvailableForDownload;
			public SampleDownloadProgressCallback SampleDownloadProgress;
			public DataDownloadedCallback DataDownloaded;
			public SamplesDownloadedAndSavedCallback SamplesDownloadedAndSaved;
			public DynamicParamReadCallback DSPDynamicParamRead;
			public DynamicParamWrittenCallback DSPDynamicParamWritten;
			public DynamicParamReadCallback AVRDynamicParamRead;
			public DynamicParamWrittenCallback AVRDynamicParamWritten;
			public TiltRollCallback TiltRoll;
			public UDPDiscoveryServiceFoundCallback UDPDiscoveryServiceFound;
		}

		private static readonly ConcurrentDictionary<int, GolfSensorLocal> sensors = new ConcurrentDictionary<int, GolfSensorLocal>();
		private static int lastTag;
		private static Callbacks callbacks;

		private readonly int tag;

		static GolfSensorLocal()
		{
			callbacks = new Callbacks
			{
				StatusChange = ( tag, status ) => Raise( tag, s => s.StatusChangeEvent?.Invoke( s, status ) ),
				ExtendedStatus = ( tag, status ) => Raise( tag, s => s.ExtendedStatusEvent?.Invoke( s, status ) ),
				Error = ( tag, message ) => Raise( tag, s => s.ErrorEvent?.Invoke( s, message ) ),
				Disconnected = ( tag ) => Raise( tag, s => s.DisconnectedEvent?.Invoke( s ) ),
				TrackingStatusChange = ( tag, tracking, triggerTime, guid ) => Raise( tag, s => s.TrackingStatusChangeEvent?.Invoke( s, tracking, triggerTime, guid ) ),
				RealtimeResult = ( tag, result, guid ) => Raise( tag, s => s.RealtimeResultAvailableEvent?.Invoke( s, result, guid ) ),
				Result = ( tag, result, guid ) => Raise( tag, s => s.ResultAvailableEvent?.Invoke( s, result, guid ) ),
				DataAvailableForDownload = ( tag, guid ) => Raise( tag, s => s.SamplesAvailableForDownloadEvent?.Invoke( s, guid ) ),
				SampleDownloadProgress = ( tag, channelPercentage, currentChannelIndex, channelCount, guid ) => Raise( tag, s => s.SampleDownloadProgressEvent?.Invoke( s, channelPercentage, currentChannelIndex, channelCount, guid ) ),
				DataDownloaded = ( tag, guid ) => Raise( tag, s => s.DataDownloadedEvent?.Invoke( s, guid ) ),
				SamplesDownloadedAndSaved = ( tag, successful, guid ) => Raise( tag, s => s.SamplesDownloadedEvent?.Invoke( s, successful, guid ) ),
				DSPDynamicParamRead = ( tag, successful, paramID, intValue, floatValue ) => Raise( tag, s => s.DSPDynamicParamReadEvent?.Invoke( s, successful, paramID, intValue, floatValue ) ),
				DSPDynamicParamWritten = ( tag, successful ) => Raise( tag, s => s.DSPDynamicParamWrittenEvent?.Invoke( s, successful ) ),
				AVRDynamicParamRead = ( tag, successful, paramID, intValue, floatValue ) => Raise( tag, s => s.AVRDynamicParamReadEvent?.Invoke( s, successful, paramID, intValue, floatValue ) ),
				AVRDynamicParamWritten = ( tag, successful ) => Raise( tag, s => s.AVRDynamicParamWrittenEvent?.Invoke( s, successful ) ),
				TiltRoll = ( tag, tilt, roll ) => Raise( tag, s => s.TiltRollMeasurementEvent?.Invoke( s, tilt, roll ) ),
				UDPDiscoveryServiceFound = ( tag, serviceInfo, address ) => Raise( tag, s => s.UDPDiscoveryServiceFoundEvent?.Invoke( s, serviceInfo, address ) ),
			};
			GS_SetCallbacks( ref callbacks );
		}

		private static void Raise( int tag, System.Action<GolfSensorLocal> raise )
		{
			if ( sensors.TryGetValue( tag, out var sensor ) )
				raise( sensor );
		}

		/// <summary>
		/// Creates a sensor with its own tag; it sees only its own events.
		/// </summary>
		public GolfSensorLocal()
		{
			tag = Interlocked.Increment( ref lastTag );
			sensors[tag] = this;
		}

		/// <summary>Raised when the connection status changes.</summary>
		public event StatusChangeHandler StatusChangeEvent;
		/// <summary>Raised when an extended status is received.</summary>
		public event ExtendedStatusHandler ExtendedStatusEvent;
		/// <summary>Raised when the sensor reports an error.</summary>
		public event ErrorHandler ErrorEvent;
		/// <summary>Raised when the sensor has disconnected.</summary>
		public event NotifyHandler DisconnectedEvent;
		/// <summary>Raised when the sensor starts or stops tracking.</summary>
		public event TrackingStatusChangeHandler TrackingStatusChangeEvent;
		/// <summary>Raised for an interim result while tracking.</summary>
		public event ResultAvailableHandler RealtimeResultAvailableEvent;
		/// <summary>Raised for the final result of a sample.</summary>
		public event ResultAvailableHandler ResultAvailableEvent;
		/// <summary>Raised when a sample is ready for download.</summary>
		public event SamplesAvailableForDownloadHandler SamplesAvailableForDownloadEvent;
		/// <summary>Raised as a sample's channels download.</summary>
		public event SampleDownloadPorgressHandler SampleDownloadProgressEvent;
		/// <summary>Raised when a sample's data has been downloaded.</summary>
		public event DataDownloadedHandler DataDownloadedEvent;
		/// <summary>Raised when the samples asked for by <see cref="GetSamples"/> are downloaded and saved.</summary>
		public event SamplesDownloadedAndSavedHandler SamplesDownloadedEvent;
		/// <summary>Raised when a DSP dynamic parameter has been read.</summary>
		public event DSPDynamicParamReadHandler DSPDynamicParamReadEvent;
		/// <summary>Raised when a DSP dynamic parameter has been written.</summary>
		public event DSPDynamicParamWrittenHandler DSPDynamicParamWrittenEvent;
		/// <summary>Raised when an AVR dynamic parameter has been read.</summary>
		public event AVRDynamicParamReadHandler AVRDynamicParamReadEvent;
		/// <summary>Raised when an AVR dynamic parameter has been written.</summary>
		public event AVRDynamicParamWrittenHandler AVRDynamicParamWrittenEvent;
		/// <summary>Raised for each tilt and roll measurement.</summary>
		public event TiltRollHandler TiltRollMeasurementEvent;
		/// <summary>Raised for each service found by UDP discovery.</summary>
		public event UDPDiscoveryServiceFoundHandler UDPDiscoveryServiceFoundEvent;

		/// <summary>
		/// Lists the communications devices available for connection.
		/// </summary>
		public static CommsDeviceInfo[] GetCommsDevices()
		{
			var devices = new CommsDeviceInfo[MaxCommsDevices];
			int count = GS_GetCommsDevices( devices, devices.Length );
			System.Array.Resize( ref devices, count );
			return devices;
		}

		/// <summary>
		/// Connects to a device from <see cref="GetCommsDevices"/>; returns whether it connected.
		/// </summary>
		public bool Connect( int deviceNumber ) => GS_Connect( tag, deviceNumber ) != 0;

		/// <summary>
		/// Disconnects from the device.
		/// </summary>
		public void Disconnect() => GS_Disconnect( tag );

		/// <summary>
		/// Asks for a DSP dynamic parameter; the value arrives by <see cref="DSPDynamicParamReadEvent"/>.
		/// </summary>
		public void ReadDSPDynamicParam( int paramID ) => GS_ReadDSPDynamicParam( tag, paramID );

		/// <summary>
		/// Writes a DSP dynamic parameter; <see cref="DSPDynamicParamWrittenEvent"/> tells whether it was written.
		/// </summary>
		public void WriteDSPDynamicParam( int paramID, int intValue, double floatValue ) => GS_WriteDSPDynamicParam( tag, paramID, intValue, floatValue );

		/// <summary>
		/// Asks for an AVR dynamic parameter; the value arrives by <see cref="AVRDynamicParamReadEvent"/>.
		/// </summary>
		public void ReadAVRDynamicParam( int paramID ) => GS_ReadAVRDynamicParam( tag, paramID );

		/// <summary>
		/// Writes an AVR dynamic parameter; <see cref="AVRDynamicParamWrittenEvent"/> tells whether it was written.
		/// </summary>
		public void WriteAVRDynamicParam( int paramID, int intValue, double floatValue ) => GS_WriteAVRDynamicParam( tag, paramID, intValue, floatValue );

		/// <summary>
		/// Downloads and saves the samples of a guid; ends with <see cref="SamplesDownloadedEvent"/>.
		/// </summary>
		public void GetSamples( string guid ) => GS_GetSamples( tag, guid );

		/// <summary>
		/// Starts the periodic <see cref="TiltRollMeasurementEvent"/>.
		/// </summary>
		public void StartTiltRollMeasurement() => GS_StartTiltRollMeasurement( tag );

		/// <summary>
		/// Stops the tilt and roll measurements.
		/// </summary>
		public void StopTiltRollMeasurement() => GS_StopTiltRollMeasurement( tag );

		/// <summary>
		/// Looks for services; each is reported by <see cref="UDPDiscoveryServiceFoundEvent"/>.
		/// </summary>
		public void StartUDPDiscovery() => GS_StartUDPDiscovery( tag );

		[DllImport( Driver )] private static extern void GS_SetCallbacks( ref Callbacks callbacks );
		[DllImport( Driver )] private static extern int GS_GetCommsDevices( [Out] CommsDeviceInfo[] devices, int maxCount );
		[DllImport( Driver )] private static extern int GS_Connect( int tag, int deviceNumber );
		[DllImport( Driver )] private static extern void GS_Disconnect( int tag );
		[DllImport( Driver )] private static extern void GS_ReadDSPDynamicParam( int tag, int paramID );
		[DllImport( Driver )] private static extern void GS_WriteDSPDynamicParam( int tag, int paramID, int intValue, double floatValue );
		[DllImport( Driver )] private static extern void GS_ReadAVRDynamicParam( int tag, int paramID );
		[DllImport( Driver )] private static extern void GS_WriteAVRDynamicParam( int tag, int paramID, int intValue, double floatValue );
		[DllImport( Driver )] private static extern void GS_GetSamples( int tag, string guid );
		[DllImport( Driver )] private static extern void GS_StartTiltRollMeasurement( int tag );
		[DllImport( Driver )] private static extern void GS_StopTiltRollMeasurement( int tag );
		[DllImport( Driver )] private static extern void GS_StartUDPDiscovery( int tag );
	}
}
