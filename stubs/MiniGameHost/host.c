/*
 * Stand-in for the mini-game host's script runtime, which the "__Internal" imports of
 * WXSDKManagerHandler bind to in a web build. Not the host: each request entry point hands
 * (API name, JSON, callback id) to the handler that MiniGameHost.Start sets; the Register entry
 * points keep the game's callback; TJGetPluginCachePath names a cache folder under the temp folder.
 */
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef void (*request_handler)(const char *api, const char *conf, const char *callbackId);
typedef void (*message_callback)(const char *msg);

static request_handler handler;

void TJHost_SetRequestHandler(request_handler h)
{
    handler = h;
}

#define REQUEST(name) \
    void TJ_##name(const char *conf, const char *callbackId) \
    { \
        if (handler) \
            handler(#name, conf, callbackId); \
    }

REQUEST(AddCard)
REQUEST(AuthPrivateMessage)
REQUEST(Authorize)
REQUEST(CheckIsAddedToMyMiniProgram)
REQUEST(CheckSession)
REQUEST(ChooseImage)
REQUEST(ChooseMedia)
REQUEST(ChooseMessageFile)
REQUEST(CloseBLEConnection)
REQUEST(CloseBluetoothAdapter)
REQUEST(CompressImage)
REQUEST(CreateBLEConnection)
REQUEST(CreateBLEPeripheralServer)
REQUEST(ExitMiniProgram)
REQUEST(ExitVoIPChat)
REQUEST(FaceDetect)
REQUEST(GetAvailableAudioSources)
REQUEST(GetBLEDeviceCharacteristics)
REQUEST(GetBLEDeviceRSSI)
REQUEST(GetBLEDeviceServices)
REQUEST(GetBLEMTU)
REQUEST(GetBackgroundFetchData)
REQUEST(GetBackgroundFetchToken)
REQUEST(GetBatteryInfo)
REQUEST(GetInferenceEnvInfo)
REQUEST(GetLocalIPAddress)
REQUEST(GetNetworkType)
REQUEST(GetPrivacySetting)
REQUEST(GetScreenBrightness)
REQUEST(GetScreenRecordingState)
REQUEST(GetSetting)
REQUEST(GetShareInfo)
REQUEST(GetStorageInfo)
REQUEST(GetSystemInfo)
REQUEST(GetSystemInfoAsync)
REQUEST(GetUserInfo)
REQUEST(GetUserInteractiveStorage)
REQUEST(OpenAppAuthorizeSetting)
REQUEST(OpenBluetoothAdapter)
REQUEST(OpenCard)
REQUEST(OpenChannelsActivity)
REQUEST(OpenChannelsEvent)
REQUEST(OpenChannelsLive)
REQUEST(OpenChannelsUserProfile)
REQUEST(OpenCustomerServiceChat)
REQUEST(OpenCustomerServiceConversation)
REQUEST(OpenPrivacyContract)
REQUEST(OpenSetting)
REQUEST(OpenSystemBluetoothSetting)
REQUEST(PreviewImage)
REQUEST(SetUserCloudStorage)
REQUEST(SetVisualEffectOnCapture)
REQUEST(ShowActionSheet)
REQUEST(ShowKeyboard)
REQUEST(ShowLoading)
REQUEST(ShowModal)
REQUEST(ShowShareImageMenu)
REQUEST(ShowShareMenu)
REQUEST(ShowToast)
REQUEST(StartAccelerometer)
REQUEST(StartBeaconDiscovery)
REQUEST(StartBluetoothDevicesDiscovery)
REQUEST(StartCompass)

#define REGISTER(name) \
    static message_callback name##_callback; \
    void TJ_Register##name##Callback(message_callback callback) \
    { \
        name##_callback = callback; \
    }

REGISTER(UDPSocketOnMessage)
REGISTER(TCPSocketOnMessage)
REGISTER(OnTouchCancel)
REGISTER(OnTouchEnd)
REGISTER(OnTouchMove)
REGISTER(OnTouchStart)
REGISTER(OnBLECharacteristicValueChange)
REGISTER(StartGyroscope)
REGISTER(StopGyroscope)
REGISTER(OnGyroscopeChange)

/* The caller frees the returned string, as the runtime does with a string return value. */
char *TJGetPluginCachePath(void)
{
    const char *tmp = getenv("TMPDIR");
    const char *name = "/minigame-plugin-cache";
    char *path;
    if (!tmp || !*tmp)
        tmp = "/tmp";
    path = malloc(strlen(tmp) + strlen(name) + 1);
    strcpy(path, tmp);
    strcat(path, name);
    mkdir(path, 0755);
    return path;
}
