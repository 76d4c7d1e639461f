/*
 * Bridges thirteen host queries, from inference environment info through user interactive storage,
 * between C# code and the JavaScript host of a WebAssembly build, each through a pair of methods.
 * The request method files the caller's success, fail and complete delegates under a fresh id in a
 * dictionary field kept for that query. It then serializes the remaining option data to JSON with
 * LitJson and passes the JSON and the id to an import. A reply arrives later as a JSON message at
 * the matching Callback method, carrying that id, a callback type and a result. The handler finds
 * the stored delegates, invokes the one the type selects, and drops the entry once none are left,
 * so a request must be made before its replies can be routed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace WeChatWASM
{
    public partial class WXSDKManagerHandler
    {
        /// <summary>
        /// Handles a host reply for GetInferenceEnvInfo, by the same rules as
        /// GetLocalIPAddressCallback.
        /// </summary>
        public void GetInferenceEnvInfoCallback(string msg) {
            // An empty message is dropped without error. So is a reply that arrives before any
            // GetInferenceEnvInfo request has created the dictionary, because there is then
            // nowhere to route it.
            if (string.IsNullOrEmpty(msg) || m_GetInferenceEnvInfoCallbacks == null) return;
            // The envelope is read with Unity's JsonUtility. Its res field is itself JSON text,
            // which is parsed a second time below with LitJson into the result type the chosen
            // delegate expects. If the envelope text is malformed, JsonUtility throws and no
            // delegate is invoked.
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            // An id that was never filed, or whose entry has already been removed, matches
            // nothing, so late or repeated replies are ignored.
            if (m_GetInferenceEnvInfoCallbacks.ContainsKey(id)) {
                var op = m_GetInferenceEnvInfoCallbacks[id];
                // The INVOKE type drives only complete, and complete is cleared afterwards so a
                // second INVOKE reply for the same id does nothing.
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    // Any type other than INVOKE ends the success/fail pair. Success or fail runs
                    // if the type names it, and then both are cleared either way, so an
                    // unrecognised type silently discards them.
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetInferenceEnvInfoSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Both are cleared together because one outcome excludes the other. For
                    // example, an ON_FAIL reply that follows an ON_SUCCESS reply finds fail
                    // already null and invokes nothing.
                    op.success = null;
                    op.fail = null;
                }
                // Removal waits until all three delegates are null, so the order of replies does
                // not matter. Example: with success and complete set, an ON_SUCCESS reply runs
                // success and leaves complete, so the entry stays. A following INVOKE reply then
                // runs complete and removes the entry. If INVOKE comes first instead, the entry
                // stays until the success or fail reply arrives.
                if (op.complete == null && op.success == null && op.fail == null) m_GetInferenceEnvInfoCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// Starts one query and returns at once; its results reach the delegates only through
        /// GetInferenceEnvInfoCallback. The option must not be null, because its delegates are read
        /// without a guard.
        /// </summary>
        public void GetInferenceEnvInfo(GetInferenceEnvInfoOption option){
            // The dictionary is created on first use, which is why the callback handler has to
            // test it for null.
            if (m_GetInferenceEnvInfoCallbacks == null) m_GetInferenceEnvInfoCallbacks = new Dictionary<string, GetInferenceEnvInfoOption>();
            // Replies are matched by this id. Dictionary.Add below throws if the id is already
            // present, so it must be unused in this dictionary.
            var id = GetCallbackId(m_GetInferenceEnvInfoCallbacks);
            // A separate option object holds only the three delegates. Later changes the caller
            // makes to its own option therefore do not alter what a reply invokes, and the
            // handler's nulling of delegates never touches the caller's object.
            var op = new GetInferenceEnvInfoOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetInferenceEnvInfoCallbacks.Add(id, op);
            // The delegates are set aside and nulled so that LitJson serializes only the option's
            // data fields, not the handlers.
            Action<GetInferenceEnvInfoSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            // Restoring the delegates leaves the caller's option as it was passed in, so the same
            // object can be reused for another request.
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // Passes the JSON and the id to the host's import, which is where the host is actually
            // reached.
            WX_GetInferenceEnvInfo(op_json, id);
        }

        /// <summary>
        /// Routes a reply for GetLocalIPAddress to the delegates filed under its callbackId. A
        /// reply carries one of three types, and each filed delegate runs at most once.
        /// </summary>
        public void GetLocalIPAddressCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetLocalIPAddressCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetLocalIPAddressCallbacks.ContainsKey(id)) {
                var op = m_GetLocalIPAddressCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // On ON_SUCCESS the res text becomes a
                        // GetLocalIPAddressSuccessCallbackResult. On ON_FAIL and INVOKE it becomes
                        // the shared GeneralCallbackResult.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetLocalIPAddressSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetLocalIPAddressCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// Follows the same order as GetInferenceEnvInfo: file the delegates under a fresh id,
        /// serialize the data-only option, restore the delegates, then hand the JSON and id to
        /// WX_GetLocalIPAddress.
        /// </summary>
        public void GetLocalIPAddress(GetLocalIPAddressOption option){
            if (m_GetLocalIPAddressCallbacks == null) m_GetLocalIPAddressCallbacks = new Dictionary<string, GetLocalIPAddressOption>();
            var id = GetCallbackId(m_GetLocalIPAddressCallbacks);
            var op = new GetLocalIPAddressOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetLocalIPAddressCallbacks.Add(id, op);
            Action<GetLocalIPAddressSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetLocalIPAddress(op_json, id);
        }

        public void GetNetworkTypeCallback(string msg) {
            // A null dictionary means no GetNetworkType request has been made yet, so the reply
            // has no entry to reach.
            if (string.IsNullOrEmpty(msg) || m_GetNetworkTypeCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetNetworkTypeCallbacks.ContainsKey(id)) {
                var op = m_GetNetworkTypeCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // A success reply is typed as GetNetworkTypeSuccessCallbackResult. If the
                        // caller gave no success delegate, the null-conditional call skips it, but
                        // the lines below still clear fail.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetNetworkTypeSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetNetworkTypeCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// Each call files its own entry, so two overlapping GetNetworkType requests keep separate
        /// delegates, and their replies are told apart only by id.
        /// </summary>
        public void GetNetworkType(GetNetworkTypeOption option){
            if (m_GetNetworkTypeCallbacks == null) m_GetNetworkTypeCallbacks = new Dictionary<string, GetNetworkTypeOption>();
            var id = GetCallbackId(m_GetNetworkTypeCallbacks);
            var op = new GetNetworkTypeOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetNetworkTypeCallbacks.Add(id, op);
            Action<GetNetworkTypeSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // Serialization runs while all three delegate fields are null. Moving it after the
            // restore below would hand the delegates to the serializer.
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetNetworkType(op_json, id);
        }

        public void GetPrivacySettingCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetPrivacySettingCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetPrivacySettingCallbacks.ContainsKey(id)) {
                var op = m_GetPrivacySettingCallbacks[id];
                // Type strings are compared with the text GetStrType gives for each WXCallbackType
                // value, so a reply must carry exactly one of those strings to reach any delegate.
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // GetPrivacySettingSuccessCallbackResult is the success payload type here,
                        // matching the success delegate type declared in GetPrivacySetting.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetPrivacySettingSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetPrivacySettingCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// The entry is filed before the import is called, so the id is already registered by the
        /// time the host is reached.
        /// </summary>
        public void GetPrivacySetting(GetPrivacySettingOption option){
            if (m_GetPrivacySettingCallbacks == null) m_GetPrivacySettingCallbacks = new Dictionary<string, GetPrivacySettingOption>();
            var id = GetCallbackId(m_GetPrivacySettingCallbacks);
            var op = new GetPrivacySettingOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetPrivacySettingCallbacks.Add(id, op);
            Action<GetPrivacySettingSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetPrivacySetting(op_json, id);
        }

        public void GetScreenBrightnessCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetScreenBrightnessCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetScreenBrightnessCallbacks.ContainsKey(id)) {
                var op = m_GetScreenBrightnessCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // The success payload is read as GetScreenBrightnessSuccessCallbackOption,
                        // the type name as it stands in the success delegate of
                        // GetScreenBrightnessOption.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetScreenBrightnessSuccessCallbackOption>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                // If the caller supplied no delegates at all, the entry is still filed. The first
                // reply of any type for its id then removes it, because all three delegates are
                // already null after processing.
                if (op.complete == null && op.success == null && op.fail == null) m_GetScreenBrightnessCallbacks.Remove(id);
            }
        }

        public void GetScreenBrightness(GetScreenBrightnessOption option){
            if (m_GetScreenBrightnessCallbacks == null) m_GetScreenBrightnessCallbacks = new Dictionary<string, GetScreenBrightnessOption>();
            var id = GetCallbackId(m_GetScreenBrightnessCallbacks);
            var op = new GetScreenBrightnessOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetScreenBrightnessCallbacks.Add(id, op);
            // The saved local's type must match the option's success field exactly; here that type
            // is GetScreenBrightnessSuccessCallbackOption.
            Action<GetScreenBrightnessSuccessCallbackOption> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetScreenBrightness(op_json, id);
        }

        public void GetScreenRecordingStateCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetScreenRecordingStateCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetScreenRecordingStateCallbacks.ContainsKey(id)) {
                var op = m_GetScreenRecordingStateCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // The success reply is parsed as
                        // GetScreenRecordingStateSuccessCallbackResult before being passed to the
                        // caller's delegate.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetScreenRecordingStateSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                // Until this removal, the dictionary keeps the option object alive, together with
                // the caller's delegates and anything they capture.
                if (op.complete == null && op.success == null && op.fail == null) m_GetScreenRecordingStateCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// Uses its own dictionary field, so screen recording requests and their ids are kept apart
        /// from every other query in this class.
        /// </summary>
        public void GetScreenRecordingState(GetScreenRecordingStateOption option){
            if (m_GetScreenRecordingStateCallbacks == null) m_GetScreenRecordingStateCallbacks = new Dictionary<string, GetScreenRecordingStateOption>();
            var id = GetCallbackId(m_GetScreenRecordingStateCallbacks);
            var op = new GetScreenRecordingStateOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetScreenRecordingStateCallbacks.Add(id, op);
            Action<GetScreenRecordingStateSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetScreenRecordingState(op_json, id);
        }

        public void GetSettingCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetSettingCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetSettingCallbacks.ContainsKey(id)) {
                var op = m_GetSettingCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    // The complete delegate always receives a GeneralCallbackResult, whatever the
                    // outcome of the query.
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // A successful GetSetting reply is parsed as
                        // GetSettingSuccessCallbackResult.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetSettingSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetSettingCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// Repeated calls with the same option object are allowed. Each call copies the delegates
        /// into a new entry under a new id, because the caller's option is restored each time.
        /// </summary>
        public void GetSetting(GetSettingOption option){
            if (m_GetSettingCallbacks == null) m_GetSettingCallbacks = new Dictionary<string, GetSettingOption>();
            var id = GetCallbackId(m_GetSettingCallbacks);
            var op = new GetSettingOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetSettingCallbacks.Add(id, op);
            Action<GetSettingSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetSetting(op_json, id);
        }

        public void GetShareInfoCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetShareInfoCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetShareInfoCallbacks.ContainsKey(id)) {
                var op = m_GetShareInfoCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // The success payload for GetShareInfo is parsed as
                        // GetGroupEnterInfoSuccessCallbackResult, the same type the success
                        // delegate takes at the request side.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetGroupEnterInfoSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetShareInfoCallbacks.Remove(id);
            }
        }

        public void GetShareInfo(GetShareInfoOption option){
            if (m_GetShareInfoCallbacks == null) m_GetShareInfoCallbacks = new Dictionary<string, GetShareInfoOption>();
            var id = GetCallbackId(m_GetShareInfoCallbacks);
            var op = new GetShareInfoOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetShareInfoCallbacks.Add(id, op);
            // The saved local uses GetGroupEnterInfoSuccessCallbackResult to match
            // GetShareInfoOption's success field.
            Action<GetGroupEnterInfoSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetShareInfo(op_json, id);
        }

        public void GetStorageInfoCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetStorageInfoCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetStorageInfoCallbacks.ContainsKey(id)) {
                var op = m_GetStorageInfoCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // GetStorageInfo's success payload type is
                        // GetStorageInfoSuccessCallbackOption, used as the name stands.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetStorageInfoSuccessCallbackOption>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetStorageInfoCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// The JSON sent to WX_GetStorageInfo carries whatever data fields the option has, with all
        /// three delegate fields null.
        /// </summary>
        public void GetStorageInfo(GetStorageInfoOption option){
            if (m_GetStorageInfoCallbacks == null) m_GetStorageInfoCallbacks = new Dictionary<string, GetStorageInfoOption>();
            var id = GetCallbackId(m_GetStorageInfoCallbacks);
            var op = new GetStorageInfoOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetStorageInfoCallbacks.Add(id, op);
            Action<GetStorageInfoSuccessCallbackOption> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetStorageInfo(op_json, id);
        }

        public void GetSystemInfoCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetSystemInfoCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetSystemInfoCallbacks.ContainsKey(id)) {
                var op = m_GetSystemInfoCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // GetSystemInfo and GetSystemInfoAsync both deliver success as SystemInfo
                        // but keep separate dictionaries. Their replies are routed by which
                        // handler receives them, not by id alone.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<SystemInfo>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetSystemInfoCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// The caller's three delegates are read before anything is changed, so the filed copy
        /// holds them as they were at call time.
        /// </summary>
        public void GetSystemInfo(GetSystemInfoOption option){
            if (m_GetSystemInfoCallbacks == null) m_GetSystemInfoCallbacks = new Dictionary<string, GetSystemInfoOption>();
            var id = GetCallbackId(m_GetSystemInfoCallbacks);
            var op = new GetSystemInfoOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetSystemInfoCallbacks.Add(id, op);
            Action<SystemInfo> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetSystemInfo(op_json, id);
        }

        public void GetSystemInfoAsyncCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetSystemInfoAsyncCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetSystemInfoAsyncCallbacks.ContainsKey(id)) {
                var op = m_GetSystemInfoAsyncCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // Apart from its own dictionary, this handler treats replies exactly as
                        // GetSystemInfoCallback does, including the SystemInfo success type.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<SystemInfo>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetSystemInfoAsyncCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// A reply is matched only against m_GetSystemInfoAsyncCallbacks, so the id must come from
        /// that dictionary and not from the GetSystemInfo one.
        /// </summary>
        public void GetSystemInfoAsync(GetSystemInfoAsyncOption option){
            if (m_GetSystemInfoAsyncCallbacks == null) m_GetSystemInfoAsyncCallbacks = new Dictionary<string, GetSystemInfoAsyncOption>();
            var id = GetCallbackId(m_GetSystemInfoAsyncCallbacks);
            var op = new GetSystemInfoAsyncOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetSystemInfoAsyncCallbacks.Add(id, op);
            Action<SystemInfo> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetSystemInfoAsync(op_json, id);
        }

        public void GetUserInfoCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetUserInfoCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetUserInfoCallbacks.ContainsKey(id)) {
                var op = m_GetUserInfoCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        // A successful GetUserInfo reply is parsed as
                        // GetUserInfoSuccessCallbackResult before the success delegate runs.
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetUserInfoSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetUserInfoCallbacks.Remove(id);
            }
        }

        /// <summary>
        /// Returns before any reply is possible. User info reaches the caller only through the
        /// success delegate, invoked later from GetUserInfoCallback.
        /// </summary>
        public void GetUserInfo(GetUserInfoOption option){
            if (m_GetUserInfoCallbacks == null) m_GetUserInfoCallbacks = new Dictionary<string, GetUserInfoOption>();
            var id = GetCallbackId(m_GetUserInfoCallbacks);
            var op = new GetUserInfoOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetUserInfoCallbacks.Add(id, op);
            Action<GetUserInfoSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetUserInfo(op_json, id);
        }

        public void GetUserInteractiveStorageCallback(string msg) {
            if (string.IsNullOrEmpty(msg) || m_GetUserInteractiveStorageCallbacks == null) return;
            var jsCallback = JsonUtility.FromJson<WXJSCallback>(msg);
            var id = jsCallback.callbackId;
            var type = jsCallback.type;
            var res = jsCallback.res;
            if (m_GetUserInteractiveStorageCallbacks.ContainsKey(id)) {
                var op = m_GetUserInteractiveStorageCallbacks[id];
                if (type == WXCallbackType.INVOKE.GetStrType()) {
                    op.complete?.Invoke(LitJson.JsonMapper.ToObject<GeneralCallbackResult>(res));
                    op.complete = null;
                }
                else {
                    if (type == WXCallbackType.ON_SUCCESS.GetStrType()) {
                        op.success?.Invoke(LitJson.JsonMapper.ToObject<GetUserInteractiveStorageSuccessCallbackResult>(res));
                    }
                    else if (type == WXCallbackType.ON_FAIL.GetStrType()) {
                        // Unlike the other queries here, a failure is parsed as
                        // GetUserInteractiveStorageFailCallbackResult rather than
                        // GeneralCallbackResult, matching the fail delegate saved at the request
                        // side. Complete still receives a GeneralCallbackResult.
                        op.fail?.Invoke(LitJson.JsonMapper.ToObject<GetUserInteractiveStorageFailCallbackResult>(res));
                    }
                    op.success = null;
                    op.fail = null;
                }
                if (op.complete == null && op.success == null && op.fail == null) m_GetUserInteractiveStorageCallbacks.Remove(id);
            }
        }

        public void GetUserInteractiveStorage(GetUserInteractiveStorageOption option){
            if (m_GetUserInteractiveStorageCallbacks == null) m_GetUserInteractiveStorageCallbacks = new Dictionary<string, GetUserInteractiveStorageOption>();
            var id = GetCallbackId(m_GetUserInteractiveStorageCallbacks);
            var op = new GetUserInteractiveStorageOption(){ success = option.success, fail = option.fail, complete = option.complete };
            m_GetUserInteractiveStorageCallbacks.Add(id, op);
            Action<GetUserInteractiveStorageSuccessCallbackResult> success = option.success;
            // The fail delegate takes the dedicated fail type, so the saved local has to use that
            // type as well for the restore below to compile.
            Action<GetUserInteractiveStorageFailCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var op_json = LitJson.JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // As with the other queries, the id passed here is the key a later
            // GetUserInteractiveStorageCallback reply must carry for its delegates to run.
            WX_GetUserInteractiveStorage(op_json, id);
        }
    }
}
