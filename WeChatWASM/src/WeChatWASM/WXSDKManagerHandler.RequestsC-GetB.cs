/*
 * Sends a set of mini-game API requests (BLE connection and peripheral server, exit calls, face
 * detection, audio sources, BLE device queries, background fetch data and token, battery info)
 * through WX_ bridge calls, and routes each reply back to the right C# delegates. Each request
 * method lazily creates its own dictionary, takes an id from GetCallbackId, stores a copy of the
 * caller's success, fail and complete delegates under that id, and sends the option's data fields
 * as LitJson JSON together with the id. The ...Callback methods each take one JSON envelope, look
 * up its id, invoke the delegate for the event type with a typed result, and clear delegates so
 * that success or fail fires at most once and complete at most once. An entry is removed once all
 * three of its delegates are null, so each dictionary holds only requests still waiting for an
 * event.
 */
using LitJson;
using System.Collections.Generic;
using UnityEngine;

namespace WeChatWASM
{
    public partial class WXSDKManagerHandler : MonoBehaviour
    {

        #region 低功耗蓝牙
        // 低功耗蓝牙 API
        // 文档:https://developers.weixin.qq.com/minigame/dev/api/device/bluetooth-peripheral/wx.openBluetoothAdapter.html
        //https://developers.weixin.qq.com/minigame/dev/api/device/bluetooth-peripheral/wx.BluetoothPeripheralServer.html

        // 创建BLEConnection,hanler实现
        public void CreateBLEConnection(CreateBLEConnectionOption option)
        {
            // The dictionary is created on the first call, so the field stays null until a
            // connection is first requested.
            if (m_CreateBLEConnectionCallbacks == null)
            {
                m_CreateBLEConnectionCallbacks = new Dictionary<string, CreateBLEConnectionOption>();
            }

            // The id becomes the dictionary key. Dictionary.Add below throws ArgumentException if
            // that key is already present, so the id must not collide with a pending entry.
            var callbackId = GetCallbackId(m_CreateBLEConnectionCallbacks);
            // A separate object holds only the three delegates, so reassigning delegates on the
            // caller's option after this call does not change which ones a reply would invoke. A
            // null option throws NullReferenceException here, after the dictionary and id already
            // exist.
            var callback = new CreateBLEConnectionOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The entry is registered before the bridge call, so any reply for this id, however
            // soon it arrives, finds its delegates.
            m_CreateBLEConnectionCallbacks.Add(callbackId, callback);

            // The delegates are set aside and nulled so that JsonMapper.ToJson serializes only the
            // option's data fields and not the delegate members.
            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The JSON is a snapshot taken now: changing the option's data fields after this call
            // does not reach the request.
            var paramJsonContent = JsonMapper.ToJson(option);
            // Putting the delegates back leaves the caller's option exactly as it was passed in.
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The id goes out with the JSON so that a reply can name the stored entry it belongs
            // to.
            WX_CreateBLEConnection(paramJsonContent, callbackId);
        }


        //创建蓝牙外围设备服务器实例全局回调，hanler实现
        public void CreateBLEPeripheralServerCallback(string msg)
        {
            // Messages that are null or empty, or that arrive before any CreateBLEPeripheralServer
            // call has created the dictionary, are dropped without any delegate being called.
            if (string.IsNullOrEmpty(msg) || m_CreateBLEPeripheralServerCallbacks == null)
            {
                return;
            }
            // Unity's JsonUtility reads the outer envelope into WXJSCallback; its res field is
            // then turned into a typed result by LitJson's JsonMapper, with the type chosen by the
            // event.
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            // An id with no entry, because it was never registered or was already removed once all
            // its delegates were cleared, is ignored.
            if (m_CreateBLEPeripheralServerCallbacks.ContainsKey(callbackId))
            {
                var cb = m_CreateBLEPeripheralServerCallbacks[callbackId];
                // complete is invoked and then nulled, but success and fail are left in place, so
                // a success or fail that arrives after complete is still delivered.
                if (type == WXSDKEvent.COMPLETE)
                {
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // The success result has its own type for creating the peripheral server;
                    // complete and fail both receive GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<CreateBLEPeripheralServerSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                // Any event other than COMPLETE clears both success and fail, so only the first of
                // them to arrive is delivered. An event type matching none of the three branches
                // also clears them, without invoking either.
                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Worked order: SUCCESS then COMPLETE. After SUCCESS, success and fail are null
                // but complete is not, so the entry stays; COMPLETE then nulls complete and the
                // entry is removed. If the caller passed no complete, the entry is removed right
                // after SUCCESS, and a later COMPLETE for that id finds no key.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_CreateBLEPeripheralServerCallbacks.Remove(callbackId);
                }
            }
        }
        

        // 创建蓝牙外围设备服务器实例,hanler实现
        public void CreateBLEPeripheralServer(CreateBLEPeripheralServerOption option)
        {
            // This is the dictionary CreateBLEPeripheralServerCallback reads; it stays null, and
            // that callback drops every message, until the first call here.
            if (m_CreateBLEPeripheralServerCallbacks == null)
            {
                m_CreateBLEPeripheralServerCallbacks = new Dictionary<string, CreateBLEPeripheralServerOption>();
            }

            // The key comes from GetCallbackId with this dictionary passed in; Add below would
            // throw on a key that is already pending.
            var callbackId = GetCallbackId(m_CreateBLEPeripheralServerCallbacks);
            // Only the delegates are copied into the stored object; its data fields are not needed
            // after the JSON has been built.
            var callback = new CreateBLEPeripheralServerOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_CreateBLEPeripheralServerCallbacks.Add(callbackId, callback);

            // Nulling the delegates keeps them out of the JSON; the three assignments after ToJson
            // restore them on the caller's object.
            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The bridge receives the JSON and the id; the result comes back later through
            // CreateBLEPeripheralServerCallback with the same id.
            WX_CreateBLEPeripheralServer(paramJsonContent, callbackId);
        }

        #endregion

        // exitMiniProgram全局回调，hanler实现
        public void ExitMiniProgramCallback(string msg)
        {
            // Returns at once for an empty message or when ExitMiniProgram has never been called,
            // since no dictionary exists yet.
            if (string.IsNullOrEmpty(msg) || m_ExitMiniProgramCallbacks == null)
            {
                return;
            }
            // The envelope supplies three values: callbackId selects the entry, type selects the
            // delegate, and res is the JSON body of the result.
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_ExitMiniProgramCallbacks.ContainsKey(callbackId))
            {
                var cb = m_ExitMiniProgramCallbacks[callbackId];
                // complete fires at most once per entry because it is nulled right after being
                // invoked.
                if (type == WXSDKEvent.COMPLETE)
                {
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success for this API carries no specific result, so all three delegates
                    // receive GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                // After the first SUCCESS or FAIL both delegates are null, so a repeated SUCCESS
                // or FAIL for this id invokes nothing.
                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Worked order: COMPLETE first leaves success and fail set, so the entry stays;
                // the following SUCCESS or FAIL clears them and the entry is removed here.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_ExitMiniProgramCallbacks.Remove(callbackId);
                }
            }
        }

        // exitMiniProgram,hanler实现
        public void ExitMiniProgram(ExitMiniProgramOption option)
        {
            // Lazily created on the first exit request; ExitMiniProgramCallback relies on it being
            // non-null.
            if (m_ExitMiniProgramCallbacks == null)
            {
                m_ExitMiniProgramCallbacks = new Dictionary<string, ExitMiniProgramOption>();
            }

            // The id is taken before the option is read, so a null option throws after this call
            // but before anything is added.
            var callbackId = GetCallbackId(m_ExitMiniProgramCallbacks);
            var callback = new ExitMiniProgramOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Stored before the bridge call so that a reply delivered during or after
            // WX_ExitMiniProgram finds its delegates.
            m_ExitMiniProgramCallbacks.Add(callbackId, callback);

            // Without nulling, the delegate members would be handed to JsonMapper.ToJson along
            // with the data fields.
            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // Hands the request to the bridge; delegates run only when ExitMiniProgramCallback
            // later receives a message carrying this id.
            WX_ExitMiniProgram(paramJsonContent, callbackId);
        }

        // exitVoIPChat全局回调，hanler实现
        public void ExitVoIPChatCallback(string msg)
        {
            // A null or empty message, or one arriving before any ExitVoIPChat call, ends the
            // method without touching any entry.
            if (string.IsNullOrEmpty(msg) || m_ExitVoIPChatCallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            // Lookup is by id only, so a message with an unknown or already removed id has no
            // effect.
            if (m_ExitVoIPChatCallbacks.ContainsKey(callbackId))
            {
                var cb = m_ExitVoIPChatCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // complete is nulled after it runs; success and fail stay so that either can
                    // still be delivered later.
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // As with ExitMiniProgram, every event for this API is deserialized into
                    // GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Removal happens only when all three delegates are null; if the caller supplied
                // none at all, the first event of any type removes the entry.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_ExitVoIPChatCallbacks.Remove(callbackId);
                }
            }
        }

        // exitVoIPChat,hanler实现
        public void ExitVoIPChat(ExitVoIPChatOption option)
        {
            // Each API keeps its own dictionary, so ids are looked up only among ExitVoIPChat
            // requests.
            if (m_ExitVoIPChatCallbacks == null)
            {
                m_ExitVoIPChatCallbacks = new Dictionary<string, ExitVoIPChatOption>();
            }

            var callbackId = GetCallbackId(m_ExitVoIPChatCallbacks);
            var callback = new ExitVoIPChatOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Dictionary.Add throws if GetCallbackId returns a key already pending here, before
            // anything is sent.
            m_ExitVoIPChatCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // Sends the data-only JSON and the id; ExitVoIPChatCallback handles the reply.
            WX_ExitVoIPChat(paramJsonContent, callbackId);
        }

        // faceDetect全局回调，hanler实现
        public void FaceDetectCallback(string msg)
        {
            // Returns without action for an empty message or before any FaceDetect call has
            // created the dictionary.
            if (string.IsNullOrEmpty(msg) || m_FaceDetectCallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            // The message is deserialized before this check, so even a message with an unknown id
            // is parsed before being ignored.
            if (m_FaceDetectCallbacks.ContainsKey(callbackId))
            {
                var cb = m_FaceDetectCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Only the success branch uses the face-detect result type; complete and fail
                    // receive GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<FaceDetectSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                // Clearing both here means success and fail are mutually exclusive for one
                // request: whichever event comes first wins.
                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_FaceDetectCallbacks.Remove(callbackId);
                }
            }
        }

        // faceDetect,hanler实现
        public void FaceDetect(FaceDetectOption option)
        {
            // Created lazily; until then FaceDetectCallback ignores every message.
            if (m_FaceDetectCallbacks == null)
            {
                m_FaceDetectCallbacks = new Dictionary<string, FaceDetectOption>();
            }

            var callbackId = GetCallbackId(m_FaceDetectCallbacks);
            // The stored copy holds only success, fail and complete; the detection parameters
            // travel in the JSON instead.
            var callback = new FaceDetectOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_FaceDetectCallbacks.Add(callbackId, callback);

            // The delegates are removed for serialization and restored afterwards, so the caller's
            // option is unchanged when this method returns normally.
            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The id passed here is the one FaceDetectCallback will look up when the result
            // arrives.
            WX_FaceDetect(paramJsonContent, callbackId);
        }

        // getAvailableAudioSources全局回调，hanler实现
        public void GetAvailableAudioSourcesCallback(string msg)
        {
            // Dropped when the message is empty or no GetAvailableAudioSources request has been
            // made yet.
            if (string.IsNullOrEmpty(msg) || m_GetAvailableAudioSourcesCallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetAvailableAudioSourcesCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetAvailableAudioSourcesCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // complete gets GeneralCallbackResult and is nulled, leaving success and fail
                    // for a later event.
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // The success delegate receives the API-specific result type; the other two
                    // receive GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<GetAvailableAudioSourcesSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Worked order: FAIL then COMPLETE. FAIL clears success and fail while complete
                // remains, so the entry stays; COMPLETE then clears complete and the entry is
                // removed.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetAvailableAudioSourcesCallbacks.Remove(callbackId);
                }
            }
        }

        // getAvailableAudioSources,hanler实现
        public void GetAvailableAudioSources(GetAvailableAudioSourcesOption option)
        {
            // Lazily created dictionary that GetAvailableAudioSourcesCallback reads.
            if (m_GetAvailableAudioSourcesCallbacks == null)
            {
                m_GetAvailableAudioSourcesCallbacks = new Dictionary<string, GetAvailableAudioSourcesOption>();
            }

            var callbackId = GetCallbackId(m_GetAvailableAudioSourcesCallbacks);
            var callback = new GetAvailableAudioSourcesOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Registered under the new id before the request is sent.
            m_GetAvailableAudioSourcesCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // Only the option's non-delegate members end up in this JSON.
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_GetAvailableAudioSources(paramJsonContent, callbackId);
        }
        #region 低功耗蓝牙
        // 低功耗蓝牙 API

        // 获取蓝牙设备某个服务中所有特征值getBLEDeviceCharacteristics全局回调，hanler实现
        public void GetBLEDeviceCharacteristicsCallback(string msg)
        {
            // Empty messages, and messages arriving before any GetBLEDeviceCharacteristics call,
            // are dropped.
            if (string.IsNullOrEmpty(msg) || m_GetBLEDeviceCharacteristicsCallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetBLEDeviceCharacteristicsCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBLEDeviceCharacteristicsCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // For this API complete and fail receive BluetoothError instead of
                    // GeneralCallbackResult.
                    cb.complete?.Invoke(JsonMapper.ToObject<BluetoothError>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success is deserialized into the characteristics result type; the other two
                    // events share BluetoothError.
                    cb.success?.Invoke(JsonMapper.ToObject<GetBLEDeviceCharacteristicsSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<BluetoothError>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // The entry is removed once success, fail and complete are all null, which for a
                // caller that set all three takes both a SUCCESS or FAIL and a COMPLETE.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBLEDeviceCharacteristicsCallbacks.Remove(callbackId);
                }
            }
        }

        // 获取蓝牙设备某个服务中所有特征值getBLEDeviceCharacteristics， hanler实现
        public void GetBLEDeviceCharacteristics(GetBLEDeviceCharacteristicsOption option)
        {
            // This API's own dictionary, created on the first call and read by
            // GetBLEDeviceCharacteristicsCallback.
            if (m_GetBLEDeviceCharacteristicsCallbacks == null)
            {
                m_GetBLEDeviceCharacteristicsCallbacks = new Dictionary<string, GetBLEDeviceCharacteristicsOption>();
            }

            var callbackId = GetCallbackId(m_GetBLEDeviceCharacteristicsCallbacks);
            var callback = new GetBLEDeviceCharacteristicsOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_GetBLEDeviceCharacteristicsCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The reply for this id is decoded with BluetoothError for its fail and complete
            // results.
            WX_GetBLEDeviceCharacteristics(paramJsonContent, callbackId);
        }

        // 获取蓝牙设备 RSSI全局回调，hanler实现
        public void GetBLEDeviceRSSICallback(string msg)
        {
            // Returns early for an empty message or before any GetBLEDeviceRSSI call.
            if (string.IsNullOrEmpty(msg) || m_GetBLEDeviceRSSICallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetBLEDeviceRSSICallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBLEDeviceRSSICallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // Unlike the neighbouring BLE queries, RSSI delivers complete and fail as
                    // GeneralCallbackResult rather than BluetoothError.
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success receives the RSSI-specific result type.
                    cb.success?.Invoke(JsonMapper.ToObject<GetBLEDeviceRSSISuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBLEDeviceRSSICallbacks.Remove(callbackId);
                }
            }
        }

        // 获取蓝牙设备 RSSI， hanler实现
        public void GetBLEDeviceRSSI(GetBLEDeviceRSSIOption option)
        {
            // Created on first use; GetBLEDeviceRSSICallback ignores messages until then.
            if (m_GetBLEDeviceRSSICallbacks == null)
            {
                m_GetBLEDeviceRSSICallbacks = new Dictionary<string, GetBLEDeviceRSSIOption>();
            }

            var callbackId = GetCallbackId(m_GetBLEDeviceRSSICallbacks);
            var callback = new GetBLEDeviceRSSIOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_GetBLEDeviceRSSICallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The callback for this request is GetBLEDeviceRSSICallback, keyed by the id sent
            // here.
            WX_GetBLEDeviceRSSI(paramJsonContent, callbackId);
        }

        // 获取蓝牙设备所有服务(service)getBLEDeviceServices全局回调，hanler实现
        public void GetBLEDeviceServicesCallback(string msg)
        {
            // Drops empty messages and those arriving before any GetBLEDeviceServices call.
            if (string.IsNullOrEmpty(msg) || m_GetBLEDeviceServicesCallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetBLEDeviceServicesCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBLEDeviceServicesCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // complete and fail for this API are decoded as BluetoothError.
                    cb.complete?.Invoke(JsonMapper.ToObject<BluetoothError>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    cb.success?.Invoke(JsonMapper.ToObject<GetBLEDeviceServicesSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<BluetoothError>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Same removal rule: the entry lives until all three delegates have been either
                // invoked or cleared.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBLEDeviceServicesCallbacks.Remove(callbackId);
                }
            }
        }

        // 获取蓝牙设备所有服务(service)， hanler实现
        public void GetBLEDeviceServices(GetBLEDeviceServicesOption option)
        {
            // Lazily created; it is the dictionary GetBLEDeviceServicesCallback reads.
            if (m_GetBLEDeviceServicesCallbacks == null)
            {
                m_GetBLEDeviceServicesCallbacks = new Dictionary<string, GetBLEDeviceServicesOption>();
            }

            var callbackId = GetCallbackId(m_GetBLEDeviceServicesCallbacks);
            var callback = new GetBLEDeviceServicesOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_GetBLEDeviceServicesCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // Sends the data-only JSON; the services list comes back through
            // GetBLEDeviceServicesCallback.
            WX_GetBLEDeviceServices(paramJsonContent, callbackId);
        }

        // getBLEMTU全局回调，hanler实现
        public void GetBLEMTUCallback(string msg)
        {
            // Empty messages, or any before the first GetBLEMTU call, are ignored.
            if (string.IsNullOrEmpty(msg) || m_GetBLEMTUCallbacks == null)
            {
                return;
            }
            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetBLEMTUCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBLEMTUCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // As with the other BLE device queries that use BluetoothError, complete and
                    // fail receive that type here.
                    cb.complete?.Invoke(JsonMapper.ToObject<BluetoothError>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success receives the MTU-specific result type.
                    cb.success?.Invoke(JsonMapper.ToObject<GetBLEMTUSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<BluetoothError>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBLEMTUCallbacks.Remove(callbackId);
                }
            }
        }

        // getBLEMTU,hanler实现
        public void GetBLEMTU(GetBLEMTUOption option)
        {
            // Created on the first GetBLEMTU call.
            if (m_GetBLEMTUCallbacks == null)
            {
                m_GetBLEMTUCallbacks = new Dictionary<string, GetBLEMTUOption>();
            }

            var callbackId = GetCallbackId(m_GetBLEMTUCallbacks);
            var callback = new GetBLEMTUOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_GetBLEMTUCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // GetBLEMTUCallback matches the reply to this request by the id passed here.
            WX_GetBLEMTU(paramJsonContent, callbackId);
        }

        #endregion

        // getBackgroundFetchData全局回调，hanler实现
        public void GetBackgroundFetchDataCallback(string msg)
        {
            // Returns when the message is empty or no GetBackgroundFetchData request has been
            // made.
            if (string.IsNullOrEmpty(msg) || m_GetBackgroundFetchDataCallbacks == null)
            {
                return;
            }

            var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            // Messages whose id has no entry, including late ones after removal, do nothing.
            if (m_GetBackgroundFetchDataCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBackgroundFetchDataCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success receives the background-fetch data result type; complete and fail
                    // receive GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<GetBackgroundFetchDataSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // If the caller set only complete, a SUCCESS or FAIL clears nothing that was set
                // and the entry waits for COMPLETE before being removed.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBackgroundFetchDataCallbacks.Remove(callbackId);
                }
            }
        }

        // getBackgroundFetchData,hanler实现
        public void GetBackgroundFetchData(GetBackgroundFetchDataOption option)
        {
            // Lazily created; read by GetBackgroundFetchDataCallback.
            if (m_GetBackgroundFetchDataCallbacks == null)
            {
                m_GetBackgroundFetchDataCallbacks = new Dictionary<string, GetBackgroundFetchDataOption>();
            }

            var callbackId = GetCallbackId(m_GetBackgroundFetchDataCallbacks);
            var callback = new GetBackgroundFetchDataOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_GetBackgroundFetchDataCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The reply is matched back to the stored delegates by this id.
            WX_GetBackgroundFetchData(paramJsonContent, callbackId);
        }

        // getBackgroundFetchToken全局回调，hanler实现
        public void GetBackgroundFetchTokenCallback(string msg)
        {
            // Drops empty messages and any arriving before the first GetBackgroundFetchToken call.
            if (string.IsNullOrEmpty(msg) || m_GetBackgroundFetchTokenCallbacks == null)
            {
                return;
            }
             // Parsing happens before the id check, so every non-empty message is deserialized
             // here.
             var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetBackgroundFetchTokenCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBackgroundFetchTokenCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success receives the token result type; complete and fail receive
                    // GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<GetBackgroundFetchTokenSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Entry is kept while any delegate is still set, so a pending complete keeps it
                // alive after SUCCESS or FAIL.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBackgroundFetchTokenCallbacks.Remove(callbackId);
                }
            }
        }
        // getBackgroundFetchToken,hanler实现
        public void GetBackgroundFetchToken(GetBackgroundFetchTokenOption option)
        {
            // Created on the first GetBackgroundFetchToken call.
            if (m_GetBackgroundFetchTokenCallbacks == null)
            {
                m_GetBackgroundFetchTokenCallbacks = new Dictionary<string, GetBackgroundFetchTokenOption>();
            }

            var callbackId = GetCallbackId(m_GetBackgroundFetchTokenCallbacks);
            var callback = new GetBackgroundFetchTokenOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_GetBackgroundFetchTokenCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The token result returns later through GetBackgroundFetchTokenCallback with this id.
            WX_GetBackgroundFetchToken(paramJsonContent, callbackId);
        }


        // getBatteryInfo全局回调，hanler实现
        public void GetBatteryInfoCallback(string msg)
        {
            // Ignores empty messages and those arriving before any GetBatteryInfo request.
            if (string.IsNullOrEmpty(msg) || m_GetBatteryInfoCallbacks == null)
            {
                return;
            }
             var callback = JsonUtility.FromJson<WXJSCallback>(msg);
            var callbackId = callback.callbackId;
            var type = callback.type;
            var result = callback.res;
            if (m_GetBatteryInfoCallbacks.ContainsKey(callbackId))
            {
                var cb = m_GetBatteryInfoCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    cb.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                    cb.complete = null;
                }
                else if (type == WXSDKEvent.SUCCESS)
                {
                    // Success receives the battery result type; the other two events use
                    // GeneralCallbackResult.
                    cb.success?.Invoke(JsonMapper.ToObject<GetBatteryInfoSuccessCallbackResult>(result));
                }
                else if (type == WXSDKEvent.FAIL)
                {
                    cb.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(result));
                }

                if (type != WXSDKEvent.COMPLETE)
                {
                    cb.success = null;
                    cb.fail = null;
                }
                // Worked order: SUCCESS then COMPLETE removes the entry after COMPLETE; a repeated
                // SUCCESS in between would find success and fail already null and invoke nothing.
                if (cb.complete == null && cb.success == null && cb.fail == null)
                {
                    m_GetBatteryInfoCallbacks.Remove(callbackId);
                }
            }
        }

        // getBatteryInfo,hanler实现
        public void GetBatteryInfo(GetBatteryInfoOption option)
        {
            // Created on the first GetBatteryInfo call; GetBatteryInfoCallback reads it.
            if (m_GetBatteryInfoCallbacks == null)
            {
                m_GetBatteryInfoCallbacks = new Dictionary<string, GetBatteryInfoOption>();
            }

            var callbackId = GetCallbackId(m_GetBatteryInfoCallbacks);
            var callback = new GetBatteryInfoOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Added under the new id before the bridge call, which would throw here on a duplicate
            // key.
            m_GetBatteryInfoCallbacks.Add(callbackId, callback);

            var success = option.success;
            var fail = option.fail;
            var complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // Serializes only the data fields, since the delegates are null at this moment.
            var paramJsonContent = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // Battery information comes back through GetBatteryInfoCallback, matched by this id.
            WX_GetBatteryInfo(paramJsonContent, callbackId);
        }


    }
}
