/*
 * Holds the data shapes that pass between game code and the host. Request options carry success,
 * fail and complete delegates; a reply arrives as a WXJSCallback envelope; registered callbacks
 * take plain strings; and the result classes have no members. An envelope's type field holds one
 * of the WXSDKEvent strings, which match the names of an option's three delegate fields. Every
 * result class here is empty, so a handler can learn only which type it received, as the example
 * shows by printing the type name.
 */
using System;

namespace WeChatWASM
{
    /// <summary>
    /// The request options: each holds the handlers that its request and reply methods use. The
    /// handlers stay on this side; they are cleared while the option is written as JSON for the host.
    /// </summary>
    public class AddCardOption
    {
        /// <summary>
        /// Every option class down to StartCompassOption has exactly these three fields. Most give
        /// success the API's own result type and give fail and complete GeneralCallbackResult; the
        /// Bluetooth, beacon and interactive-storage options are the exceptions.
        /// </summary>
        public Action<AddCardSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class AuthPrivateMessageOption
    {
        public Action<AuthPrivateMessageSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class AuthorizeOption
    {
        /// <summary>
        /// All three handlers take GeneralCallbackResult here, so success gets no type of its own.
        /// The same holds for CheckSession, the Open options and several others below.
        /// </summary>
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class CheckIsAddedToMyMiniProgramOption
    {
        public Action<CheckIsAddedToMyMiniProgramSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class CheckSessionOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ChooseImageOption
    {
        public Action<ChooseImageSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ChooseMediaOption
    {
        public Action<ChooseMediaSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ChooseMessageFileOption
    {
        public Action<ChooseMessageFileSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class CloseBLEConnectionOption
    {
        /// <summary>
        /// All three handlers take BluetoothError, success included, so the type name does not mean
        /// the call failed. CloseBluetoothAdapter, CreateBLEConnection, OpenBluetoothAdapter and
        /// StartBluetoothDevicesDiscovery use the same pattern.
        /// </summary>
        public Action<BluetoothError> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class CloseBluetoothAdapterOption
    {
        public Action<BluetoothError> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class CompressImageOption
    {
        public Action<CompressImageSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class CreateBLEConnectionOption
    {
        public Action<BluetoothError> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class CreateBLEPeripheralServerOption
    {
        public Action<CreateBLEPeripheralServerSuccessCallbackResult> success;
        /// <summary>
        /// Unlike the BLE connection options, fail and complete here take GeneralCallbackResult
        /// rather than BluetoothError.
        /// </summary>
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ExitMiniProgramOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ExitVoIPChatOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class FaceDetectOption
    {
        public Action<FaceDetectSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetAvailableAudioSourcesOption
    {
        public Action<GetAvailableAudioSourcesSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetBLEDeviceCharacteristicsOption
    {
        public Action<GetBLEDeviceCharacteristicsSuccessCallbackResult> success;
        /// <summary>
        /// success has its own result type, but fail and complete take BluetoothError.
        /// GetBLEDeviceServices and GetBLEMTU follow this pattern; GetBLEDeviceRSSI does not.
        /// </summary>
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class GetBLEDeviceRSSIOption
    {
        public Action<GetBLEDeviceRSSISuccessCallbackResult> success;
        /// <summary>
        /// fail and complete take GeneralCallbackResult here, unlike the neighbouring BLE query
        /// options. An Action&lt;BluetoothError&gt; written for those options will not compile when
        /// assigned to these fields.
        /// </summary>
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetBLEDeviceServicesOption
    {
        public Action<GetBLEDeviceServicesSuccessCallbackResult> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class GetBLEMTUOption
    {
        public Action<GetBLEMTUSuccessCallbackResult> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class GetBackgroundFetchDataOption
    {
        public Action<GetBackgroundFetchDataSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetBackgroundFetchTokenOption
    {
        public Action<GetBackgroundFetchTokenSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetBatteryInfoOption
    {
        public Action<GetBatteryInfoSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetInferenceEnvInfoOption
    {
        public Action<GetInferenceEnvInfoSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetLocalIPAddressOption
    {
        public Action<GetLocalIPAddressSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetNetworkTypeOption
    {
        public Action<GetNetworkTypeSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetPrivacySettingOption
    {
        public Action<GetPrivacySettingSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetScreenBrightnessOption
    {
        /// <summary>
        /// The success type's name ends in CallbackOption, not CallbackResult, yet it is used as a
        /// result. GetStorageInfoOption's success does the same.
        /// </summary>
        public Action<GetScreenBrightnessSuccessCallbackOption> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetScreenRecordingStateOption
    {
        public Action<GetScreenRecordingStateSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetSettingOption
    {
        public Action<GetSettingSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetShareInfoOption
    {
        /// <summary>
        /// success takes a type named after group-enter info, not share info; no result type named
        /// for share info exists in this file.
        /// </summary>
        public Action<GetGroupEnterInfoSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetStorageInfoOption
    {
        public Action<GetStorageInfoSuccessCallbackOption> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetSystemInfoAsyncOption
    {
        /// <summary>
        /// success receives SystemInfo directly, not a wrapper result. GetSystemInfoOption declares
        /// the same three types, so one set of handlers fits both options.
        /// </summary>
        public Action<SystemInfo> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetSystemInfoOption
    {
        public Action<SystemInfo> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetUserInfoOption
    {
        public Action<GetUserInfoSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class GetUserInteractiveStorageOption
    {
        public Action<GetUserInteractiveStorageSuccessCallbackResult> success;
        /// <summary>
        /// This is the only option whose fail has a type of its own, while its complete still takes
        /// GeneralCallbackResult. A handler written for GeneralCallbackResult therefore does not
        /// fit this fail.
        /// </summary>
        public Action<GetUserInteractiveStorageFailCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenAppAuthorizeSettingOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenBluetoothAdapterOption
    {
        public Action<BluetoothError> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class OpenCardOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenChannelsActivityOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenChannelsEventOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenChannelsLiveOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenChannelsUserProfileOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenCustomerServiceChatOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenCustomerServiceConversationOption
    {
        public Action<OpenCustomerServiceConversationSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenPrivacyContractOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenSettingOption
    {
        public Action<OpenSettingSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class OpenSystemBluetoothSettingOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class PreviewImageOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class SetUserCloudStorageOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class SetVisualEffectOnCaptureOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowActionSheetOption
    {
        public Action<ShowActionSheetSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowKeyboardOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowLoadingOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowModalOption
    {
        public Action<ShowModalSuccessCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowShareImageMenuOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowShareMenuOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class ShowToastOption
    {
        /// <summary>
        /// The example sets only complete on this option; success and fail stay null, as any field
        /// left unset in a new option does.
        /// </summary>
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class StartAccelerometerOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    public class StartBeaconDiscoveryOption
    {
        /// <summary>
        /// All three handlers take BeaconError, and this is the only option that uses it; it
        /// follows the same pattern as the Bluetooth options.
        /// </summary>
        public Action<BeaconError> success;
        public Action<BeaconError> fail;
        public Action<BeaconError> complete;
    }

    public class StartBluetoothDevicesDiscoveryOption
    {
        public Action<BluetoothError> success;
        public Action<BluetoothError> fail;
        public Action<BluetoothError> complete;
    }

    public class StartCompassOption
    {
        public Action<GeneralCallbackResult> success;
        public Action<GeneralCallbackResult> fail;
        public Action<GeneralCallbackResult> complete;
    }

    /// <summary>
    /// The envelope of a host reply: the request's callback id, the reply type ("success", "fail"
    /// or "complete") and the result as JSON text.
    /// </summary>
    public class WXJSCallback
    {
        /// <summary>
        /// This echoes the id the request was sent with, and nothing else in the envelope names the
        /// request, so the id alone has to tell concurrent requests apart.
        /// </summary>
        public string callbackId;
        /// <summary>
        /// Holds one of the WXSDKEvent strings, which are lower case, such as "success". A
        /// case-sensitive comparison with "Success" would not match, so compare against the
        /// constants.
        /// </summary>
        public string type;
        /// <summary>
        /// This is a string, not an object: the result is JSON nested as text inside the envelope's
        /// JSON, so it is escaped there and needs a second parse after the envelope is read.
        /// </summary>
        public string res;
    }

    /// <summary>
    /// The host's messages to the callbacks registered through the WX_Register imports.
    /// </summary>
    public delegate void OnBLECharacteristicValueChangeCallback(string msg);
    /// <summary>
    /// Like every delegate in this group, it receives the message as one string, so any fields
    /// inside it are for the callback body to parse.
    /// </summary>
    public delegate void OnGyroscopeChangeCallback(string msg);
    /// <summary>
    /// The four touch delegates share one signature but are distinct types. The same method can
    /// create any of them, but an instance of one cannot be assigned to another without wrapping.
    /// </summary>
    public delegate void OnTouchCancelCallback(string msg);
    public delegate void OnTouchEndCallback(string msg);
    public delegate void OnTouchMoveCallback(string msg);
    public delegate void OnTouchStartCallback(string msg);
    /// <summary>
    /// Gyroscope start and stop get string callbacks here, while StartGyroscopeOption and
    /// StopGyroscopeOption below have no handler fields at all.
    /// </summary>
    public delegate void StartGyroscopeCallback(string msg);
    public delegate void StopGyroscopeCallback(string msg);
    public delegate void TCPSocketOnMessageCallback(string msg);
    public delegate void UDPSocketOnMessageCallback(string msg);

    /// <summary>
    /// Result, listener and other types whose members nothing here reads. A reply's fields that a
    /// type lacks are skipped when it is parsed.
    /// </summary>
    public class AddCardSuccessCallbackResult
    {
    }

    public class AuthPrivateMessageSuccessCallbackResult
    {
    }

    /// <summary>
    /// With no members, it carries no error detail for any of StartBeaconDiscoveryOption's three
    /// handlers.
    /// </summary>
    public class BeaconError
    {
    }

    /// <summary>
    /// Several Bluetooth options pass this type to success as well as to fail and complete, so
    /// receiving it does not by itself signal a failure.
    /// </summary>
    public class BluetoothError
    {
    }

    /// <summary>
    /// This and the other classes below whose names end in Option have no success, fail or complete
    /// fields, unlike the options above, so an instance carries neither handlers nor request data.
    /// </summary>
    public class CheckGameLiveEnabledOption
    {
    }

    public class CheckIsAddedToMyMiniProgramSuccessCallbackResult
    {
    }

    public class ChooseImageSuccessCallbackResult
    {
    }

    public class ChooseMediaSuccessCallbackResult
    {
    }

    public class ChooseMessageFileSuccessCallbackResult
    {
    }

    public class Cloud
    {
    }

    public class CompressImageSuccessCallbackResult
    {
    }

    public class CreateBLEPeripheralServerSuccessCallbackResult
    {
    }

    public class DownloadFileOption
    {
    }

    public class Error
    {
    }

    public class FaceDetectSuccessCallbackResult
    {
    }

    /// <summary>
    /// The fail and complete type of most options above. A single variable of type
    /// Action&lt;GeneralCallbackResult&gt; can be assigned to both fields of any of them.
    /// </summary>
    public class GeneralCallbackResult
    {
    }

    public class GetAvailableAudioSourcesSuccessCallbackResult
    {
    }

    public class GetBLEDeviceCharacteristicsSuccessCallbackResult
    {
    }

    public class GetBLEDeviceRSSISuccessCallbackResult
    {
    }

    public class GetBLEDeviceServicesSuccessCallbackResult
    {
    }

    public class GetBLEMTUSuccessCallbackResult
    {
    }

    public class GetBackgroundFetchDataSuccessCallbackResult
    {
    }

    public class GetBackgroundFetchTokenSuccessCallbackResult
    {
    }

    public class GetBatteryInfoSuccessCallbackResult
    {
    }

    public class GetBeaconsOption
    {
    }

    public class GetBluetoothAdapterStateOption
    {
    }

    public class GetBluetoothDevicesOption
    {
    }

    public class GetChannelsLiveInfoOption
    {
    }

    public class GetChannelsLiveNoticeInfoOption
    {
    }

    public class GetClipboardDataOption
    {
    }

    public class GetConnectedBluetoothDevicesOption
    {
    }

    public class GetExtConfigOption
    {
    }

    public class GetFuzzyLocationOption
    {
    }

    public class GetGameClubDataOption
    {
    }

    public class GetGroupEnterInfoOption
    {
    }

    /// <summary>
    /// Besides its own name, this is also the success type of GetShareInfoOption.
    /// </summary>
    public class GetGroupEnterInfoSuccessCallbackResult
    {
    }

    public class GetInferenceEnvInfoSuccessCallbackResult
    {
    }

    public class GetLocalIPAddressSuccessCallbackResult
    {
    }

    public class GetNetworkTypeSuccessCallbackResult
    {
    }

    public class GetPrivacySettingSuccessCallbackResult
    {
    }

    public class GetScreenBrightnessSuccessCallbackOption
    {
    }

    public class GetScreenRecordingStateSuccessCallbackResult
    {
    }

    public class GetSettingSuccessCallbackResult
    {
    }

    public class GetStorageInfoSuccessCallbackOption
    {
    }

    public class GetUserCurrentGameliveInfoOption
    {
    }

    public class GetUserGameLiveDetailsOption
    {
    }

    public class GetUserInfoSuccessCallbackResult
    {
    }

    public class GetUserInteractiveStorageFailCallbackResult
    {
    }

    public class GetUserInteractiveStorageSuccessCallbackResult
    {
    }

    public class GetUserRecentGameLiveInfoOption
    {
    }

    public class GetWeRunDataOption
    {
    }

    /// <summary>
    /// ShowKeyboard, ShowLoading and ShowToast options above have handler fields, while their Hide
    /// counterparts here and just below have none. Code that sets handlers on the Show options
    /// cannot do the same for the Hide ones.
    /// </summary>
    public class HideKeyboardOption
    {
    }

    public class HideLoadingOption
    {
    }

    public class HideShareMenuOption
    {
    }

    public class HideToastOption
    {
    }

    public class InitFaceDetectOption
    {
    }

    public class IsBluetoothDevicePairedOption
    {
    }

    /// <summary>
    /// ExitVoIPChatOption above has all three handlers, but this join option and
    /// UpdateVoIPChatMuteConfigOption have none.
    /// </summary>
    public class JoinVoIPChatOption
    {
    }

    public class LoginOption
    {
    }

    public class MakeBluetoothPairOption
    {
    }

    public class NavigateToMiniProgramOption
    {
    }

    public class NotifyBLECharacteristicValueChangeOption
    {
    }

    /// <summary>
    /// No option or delegate in this file names this class or the other ListenerResult classes; the
    /// registered-callback delegates above take plain strings instead.
    /// </summary>
    public class OnAccelerometerChangeListenerResult
    {
    }

    public class OnAddToFavoritesListenerResult
    {
    }

    public class OnBLECharacteristicValueChangeListenerResult
    {
    }

    public class OnBLEConnectionStateChangeListenerResult
    {
    }

    public class OnBLEMTUChangeListenerResult
    {
    }

    public class OnBLEPeripheralConnectionStateChangedListenerResult
    {
    }

    public class OnBackgroundFetchDataListenerResult
    {
    }

    public class OnBeaconServiceChangeListenerResult
    {
    }

    public class OnBeaconUpdateListenerResult
    {
    }

    public class OnBluetoothAdapterStateChangeListenerResult
    {
    }

    public class OnBluetoothDeviceFoundListenerResult
    {
    }

    public class OnCompassChangeListenerResult
    {
    }

    public class OnCopyUrlListenerResult
    {
    }

    public class OnDeviceMotionChangeListenerResult
    {
    }

    public class OnDeviceOrientationChangeListenerResult
    {
    }

    /// <summary>
    /// The Response and Result variants are two separate empty types, so one cannot stand in for
    /// the other in a typed handler.
    /// </summary>
    public class OnGameLiveStateChangeCallbackResponse
    {
    }

    public class OnGameLiveStateChangeCallbackResult
    {
    }

    public class OnGyroscopeChangeListenerResult
    {
    }

    public class OnHandoffListenerResult
    {
    }

    public class OnKeyDownListenerResult
    {
    }

    public class OnKeyboardHeightChangeListenerResult
    {
    }

    public class OnKeyboardInputListenerResult
    {
    }

    public class OnMemoryWarningListenerResult
    {
    }

    public class OnMouseDownListenerResult
    {
    }

    public class OnMouseMoveListenerResult
    {
    }

    public class OnNetworkStatusChangeListenerResult
    {
    }

    public class OnNetworkWeakChangeListenerResult
    {
    }

    public class OnScreenRecordingStateChangedListenerResult
    {
    }

    public class OnShareMessageToFriendListenerResult
    {
    }

    public class OnShareTimelineListenerResult
    {
    }

    public class OnShowListenerResult
    {
    }

    public class OnTouchStartListenerResult
    {
    }

    public class OnUnhandledRejectionListenerResult
    {
    }

    public class OnVoIPChatInterruptedListenerResult
    {
    }

    public class OnVoIPChatMembersChangedListenerResult
    {
    }

    public class OnVoIPChatSpeakersChangedListenerResult
    {
    }

    public class OnVoIPChatStateChangedListenerResult
    {
    }

    public class OnWheelListenerResult
    {
    }

    public class OnWindowResizeListenerResult
    {
    }

    public class OpenBusinessViewOption
    {
    }

    public class OpenChannelsLiveCollectionOption
    {
    }

    public class OpenCustomerServiceConversationSuccessCallbackResult
    {
    }

    public class OpenPageOption
    {
    }

    public class OpenSettingSuccessCallbackResult
    {
    }

    public class PreviewMediaOption
    {
    }

    public class ReadBLECharacteristicValueOption
    {
    }

    public class RemoveStorageOption
    {
    }

    public class RemoveUserCloudStorageOption
    {
    }

    public class ReportSceneOption
    {
    }

    public class RequestMidasFriendPaymentOption
    {
    }

    public class RequestMidasPaymentGameItemOption
    {
    }

    public class RequestMidasPaymentOption
    {
    }

    public class RequestSubscribeLiveActivityOption
    {
    }

    public class RequestSubscribeMessageOption
    {
    }

    public class RequestSubscribeSystemMessageOption
    {
    }

    public class RequirePrivacyAuthorizeOption
    {
    }

    public class RestartMiniProgramOption
    {
    }

    public class SaveFileToDiskOption
    {
    }

    public class SaveImageToPhotosAlbumOption
    {
    }

    public class ScanCodeOption
    {
    }

    public class SetBLEMTUOption
    {
    }

    public class SetBackgroundFetchTokenOption
    {
    }

    public class SetClipboardDataOption
    {
    }

    public class SetDeviceOrientationOption
    {
    }

    public class SetEnableDebugOption
    {
    }

    public class SetInnerAudioOption
    {
    }

    public class SetKeepScreenOnOption
    {
    }

    public class SetMenuStyleOption
    {
    }

    public class SetScreenBrightnessOption
    {
    }

    public class SetStatusBarStyleOption
    {
    }

    public class ShowActionSheetSuccessCallbackResult
    {
    }

    public class ShowModalSuccessCallbackResult
    {
    }

    public class StartDeviceMotionListeningOption
    {
    }

    public class StartGameLiveOption
    {
    }

    public class StartGyroscopeOption
    {
    }

    /// <summary>
    /// Start and stop pairs differ. The Accelerometer, BeaconDiscovery, BluetoothDevicesDiscovery
    /// and Compass start options above have handler fields, while this one and the matching Stop
    /// options below have none.
    /// </summary>
    public class StopAccelerometerOption
    {
    }

    public class StopBeaconDiscoveryOption
    {
    }

    public class StopBluetoothDevicesDiscoveryOption
    {
    }

    public class StopCompassOption
    {
    }

    public class StopDeviceMotionListeningOption
    {
    }

    public class StopFaceDetectOption
    {
    }

    public class StopGyroscopeOption
    {
    }

    /// <summary>
    /// This is the success type of both GetSystemInfoOption and GetSystemInfoAsyncOption, so a
    /// member added here reaches both.
    /// </summary>
    public class SystemInfo
    {
    }

    public class UpdateKeyboardOption
    {
    }

    /// <summary>
    /// ShowShareMenuOption above has handler fields, but this class and HideShareMenuOption do not.
    /// </summary>
    public class UpdateShareMenuOption
    {
    }

    public class UpdateVoIPChatMuteConfigOption
    {
    }

    public class UpdateWeChatAppOption
    {
    }

    public class VibrateLongOption
    {
    }

    public class VibrateShortOption
    {
    }

    public class WXADResizeResponse
    {
    }

    public class WXEnv
    {
    }

    public class WXProfileStatsScript
    {
    }

    public class WXRewardedVideoAdOnCloseResponse
    {
    }

    public class WXShareAppMessageParam
    {
    }

    /// <summary>
    /// The read and write BLE characteristic options have no handler fields, unlike the BLE
    /// connection and query options above.
    /// </summary>
    public class WriteBLECharacteristicValueOption
    {
    }
}
