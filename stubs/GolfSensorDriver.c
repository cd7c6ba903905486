/*
 * GolfSensorDriver.c: a plain stand-in for the golf sensor's native driver and for the sensor behind it (a device),
 * which can't be had here. It keeps two devices in memory; StandIn_* are the device side, called by the example
 * and the tests in place of a real sensor. Built by gcc into libGolfSensorDriver.so (GolfSensorDriver.targets).
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef struct { int status, model, application; } ExtendedStatus;
typedef struct { int club; double ballSpeed, launchAngle, launchDirection, spinRate; } GolfSensorResult;
typedef struct { int port; char ipv4Address[16]; } DiscoverableServiceInfo;
typedef struct { int deviceNumber; char deviceName[80]; } CommsDeviceInfo;

typedef void ( *ResultFn )( int tag, GolfSensorResult result, const char *guid );
typedef void ( *GuidFn )( int tag, const char *guid );
typedef void ( *ParamReadFn )( int tag, int successful, int paramID, int intValue, double floatValue );
typedef void ( *ParamWrittenFn )( int tag, int successful );

typedef struct
{
	void ( *StatusChange )( int tag, int status );
	void ( *ExtendedStatus )( int tag, ExtendedStatus status );
	void ( *Error )( int tag, const char *message );
	void ( *Disconnected )( int tag );
	void ( *TrackingStatusChange )( int tag, int tracking, double triggerTime, const char *guid );
	ResultFn RealtimeResult, Result;
	GuidFn DataAvailableForDownload;
	void ( *SampleDownloadProgress )( int tag, float channelPercentage, int currentChannelIndex, int channelCount, const char *guid );
	GuidFn DataDownloaded;
	void ( *SamplesDownloadedAndSaved )( int tag, int successful, const char *guid );
	ParamReadFn DSPDynamicParamRead;
	ParamWrittenFn DSPDynamicParamWritten;
	ParamReadFn AVRDynamicParamRead;
	ParamWrittenFn AVRDynamicParamWritten;
	void ( *TiltRoll )( int tag, double tilt, double roll );
	void ( *UDPDiscoveryServiceFound )( int tag, DiscoverableServiceInfo serviceInfo, const char *discoveryServerIPv4Address );
} GSCallbacks;

#define PARAMS 256
#define CHANNELS 2
#define MAX_TAGS 64
#define MAX_SERVICES 16

typedef struct { int intValue; double floatValue; } Param;

typedef struct
{
	const char *name;
	int model;
	Param dsp[PARAMS], avr[PARAMS];
	volatile double tilt, roll;
	char guid[37];
} Device;

typedef struct
{
	int tag, device;
	volatile int tilting;
	pthread_t thread;
} Connection;

static Device devices[] = { { .name = "X2 stand-in", .model = 7 }, { .name = "Xi stand-in", .model = 8 } };
#define DEVICE_COUNT ( int )( sizeof devices / sizeof devices[0] )
static const int GaldaRio = 3;

static GSCallbacks cb;
static struct timespec started;
static Connection connections[MAX_TAGS];
static DiscoverableServiceInfo services[MAX_SERVICES];
static int serviceCount;

static double secondsSinceStart( void )
{
	struct timespec now;
	clock_gettime( CLOCK_MONOTONIC, &now );
	return ( now.tv_sec - started.tv_sec ) + ( now.tv_nsec - started.tv_nsec ) / 1e9;
}

static Connection *find( int tag )
{
	for ( int i = 0; i < MAX_TAGS; i++ )
		if ( connections[i].tag == tag )
			return &connections[i];
	return NULL;
}

/* The connection of a tag, or NULL after raising "Not connected". */
static Connection *connected( int tag )
{
	Connection *c = tag ? find( tag ) : NULL;
	if ( !c )
		cb.Error( tag, "Not connected" );
	return c;
}

void GS_SetCallbacks( GSCallbacks *callbacks )
{
	cb = *callbacks;
	clock_gettime( CLOCK_MONOTONIC, &started );
	srand( ( unsigned )time( NULL ) ^ ( unsigned )getpid() );
}

int GS_GetCommsDevices( CommsDeviceInfo *out, int maxCount )
{
	int n = 0;
	for ( ; n < DEVICE_COUNT && n < maxCount; n++ )
	{
		out[n].deviceNumber = n;
		snprintf( out[n].deviceName, sizeof out[n].deviceName, "%s", devices[n].name );
	}
	return n;
}

int GS_Connect( int tag, int deviceNumber )
{
	if ( deviceNumber < 0 || deviceNumber >= DEVICE_COUNT )
	{
		char message[32];
		snprintf( message, sizeof message, "No device %d", deviceNumber );
		cb.Error( tag, message );
		return 0;
	}
	Connection *c = find( tag );
	if ( !c )
		c = find( 0 );
	if ( !c )
	{
		cb.Error( tag, "Too many connections" );
		return 0;
	}
	c->tag = tag;
	c->device = deviceNumber;
	cb.StatusChange( tag, 1 );
	cb.ExtendedStatus( tag, ( ExtendedStatus ){ 1, devices[deviceNumber].model, GaldaRio } );
	return 1;
}

void GS_StopTiltRollMeasurement( int tag )
{
	Connection *c = connected( tag );
	if ( c && c->tilting )
	{
		c->tilting = 0;
		pthread_join( c->thread, NULL );
	}
}

void GS_Disconnect( int tag )
{
	Connection *c = connected( tag );
	if ( !c )
		return;
	GS_StopTiltRollMeasurement( tag );
	c->tag = 0;
	cb.StatusChange( tag, 0 );
	cb.Disconnected( tag );
}

/* The DSP or AVR parameters of a tag's device, or NULL after raising "Not connected". */
static Param *paramsOf( int tag, int avr )
{
	Connection *c = connected( tag );
	return !c ? NULL : avr ? devices[c->device].avr : devices[c->device].dsp;
}

static void readParam( int tag, Param *params, int paramID, ParamReadFn read )
{
	if ( !params )
		return;
	if ( paramID < 0 || paramID >= PARAMS )
		read( tag, 0, paramID, 0, 0 );
	else
		read( tag, 1, paramID, params[paramID].intValue, params[paramID].floatValue );
}

static void writeParam( int tag, Param *params, int paramID, int intValue, double floatValue, ParamWrittenFn written )
{
	if ( !params )
		return;
	if ( paramID < 0 || paramID >= PARAMS )
	{
		written( tag, 0 );
		return;
	}
	params[paramID] = ( Param ){ intValue, floatValue };
	written( tag, 1 );
}

void GS_ReadDSPDynamicParam( int tag, int paramID )
{
	readParam( tag, paramsOf( tag, 0 ), paramID, cb.DSPDynamicParamRead );
}

void GS_WriteDSPDynamicParam( int tag, int paramID, int intValue, double floatValue )
{
	writeParam( tag, paramsOf( tag, 0 ), paramID, intValue, floatValue, cb.DSPDynamicParamWritten );
}

void GS_ReadAVRDynamicParam( int tag, int paramID )
{
	readParam( tag, paramsOf( tag, 1 ), paramID, cb.AVRDynamicParamRead );
}

void GS_WriteAVRDynamicParam( int tag, int paramID, int intValue, double floatValue )
{
	writeParam( tag, paramsOf( tag, 1 ), paramID, intValue, floatValue, cb.AVRDynamicParamWritten );
}

void GS_GetSamples( int tag, const char *guid )
{
	Connection *c = connected( tag );
	if ( !c )
		return;
	Device *d = &devices[c->device];
	if ( !guid || !d->guid[0] || strcmp( guid, d->guid ) != 0 )
	{
		cb.SamplesDownloadedAndSaved( tag, 0, guid );
		return;
	}
	for ( int channel = 0; channel < CHANNELS; channel++ )
	{
		cb.SampleDownloadProgress( tag, 50, channel, CHANNELS, guid );
		cb.SampleDownloadProgress( tag, 100, channel, CHANNELS, guid );
	}
	cb.DataDownloaded( tag, guid );
	cb.SamplesDownloadedAndSaved( tag, 1, guid );
}

static void *tiltRollThread( void *arg )
{
	Connection *c = arg;
	while ( c->tilting )
	{
		cb.TiltRoll( c->tag, devices[c->device].tilt, devices[c->device].roll );
		usleep( 100000 );
	}
	return NULL;
}

void GS_StartTiltRollMeasurement( int tag )
{
	Connection *c = connected( tag );
	if ( !c || c->tilting )
		return;
	c->tilting = 1;
	pthread_create( &c->thread, NULL, tiltRollThread, c );
}

void GS_StartUDPDiscovery( int tag )
{
	if ( !connected( tag ) )
		return;
	for ( int i = 0; i < serviceCount; i++ )
		cb.UDPDiscoveryServiceFound( tag, services[i], "127.0.0.1" );
}

void StandIn_Shot( int deviceNumber, GolfSensorResult result )
{
	Device *d = &devices[deviceNumber];
	snprintf( d->guid, sizeof d->guid, "%08x-%04x-%04x-%04x-%04x%08x", rand(), rand() & 0xffff, rand() & 0xffff,
		rand() & 0xffff, rand() & 0xffff, rand() );
	for ( int i = 0; i < MAX_TAGS; i++ )
	{
		int tag = connections[i].tag;
		if ( !tag || connections[i].device != deviceNumber )
			continue;
		cb.TrackingStatusChange( tag, 1, secondsSinceStart(), d->guid );
		cb.RealtimeResult( tag, result, d->guid );
		cb.TrackingStatusChange( tag, 0, secondsSinceStart(), NULL );
		cb.Result( tag, result, d->guid );
		cb.DataAvailableForDownload( tag, d->guid );
	}
}

void StandIn_SetTiltRoll( int deviceNumber, double tilt, double roll )
{
	devices[deviceNumber].tilt = tilt;
	devices[deviceNumber].roll = roll;
}

void StandIn_AddService( int port, const char *ipv4Address )
{
	if ( serviceCount == MAX_SERVICES )
		return;
	services[serviceCount].port = port;
	snprintf( services[serviceCount].ipv4Address, sizeof services[serviceCount].ipv4Address, "%s", ipv4Address );
	serviceCount++;
}
