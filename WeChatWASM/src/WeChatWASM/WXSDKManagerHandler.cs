/*
 * Declares part of the WXSDKManagerHandler MonoBehaviour: the state and the host imports through
 * which C# code reaches the host environment. Asynchronous calls keep their option object in a
 * per-API dictionary under a callbackId and pass the same id, with a JSON conf, to a WX_ import,
 * so that a later answer can be matched to its option. Event listeners pair a delegate slot with
 * On and Off imports, and some events also take a reply through a _Resolve import. Members that
 * native function pointers have to reach are static, and the rest belong to the instance. No field
 * has an initialiser, so every table and slot is null until it is assigned.
 */
namespace WeChatWASM
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using UnityEngine.Scripting;

    public partial class WXSDKManagerHandler : MonoBehaviour
    {
        /// <summary>
        /// The per-call tables are keyed by the callbackId string that is passed alongside the JSON
        /// conf to the matching WX_ import. An id has to be unique among the calls still in flight.
        /// If the same id is reused before the earlier answer arrives, the two calls cannot be told
        /// apart when the result is routed back.
        /// </summary>
        private Dictionary<string, AddCardOption> m_AddCardCallbacks;

        /// <summary>
        /// Like every table in this run, this is a reference field with no initialiser, so it holds
        /// null until something assigns it. Calling Add, TryGetValue or the indexer on it before
        /// then throws NullReferenceException instead of storing or finding an entry.
        /// </summary>
        private Dictionary<string, AuthPrivateMessageOption> m_AuthPrivateMessageCallbacks;

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the key is already present. Assigning
        /// through the indexer replaces the old value without any error. So storing a second
        /// Authorize option under an id that is still live either fails loudly or silently drops
        /// the first option, depending on which of the two is used.
        /// </summary>
        private Dictionary<string, AuthorizeOption> m_AuthorizeCallbacks;

        /// <summary>
        /// String keys use the default comparer, which is ordinal and case-sensitive, so "Cb1" and
        /// "cb1" are two separate entries. The id sent to WX_CheckIsAddedToMyMiniProgram must match
        /// the stored key character for character, or the lookup misses.
        /// </summary>
        private Dictionary<string, CheckIsAddedToMyMiniProgramOption> m_CheckIsAddedToMyMiniProgramCallbacks;

        /// <summary>
        /// Each API has a table of its own, so the same id string can be pending here and in
        /// m_LoginCallbacks at the same moment without a clash. An id only has to be unique within
        /// one dictionary, not across all of them.
        /// </summary>
        private Dictionary<string, CheckSessionOption> m_CheckSessionCallbacks;

        /// <summary>
        /// A null key is rejected. Add, the indexer, TryGetValue, ContainsKey and Remove all throw
        /// ArgumentNullException when given null, so a callbackId has to be a non-null string
        /// before it is used to store or look up a ChooseImage option.
        /// </summary>
        private Dictionary<string, ChooseImageOption> m_ChooseImageCallbacks;

        /// <summary>
        /// When an answer carries an id that was never stored here, or one that was already
        /// removed, TryGetValue returns false and sets its out value to default(ChooseMediaOption).
        /// In that case the caller has no option object to act on.
        /// </summary>
        private Dictionary<string, ChooseMediaOption> m_ChooseMediaCallbacks;

        /// <summary>
        /// Remove returns false when the key is absent and does not throw. Removing the same id a
        /// second time therefore leaves this table unchanged and raises no error.
        /// </summary>
        private Dictionary<string, ChooseMessageFileOption> m_ChooseMessageFileCallbacks;

        /// <summary>
        /// An entry stays until something removes it. While its id is a key, the stored option and
        /// everything it references remain reachable, so the garbage collector cannot reclaim them.
        /// </summary>
        private Dictionary<string, CloseBLEConnectionOption> m_CloseBLEConnectionCallbacks;

        /// <summary>
        /// Count goes up by one for each stored call and goes down only on removal. For example,
        /// with three adapter-close calls stored and one of them removed, Count is 2.
        /// </summary>
        private Dictionary<string, CloseBluetoothAdapterOption> m_CloseBluetoothAdapterCallbacks;

        /// <summary>
        /// This table belongs to the instance. If two WXSDKManagerHandler components exist, each
        /// has its own m_CompressImageCallbacks, and an id stored through one of them cannot be
        /// found through the other.
        /// </summary>
        private Dictionary<string, CompressImageOption> m_CompressImageCallbacks;

        /// <summary>
        /// The BLE tables (create, close, services, characteristics, RSSI, MTU, read, write,
        /// notify) are all separate. A connect and a disconnect therefore keep their own entries
        /// even if the caller gives both the same id string.
        /// </summary>
        private Dictionary<string, CreateBLEConnectionOption> m_CreateBLEConnectionCallbacks;

        private Dictionary<string, CreateBLEPeripheralServerOption> m_CreateBLEPeripheralServerCallbacks;

        /// <summary>
        /// Pairs with WX_ExitMiniProgram. Like every WxJsBridge import, that call returns void, so
        /// an outcome can only reach C# later, through whatever is stored in this table under the
        /// id.
        /// </summary>
        private Dictionary<string, ExitMiniProgramOption> m_ExitMiniProgramCallbacks;

        private Dictionary<string, ExitVoIPChatOption> m_ExitVoIPChatCallbacks;

        /// <summary>
        /// Face detection is spread over three tables: m_InitFaceDetectCallbacks, this one and
        /// m_StopFaceDetectCallbacks. An answer has to be looked up in the table of the import that
        /// produced it.
        /// </summary>
        private Dictionary<string, FaceDetectOption> m_FaceDetectCallbacks;

        private Dictionary<string, GetAvailableAudioSourcesOption> m_GetAvailableAudioSourcesCallbacks;

        private Dictionary<string, GetBLEDeviceCharacteristicsOption> m_GetBLEDeviceCharacteristicsCallbacks;

        private Dictionary<string, GetBLEDeviceRSSIOption> m_GetBLEDeviceRSSICallbacks;

        private Dictionary<string, GetBLEDeviceServicesOption> m_GetBLEDeviceServicesCallbacks;

        /// <summary>
        /// Reading and setting the MTU use different tables and different imports, this one with
        /// WX_GetBLEMTU and m_SetBLEMTUCallbacks with WX_SetBLEMTU. A pending read and a pending
        /// write can therefore be in flight at once under equal ids.
        /// </summary>
        private Dictionary<string, GetBLEMTUOption> m_GetBLEMTUCallbacks;

        private Dictionary<string, GetBackgroundFetchDataOption> m_GetBackgroundFetchDataCallbacks;

        private Dictionary<string, GetBackgroundFetchTokenOption> m_GetBackgroundFetchTokenCallbacks;

        private Dictionary<string, GetBatteryInfoOption> m_GetBatteryInfoCallbacks;

        private Dictionary<string, GetBeaconsOption> m_GetBeaconsCallbacks;

        private Dictionary<string, GetBluetoothAdapterStateOption> m_GetBluetoothAdapterStateCallbacks;

        private Dictionary<string, GetBluetoothDevicesOption> m_GetBluetoothDevicesCallbacks;

        private Dictionary<string, GetChannelsLiveInfoOption> m_GetChannelsLiveInfoCallbacks;

        private Dictionary<string, GetChannelsLiveNoticeInfoOption> m_GetChannelsLiveNoticeInfoCallbacks;

        /// <summary>
        /// Clipboard reads and writes each have a table of their own. This one holds
        /// GetClipboardData options, while the SetClipboardData table sits further down with its
        /// own WX_SetClipboardData import.
        /// </summary>
        private Dictionary<string, GetClipboardDataOption> m_GetClipboardDataCallbacks;

        private Dictionary<string, GetConnectedBluetoothDevicesOption> m_GetConnectedBluetoothDevicesCallbacks;

        /// <summary>
        /// Pairs with the asynchronous WX_GetExtConfig. A synchronous WX_GetExtConfigSync, which
        /// returns a string directly, is declared in the WxPropBridge region and uses no table.
        /// </summary>
        private Dictionary<string, GetExtConfigOption> m_GetExtConfigCallbacks;

        private Dictionary<string, GetFuzzyLocationOption> m_GetFuzzyLocationCallbacks;

        private Dictionary<string, GetGameClubDataOption> m_GetGameClubDataCallbacks;

        private Dictionary<string, GetGroupEnterInfoOption> m_GetGroupEnterInfoCallbacks;

        private Dictionary<string, GetInferenceEnvInfoOption> m_GetInferenceEnvInfoCallbacks;

        private Dictionary<string, GetLocalIPAddressOption> m_GetLocalIPAddressCallbacks;

        private Dictionary<string, GetNetworkTypeOption> m_GetNetworkTypeCallbacks;

        private Dictionary<string, GetPrivacySettingOption> m_GetPrivacySettingCallbacks;

        private Dictionary<string, GetScreenBrightnessOption> m_GetScreenBrightnessCallbacks;

        private Dictionary<string, GetScreenRecordingStateOption> m_GetScreenRecordingStateCallbacks;

        private Dictionary<string, GetSettingOption> m_GetSettingCallbacks;

        private Dictionary<string, GetShareInfoOption> m_GetShareInfoCallbacks;

        /// <summary>
        /// Pairs with WX_GetStorageInfo. Its synchronous counterpart, WX_GetStorageInfoSync in
        /// WxPropBridge, takes no id and shares no state with this table.
        /// </summary>
        private Dictionary<string, GetStorageInfoOption> m_GetStorageInfoCallbacks;

        private Dictionary<string, GetSystemInfoOption> m_GetSystemInfoCallbacks;

        /// <summary>
        /// GetSystemInfo and GetSystemInfoAsync each have a table and an import of their own, and
        /// WX_GetSystemInfoSync exists as a third, synchronous route. None of the three shares a
        /// dictionary with another.
        /// </summary>
        private Dictionary<string, GetSystemInfoAsyncOption> m_GetSystemInfoAsyncCallbacks;

        private Dictionary<string, GetUserInfoOption> m_GetUserInfoCallbacks;

        private Dictionary<string, GetUserInteractiveStorageOption> m_GetUserInteractiveStorageCallbacks;

        private Dictionary<string, GetWeRunDataOption> m_GetWeRunDataCallbacks;

        private Dictionary<string, HideKeyboardOption> m_HideKeyboardCallbacks;

        private Dictionary<string, HideLoadingOption> m_HideLoadingCallbacks;

        private Dictionary<string, HideShareMenuOption> m_HideShareMenuCallbacks;

        private Dictionary<string, HideToastOption> m_HideToastCallbacks;

        private Dictionary<string, InitFaceDetectOption> m_InitFaceDetectCallbacks;

        private Dictionary<string, IsBluetoothDevicePairedOption> m_IsBluetoothDevicePairedCallbacks;

        private Dictionary<string, JoinVoIPChatOption> m_JoinVoIPChatCallbacks;

        /// <summary>
        /// Pairs with WX_Login. If a second login is stored under an id that is still pending, at
        /// most one LoginOption can sit under that key, as the Add and indexer behaviour above
        /// shows.
        /// </summary>
        private Dictionary<string, LoginOption> m_LoginCallbacks;

        private Dictionary<string, MakeBluetoothPairOption> m_MakeBluetoothPairCallbacks;

        private Dictionary<string, NavigateToMiniProgramOption> m_NavigateToMiniProgramCallbacks;

        private Dictionary<string, NotifyBLECharacteristicValueChangeOption> m_NotifyBLECharacteristicValueChangeCallbacks;

        private Dictionary<string, OpenAppAuthorizeSettingOption> m_OpenAppAuthorizeSettingCallbacks;

        private Dictionary<string, OpenBluetoothAdapterOption> m_OpenBluetoothAdapterCallbacks;

        private Dictionary<string, OpenCardOption> m_OpenCardCallbacks;

        private Dictionary<string, OpenChannelsActivityOption> m_OpenChannelsActivityCallbacks;

        private Dictionary<string, OpenChannelsEventOption> m_OpenChannelsEventCallbacks;

        private Dictionary<string, OpenChannelsLiveOption> m_OpenChannelsLiveCallbacks;

        private Dictionary<string, OpenChannelsUserProfileOption> m_OpenChannelsUserProfileCallbacks;

        private Dictionary<string, OpenCustomerServiceChatOption> m_OpenCustomerServiceChatCallbacks;

        private Dictionary<string, OpenCustomerServiceConversationOption> m_OpenCustomerServiceConversationCallbacks;

        private Dictionary<string, OpenPrivacyContractOption> m_OpenPrivacyContractCallbacks;

        private Dictionary<string, OpenSettingOption> m_OpenSettingCallbacks;

        private Dictionary<string, OpenSystemBluetoothSettingOption> m_OpenSystemBluetoothSettingCallbacks;

        private Dictionary<string, PreviewImageOption> m_PreviewImageCallbacks;

        private Dictionary<string, PreviewMediaOption> m_PreviewMediaCallbacks;

        private Dictionary<string, ReadBLECharacteristicValueOption> m_ReadBLECharacteristicValueCallbacks;

        /// <summary>
        /// Pairs with the asynchronous WX_RemoveStorage. WX_RemoveStorageSync in WxApiBridge takes
        /// only a key and a callbackId is never involved, so it never touches this table.
        /// </summary>
        private Dictionary<string, RemoveStorageOption> m_RemoveStorageCallbacks;

        private Dictionary<string, RemoveUserCloudStorageOption> m_RemoveUserCloudStorageCallbacks;

        private Dictionary<string, ReportSceneOption> m_ReportSceneCallbacks;

        private Dictionary<string, RequestMidasFriendPaymentOption> m_RequestMidasFriendPaymentCallbacks;

        /// <summary>
        /// The three payment tables, this one, the friend-payment table and the game-item table,
        /// are independent. A payment answer has to be matched in the table of the import that
        /// started that payment.
        /// </summary>
        private Dictionary<string, RequestMidasPaymentOption> m_RequestMidasPaymentCallbacks;

        private Dictionary<string, RequestSubscribeMessageOption> m_RequestSubscribeMessageCallbacks;

        private Dictionary<string, RequestSubscribeSystemMessageOption> m_RequestSubscribeSystemMessageCallbacks;

        private Dictionary<string, RequirePrivacyAuthorizeOption> m_RequirePrivacyAuthorizeCallbacks;

        private Dictionary<string, RestartMiniProgramOption> m_RestartMiniProgramCallbacks;

        private Dictionary<string, SaveFileToDiskOption> m_SaveFileToDiskCallbacks;

        private Dictionary<string, SaveImageToPhotosAlbumOption> m_SaveImageToPhotosAlbumCallbacks;

        private Dictionary<string, ScanCodeOption> m_ScanCodeCallbacks;

        /// <summary>
        /// Setting the MTU has its own table, separate from m_GetBLEMTUCallbacks, so a stored set
        /// request is never found by a lookup in the read table.
        /// </summary>
        private Dictionary<string, SetBLEMTUOption> m_SetBLEMTUCallbacks;

        private Dictionary<string, SetBackgroundFetchTokenOption> m_SetBackgroundFetchTokenCallbacks;

        private Dictionary<string, SetClipboardDataOption> m_SetClipboardDataCallbacks;

        private Dictionary<string, SetDeviceOrientationOption> m_SetDeviceOrientationCallbacks;

        private Dictionary<string, SetEnableDebugOption> m_SetEnableDebugCallbacks;

        /// <summary>
        /// The matching import is WX_SetInnerAudioOption and the value type is SetInnerAudioOption.
        /// The field name drops the word Option, so searching for the type leads to the right
        /// import faster than searching for the field name.
        /// </summary>
        private Dictionary<string, SetInnerAudioOption> m_SetInnerAudioCallbacks;

        private Dictionary<string, SetKeepScreenOnOption> m_SetKeepScreenOnCallbacks;

        private Dictionary<string, SetMenuStyleOption> m_SetMenuStyleCallbacks;

        private Dictionary<string, SetScreenBrightnessOption> m_SetScreenBrightnessCallbacks;

        private Dictionary<string, SetStatusBarStyleOption> m_SetStatusBarStyleCallbacks;

        private Dictionary<string, SetUserCloudStorageOption> m_SetUserCloudStorageCallbacks;

        private Dictionary<string, SetVisualEffectOnCaptureOption> m_SetVisualEffectOnCaptureCallbacks;

        private Dictionary<string, ShowActionSheetOption> m_ShowActionSheetCallbacks;

        private Dictionary<string, ShowKeyboardOption> m_ShowKeyboardCallbacks;

        private Dictionary<string, ShowLoadingOption> m_ShowLoadingCallbacks;

        private Dictionary<string, ShowModalOption> m_ShowModalCallbacks;

        private Dictionary<string, ShowShareImageMenuOption> m_ShowShareImageMenuCallbacks;

        private Dictionary<string, ShowShareMenuOption> m_ShowShareMenuCallbacks;

        private Dictionary<string, ShowToastOption> m_ShowToastCallbacks;

        /// <summary>
        /// Starting and stopping each sensor use separate tables. For example, a stop answer for
        /// the accelerometer is looked up in m_StopAccelerometerCallbacks and never in this one.
        /// </summary>
        private Dictionary<string, StartAccelerometerOption> m_StartAccelerometerCallbacks;

        private Dictionary<string, StartBeaconDiscoveryOption> m_StartBeaconDiscoveryCallbacks;

        private Dictionary<string, StartBluetoothDevicesDiscoveryOption> m_StartBluetoothDevicesDiscoveryCallbacks;

        private Dictionary<string, StartCompassOption> m_StartCompassCallbacks;

        private Dictionary<string, StartDeviceMotionListeningOption> m_StartDeviceMotionListeningCallbacks;

        private Dictionary<string, StopAccelerometerOption> m_StopAccelerometerCallbacks;

        private Dictionary<string, StopBeaconDiscoveryOption> m_StopBeaconDiscoveryCallbacks;

        private Dictionary<string, StopBluetoothDevicesDiscoveryOption> m_StopBluetoothDevicesDiscoveryCallbacks;

        /// <summary>
        /// Compass start and stop follow the same split as the accelerometer. The gyroscope is the
        /// exception: its start and stop tables further down are static, while these two belong to
        /// the instance.
        /// </summary>
        private Dictionary<string, StopCompassOption> m_StopCompassCallbacks;

        private Dictionary<string, StopDeviceMotionListeningOption> m_StopDeviceMotionListeningCallbacks;

        private Dictionary<string, StopFaceDetectOption> m_StopFaceDetectCallbacks;

        private Dictionary<string, UpdateKeyboardOption> m_UpdateKeyboardCallbacks;

        private Dictionary<string, UpdateShareMenuOption> m_UpdateShareMenuCallbacks;

        private Dictionary<string, UpdateVoIPChatMuteConfigOption> m_UpdateVoIPChatMuteConfigCallbacks;

        /// <summary>
        /// The matching import is WX_UpdateWeChatApp and the value type is UpdateWeChatAppOption.
        /// The field name leaves out App, so it does not match the import name exactly.
        /// </summary>
        private Dictionary<string, UpdateWeChatAppOption> m_UpdateWeChatCallbacks;

        private Dictionary<string, VibrateLongOption> m_VibrateLongCallbacks;

        private Dictionary<string, VibrateShortOption> m_VibrateShortCallbacks;

        private Dictionary<string, WriteBLECharacteristicValueOption> m_WriteBLECharacteristicValueCallbacks;

        /// <summary>
        /// The game-live tables at the end of this run have the same shape as the others. Each one
        /// is matched by name to an import near the end of the WxJsBridge region.
        /// </summary>
        private Dictionary<string, StartGameLiveOption> m_StartGameLiveCallbacks;

        private Dictionary<string, CheckGameLiveEnabledOption> m_CheckGameLiveEnabledCallbacks;

        /// <summary>
        /// Gamelive is written with a lower-case l here, as in WX_GetUserCurrentGameliveInfo and
        /// its entry point. The neighbouring GetUserRecentGameLiveInfo uses an upper-case L, so a
        /// search for one spelling will not find the other.
        /// </summary>
        private Dictionary<string, GetUserCurrentGameliveInfoOption> m_GetUserCurrentGameliveInfoCallbacks;

        private Dictionary<string, GetUserRecentGameLiveInfoOption> m_GetUserRecentGameLiveInfoCallbacks;

        private Dictionary<string, GetUserGameLiveDetailsOption> m_GetUserGameLiveDetailsCallbacks;

        private Dictionary<string, OpenChannelsLiveCollectionOption> m_OpenChannelsLiveCollectionCallbacks;

        private Dictionary<string, OpenPageOption> m_OpenPageCallbacks;

        private Dictionary<string, RequestMidasPaymentGameItemOption> m_RequestMidasPaymentGameItemCallbacks;

        private Dictionary<string, RequestSubscribeLiveActivityOption> m_RequestSubscribeLiveActivityCallbacks;

        /// <summary>
        /// This is the last per-call table. Each table in this run has an import with the same
        /// two-string signature in WxJsBridge.
        /// </summary>
        private Dictionary<string, OpenBusinessViewOption> m_OpenBusinessViewCallbacks;

        /// <summary>
        /// Event listener slots hold a single delegate per event. Assigning a new delegate replaces
        /// the old one, while combining with += keeps both. Each slot pairs with an On/Off import
        /// in the WxEventBridge region.
        /// </summary>
        private Action<OnAccelerometerChangeListenerResult> OnAccelerometerChangeHandlers;

        /// <summary>
        /// A slot that has never been assigned reads as null. Invoking it directly then throws
        /// NullReferenceException, while calling it through ?.Invoke skips the call instead.
        /// </summary>
        private Action<GeneralCallbackResult> m_OnAudioInterruptionBeginCallback;

        /// <summary>
        /// This field and OnAccelerometerChangeHandlers leave out the m_ prefix and the Callback
        /// suffix that their neighbours use. They are still ordinary private instance fields, so a
        /// search for m_On will not find them.
        /// </summary>
        private Action<GeneralCallbackResult> OnAudioInterruptionEndHandler;

        /// <summary>
        /// A multicast slot calls its delegates in the order they were combined. If one of them
        /// throws, the delegates after it are not called for that event.
        /// </summary>
        private Action<OnBLEConnectionStateChangeListenerResult> m_OnBLEConnectionStateChangeCallback;

        /// <summary>
        /// Removing with -= takes out the last matching occurrence. Removing a delegate that is not
        /// present leaves the slot as it was, and removing the only one sets the slot back to null.
        /// </summary>
        private Action<OnBLEMTUChangeListenerResult> m_OnBLEMTUChangeCallback;

        /// <summary>
        /// Delegates are compared by target and method. A second lambda written with the same body
        /// elsewhere is a different method, so it does not match for -=. To remove a handler later,
        /// keep the exact delegate instance that was added.
        /// </summary>
        private Action<OnBLEPeripheralConnectionStateChangedListenerResult> m_OnBLEPeripheralConnectionStateChangedCallback;

        /// <summary>
        /// A slot keeps a strong reference to the target object of each delegate it holds. A
        /// handler that points at a component therefore keeps that component reachable until the
        /// slot is cleared or reassigned.
        /// </summary>
        private Action<OnBackgroundFetchDataListenerResult> m_OnBackgroundFetchDataCallback;

        private Action<OnBeaconServiceChangeListenerResult> m_OnBeaconServiceChangeCallback;

        private Action<OnBeaconUpdateListenerResult> m_OnBeaconUpdateCallback;

        private Action<OnBluetoothAdapterStateChangeListenerResult> m_OnBluetoothAdapterStateChangeCallback;

        private Action<OnBluetoothDeviceFoundListenerResult> m_OnBluetoothDeviceFoundCallback;

        private Action<OnCompassChangeListenerResult> m_OnCompassChangeCallback;

        private Action<OnDeviceMotionChangeListenerResult> m_OnDeviceMotionChangeCallback;

        /// <summary>
        /// Orientation changes arrive in their own result type, separate from the motion, compass
        /// and accelerometer slots. Each of those four sensor events has its own slot and its own
        /// On/Off pair.
        /// </summary>
        private Action<OnDeviceOrientationChangeListenerResult> m_OnDeviceOrientationChangeCallback;

        /// <summary>
        /// The error slot takes an Error object, while most other slots take a type whose name ends
        /// in ListenerResult. Code written for one shape of result does not fit this one.
        /// </summary>
        private Action<Error> m_OnErrorCallback;

        private Action<GeneralCallbackResult> m_OnHideCallback;

        /// <summary>
        /// This slot, like m_OnMessageCallback, takes a plain string, so its handler works with raw
        /// text instead of a typed result object.
        /// </summary>
        private Action<string> m_OnInteractiveStorageModifiedCallback;

        private Action<OnKeyDownListenerResult> m_OnKeyDownCallback;

        /// <summary>
        /// Key-up handlers receive OnKeyDownListenerResult, the same type as key-down. That type
        /// alone cannot tell the two events apart; the slot that fired is the only difference.
        /// </summary>
        private Action<OnKeyDownListenerResult> m_OnKeyUpCallback;

        /// <summary>
        /// Keyboard complete, confirm and input all share OnKeyboardInputListenerResult, while
        /// height changes have a type of their own. Code that handles the shared type can be reused
        /// across all three slots.
        /// </summary>
        private Action<OnKeyboardInputListenerResult> m_OnKeyboardCompleteCallback;

        private Action<OnKeyboardInputListenerResult> m_OnKeyboardConfirmCallback;

        private Action<OnKeyboardHeightChangeListenerResult> m_OnKeyboardHeightChangeCallback;

        private Action<OnKeyboardInputListenerResult> m_OnKeyboardInputCallback;

        private Action<OnMemoryWarningListenerResult> m_OnMemoryWarningCallback;

        private Action<string> m_OnMessageCallback;

        private Action<OnMouseDownListenerResult> m_OnMouseDownCallback;

        private Action<OnMouseMoveListenerResult> m_OnMouseMoveCallback;

        /// <summary>
        /// Mouse-up handlers receive OnMouseDownListenerResult, the same type as mouse-down, while
        /// mouse move has a type of its own.
        /// </summary>
        private Action<OnMouseDownListenerResult> m_OnMouseUpCallback;
        
        private Action<OnNetworkStatusChangeListenerResult> m_OnNetworkStatusChangeCallback;

        private Action<OnNetworkWeakChangeListenerResult> m_OnNetworkWeakChangeCallback;

        private Action<OnScreenRecordingStateChangedListenerResult> m_OnScreenRecordingStateChangedCallback;

        private Action<OnShareMessageToFriendListenerResult> m_OnShareMessageToFriendCallback;

        /// <summary>
        /// Show handlers receive a typed OnShowListenerResult, while the hide slot above takes only
        /// a GeneralCallbackResult.
        /// </summary>
        private Action<OnShowListenerResult> m_OnShowCallback;

        private Action<OnUnhandledRejectionListenerResult> m_OnUnhandledRejectionCallback;

        /// <summary>
        /// Screen-capture notifications carry only a GeneralCallbackResult, the same type used by
        /// the audio interruption slots.
        /// </summary>
        private Action<GeneralCallbackResult> m_OnUserCaptureScreenCallback;

        private Action<OnVoIPChatInterruptedListenerResult> m_OnVoIPChatInterruptedCallback;

        private Action<OnVoIPChatMembersChangedListenerResult> m_OnVoIPChatMembersChangedCallback;

        private Action<OnVoIPChatSpeakersChangedListenerResult> m_OnVoIPChatSpeakersChangedCallback;

        /// <summary>
        /// The VoIP chat events (interrupted, members, speakers, state) each have a separate slot
        /// and a separate On/Off pair. Switching one of them off does not affect the other three.
        /// </summary>
        private Action<OnVoIPChatStateChangedListenerResult> m_OnVoIPChatStateChangedCallback;

        private Action<OnWheelListenerResult> m_OnWheelCallback;

        private Action<OnWindowResizeListenerResult> m_OnWindowResizeCallback;

        /// <summary>
        /// Listeners of this shape do not return their answer. Each one is handed a reply delegate,
        /// so the game can answer now or later. The reply is expected to travel back through the
        /// matching _Resolve import, such as WX_OnAddToFavorites_Resolve. If the reply delegate is
        /// never invoked, the host gets no answer from this side.
        /// </summary>
        private Action<Action<OnAddToFavoritesListenerResult>> m_OnAddToFavoritesCallback;

        /// <summary>
        /// The handler's type, Action&lt;Action&lt;OnCopyUrlListenerResult&gt;&gt;, gives it no
        /// return value. Its only way to answer is to invoke the inner delegate with a result
        /// object.
        /// </summary>
        private Action<Action<OnCopyUrlListenerResult>> m_OnCopyUrlCallback;

        /// <summary>
        /// Handoff replies pair with WX_OnHandoff_Resolve. That import takes the reply as a single
        /// string.
        /// </summary>
        private Action<Action<OnHandoffListenerResult>> m_OnHandoffCallback;
        
        /// <summary>
        /// Share-timeline replies pair with WX_OnShareTimeline_Resolve, and dispatch for the event
        /// is switched with WX_OnShareTimeline and WX_OffShareTimeline.
        /// </summary>
        private Action<Action<OnShareTimelineListenerResult>> m_OnShareTimelineCallback;
        /// <summary>
        /// Game live state changes carry both the event data and a reply delegate. The response
        /// object given to that delegate is meant to return through
        /// WX_OnGameLiveStateChange_Resolve as a string.
        /// </summary>
        private Action<OnGameLiveStateChangeCallbackResult, Action<OnGameLiveStateChangeCallbackResponse>> m_OnGameLiveStateChangeCallback;

        /// <summary>
        /// Unlike the WxJsBridge tables, this one has no import taking a callbackId.
        /// WX_DownloadFile takes a single option string and returns a string.
        /// </summary>
        private Dictionary<string, DownloadFileOption> m_DownloadFileCallbacks;

        /// <summary>
        /// The touch handlers are static, unlike most listeners here. The native touch callbacks
        /// registered through WX_RegisterOnTouch*Callback can only reach static state, so these
        /// fields must stay static for those callbacks to find the game's handler. All four touch
        /// events share the OnTouchStartListenerResult type.
        /// </summary>
        private static Action<OnTouchStartListenerResult> m_OnTouchCancelCallback;

        /// <summary>
        /// A static field outlives any single instance and is not reset on a scene load. A handler
        /// stored here stays in the field, and keeps its target reachable, after the component that
        /// stored it is destroyed, until the field is cleared.
        /// </summary>
        private static Action<OnTouchStartListenerResult> m_OnTouchEndCallback;

        /// <summary>
        /// Touch move has its own static slot. Assigning it replaces only the move handler and
        /// leaves start, end and cancel unchanged.
        /// </summary>
        private static Action<OnTouchStartListenerResult> m_OnTouchMoveCallback;

        /// <summary>
        /// Because these four slots are static, every WXSDKManagerHandler instance reads and writes
        /// the same four fields. Two instances cannot keep separate touch handlers.
        /// </summary>
        private static Action<OnTouchStartListenerResult> m_OnTouchStartCallback;

        /// <summary>
        /// This callback receives an int status when SDK initialisation completes.
        /// </summary>
        private Action<int> m_InitedCallback;

        /// <summary>
        /// This follows the same reply-delegate pattern as the share listeners above. The answer
        /// goes back through WXOnShareAppMessageResolve.
        /// </summary>
        private Action<Action<WXShareAppMessageParam>> m_OnShareAppMessageCallback;

        /// <summary>
        /// These profile-stats fields are static, so one profiler instance is shared across every
        /// handler instance.
        /// </summary>
        private static Type m_ProfileStatsScript;
        /// <summary>
        /// This static reference holds a Unity object. After that object is destroyed, the field
        /// still holds the reference, but Unity's overloaded == makes it compare equal to null, so
        /// a null check reports it as gone.
        /// </summary>
        private static WXProfileStatsScript m_OpenedProfileStats;

        /// <summary>
        /// This callback receives the host's privacy request as a string. The decision goes back
        /// through WX_PrivacyAuthorizeResolve.
        /// </summary>
        private Action<string> m_OnNeedPrivacyAuthorizationCallback;

        /// <summary>
        /// This is static for the same reason as the touch handlers:
        /// WX_RegisterOnBLECharacteristicValueChangeCallback hands native code a delegate that can
        /// only reach static fields.
        /// </summary>
        private static Action<OnBLECharacteristicValueChangeListenerResult> m_OnBLECharacteristicValueChangeCallback;

        /// <summary>
        /// The gyroscope start and stop tables are static, unlike the other per-call tables,
        /// because their answers come back through delegates registered with
        /// WX_RegisterStartGyroscopeCallback and WX_RegisterStopGyroscopeCallback rather than
        /// through the instance. Entries are keyed by the same id string that is passed to
        /// WX_StartGyroscope or WX_StopGyroscope.
        /// </summary>
        private static Dictionary<string, StartGyroscopeOption> m_StartGyroscopeCallbacks;
        /// <summary>
        /// Being static, the stop table is shared by every instance and survives scene loads. An id
        /// left in it stays there until something removes it.
        /// </summary>
        private static Dictionary<string, StopGyroscopeOption> m_StopGyroscopeCallbacks;

        /// <summary>
        /// This is static so the delegate registered through WX_RegisterOnGyroscopeChangeCallback
        /// can reach it.
        /// </summary>
        private static Action<OnGyroscopeChangeListenerResult> m_OnGyroscopeChangeCallback;

#region WxJsBridge

        /// <summary>
        /// The "__Internal" imports bind to functions linked into the same web build, not to a
        /// separate library. The EntryPoint string is the name the host defines, so it must match
        /// exactly, while the C# name can be changed freely. Every import in this region takes a
        /// JSON conf and a callbackId that selects an entry in the matching table above.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_AddCard")]
        private static extern void WX_AddCard(string conf, string callbackId);

        /// <summary>
        /// Each import in this region returns void, so the call itself gives no sign of success or
        /// failure. Any outcome has to arrive later under the id.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_AuthPrivateMessage")]
        private static extern void WX_AuthPrivateMessage(string conf, string callbackId);

        /// <summary>
        /// Both strings are marshalled to native null-terminated copies that exist only for the
        /// length of the call. The host receives pointers, not managed strings, and has to copy the
        /// text if it keeps it.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_Authorize")]
        private static extern void WX_Authorize(string conf, string callbackId);

        /// <summary>
        /// A null conf or callbackId is passed as a null pointer, not as an empty string, so the
        /// host receives no text at all for it.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_CheckIsAddedToMyMiniProgram")]
        private static extern void WX_CheckIsAddedToMyMiniProgram(string conf, string callbackId);

        /// <summary>
        /// The C# name and the EntryPoint differ in prefix. Code calls WX_CheckSession, while the
        /// symbol looked up when linking is TJ_CheckSession, so renaming the C# method has no
        /// effect on linking.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_CheckSession")]
        private static extern void WX_CheckSession(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ChooseImage")]
        private static extern void WX_ChooseImage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ChooseMedia")]
        private static extern void WX_ChooseMedia(string conf, string callbackId);

        /// <summary>
        /// If a conf or id contains a character that the native string format cannot carry, it does
        /// not arrive as typed. Keeping ids to plain letters and digits avoids this.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ChooseMessageFile")]
        private static extern void WX_ChooseMessageFile(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_CloseBLEConnection")]
        private static extern void WX_CloseBLEConnection(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_CloseBluetoothAdapter")]
        private static extern void WX_CloseBluetoothAdapter(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_CompressImage")]
        private static extern void WX_CompressImage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_CreateBLEConnection")]
        private static extern void WX_CreateBLEConnection(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_CreateBLEPeripheralServer")]
        private static extern void WX_CreateBLEPeripheralServer(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ExitMiniProgram")]
        private static extern void WX_ExitMiniProgram(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ExitVoIPChat")]
        private static extern void WX_ExitVoIPChat(string conf, string callbackId);

        /// <summary>
        /// Face detection is the middle of three imports: WX_InitFaceDetect, this one and
        /// WX_StopFaceDetect. Each has its own table of pending options.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_FaceDetect")]
        private static extern void WX_FaceDetect(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetAvailableAudioSources")]
        private static extern void WX_GetAvailableAudioSources(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBLEDeviceCharacteristics")]
        private static extern void WX_GetBLEDeviceCharacteristics(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBLEDeviceRSSI")]
        private static extern void WX_GetBLEDeviceRSSI(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBLEDeviceServices")]
        private static extern void WX_GetBLEDeviceServices(string conf, string callbackId);

        /// <summary>
        /// The MTU is read here and set through WX_SetBLEMTU. The two answers use separate tables
        /// and separate ids.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetBLEMTU")]
        private static extern void WX_GetBLEMTU(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBackgroundFetchData")]
        private static extern void WX_GetBackgroundFetchData(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBackgroundFetchToken")]
        private static extern void WX_GetBackgroundFetchToken(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBatteryInfo")]
        private static extern void WX_GetBatteryInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBeacons")]
        private static extern void WX_GetBeacons(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBluetoothAdapterState")]
        private static extern void WX_GetBluetoothAdapterState(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetBluetoothDevices")]
        private static extern void WX_GetBluetoothDevices(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetChannelsLiveInfo")]
        private static extern void WX_GetChannelsLiveInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetChannelsLiveNoticeInfo")]
        private static extern void WX_GetChannelsLiveNoticeInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetClipboardData")]
        private static extern void WX_GetClipboardData(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetConnectedBluetoothDevices")]
        private static extern void WX_GetConnectedBluetoothDevices(string conf, string callbackId);

        /// <summary>
        /// This is the asynchronous form. WX_GetExtConfigSync in WxPropBridge returns the same kind
        /// of data directly as a string and takes no id.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetExtConfig")]
        private static extern void WX_GetExtConfig(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetFuzzyLocation")]
        private static extern void WX_GetFuzzyLocation(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetGameClubData")]
        private static extern void WX_GetGameClubData(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetGroupEnterInfo")]
        private static extern void WX_GetGroupEnterInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetInferenceEnvInfo")]
        private static extern void WX_GetInferenceEnvInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetLocalIPAddress")]
        private static extern void WX_GetLocalIPAddress(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetNetworkType")]
        private static extern void WX_GetNetworkType(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetPrivacySetting")]
        private static extern void WX_GetPrivacySetting(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetScreenBrightness")]
        private static extern void WX_GetScreenBrightness(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetScreenRecordingState")]
        private static extern void WX_GetScreenRecordingState(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetSetting")]
        private static extern void WX_GetSetting(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetShareInfo")]
        private static extern void WX_GetShareInfo(string conf, string callbackId);

        /// <summary>
        /// This is the asynchronous storage-info call. WX_GetStorageInfoSync returns a string at
        /// once and never touches m_GetStorageInfoCallbacks.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetStorageInfo")]
        private static extern void WX_GetStorageInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetSystemInfo")]
        private static extern void WX_GetSystemInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetSystemInfoAsync")]
        private static extern void WX_GetSystemInfoAsync(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetUserInfo")]
        private static extern void WX_GetUserInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetUserInteractiveStorage")]
        private static extern void WX_GetUserInteractiveStorage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetWeRunData")]
        private static extern void WX_GetWeRunData(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_HideKeyboard")]
        private static extern void WX_HideKeyboard(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_HideLoading")]
        private static extern void WX_HideLoading(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_HideShareMenu")]
        private static extern void WX_HideShareMenu(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_HideToast")]
        private static extern void WX_HideToast(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_InitFaceDetect")]
        private static extern void WX_InitFaceDetect(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_IsBluetoothDevicePaired")]
        private static extern void WX_IsBluetoothDevicePaired(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_JoinVoIPChat")]
        private static extern void WX_JoinVoIPChat(string conf, string callbackId);

        /// <summary>
        /// As with every import in this region, the JSON conf and the id travel as two separate
        /// arguments, so the id does not have to be embedded inside the conf.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_Login")]
        private static extern void WX_Login(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_MakeBluetoothPair")]
        private static extern void WX_MakeBluetoothPair(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_NavigateToMiniProgram")]
        private static extern void WX_NavigateToMiniProgram(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_NotifyBLECharacteristicValueChange")]
        private static extern void WX_NotifyBLECharacteristicValueChange(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenAppAuthorizeSetting")]
        private static extern void WX_OpenAppAuthorizeSetting(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenBluetoothAdapter")]
        private static extern void WX_OpenBluetoothAdapter(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenCard")]
        private static extern void WX_OpenCard(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenChannelsActivity")]
        private static extern void WX_OpenChannelsActivity(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenChannelsEvent")]
        private static extern void WX_OpenChannelsEvent(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenChannelsLive")]
        private static extern void WX_OpenChannelsLive(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenChannelsUserProfile")]
        private static extern void WX_OpenChannelsUserProfile(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenCustomerServiceChat")]
        private static extern void WX_OpenCustomerServiceChat(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenCustomerServiceConversation")]
        private static extern void WX_OpenCustomerServiceConversation(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenPrivacyContract")]
        private static extern void WX_OpenPrivacyContract(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenSetting")]
        private static extern void WX_OpenSetting(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenSystemBluetoothSetting")]
        private static extern void WX_OpenSystemBluetoothSetting(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_PreviewImage")]
        private static extern void WX_PreviewImage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_PreviewMedia")]
        private static extern void WX_PreviewMedia(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ReadBLECharacteristicValue")]
        private static extern void WX_ReadBLECharacteristicValue(string conf, string callbackId);

        /// <summary>
        /// This is the asynchronous removal, keyed by callbackId. WX_RemoveStorageSync in
        /// WxApiBridge takes only the storage key.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_RemoveStorage")]
        private static extern void WX_RemoveStorage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RemoveUserCloudStorage")]
        private static extern void WX_RemoveUserCloudStorage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ReportScene")]
        private static extern void WX_ReportScene(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequestMidasFriendPayment")]
        private static extern void WX_RequestMidasFriendPayment(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequestMidasPayment")]
        private static extern void WX_RequestMidasPayment(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequestSubscribeMessage")]
        private static extern void WX_RequestSubscribeMessage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequestSubscribeSystemMessage")]
        private static extern void WX_RequestSubscribeSystemMessage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequirePrivacyAuthorize")]
        private static extern void WX_RequirePrivacyAuthorize(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RestartMiniProgram")]
        private static extern void WX_RestartMiniProgram(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SaveFileToDisk")]
        private static extern void WX_SaveFileToDisk(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SaveImageToPhotosAlbum")]
        private static extern void WX_SaveImageToPhotosAlbum(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ScanCode")]
        private static extern void WX_ScanCode(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetBLEMTU")]
        private static extern void WX_SetBLEMTU(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetBackgroundFetchToken")]
        private static extern void WX_SetBackgroundFetchToken(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetClipboardData")]
        private static extern void WX_SetClipboardData(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetDeviceOrientation")]
        private static extern void WX_SetDeviceOrientation(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetEnableDebug")]
        private static extern void WX_SetEnableDebug(string conf, string callbackId);

        /// <summary>
        /// This import carries Option in its name, which m_SetInnerAudioCallbacks does not, so the
        /// field and the import do not share a name.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_SetInnerAudioOption")]
        private static extern void WX_SetInnerAudioOption(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetKeepScreenOn")]
        private static extern void WX_SetKeepScreenOn(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetMenuStyle")]
        private static extern void WX_SetMenuStyle(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetScreenBrightness")]
        private static extern void WX_SetScreenBrightness(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetStatusBarStyle")]
        private static extern void WX_SetStatusBarStyle(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetUserCloudStorage")]
        private static extern void WX_SetUserCloudStorage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_SetVisualEffectOnCapture")]
        private static extern void WX_SetVisualEffectOnCapture(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowActionSheet")]
        private static extern void WX_ShowActionSheet(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowKeyboard")]
        private static extern void WX_ShowKeyboard(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowLoading")]
        private static extern void WX_ShowLoading(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowModal")]
        private static extern void WX_ShowModal(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowShareImageMenu")]
        private static extern void WX_ShowShareImageMenu(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowShareMenu")]
        private static extern void WX_ShowShareMenu(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_ShowToast")]
        private static extern void WX_ShowToast(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StartAccelerometer")]
        private static extern void WX_StartAccelerometer(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StartBeaconDiscovery")]
        private static extern void WX_StartBeaconDiscovery(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StartBluetoothDevicesDiscovery")]
        private static extern void WX_StartBluetoothDevicesDiscovery(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StartCompass")]
        private static extern void WX_StartCompass(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StartDeviceMotionListening")]
        private static extern void WX_StartDeviceMotionListening(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StopAccelerometer")]
        private static extern void WX_StopAccelerometer(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StopBeaconDiscovery")]
        private static extern void WX_StopBeaconDiscovery(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StopBluetoothDevicesDiscovery")]
        private static extern void WX_StopBluetoothDevicesDiscovery(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StopCompass")]
        private static extern void WX_StopCompass(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StopDeviceMotionListening")]
        private static extern void WX_StopDeviceMotionListening(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_StopFaceDetect")]
        private static extern void WX_StopFaceDetect(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_UpdateKeyboard")]
        private static extern void WX_UpdateKeyboard(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_UpdateShareMenu")]
        private static extern void WX_UpdateShareMenu(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_UpdateVoIPChatMuteConfig")]
        private static extern void WX_UpdateVoIPChatMuteConfig(string conf, string callbackId);

        /// <summary>
        /// This import pairs with m_UpdateWeChatCallbacks, whose name omits App.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_UpdateWeChatApp")]
        private static extern void WX_UpdateWeChatApp(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_VibrateLong")]
        private static extern void WX_VibrateLong(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_VibrateShort")]
        private static extern void WX_VibrateShort(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_WriteBLECharacteristicValue")]
        private static extern void WX_WriteBLECharacteristicValue(string conf, string callbackId);

        /// <summary>
        /// The game-live imports from here on keep the same two-string signature as the rest of
        /// this region.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_StartGameLive")]
        private static extern void WX_StartGameLive(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_CheckGameLiveEnabled")]
        private static extern void WX_CheckGameLiveEnabled(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetUserCurrentGameliveInfo")]
        private static extern void WX_GetUserCurrentGameliveInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetUserRecentGameLiveInfo")]
        private static extern void WX_GetUserRecentGameLiveInfo(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_GetUserGameLiveDetails")]
        private static extern void WX_GetUserGameLiveDetails(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenChannelsLiveCollection")]
        private static extern void WX_OpenChannelsLiveCollection(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_OpenPage")]
        private static extern void WX_OpenPage(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequestMidasPaymentGameItem")]
        private static extern void WX_RequestMidasPaymentGameItem(string conf, string callbackId);

        [DllImport("__Internal", EntryPoint="TJ_RequestSubscribeLiveActivity")]
        private static extern void WX_RequestSubscribeLiveActivity(string conf, string callbackId);

        /// <summary>
        /// This is the last import in the region. Adding an API here means adding an import with
        /// this two-string signature and a table of the same option type.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OpenBusinessView")]
        private static extern void WX_OpenBusinessView(string conf, string callbackId);

#endregion WxJsBridge

#region WxApiBridge

        /// <summary>
        /// These imports fire and forget. None of them takes a callbackId, so no result is routed
        /// back.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ExitPointerLock")]
        private static extern void WX_ExitPointerLock();

        /// <summary>
        /// Nothing is returned, so this call tells the caller nothing about whether the option was
        /// accepted.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OperateGameRecorderVideo")]
        private static extern void WX_OperateGameRecorderVideo(string option);

        /// <summary>
        /// Despite the Sync in its name, this returns void. The caller gets no confirmation that
        /// the key existed or was removed.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_RemoveStorageSync")]
        private static extern void WX_RemoveStorageSync(string key);

        /// <summary>
        /// Both the event id and the data travel as strings, and nothing comes back from the call.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ReportEvent")]
        private static extern void WX_ReportEvent(string eventId, string data);

        /// <summary>
        /// The value crosses the boundary as a double. Integers are exact only up to 2^53, about
        /// 9.0e15.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ReportMonitor")]
        private static extern void WX_ReportMonitor(string name, double value);

        /// <summary>
        /// The id is passed as a double, so integer ids are exact only up to 2^53.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ReportPerformance")]
        private static extern void WX_ReportPerformance(double id, double value, string dimensions);

        /// <summary>
        /// This takes one option string. WXReportUserBehaviorBranchAnalytics in WxSubMethodBridge
        /// reaches a different entry point with separate branchId, branchDim and int eventType
        /// arguments.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ReportUserBehaviorBranchAnalytics")]
        private static extern void WX_ReportUserBehaviorBranchAnalytics(string option);

        /// <summary>
        /// Requesting the lock returns nothing. WX_IsPointerLocked in WxPropBridge is the declared
        /// way to read the current state back.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_RequestPointerLock")]
        private static extern void WX_RequestPointerLock();

        [DllImport("__Internal", EntryPoint="TJ_ReserveChannelsLive")]
        private static extern void WX_ReserveChannelsLive(string option);

        /// <summary>
        /// The url is passed as a string, and no result says whether it matched anything.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_RevokeBufferURL")]
        private static extern void WX_RevokeBufferURL(string url);

        /// <summary>
        /// The key and the data are both strings, so any structured value must be serialised by the
        /// caller first. The void return gives no confirmation that it was written.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_SetStorageSync")]
        private static extern void WX_SetStorageSync(string key, string data);

        /// <summary>
        /// This takes a single option string and returns nothing. The share-handler path through
        /// WXOnShareAppMessage is declared separately in WxSubMethodBridge.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_ShareAppMessage")]
        private static extern void WX_ShareAppMessage(string option);

        /// <summary>
        /// This takes no arguments and returns nothing, so the caller cannot tell from the call
        /// whether anything was collected.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_TriggerGC")]
        private static extern void WX_TriggerGC();

#endregion WxApiBridge

#region WxEventBridge

        /// <summary>
        /// Each On import switches host-side dispatch on, and each Off import switches it off. The
        /// managed delegate slot above is separate from this, so clearing the slot and calling Off
        /// are two independent steps.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnAccelerometerChange")]
        private static extern void WX_OnAccelerometerChange();

        /// <summary>
        /// Calling Off does not clear OnAccelerometerChangeHandlers, and clearing that field does
        /// not call Off. Both steps are needed to fully stop accelerometer handling.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OffAccelerometerChange")]
        private static extern void WX_OffAccelerometerChange();

        [DllImport("__Internal", EntryPoint="TJ_OnAudioInterruptionBegin")]
        private static extern void WX_OnAudioInterruptionBegin();

        [DllImport("__Internal", EntryPoint="TJ_OffAudioInterruptionBegin")]
        private static extern void WX_OffAudioInterruptionBegin();

        [DllImport("__Internal", EntryPoint="TJ_OnAudioInterruptionEnd")]
        private static extern void WX_OnAudioInterruptionEnd();

        [DllImport("__Internal", EntryPoint="TJ_OffAudioInterruptionEnd")]
        private static extern void WX_OffAudioInterruptionEnd();

        [DllImport("__Internal", EntryPoint="TJ_OnBLEConnectionStateChange")]
        private static extern void WX_OnBLEConnectionStateChange();

        [DllImport("__Internal", EntryPoint="TJ_OffBLEConnectionStateChange")]
        private static extern void WX_OffBLEConnectionStateChange();

        [DllImport("__Internal", EntryPoint="TJ_OnBLEMTUChange")]
        private static extern void WX_OnBLEMTUChange();

        [DllImport("__Internal", EntryPoint="TJ_OffBLEMTUChange")]
        private static extern void WX_OffBLEMTUChange();

        [DllImport("__Internal", EntryPoint="TJ_OnBLEPeripheralConnectionStateChanged")]
        private static extern void WX_OnBLEPeripheralConnectionStateChanged();

        [DllImport("__Internal", EntryPoint="TJ_OffBLEPeripheralConnectionStateChanged")]
        private static extern void WX_OffBLEPeripheralConnectionStateChanged();

        /// <summary>
        /// Only an On import is declared for this event, with no Off beside it. Its managed side is
        /// m_OnBackgroundFetchDataCallback.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnBackgroundFetchData")]
        private static extern void WX_OnBackgroundFetchData();

        [DllImport("__Internal", EntryPoint="TJ_OnBeaconServiceChange")]
        private static extern void WX_OnBeaconServiceChange();

        [DllImport("__Internal", EntryPoint="TJ_OffBeaconServiceChange")]
        private static extern void WX_OffBeaconServiceChange();

        [DllImport("__Internal", EntryPoint="TJ_OnBeaconUpdate")]
        private static extern void WX_OnBeaconUpdate();

        [DllImport("__Internal", EntryPoint="TJ_OffBeaconUpdate")]
        private static extern void WX_OffBeaconUpdate();

        [DllImport("__Internal", EntryPoint="TJ_OnBluetoothAdapterStateChange")]
        private static extern void WX_OnBluetoothAdapterStateChange();

        [DllImport("__Internal", EntryPoint="TJ_OffBluetoothAdapterStateChange")]
        private static extern void WX_OffBluetoothAdapterStateChange();

        [DllImport("__Internal", EntryPoint="TJ_OnBluetoothDeviceFound")]
        private static extern void WX_OnBluetoothDeviceFound();

        [DllImport("__Internal", EntryPoint="TJ_OffBluetoothDeviceFound")]
        private static extern void WX_OffBluetoothDeviceFound();

        [DllImport("__Internal", EntryPoint="TJ_OnCompassChange")]
        private static extern void WX_OnCompassChange();

        [DllImport("__Internal", EntryPoint="TJ_OffCompassChange")]
        private static extern void WX_OffCompassChange();

        [DllImport("__Internal", EntryPoint="TJ_OnDeviceMotionChange")]
        private static extern void WX_OnDeviceMotionChange();

        [DllImport("__Internal", EntryPoint="TJ_OffDeviceMotionChange")]
        private static extern void WX_OffDeviceMotionChange();

        [DllImport("__Internal", EntryPoint="TJ_OnDeviceOrientationChange")]
        private static extern void WX_OnDeviceOrientationChange();

        [DllImport("__Internal", EntryPoint="TJ_OffDeviceOrientationChange")]
        private static extern void WX_OffDeviceOrientationChange();

        /// <summary>
        /// Error dispatch delivers into m_OnErrorCallback, which takes an Error object rather than
        /// a listener result.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnError")]
        private static extern void WX_OnError();

        [DllImport("__Internal", EntryPoint="TJ_OffError")]
        private static extern void WX_OffError();

        [DllImport("__Internal", EntryPoint="TJ_OnHide")]
        private static extern void WX_OnHide();

        [DllImport("__Internal", EntryPoint="TJ_OffHide")]
        private static extern void WX_OffHide();

        [DllImport("__Internal", EntryPoint="TJ_OnInteractiveStorageModified")]
        private static extern void WX_OnInteractiveStorageModified();

        [DllImport("__Internal", EntryPoint="TJ_OffInteractiveStorageModified")]
        private static extern void WX_OffInteractiveStorageModified();

        [DllImport("__Internal", EntryPoint="TJ_OnKeyDown")]
        private static extern void WX_OnKeyDown();

        [DllImport("__Internal", EntryPoint="TJ_OffKeyDown")]
        private static extern void WX_OffKeyDown();

        [DllImport("__Internal", EntryPoint="TJ_OnKeyUp")]
        private static extern void WX_OnKeyUp();

        [DllImport("__Internal", EntryPoint="TJ_OffKeyUp")]
        private static extern void WX_OffKeyUp();

        [DllImport("__Internal", EntryPoint="TJ_OnKeyboardComplete")]
        private static extern void WX_OnKeyboardComplete();

        [DllImport("__Internal", EntryPoint="TJ_OffKeyboardComplete")]
        private static extern void WX_OffKeyboardComplete();

        [DllImport("__Internal", EntryPoint="TJ_OnKeyboardConfirm")]
        private static extern void WX_OnKeyboardConfirm();

        [DllImport("__Internal", EntryPoint="TJ_OffKeyboardConfirm")]
        private static extern void WX_OffKeyboardConfirm();

        [DllImport("__Internal", EntryPoint="TJ_OnKeyboardHeightChange")]
        private static extern void WX_OnKeyboardHeightChange();

        [DllImport("__Internal", EntryPoint="TJ_OffKeyboardHeightChange")]
        private static extern void WX_OffKeyboardHeightChange();

        [DllImport("__Internal", EntryPoint="TJ_OnKeyboardInput")]
        private static extern void WX_OnKeyboardInput();

        [DllImport("__Internal", EntryPoint="TJ_OffKeyboardInput")]
        private static extern void WX_OffKeyboardInput();

        [DllImport("__Internal", EntryPoint="TJ_OnMemoryWarning")]
        private static extern void WX_OnMemoryWarning();

        [DllImport("__Internal", EntryPoint="TJ_OffMemoryWarning")]
        private static extern void WX_OffMemoryWarning();

        /// <summary>
        /// Only an On import is declared for messages, with no Off beside it. The matching slot
        /// takes a raw string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnMessage")]
        private static extern void WX_OnMessage();

        [DllImport("__Internal", EntryPoint="TJ_OnMouseDown")]
        private static extern void WX_OnMouseDown();

        [DllImport("__Internal", EntryPoint="TJ_OffMouseDown")]
        private static extern void WX_OffMouseDown();

        [DllImport("__Internal", EntryPoint="TJ_OnMouseMove")]
        private static extern void WX_OnMouseMove();

        [DllImport("__Internal", EntryPoint="TJ_OffMouseMove")]
        private static extern void WX_OffMouseMove();

        [DllImport("__Internal", EntryPoint="TJ_OnMouseUp")]
        private static extern void WX_OnMouseUp();

        [DllImport("__Internal", EntryPoint="TJ_OffMouseUp")]
        private static extern void WX_OffMouseUp();

        [DllImport("__Internal", EntryPoint="TJ_OnNetworkStatusChange")]
        private static extern void WX_OnNetworkStatusChange();

        [DllImport("__Internal", EntryPoint="TJ_OffNetworkStatusChange")]
        private static extern void WX_OffNetworkStatusChange();

        [DllImport("__Internal", EntryPoint="TJ_OnNetworkWeakChange")]
        private static extern void WX_OnNetworkWeakChange();

        [DllImport("__Internal", EntryPoint="TJ_OffNetworkWeakChange")]
        private static extern void WX_OffNetworkWeakChange();

        [DllImport("__Internal", EntryPoint="TJ_OnScreenRecordingStateChanged")]
        private static extern void WX_OnScreenRecordingStateChanged();

        [DllImport("__Internal", EntryPoint="TJ_OffScreenRecordingStateChanged")]
        private static extern void WX_OffScreenRecordingStateChanged();

        /// <summary>
        /// Only an On import is declared for this event, with no Off beside it. Its slot is
        /// m_OnShareMessageToFriendCallback.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnShareMessageToFriend")]
        private static extern void WX_OnShareMessageToFriend();

        [DllImport("__Internal", EntryPoint="TJ_OnShow")]
        private static extern void WX_OnShow();

        [DllImport("__Internal", EntryPoint="TJ_OffShow")]
        private static extern void WX_OffShow();

        [DllImport("__Internal", EntryPoint="TJ_OnUnhandledRejection")]
        private static extern void WX_OnUnhandledRejection();

        [DllImport("__Internal", EntryPoint="TJ_OffUnhandledRejection")]
        private static extern void WX_OffUnhandledRejection();

        [DllImport("__Internal", EntryPoint="TJ_OnUserCaptureScreen")]
        private static extern void WX_OnUserCaptureScreen();

        [DllImport("__Internal", EntryPoint="TJ_OffUserCaptureScreen")]
        private static extern void WX_OffUserCaptureScreen();

        [DllImport("__Internal", EntryPoint="TJ_OnVoIPChatInterrupted")]
        private static extern void WX_OnVoIPChatInterrupted();

        [DllImport("__Internal", EntryPoint="TJ_OffVoIPChatInterrupted")]
        private static extern void WX_OffVoIPChatInterrupted();

        [DllImport("__Internal", EntryPoint="TJ_OnVoIPChatMembersChanged")]
        private static extern void WX_OnVoIPChatMembersChanged();

        [DllImport("__Internal", EntryPoint="TJ_OffVoIPChatMembersChanged")]
        private static extern void WX_OffVoIPChatMembersChanged();

        [DllImport("__Internal", EntryPoint="TJ_OnVoIPChatSpeakersChanged")]
        private static extern void WX_OnVoIPChatSpeakersChanged();

        [DllImport("__Internal", EntryPoint="TJ_OffVoIPChatSpeakersChanged")]
        private static extern void WX_OffVoIPChatSpeakersChanged();

        [DllImport("__Internal", EntryPoint="TJ_OnVoIPChatStateChanged")]
        private static extern void WX_OnVoIPChatStateChanged();

        [DllImport("__Internal", EntryPoint="TJ_OffVoIPChatStateChanged")]
        private static extern void WX_OffVoIPChatStateChanged();

        [DllImport("__Internal", EntryPoint="TJ_OnWheel")]
        private static extern void WX_OnWheel();

        [DllImport("__Internal", EntryPoint="TJ_OffWheel")]
        private static extern void WX_OffWheel();

        [DllImport("__Internal", EntryPoint="TJ_OnWindowResize")]
        private static extern void WX_OnWindowResize();

        [DllImport("__Internal", EntryPoint="TJ_OffWindowResize")]
        private static extern void WX_OffWindowResize();

        /// <summary>
        /// The _Resolve imports return the game's reply to a pending host event as a string,
        /// produced from the delegate that the handler was given.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnAddToFavorites_Resolve")]
        private static extern void WX_OnAddToFavorites_Resolve(string result);

        /// <summary>
        /// The three favorites imports belong together. On and Off switch dispatch, and
        /// WX_OnAddToFavorites_Resolve above carries a reply as a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnAddToFavorites")]
        private static extern void WX_OnAddToFavorites();

        [DllImport("__Internal", EntryPoint="TJ_OffAddToFavorites")]
        private static extern void WX_OffAddToFavorites();

        [DllImport("__Internal", EntryPoint="TJ_OnCopyUrl_Resolve")]
        private static extern void WX_OnCopyUrl_Resolve(string result);

        /// <summary>
        /// Copy-URL replies return through WX_OnCopyUrl_Resolve, declared just above, as a single
        /// string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnCopyUrl")]
        private static extern void WX_OnCopyUrl();

        [DllImport("__Internal", EntryPoint="TJ_OffCopyUrl")]
        private static extern void WX_OffCopyUrl();

        [DllImport("__Internal", EntryPoint="TJ_OnHandoff_Resolve")]
        private static extern void WX_OnHandoff_Resolve(string result);

        [DllImport("__Internal", EntryPoint="TJ_OnHandoff")]
        private static extern void WX_OnHandoff();

        [DllImport("__Internal", EntryPoint="TJ_OffHandoff")]
        private static extern void WX_OffHandoff();

        [DllImport("__Internal", EntryPoint="TJ_OnShareTimeline_Resolve")]
        private static extern void WX_OnShareTimeline_Resolve(string result);

        [DllImport("__Internal", EntryPoint = "TJ_OnShareTimeline")]
        private static extern void WX_OnShareTimeline();

        [DllImport("__Internal", EntryPoint = "TJ_OffShareTimeline")]
        private static extern void WX_OffShareTimeline();

        /// <summary>
        /// The game live reply returns here as a string, built from the response passed to the
        /// second delegate argument.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OnGameLiveStateChange_Resolve")]
        private static extern void WX_OnGameLiveStateChange_Resolve(string result);

        /// <summary>
        /// Switching dispatch on and off here does not touch m_OnGameLiveStateChangeCallback. The
        /// slot has to be cleared on its own.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_OnGameLiveStateChange")]
        private static extern void WX_OnGameLiveStateChange();

        [DllImport("__Internal", EntryPoint="TJ_OffGameLiveStateChange")]
        private static extern void WX_OffGameLiveStateChange();

#endregion WxEventBridge

#region WxPropBridge

        /// <summary>
        /// The Prop imports return their answer synchronously. The string results are what the host
        /// serialises, and they are parsed on the managed side.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_SetHandoffQuery")]
        private static extern bool WX_SetHandoffQuery(string query);

        /// <summary>
        /// A null pointer from the host is marshalled back as a null string, so a caller has to
        /// handle null before it tries to parse the result.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetAccountInfoSync")]
        private static extern string WX_GetAccountInfoSync();

        /// <summary>
        /// Each call reads the value afresh and no copy is kept on the C# side, so two calls can
        /// return different strings if the host's state changed in between.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetAppAuthorizeSetting")]
        private static extern string WX_GetAppAuthorizeSetting();

        [DllImport("__Internal", EntryPoint="TJ_GetAppBaseInfo")]
        private static extern string WX_GetAppBaseInfo();

        [DllImport("__Internal", EntryPoint="TJ_GetBatteryInfoSync")]
        private static extern string WX_GetBatteryInfoSync();

        [DllImport("__Internal", EntryPoint="TJ_GetDeviceInfo")]
        private static extern string WX_GetDeviceInfo();

        [DllImport("__Internal", EntryPoint="TJ_GetEnterOptionsSync")]
        private static extern string WX_GetEnterOptionsSync();

        /// <summary>
        /// The keys argument is one string, so several keys have to be joined into that single
        /// value by the caller.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetExptInfoSync")]
        private static extern string WX_GetExptInfoSync(string keys);

        [DllImport("__Internal", EntryPoint="TJ_GetExtConfigSync")]
        private static extern string WX_GetExtConfigSync();

        [DllImport("__Internal", EntryPoint="TJ_GetLaunchOptionsSync")]
        private static extern string WX_GetLaunchOptionsSync();

        /// <summary>
        /// The rectangle comes back as one string, not as numbers, so the caller has to parse it
        /// before using any coordinate.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetMenuButtonBoundingClientRect")]
        private static extern string WX_GetMenuButtonBoundingClientRect();

        [DllImport("__Internal", EntryPoint="TJ_GetStorageInfoSync")]
        private static extern string WX_GetStorageInfoSync();

        [DllImport("__Internal", EntryPoint="TJ_GetSystemInfoSync")]
        private static extern string WX_GetSystemInfoSync();

        [DllImport("__Internal", EntryPoint="TJ_GetSystemSetting")]
        private static extern string WX_GetSystemSetting();

        [DllImport("__Internal", EntryPoint="TJ_GetWindowInfo")]
        private static extern string WX_GetWindowInfo();

        /// <summary>
        /// Creating image data returns a string. Any later use of the created object has to go
        /// through that string, since no handle type is declared here.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_CreateImageData")]
        private static extern string WX_CreateImageData();

        [DllImport("__Internal", EntryPoint="TJ_CreatePath2D")]
        private static extern string WX_CreatePath2D();

        /// <summary>
        /// The bool results come back from the host as integers and are marshalled to C# bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_IsPointerLocked")]
        private static extern bool WX_IsPointerLocked();

        /// <summary>
        /// This is one of three Prop imports that take an argument, along with WX_SetHandoffQuery
        /// and WX_GetExptInfoSync. The others read with no input.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_IsVKSupport")]
        private static extern bool WX_IsVKSupport(string version);

#endregion WxPropBridge

#region WxPropBridgeWrite

        /// <summary>
        /// The cursor hotspot x and y are passed as doubles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_SetCursor")]
        private static extern bool WX_SetCursor(string path, double x, double y);

        /// <summary>
        /// The bool result is marshalled from a 4-byte integer, so any non-zero value the host
        /// returns reads as true and only zero reads as false.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_SetMessageToFriendQuery")]
        private static extern bool WX_SetMessageToFriendQuery(string option);

#endregion WxPropBridgeWrite

#region WxMethodBridge

        /// <summary>
        /// This returns a line height as a double for the font options given in JSON.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetTextLineHeight")]
        private static extern double WX_GetTextLineHeight(string option);

        /// <summary>
        /// The font path goes in as a string and a string comes back synchronously. A null result
        /// comes back as a null string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_LoadFont")]
        private static extern string WX_LoadFont(string path);

        [DllImport("__Internal", EntryPoint = "TJ_GetGameLiveState")]
        private static extern string WX_GetGameLiveState();

        /// <summary>
        /// This returns a string at once, unlike the WxJsBridge imports, which return void and
        /// answer later.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_DownloadFile")]
        private static extern string WX_DownloadFile(string option);

        [DllImport("__Internal", EntryPoint="TJ_CreateFeedbackButton")]
        private static extern string WX_CreateFeedbackButton(string option);

        /// <summary>
        /// This log manager takes an option string, while WX_GetRealtimeLogManager below takes no
        /// arguments.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_GetLogManager")]
        private static extern string WX_GetLogManager(string option);

        [DllImport("__Internal", EntryPoint="TJ_GetRealtimeLogManager")]
        private static extern string WX_GetRealtimeLogManager();

        [DllImport("__Internal", EntryPoint="TJ_GetUpdateManager")]
        private static extern string WX_GetUpdateManager();

        /// <summary>
        /// Like the other creators in this region, this returns a string and nothing else, so
        /// anything the caller does later with the decoder has to be keyed by that string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_CreateVideoDecoder")]
        private static extern string WX_CreateVideoDecoder();

#endregion WxMethodBridge

#region WxSubMethodBridge

        /// <summary>
        /// This passes the SDK version string to the host. The result is reported later through
        /// m_InitedCallback.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJInitializeSDK")]
        private static extern void WXInitializeSDK(string version);

        /// <summary>
        /// The button rectangle is given in integer pixels. The returned string identifies the
        /// created button for later calls.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateUserInfoButton")]
        private static extern string WXCreateUserInfoButton(int x, int y, int width, int height, string lang, bool withCredentials);

        /// <summary>
        /// When isPromise is true, the host waits for the answer that WXOnShareAppMessageResolve
        /// later delivers.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJOnShareAppMessage")]
        private static extern void WXOnShareAppMessage(string conf, bool isPromise);

        /// <summary>
        /// This carries the share reply in conf as a single string, and it is the counterpart of
        /// WXOnShareAppMessage called with isPromise set.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJOnShareAppMessageResolve")]
        private static extern void WXOnShareAppMessageResolve(string conf);

        /// <summary>
        /// The ad creators return an id string. Every later ad call (style, show, hide, load,
        /// destroy) refers to the ad by that id.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateBannerAd")]
        private static extern string WXCreateBannerAd(string conf);

        /// <summary>
        /// Like the banner creator, this takes one conf string and returns the id string used by
        /// the show, hide, load, style and destroy imports.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateRewardedVideoAd")]
        private static extern string WXCreateRewardedVideoAd(string conf);

        [DllImport("__Internal", EntryPoint="TJCreateInterstitialAd")]
        private static extern string WXCreateInterstitialAd(string conf);

        /// <summary>
        /// The four ad creators share one signature, a conf string in and an id string out, so the
        /// type of ad is fixed only by which import is called.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateCustomAd")]
        private static extern string WXCreateCustomAd(string conf);

        /// <summary>
        /// This ad style setter only takes integer values, so fractional sizes are truncated before
        /// they reach the host.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJADStyleChange")]
        private static extern void WXADStyleChange(string id, string key, int value);

        /// <summary>
        /// The succ and fail arguments are strings naming the outcomes, not delegates. The host
        /// reports back through that channel.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJShowAd")]
        private static extern string WXShowAd(string id, string succ, string fail);

        /// <summary>
        /// This is the same as WXShowAd, plus branchId and branchDim for branch analytics.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJShowAd2")]
        private static extern string WXShowAd2(string id, string branchId, string branchDim, string succ, string fail);

        /// <summary>
        /// Hiding uses the same id, succ, fail shape as WXShowAd and also returns a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJHideAd")]
        private static extern string WXHideAd(string id, string succ, string fail);

        /// <summary>
        /// This reads an ad style value back as an int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJADGetStyleValue")]
        private static extern int WXADGetStyleValue(string id, string key);

        /// <summary>
        /// Once an ad is destroyed its id is no longer valid for later calls.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJADDestroy")]
        private static extern int WXADDestroy(string id);

        /// <summary>
        /// Loading returns an int, unlike show and hide, which return strings.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJADLoad")]
        private static extern int WXADLoad(string id, string succ, string fail);

        /// <summary>
        /// adIntervals and height are integers passed straight to the host.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateFixedBottomMiddleBannerAd")]
        private static extern string WXCreateFixedBottomMiddleBannerAd(string adUnitId, int adIntervals, int height);

        /// <summary>
        /// The message is one string, and a string comes back synchronously.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJDataContextPostMessage")]
        private static extern string WXDataContextPostMessage(string msg);

        /// <summary>
        /// The texture argument is a native texture handle. The rectangle is in integer pixels.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJShowOpenData")]
        private static extern void WXShowOpenData(IntPtr texture, int x, int y, int width, int height);

        /// <summary>
        /// This takes no arguments, so it does not say which open-data view to hide, unlike
        /// WXShowOpenData, which is given a texture and a rectangle.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJHideOpenData")]
        private static extern void WXHideOpenData();

        [DllImport("__Internal", EntryPoint="TJReportGameStart")]
        private static extern void WXReportGameStart();

        /// <summary>
        /// sceneId and errorType are plain ints. Extra detail travels as a JSON string in
        /// extJsonStr.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJReportGameSceneError")]
        private static extern void WXReportGameSceneError(int sceneId, int errorType, string errStr, string extJsonStr);

        /// <summary>
        /// Log and warn are separate entry points that both take a single string. The level is
        /// fixed by which import is called, not by an argument.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJWriteLog")]
        private static extern void WXWriteLog(string str);

        [DllImport("__Internal", EntryPoint="TJWriteWarn")]
        private static extern void WXWriteWarn(string str);

        [DllImport("__Internal", EntryPoint = "TJHideLoadingPage")]
        private static extern void WXHideLoadingPage();

        /// <summary>
        /// count sets how many preloads run in parallel.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJPreloadConcurrent")]
        private static extern void WXPreloadConcurrent(int count);

        /// <summary>
        /// This separates branchId and branchDim and adds an int eventType, unlike
        /// WX_ReportUserBehaviorBranchAnalytics, which takes one option string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJReportUserBehaviorBranchAnalytics")]
        private static extern void WXReportUserBehaviorBranchAnalytics(string branchId, string branchDim, int eventType);

        /// <summary>
        /// All audio context settings are passed positionally, so the argument order must match the
        /// host function exactly. The returned string identifies the context.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateInnerAudioContext")]
        private static extern string WXCreateInnerAudioContext(string src, bool loop, float startTime, bool autoplay, float volume, float playbackRate, bool needDownload);

        /// <summary>
        /// The paths are given as one string. The id tags this batch for the host's reply.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJPreDownloadAudios")]
        private static extern void WXPreDownloadAudios(string paths, int id);

        /// <summary>
        /// Takes a single path string and returns nothing, so there is no confirmation that the
        /// host accepted the value.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJSetDataCDN")]
        private static extern void WXSetDataCDN(string path);

        /// <summary>
        /// The list arrives as one paths string, so several entries must be joined into that value
        /// by the caller.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJSetPreloadList")]
        private static extern void WXSetPreloadList(string paths);

        [DllImport("__Internal", EntryPoint="TJCreateVideo")]
        private static extern string WXCreateVideo(string conf);

        /// <summary>
        /// The returned string is the id that the two GameClubStyleChange imports below take as
        /// their first argument.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJCreateGameClubButton")]
        private static extern string WXCreateGameClubButton(string conf);

        /// <summary>
        /// Integer and string style values need separate entry points, because one native symbol
        /// has a single fixed signature. WXGameClubStyleChangeStr below covers string values.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGameClubStyleChangeInt")]
        private static extern void WXGameClubStyleChangeInt(string id, string key, int value);

        [DllImport("__Internal", EntryPoint="TJGameClubStyleChangeStr")]
        private static extern void WXGameClubStyleChangeStr(string id, string key, string value);

        /// <summary>
        /// The entry point has no TJ prefix, unlike its neighbours, so the host must define it
        /// under exactly this name.
        /// </summary>
        [DllImport("__Internal", EntryPoint="SetUnityUIType")]
        private static extern void SetUnityUIType(string uiType);

        /// <summary>
        /// This sets the ratio as a double.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJ_SetDevicePixelRatio")]
        private static extern void WX_SetDevicePixelRatio(double ratio);

        /// <summary>
        /// The memory figures are uint byte counts, which caps them at 4294967295, or 4 GiB minus
        /// one byte.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetTotalMemorySize")]
        private static extern uint WXGetTotalMemorySize();

        /// <summary>
        /// Like its neighbours, this uint is a byte count. For example, a result of 268435456 is
        /// 256 MiB.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetTotalStackSize")]
        private static extern uint WXGetTotalStackSize();

        [DllImport("__Internal", EntryPoint="TJGetStaticMemorySize")]
        private static extern uint WXGetStaticMemorySize();

        [DllImport("__Internal", EntryPoint="TJGetDynamicMemorySize")]
        private static extern uint WXGetDynamicMemorySize();

        /// <summary>
        /// Used, dynamic, static and unallocated sizes come from separate calls made at different
        /// moments, so their sum need not equal the total reported by WXGetTotalMemorySize.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetUsedMemorySize")]
        private static extern uint WXGetUsedMemorySize();

        [DllImport("__Internal", EntryPoint="TJGetUnAllocatedMemorySize")]
        private static extern uint WXGetUnAllocatedMemorySize();

        /// <summary>
        /// This returns the frame time as a float.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetEXFrameTime")]
        private static extern float WXGetEXFrameTime();

        /// <summary>
        /// This is a count of bundles, not bytes. The size in bytes comes from
        /// WXGetBundleSizeInMemory.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetBundleNumberInMemory")]
        private static extern uint WXGetBundleNumberInMemory();

        [DllImport("__Internal", EntryPoint="TJGetBundleNumberOnDisk")]
        private static extern uint WXGetBundleNumberOnDisk();

        [DllImport("__Internal", EntryPoint="TJGetBundleSizeInMemory")]
        private static extern uint WXGetBundleSizeInMemory();

        /// <summary>
        /// This is a byte count in a uint, so it shares the same 4294967295 ceiling as the memory
        /// sizes.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetBundleSizeOnDisk")]
        private static extern uint WXGetBundleSizeOnDisk();

        /// <summary>
        /// The four LogManager imports differ only in level (debug, info, log, warn). Each takes
        /// one string and returns nothing.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJLogManagerDebug")]
        private static extern void WXLogManagerDebug(string str);

        [DllImport("__Internal", EntryPoint="TJLogManagerInfo")]
        private static extern void WXLogManagerInfo(string str);

        [DllImport("__Internal", EntryPoint="TJLogManagerLog")]
        private static extern void WXLogManagerLog(string str);

        [DllImport("__Internal", EntryPoint="TJLogManagerWarn")]
        private static extern void WXLogManagerWarn(string str);

        /// <summary>
        /// [Preserve] keeps Unity's managed code stripping from removing this import even when
        /// nothing in C# calls it.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJPointer_stringify_adaptor")]
        [Preserve]
        private static extern void WXPointer_stringify_adaptor();

        /// <summary>
        /// This import is preserved for the same reason: without the attribute, stripping could
        /// drop it.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJProfilingMemoryDump")]
        [Preserve]
        private static extern void WXProfilingMemoryDump();

        /// <summary>
        /// The bool result is marshalled from a 4-byte integer, so any non-zero value reads as
        /// true.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJIsCloudTest")]
        private static extern bool WXIsCloudTest();

        /// <summary>
        /// The url goes in as a string and the path comes back as a string. A null result from the
        /// host arrives as null.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJGetCachePath")]
        private static extern string WXGetCachePath(string url);

        [DllImport("__Internal", EntryPoint="TJGetPluginCachePath")]
        private static extern string WXGetPluginCachePath();

        /// <summary>
        /// This takes no arguments and returns nothing, so no exception detail crosses this
        /// boundary.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJUncaughtException")]
        private static extern void WXUncaughtException();

        /// <summary>
        /// The entry point is unprefixed, so the name must match the host exactly.
        /// </summary>
        [DllImport("__Internal", EntryPoint="DumpProfileStatsCallback")]
        private static extern void DumpProfileStatsCallback(string str);

        /// <summary>
        /// The socket is identified only by the returned string. Messages for it come back through
        /// the delegate given to WX_RegisterUDPSocketOnMessageCallback.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_CreateUDPSocket")]
        private static extern string WX_CreateUDPSocket();

        /// <summary>
        /// The delegate passed here becomes a raw function pointer that native code calls back
        /// into. With IL2CPP, such a reverse call has to land on a static method. Because of that,
        /// the managed side must keep its own reference to any state the callback needs, instead of
        /// relying on a captured instance.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterUDPSocketOnMessageCallback")]
        public static extern void WX_RegisterUDPSocketOnMessageCallback(UDPSocketOnMessageCallback callback);

        /// <summary>
        /// The TCP socket follows the same pattern as UDP: a string id from this call, and messages
        /// through the delegate registered just below.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_CreateTCPSocket")]
        private static extern string WX_CreateTCPSocket();

        /// <summary>
        /// The delegate passed here must stay reachable for as long as native code may call it.
        /// Storing it in a static field prevents the garbage collector from reclaiming it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterTCPSocketOnMessageCallback")]
        public static extern void WX_RegisterTCPSocketOnMessageCallback(TCPSocketOnMessageCallback callback);

        /// <summary>
        /// The touch callbacks are registered as raw function pointers and must target static
        /// methods. See the static touch fields above.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterOnTouchCancelCallback")]
        public static extern void WX_RegisterOnTouchCancelCallback(OnTouchCancelCallback callback);

        [DllImport("__Internal", EntryPoint = "TJ_OnTouchCancel")]
        private static extern void WX_OnTouchCancel();

        /// <summary>
        /// Switching touch-cancel dispatch off does not clear m_OnTouchCancelCallback. The static
        /// field has to be cleared separately.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OffTouchCancel")]
        private static extern void WX_OffTouchCancel();

        /// <summary>
        /// The registration is separate from WX_OnTouchEnd. Registering sets the function pointer,
        /// while On and Off switch dispatch.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterOnTouchEndCallback")]
        public static extern void WX_RegisterOnTouchEndCallback(OnTouchEndCallback callback);

        [DllImport("__Internal", EntryPoint = "TJ_OnTouchEnd")]
        private static extern void WX_OnTouchEnd();

        [DllImport("__Internal", EntryPoint = "TJ_OffTouchEnd")]
        private static extern void WX_OffTouchEnd();

        /// <summary>
        /// As with the other touch events, the delegate registered here must stay reachable while
        /// native code can call it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterOnTouchMoveCallback")]
        public static extern void WX_RegisterOnTouchMoveCallback(OnTouchMoveCallback callback);

        [DllImport("__Internal", EntryPoint = "TJ_OnTouchMove")]
        private static extern void WX_OnTouchMove();

        [DllImport("__Internal", EntryPoint = "TJ_OffTouchMove")]
        private static extern void WX_OffTouchMove();

        [DllImport("__Internal", EntryPoint = "TJ_RegisterOnTouchStartCallback")]
        public static extern void WX_RegisterOnTouchStartCallback(OnTouchStartCallback callback);

        /// <summary>
        /// Touch start is the fourth touch event, with the same register, On and Off trio as
        /// cancel, end and move.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OnTouchStart")]
        private static extern void WX_OnTouchStart();

        [DllImport("__Internal", EntryPoint = "TJ_OffTouchStart")]
        private static extern void WX_OffTouchStart();

        /// <summary>
        /// The fps value is a double, so a fractional rate such as 59.94 passes through unchanged.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_SetPreferredFramesPerSecond")]
        private static extern void WX_SetPreferredFramesPerSecond(double fps);

        /// <summary>
        /// The camera id is chosen by the caller and passed in, not returned by the host as the
        /// other creators do.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJCameraCreateCamera")]
        private static extern void WXCameraCreateCamera(string id, string conf);

        /// <summary>
        /// The byte array is pinned only for the length of this call, and the native side gets just
        /// its address. Anything the host needs from it must be read or copied before the call
        /// returns, because the managed array can move or be collected afterwards.
        /// </summary>
        [DllImport("__Internal", EntryPoint="TJSetArrayBuffer")]
        public static extern string WXSetArrayBuffer(byte[] data, string callbackId);

        /// <summary>
        /// Both recorder getters take no arguments and return a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_GetGameRecorder")]
        private static extern string WX_GetGameRecorder();

        [DllImport("__Internal", EntryPoint = "TJ_GetRecorderManager")]
        private static extern string WX_GetRecorderManager();

        /// <summary>
        /// The callbackId pairs the upload with its answer, in the same way as the per-call tables.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_UploadFile")]
        private static extern string WX_UploadFile(string option, string callbackId);

        /// <summary>
        /// Takes an option string and returns a string synchronously.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJChatCreate")]
        private static extern string WXChatCreate(string option);

        /// <summary>
        /// Dispatch switched on here leads into m_OnNeedPrivacyAuthorizationCallback, and the
        /// answer leaves through WX_PrivacyAuthorizeResolve.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OnNeedPrivacyAuthorization")]
        private static extern void WX_OnNeedPrivacyAuthorization();

        /// <summary>
        /// This returns the game's privacy decision, as a string, for the request that came in
        /// through m_OnNeedPrivacyAuthorizationCallback.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_PrivacyAuthorizeResolve")]
        private static extern void WX_PrivacyAuthorizeResolve(string result);

        /// <summary>
        /// The key is a single string. The bool result is marshalled from a 4-byte integer, so any
        /// non-zero value reads as true.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJCanIUse")]
        private static extern bool WXCanIUse(string key);

        /// <summary>
        /// The delegate passed here is called from native code and can only reach static state.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterOnBLECharacteristicValueChangeCallback")]
        public static extern void WX_RegisterOnBLECharacteristicValueChangeCallback(OnBLECharacteristicValueChangeCallback callback);

        /// <summary>
        /// On and Off here only switch dispatch. The delegate that receives the values comes from
        /// WX_RegisterOnBLECharacteristicValueChangeCallback above.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OnBLECharacteristicValueChange")]
        private static extern void WX_OnBLECharacteristicValueChange();

        /// <summary>
        /// Switching off does not clear m_OnBLECharacteristicValueChangeCallback. That static field
        /// keeps its delegate until it is reassigned.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OffBLECharacteristicValueChange")]
        private static extern void WX_OffBLECharacteristicValueChange();

        /// <summary>
        /// The start answer arrives through this registered delegate and is matched by id against
        /// m_StartGyroscopeCallbacks.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterStartGyroscopeCallback")]
        public static extern void WX_RegisterStartGyroscopeCallback(StartGyroscopeCallback callback);

        /// <summary>
        /// The id must be the same key that was stored in m_StartGyroscopeCallbacks, or the answer
        /// cannot be matched.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_StartGyroscope")]
        private static extern void WX_StartGyroscope(string id, string conf);

        /// <summary>
        /// Stop answers arrive through this delegate and are matched by id against the static
        /// m_StopGyroscopeCallbacks.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterStopGyroscopeCallback")]
        public static extern void WX_RegisterStopGyroscopeCallback(StopGyroscopeCallback callback);

        /// <summary>
        /// The id must be the same key that was stored in m_StopGyroscopeCallbacks.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_StopGyroscope")]
        private static extern void WX_StopGyroscope(string id);

        /// <summary>
        /// Gyroscope readings reach the static m_OnGyroscopeChangeCallback through the delegate
        /// registered here. Registration is separate from the On and Off switches below.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_RegisterOnGyroscopeChangeCallback")]
        public static extern void WX_RegisterOnGyroscopeChangeCallback(OnGyroscopeChangeCallback callback);

        [DllImport("__Internal", EntryPoint = "TJ_OnGyroscopeChange")]
        private static extern void WX_OnGyroscopeChange();

        /// <summary>
        /// Switching gyroscope dispatch off does not clear the static slot. The handler stays in
        /// m_OnGyroscopeChangeCallback until it is replaced or set to null.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TJ_OffGyroscopeChange")]
        private static extern void WX_OffGyroscopeChange();

#endregion WxSubMethodBridge

    }
}
