/*
 * Passes a set of host calls, from the app authorization settings page through to image preview,
 * between C# and the JavaScript side. Each request method stores the caller's success, fail and
 * complete handlers under a callback id in a dictionary kept for that call, serializes the rest of
 * the option to JSON, and hands the text and the id to a WX_ import. Replies come back as JSON
 * through the matching method whose name ends in Callback. That method looks up the id, decodes
 * the result and runs the handler that the reply's type names. Each dictionary stays null until
 * the first request of its kind creates it, and an entry is removed only when its success, fail
 * and complete slots are all empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace WeChatWASM
{
    /// <summary>
    /// js 调用C#的总入口
    /// </summary>
    public partial class WXSDKManagerHandler : MonoBehaviour
    {
        /// <summary>
        /// Routes one reply from the JavaScript side to the authorization-settings handlers stored
        /// under its callback id, by the same rules as OpenBluetoothAdapterCallback.
        /// </summary>
        public void OpenAppAuthorizeSettingCallback(string msg)
        {
            // A null or empty reply has nothing to route, so it is dropped before any parsing.
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            // A null dictionary has no entry that any id could match, so the reply is dropped
            // without being read.
            if (this.m_OpenAppAuthorizeSettingCallbacks == null)
            {
                return;
            }
            // The envelope holds the id sent with the request, the event type, and the result as a
            // JSON string that is still encoded. res is decoded later, and only for a handler that
            // exists.
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // A reply whose id has no entry is ignored. This covers a reply that arrives after its
            // entry was removed.
            if (this.m_OpenAppAuthorizeSettingCallbacks.ContainsKey(callbackId))
            {
                OpenAppAuthorizeSettingOption option = this.m_OpenAppAuthorizeSettingCallbacks[callbackId];
                // complete is tracked apart from success and fail, so the two replies can arrive
                // in either order. Clearing only complete here leaves the outcome handlers
                // waiting.
                if (type == WXSDKEvent.COMPLETE)
                {
                    // The null-conditional call skips both the invoke and the ToObject decode when
                    // there is no complete handler. If the handler throws, the clearing and
                    // removal below do not run, and the entry stays.
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    // Every type other than COMPLETE lands here. SUCCESS and FAIL each pick their
                    // own handler, and any other type runs no handler.
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Both outcome slots are cleared whichever outcome arrived, so a later FAIL
                    // reply for the same id finds nothing to run. A type that matched neither
                    // branch clears them too.
                    option.success = null;
                    option.fail = null;
                }
                // Example with handlers for success and complete only. A SUCCESS reply runs
                // success and clears both outcome slots, but complete is still set, so the entry
                // stays. The COMPLETE reply then empties the last slot and the entry is removed.
                // With no complete handler, the entry goes right after the first outcome reply.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenAppAuthorizeSettingCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Starts the request for the app authorization settings page. The handlers run later
        /// through OpenAppAuthorizeSettingCallback, and option must not be null, because its fields
        /// are read right away.
        /// </summary>
        public void OpenAppAuthorizeSetting(OpenAppAuthorizeSettingOption option)
        {
            // The dictionary is built on the first request. Until then, replies of this kind are
            // dropped by the null check in the reply handler.
            if (this.m_OpenAppAuthorizeSettingCallbacks == null)
            {
                this.m_OpenAppAuthorizeSettingCallbacks = new Dictionary<string, OpenAppAuthorizeSettingOption>();
            }
            // The id comes from GetCallbackId, given this same dictionary. Dictionary.Add below
            // throws ArgumentException if that id is already a key.
            string callbackId = GetCallbackId<OpenAppAuthorizeSettingOption>(this.m_OpenAppAuthorizeSettingCallbacks);
            // The cache holds a separate object that carries only the handlers. The reply
            // handler's clearing of slots therefore never touches the caller's option, and later
            // edits to the caller's fields do not change which handlers run.
            OpenAppAuthorizeSettingOption optionToCache = new OpenAppAuthorizeSettingOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenAppAuthorizeSettingCallbacks.Add(callbackId, optionToCache);
            // The handlers are parked in locals and the fields set to null so that ToJson never
            // receives a delegate. The JSON carries only the request's data fields.
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string jsonData = JsonMapper.ToJson(option);
            // Putting the handlers back leaves the caller's object as it was passed in. If ToJson
            // throws, this step is skipped: the caller's handler fields stay null and the cached
            // entry is already in the dictionary.
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // This goes to the host's import with the JSON text and the id. The reply must carry
            // the same id to reach the cached handlers.
            WX_OpenAppAuthorizeSetting(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenBluetoothAdapter. COMPLETE runs and clears complete. SUCCESS or
        /// FAIL runs its own handler and clears both outcome slots. The entry is removed once all
        /// three slots are empty. Every handler here takes a BluetoothError, so every result is
        /// decoded to that one type.
        /// </summary>
        public void OpenBluetoothAdapterCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            // A null dictionary means no bluetooth adapter request has stored an entry here, so
            // the reply is dropped.
            if (this.m_OpenBluetoothAdapterCallbacks == null)
            {
                return;
            }
            // JsonUtility fills only the fields it finds in msg, so a reply with no id leaves
            // callbackId null.
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // Only ids stored by OpenBluetoothAdapter and not yet removed are routed. Anything
            // else is ignored without error.
            if (this.m_OpenBluetoothAdapterCallbacks.ContainsKey(callbackId))
            {
                OpenBluetoothAdapterOption option = this.m_OpenBluetoothAdapterCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // BluetoothError is decoded only when a complete handler is present, and the
                    // complete slot is then emptied so a repeated COMPLETE reply runs nothing.
                    option.complete?.Invoke(JsonMapper.ToObject<BluetoothError>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        // success and fail share the BluetoothError type here, so one decoded
                        // shape serves either outcome.
                        option.success?.Invoke(JsonMapper.ToObject<BluetoothError>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<BluetoothError>(res));
                    }
                    // Clearing both outcome slots makes the first outcome reply final. Example: if
                    // SUCCESS comes first, a FAIL reply for the same id finds both slots null.
                    option.success = null;
                    option.fail = null;
                }
                // If complete is still waiting, the entry stays. A COMPLETE reply arriving later
                // runs it and removes the entry.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenBluetoothAdapterCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 初始化蓝牙模块 OpenBluetoothAdapter
        /// 
        /// </summary>
        /// <param name="option"></param>
        public void OpenBluetoothAdapter(OpenBluetoothAdapterOption option)
        {
            // The lazy creation has to come before GetCallbackId, which is handed this dictionary.
            if (this.m_OpenBluetoothAdapterCallbacks == null)
            {
                this.m_OpenBluetoothAdapterCallbacks = new Dictionary<string, OpenBluetoothAdapterOption>();
            }
            string callbackId = GetCallbackId<OpenBluetoothAdapterOption>(this.m_OpenBluetoothAdapterCallbacks);
            // Only the three Action<BluetoothError> slots are copied. The reply handler later
            // empties them on this copy.
            OpenBluetoothAdapterOption optionToCache = new OpenBluetoothAdapterOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenBluetoothAdapterCallbacks.Add(callbackId, optionToCache);
            Action<BluetoothError> success = option.success;
            Action<BluetoothError> fail = option.fail;
            Action<BluetoothError> complete = option.complete;
            // With the three fields null, the serialized option holds only the adapter settings.
            option.success = null;
            option.fail = null;
            option.complete = null;
            string jsonData = JsonMapper.ToJson(option);
            // The caller gets back its own handlers on the same object, so the option can be
            // inspected or reused after the call.
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The id passed here is the key just added, so the reply must carry it back to reach
            // these handlers.
            WX_OpenBluetoothAdapter(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenCard. All three outcomes decode res as GeneralCallbackResult, and
        /// the slots are cleared and the entry removed by the same rules as
        /// OpenBluetoothAdapterCallback.
        /// </summary>
        public void OpenCardCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            // No dictionary means no card request has been cached, so there is nothing to deliver.
            if (this.m_OpenCardCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // A duplicate or stale reply whose entry is already gone falls through here without
            // any effect.
            if (this.m_OpenCardCallbacks.ContainsKey(callbackId))
            {
                OpenCardOption option = this.m_OpenCardCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    // The decode runs only if complete is set. A null complete still reaches the
                    // next line and the removal check.
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Both slots are emptied after any reply that is not COMPLETE, whether or not
                    // a handler ran.
                    option.success = null;
                    option.fail = null;
                }
                // Example: a caller that passes only fail sees the entry removed after the first
                // SUCCESS or FAIL reply, because complete was null from the start.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenCardCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 打开卡券 OpenCard
        /// 
        /// </summary>
        /// <param name="option"></param>
        public void OpenCard(OpenCardOption option)
        {
            if (this.m_OpenCardCallbacks == null)
            {
                this.m_OpenCardCallbacks = new Dictionary<string, OpenCardOption>();
            }
            // Each call gets its own id, so two OpenCard calls in flight keep separate handler
            // sets.
            string callbackId = GetCallbackId<OpenCardOption>(this.m_OpenCardCallbacks);
            OpenCardOption optionToCache = new OpenCardOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The entry is added before the import is called, so it is in place for any reply that
            // carries this id.
            this.m_OpenCardCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // ToJson runs on the caller's object while its handler fields are null, and the card
            // data goes out unchanged.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenCard(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenChannelsActivity. Every result type is GeneralCallbackResult, and
        /// the rules for clearing and removal match OpenBluetoothAdapterCallback.
        /// </summary>
        public void OpenChannelsActivityCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenChannelsActivityCallbacks == null)
            {
                return;
            }
            // msg must be JSON matching WXJSCallback; JsonUtility throws on text it cannot parse,
            // and the reply is then lost.
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            if (this.m_OpenChannelsActivityCallbacks.ContainsKey(callbackId))
            {
                OpenChannelsActivityOption option = this.m_OpenChannelsActivityCallbacks[callbackId];
                // A COMPLETE reply never touches success or fail, so an outcome reply that comes
                // later still finds its handler.
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Once an outcome reply is handled, only complete can still keep this entry
                    // alive.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenChannelsActivityCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 打开视频号&quot;赞和在看&quot;活动详情页 OpenChannelsActivity
        /// 
        /// </summary>
        /// <param name="option"></param>
        public void OpenChannelsActivity(OpenChannelsActivityOption option)
        {
            if (this.m_OpenChannelsActivityCallbacks == null)
            {
                this.m_OpenChannelsActivityCallbacks = new Dictionary<string, OpenChannelsActivityOption>();
            }
            // The id is drawn against the dictionary for this call only, so it has to be passed
            // back through OpenChannelsActivityCallback and not through another reply handler.
            string callbackId = GetCallbackId<OpenChannelsActivityOption>(this.m_OpenChannelsActivityCallbacks);
            OpenChannelsActivityOption optionToCache = new OpenChannelsActivityOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // From here on the cached copy belongs to the reply handler, which empties its slots
            // and removes it.
            this.m_OpenChannelsActivityCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The callback id goes with the JSON so the reply can find the cached handlers.
            WX_OpenChannelsActivity(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenChannelsEvent. It uses GeneralCallbackResult for all three
        /// handlers and the same clearing order as the other reply handlers here.
        /// </summary>
        public void OpenChannelsEventCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenChannelsEventCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // Without a matching key the reply is ignored, which also covers replies for ids from
            // another call's dictionary.
            if (this.m_OpenChannelsEventCallbacks.ContainsKey(callbackId))
            {
                OpenChannelsEventOption option = this.m_OpenChannelsEventCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Clearing happens after the handler returns. A handler that throws leaves
                    // both slots set and the entry in place.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenChannelsEventCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 打开视频号活动 OpenChannelsEvent
        /// 
        /// </summary>
        /// <param name="option"></param>
        public void OpenChannelsEvent(OpenChannelsEventOption option)
        {
            if (this.m_OpenChannelsEventCallbacks == null)
            {
                this.m_OpenChannelsEventCallbacks = new Dictionary<string, OpenChannelsEventOption>();
            }
            // The id is unique only among keys in this dictionary at the time it is drawn, as
            // checked by Add.
            string callbackId = GetCallbackId<OpenChannelsEventOption>(this.m_OpenChannelsEventCallbacks);
            OpenChannelsEventOption optionToCache = new OpenChannelsEventOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenChannelsEventCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The handlers are kept off the JSON, so only data fields reach the host call.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenChannelsEvent(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenChannelsLive. It decodes GeneralCallbackResult for every handler
        /// and removes the entry when all three slots are null.
        /// </summary>
        public void OpenChannelsLiveCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenChannelsLiveCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // A lookup miss is silent, with no log and no exception.
            if (this.m_OpenChannelsLiveCallbacks.ContainsKey(callbackId))
            {
                OpenChannelsLiveOption option = this.m_OpenChannelsLiveCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Example: if COMPLETE arrives first, complete is cleared, but success and fail
                // may still be set, so the entry waits for the outcome reply.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenChannelsLiveCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 打开视频号直播动态消息页 OpenChannelsLive
        /// 
        /// 基础库: 2.28.1
        /// </summary>
        /// <param name="option"></param>
        public void OpenChannelsLive(OpenChannelsLiveOption option)
        {
            if (this.m_OpenChannelsLiveCallbacks == null)
            {
                this.m_OpenChannelsLiveCallbacks = new Dictionary<string, OpenChannelsLiveOption>();
            }
            // As in the other request methods, the dictionary must exist before the id is drawn
            // against it.
            string callbackId = GetCallbackId<OpenChannelsLiveOption>(this.m_OpenChannelsLiveCallbacks);
            OpenChannelsLiveOption optionToCache = new OpenChannelsLiveOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenChannelsLiveCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The serialized text excludes the three handlers and is passed on with the id.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenChannelsLive(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenChannelsUserProfile under the same rules as
        /// OpenBluetoothAdapterCallback, with GeneralCallbackResult for every outcome.
        /// </summary>
        public void OpenChannelsUserProfileCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenChannelsUserProfileCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // Only an id that this request method put in the dictionary, and that is still
            // present, has its handlers run.
            if (this.m_OpenChannelsUserProfileCallbacks.ContainsKey(callbackId))
            {
                OpenChannelsUserProfileOption option = this.m_OpenChannelsUserProfileCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.success = null;
                    option.fail = null;
                }
                // An option passed with no handlers at all is removed on the first reply of any
                // type, because every slot is already null.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenChannelsUserProfileCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 访问视频号主页 OpenChannelsUserProfile
        /// 
        /// </summary>
        /// <param name="option"></param>
        public void OpenChannelsUserProfile(OpenChannelsUserProfileOption option)
        {
            if (this.m_OpenChannelsUserProfileCallbacks == null)
            {
                this.m_OpenChannelsUserProfileCallbacks = new Dictionary<string, OpenChannelsUserProfileOption>();
            }
            // The id returned here is both the dictionary key and the value sent to the host.
            string callbackId = GetCallbackId<OpenChannelsUserProfileOption>(this.m_OpenChannelsUserProfileCallbacks);
            OpenChannelsUserProfileOption optionToCache = new OpenChannelsUserProfileOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The cached copy is separate from the caller's option, so emptying its slots does not
            // change what the caller holds.
            this.m_OpenChannelsUserProfileCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenChannelsUserProfile(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenCustomerServiceChat. All three handlers take
        /// GeneralCallbackResult, and the slots and entry are cleared as in
        /// OpenBluetoothAdapterCallback.
        /// </summary>
        public void OpenCustomerServiceChatCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenCustomerServiceChatCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // Replies for unknown or already removed ids end here with no effect.
            if (this.m_OpenCustomerServiceChatCallbacks.ContainsKey(callbackId))
            {
                OpenCustomerServiceChatOption option = this.m_OpenCustomerServiceChatCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Any outcome reply ends both outcome handlers for this id, and only complete
                    // can still be pending.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenCustomerServiceChatCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 进入客服会话 OpenCustomerServiceChat
        /// </summary>
        /// <param name="option"></param>
        public void OpenCustomerServiceChat(OpenCustomerServiceChatOption option)
        {
            if (this.m_OpenCustomerServiceChatCallbacks == null)
            {
                this.m_OpenCustomerServiceChatCallbacks = new Dictionary<string, OpenCustomerServiceChatOption>();
            }
            string callbackId = GetCallbackId<OpenCustomerServiceChatOption>(this.m_OpenCustomerServiceChatCallbacks);
            OpenCustomerServiceChatOption optionToCache = new OpenCustomerServiceChatOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Adding before the import call keeps the handlers in the dictionary when the id is
            // handed out.
            this.m_OpenCustomerServiceChatCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The JSON keeps only the option's data fields, because the three handler fields are
            // null at this moment.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenCustomerServiceChat(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenCustomerServiceConversation. Unlike most handlers here, a SUCCESS
        /// reply decodes res as OpenCustomerServiceConversationSuccessCallbackResult, while FAIL
        /// and COMPLETE still use GeneralCallbackResult.
        /// </summary>
        public void OpenCustomerServiceConversationCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenCustomerServiceConversationCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            if (this.m_OpenCustomerServiceConversationCallbacks.ContainsKey(callbackId))
            {
                OpenCustomerServiceConversationOption option = this.m_OpenCustomerServiceConversationCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        // The success result has its own type, so a change to the success
                        // handler's parameter type must be matched here and in the request
                        // method's local.
                        option.success?.Invoke(JsonMapper.ToObject<OpenCustomerServiceConversationSuccessCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.success = null;
                    option.fail = null;
                }
                // The removal rule does not depend on the success type, since only the null state
                // of the three slots is checked.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenCustomerServiceConversationCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 进入客服会话，会自动发送当前小游戏相关的消息卡片到客服会话中。
        /// </summary>
        /// <param name="option"></param>
        public void OpenCustomerServiceConversation(OpenCustomerServiceConversationOption option)
        {
            if (this.m_OpenCustomerServiceConversationCallbacks == null)
            {
                this.m_OpenCustomerServiceConversationCallbacks = new Dictionary<string, OpenCustomerServiceConversationOption>();
            }
            string callbackId = GetCallbackId<OpenCustomerServiceConversationOption>(this.m_OpenCustomerServiceConversationCallbacks);
            OpenCustomerServiceConversationOption optionToCache = new OpenCustomerServiceConversationOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenCustomerServiceConversationCallbacks.Add(callbackId, optionToCache);
            // This local must use the same Action type as option.success,
            // OpenCustomerServiceConversationSuccessCallbackResult, for the restore below to
            // compile.
            Action<OpenCustomerServiceConversationSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The option goes to JSON with all three handlers null, whichever result types they
            // take.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenCustomerServiceConversation(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenPrivacyContract. It uses GeneralCallbackResult for all three
        /// handlers and the same clearing and removal as the other reply handlers here.
        /// </summary>
        public void OpenPrivacyContractCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenPrivacyContractCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // The entry found is the copy cached by OpenPrivacyContract, not the caller's object.
            if (this.m_OpenPrivacyContractCallbacks.ContainsKey(callbackId))
            {
                OpenPrivacyContractOption option = this.m_OpenPrivacyContractCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.success = null;
                    option.fail = null;
                }
                // The entry is dropped only when success, fail and complete are all null.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenPrivacyContractCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 访问微信隐私保护协议介绍页
        /// 
        /// 基础库: 3.0.12
        /// </summary>
        /// <param name="option"></param>
        public void OpenPrivacyContract(OpenPrivacyContractOption option)
        {
            if (this.m_OpenPrivacyContractCallbacks == null)
            {
                this.m_OpenPrivacyContractCallbacks = new Dictionary<string, OpenPrivacyContractOption>();
            }
            // The id is drawn from the privacy contract dictionary, so replies for this call are
            // routed only by OpenPrivacyContractCallback.
            string callbackId = GetCallbackId<OpenPrivacyContractOption>(this.m_OpenPrivacyContractCallbacks);
            OpenPrivacyContractOption optionToCache = new OpenPrivacyContractOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenPrivacyContractCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The handler fields are null while the option is serialized, then set back from the
            // locals.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenPrivacyContract(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenSetting. A SUCCESS reply decodes res as
        /// OpenSettingSuccessCallbackResult, while FAIL and COMPLETE use GeneralCallbackResult. The
        /// slots and entry are cleared as in OpenBluetoothAdapterCallback.
        /// </summary>
        public void OpenSettingCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenSettingCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            if (this.m_OpenSettingCallbacks.ContainsKey(callbackId))
            {
                OpenSettingOption option = this.m_OpenSettingCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        // The success payload is decoded to its own result type, and only when a
                        // success handler is set.
                        option.success?.Invoke(JsonMapper.ToObject<OpenSettingSuccessCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Example: after the SUCCESS reply, success and fail are null, so the entry stays
                // only while complete is still set.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenSettingCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 调起客户端小游戏设置界面，返回用户设置的操作结果。设置界面只会出现小游戏已经向用户请求过的权限。
        /// </summary>
        /// <param name="option"></param>
        public void OpenSetting(OpenSettingOption option)
        {
            if (this.m_OpenSettingCallbacks == null)
            {
                this.m_OpenSettingCallbacks = new Dictionary<string, OpenSettingOption>();
            }
            string callbackId = GetCallbackId<OpenSettingOption>(this.m_OpenSettingCallbacks);
            OpenSettingOption optionToCache = new OpenSettingOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenSettingCallbacks.Add(callbackId, optionToCache);
            // The success local takes OpenSettingSuccessCallbackResult to match the option's
            // success field, and the other two take GeneralCallbackResult.
            Action<OpenSettingSuccessCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // The JSON for the settings call carries no handler fields, because all three are null
            // here.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenSetting(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for OpenSystemBluetoothSetting with GeneralCallbackResult for every
        /// outcome, by the same rules as OpenBluetoothAdapterCallback.
        /// </summary>
        public void OpenSystemBluetoothSettingCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_OpenSystemBluetoothSettingCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // No entry means no handler runs and nothing is removed.
            if (this.m_OpenSystemBluetoothSettingCallbacks.ContainsKey(callbackId))
            {
                OpenSystemBluetoothSettingOption option = this.m_OpenSystemBluetoothSettingCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Both outcome slots are emptied together, so only one of success and fail can
                    // run for an id.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_OpenSystemBluetoothSettingCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 打开系统蓝牙设置（仅 安卓 平台支持）
        /// 
        /// 基础库: 2.19.0
        /// </summary>
        /// <param name="option"></param>
        public void OpenSystemBluetoothSetting(OpenSystemBluetoothSettingOption option)
        {
            if (this.m_OpenSystemBluetoothSettingCallbacks == null)
            {
                this.m_OpenSystemBluetoothSettingCallbacks = new Dictionary<string, OpenSystemBluetoothSettingOption>();
            }
            // A fresh id for each call keeps repeated calls from sharing handlers.
            string callbackId = GetCallbackId<OpenSystemBluetoothSettingOption>(this.m_OpenSystemBluetoothSettingCallbacks);
            OpenSystemBluetoothSettingOption optionToCache = new OpenSystemBluetoothSettingOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_OpenSystemBluetoothSettingCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // Serialization sees the option without handlers, and the handlers are restored right
            // after.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            WX_OpenSystemBluetoothSetting(jsonData, callbackId);
        }

        /// <summary>
        /// Routes a reply for PreviewImage. Every result is decoded as GeneralCallbackResult, and
        /// the entry is removed once complete, success and fail are all null.
        /// </summary>
        public void PreviewImageCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            if (this.m_PreviewImageCallbacks == null)
            {
                return;
            }
            WXJSCallback data = JsonUtility.FromJson<WXJSCallback>(msg);
            string callbackId = data.callbackId;
            string type = data.type;
            string res = data.res;

            // Replies with ids that are not in the preview dictionary are ignored.
            if (this.m_PreviewImageCallbacks.ContainsKey(callbackId))
            {
                PreviewImageOption option = this.m_PreviewImageCallbacks[callbackId];
                if (type == WXSDKEvent.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == WXSDKEvent.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == WXSDKEvent.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.success = null;
                    option.fail = null;
                }
                // If the caller set complete, the entry stays after an outcome reply until
                // COMPLETE arrives, and the entry is removed then.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    this.m_PreviewImageCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// 预览图片 PreviewImage
        /// 
        /// </summary>
        /// <param name="option"></param>
        public void PreviewImage(PreviewImageOption option)
        {
            if (this.m_PreviewImageCallbacks == null)
            {
                this.m_PreviewImageCallbacks = new Dictionary<string, PreviewImageOption>();
            }
            // The id is unique only among keys in the preview dictionary when it is drawn, as
            // checked by Add.
            string callbackId = GetCallbackId<PreviewImageOption>(this.m_PreviewImageCallbacks);
            PreviewImageOption optionToCache = new PreviewImageOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            this.m_PreviewImageCallbacks.Add(callbackId, optionToCache);
            Action<GeneralCallbackResult> success = option.success;
            Action<GeneralCallbackResult> fail = option.fail;
            Action<GeneralCallbackResult> complete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // Only the preview request's data fields reach the JSON text.
            string jsonData = JsonMapper.ToJson(option);
            option.success = success;
            option.fail = fail;
            option.complete = complete;
            // The reply for this id is expected through PreviewImageCallback, which looks up the
            // copy cached above.
            WX_PreviewImage(jsonData, callbackId);
        }
    }
}
