/*
 * Bridges host platform calls to C# delegates. Each request method stores a copy of the caller's
 * success, fail and complete handlers in its own dictionary under a new id. It then serializes the
 * rest of the option to JSON and passes the JSON and the id to a matching WX_ function. The host
 * answers through the matching ...Callback method with a JSON envelope that carries that id, a
 * reply type and a result string, and the handler is looked up by that id. A COMPLETE reply fires
 * and drops complete, any other reply fires success or fail and drops both, and an entry leaves
 * its dictionary once all three handlers are null.
 */
using LitJson;
using System.Collections.Generic;
using UnityEngine;
using WeChatWASM;

namespace WeChatWASM
{
    public partial class WXSDKManagerHandler : MonoBehaviour
    {
        /// <summary>
        /// Handles a host reply for a cloud-storage write, by the same rules as
        /// SetVisualEffectOnCaptureCallback.
        /// </summary>
        public void SetUserCloudStorageCallback(string msg)
        {
            // The null-dictionary test covers a reply that arrives before any SetUserCloudStorage
            // call has created the map. An empty message is dropped the same way, with no handler
            // called.
            if (string.IsNullOrEmpty(msg) || m_SetUserCloudStorageCallbacks == null)
            {
                return;
            }

            // The outer envelope is read with Unity's JsonUtility, while its res field is parsed
            // later with LitJson into the result type the chosen handler expects, so two parsers
            // take part in one reply.
            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // Ids missing from the map are ignored without error. That covers ids that were never
            // issued and ids whose entry an earlier reply already removed.
            if (m_SetUserCloudStorageCallbacks.ContainsKey(callbackId))
            {
                var option = m_SetUserCloudStorageCallbacks[callbackId];
                // Example: the host sends SUCCESS and then COMPLETE for one id. The first reply
                // runs success and clears success and fail, so complete remains and the entry
                // stays. The second reply runs and clears complete, and the entry is removed.
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    // Clearing the handler makes a repeated COMPLETE reply for the same id call
                    // nothing.
                    option.complete = null;
                }
                else
                {
                    // Every reply type other than COMPLETE lands in this branch. A type that is
                    // neither SUCCESS nor FAIL invokes nothing, but both handlers are still
                    // cleared below.
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    // Both handlers are cleared whichever one ran, so at most one of them fires
                    // per call; a FAIL that follows a SUCCESS for the same id calls nothing.
                    option.success = null;
                    option.fail = null;
                }

                // If the caller passed no handlers, the cached entry starts with all three null
                // and the first reply of any type removes it. If a handler throws, the clearing
                // lines after it are skipped and the entry stays in the map.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_SetUserCloudStorageCallbacks.Remove(callbackId);
                }
            }
        }

        public void SetUserCloudStorage(SetUserCloudStorageOption option)
        {
            // The dictionary is created on first use; until then the matching callback method
            // returns early for every reply.
            if (m_SetUserCloudStorageCallbacks == null)
            {
                m_SetUserCloudStorageCallbacks = new Dictionary<string, SetUserCloudStorageOption>();
            }

            // Dictionary.Add below throws ArgumentException when the key already exists, so this
            // id must not already be a key in this map.
            var callbackId = GetCallbackId(m_SetUserCloudStorageCallbacks);
            // The cache gets a separate option object that holds only the three delegates. The
            // caller can later reassign handlers on its own object without changing which ones
            // this call invokes. A null option throws NullReferenceException while this object is
            // built.
            var optionToCache = new SetUserCloudStorageOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The entry is registered before the host is called, so a reply that arrives while
            // WX_SetUserCloudStorage is still running already finds it.
            m_SetUserCloudStorageCallbacks.Add(callbackId, optionToCache);

            // The caller's handlers are saved so they can be put back, because the caller's own
            // object is altered briefly for serialization.
            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            // The delegates are cleared before ToJson so that the JSON passed to the host carries
            // only the option's data fields and no delegate objects.
            option.success = null;
            option.fail = null;
            option.complete = null;

            // The JSON is built while the handlers are null; restoring them below does not change
            // this string.
            var res = JsonMapper.ToJson(option);

            // Restoring the fields returns the caller's object in the state it was passed. If
            // ToJson throws, this step is skipped, the caller's handlers stay null, and the entry
            // added above stays in the map.
            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // This hands the JSON and the id to the host's import. The host's answer must carry the
            // same id to reach the stored handlers.
            WX_SetUserCloudStorage(res, callbackId);
        }

        /// <summary>
        /// Same handling as SetUserCloudStorageCallback, with all three handlers receiving
        /// GeneralCallbackResult.
        /// </summary>
        public void SetVisualEffectOnCaptureCallback(string msg)
        {
            // A reply with no prior SetVisualEffectOnCapture request finds the map still null and
            // is dropped here.
            if (string.IsNullOrEmpty(msg) || m_SetVisualEffectOnCaptureCallbacks == null)
            {
                return;
            }

            // The id, type and res are copied to locals. res stays unparsed until the branch for
            // the reply type reads it.
            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // A reply whose id was already finished, for example a third reply after SUCCESS and
            // COMPLETE, is ignored here.
            if (m_SetVisualEffectOnCaptureCallbacks.ContainsKey(callbackId))
            {
                var option = m_SetVisualEffectOnCaptureCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    // Because the call is null-conditional, res is parsed only when a complete
                    // handler is present. With no handler, res is never read.
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    // SUCCESS and FAIL are tested in order. A reply that matches neither skips
                    // both handlers but still reaches the clearing lines.
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    // Clearing both here keeps an entry from staying alive for a second SUCCESS or
                    // FAIL reply.
                    option.success = null;
                    option.fail = null;
                }

                // Example: COMPLETE arrives first. complete is cleared but success remains, so the
                // entry stays until a SUCCESS or FAIL reply for that id clears the other two.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_SetVisualEffectOnCaptureCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as SetUserCloudStorage: create the map if needed, cache the
        /// handlers under a fresh id, serialize the option without them, restore them, then call
        /// the host.
        /// </summary>
        public void SetVisualEffectOnCapture(SetVisualEffectOnCaptureOption option)
        {
            if (m_SetVisualEffectOnCaptureCallbacks == null)
            {
                m_SetVisualEffectOnCaptureCallbacks = new Dictionary<string, SetVisualEffectOnCaptureOption>();
            }

            // The id is drawn against this request's own map, so ids in the other maps of this
            // class do not take part in the check.
            var callbackId = GetCallbackId(m_SetVisualEffectOnCaptureCallbacks);
            var optionToCache = new SetVisualEffectOnCaptureOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // Each call adds one entry. Three calls before any reply leave three entries, and each
            // one leaves only after its own id has had COMPLETE plus SUCCESS or FAIL.
            m_SetVisualEffectOnCaptureCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            // Without this step ToJson would receive the handler objects along with the data
            // fields.
            option.success = null;
            option.fail = null;
            option.complete = null;

            var res = JsonMapper.ToJson(option);

            // The caller's handlers are back in place before the host call, so a caller that
            // reuses this option object sees it unchanged.
            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The host receives only data; its reply reaches the cached handlers through
            // SetVisualEffectOnCaptureCallback and this id.
            WX_SetVisualEffectOnCapture(res, callbackId);
        }

        /// <summary>
        /// Differs from the shared handling only in the success payload. success gets
        /// ShowActionSheetSuccessCallbackResult while complete and fail get GeneralCallbackResult,
        /// so one res string may be read into different types depending on the reply type.
        /// </summary>
        public void ShowActionSheetCallback(string msg)
        {
            // An empty message or a map that does not exist yet ends the call before any parsing.
            if (string.IsNullOrEmpty(msg) || m_ShowActionSheetCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // Lookup is by exact string id, so a reply must repeat the id that ShowActionSheet
            // passed to the host.
            if (m_ShowActionSheetCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowActionSheetCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        // Only this branch uses the action-sheet result type; a fail or complete
                        // handler never receives it.
                        option.success?.Invoke(JsonMapper.ToObject<ShowActionSheetSuccessCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    // The pair is cleared even when only fail existed, which keeps the removal
                    // test below simple.
                    option.success = null;
                    option.fail = null;
                }

                // The entry is removed only when no handler is left to fire for this id.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowActionSheetCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Cached handlers are stored in m_ShowActionSheetCallbacks, the same map that
        /// ShowActionSheetCallback reads.
        /// </summary>
        public void ShowActionSheet(ShowActionSheetOption option)
        {
            if (m_ShowActionSheetCallbacks == null)
            {
                m_ShowActionSheetCallbacks = new Dictionary<string, ShowActionSheetOption>();
            }

            // The id is taken before the entry exists, so the map does not yet contain the new key
            // when Add runs.
            var callbackId = GetCallbackId(m_ShowActionSheetCallbacks);
            var optionToCache = new ShowActionSheetOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The cached copy, not the caller's object, is what ShowActionSheetCallback later
            // mutates by clearing handlers.
            m_ShowActionSheetCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // The JSON reflects the option's data fields at this moment; later changes by the
            // caller do not reach the host.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The host call is last, after the map entry and the restored option are both in
            // place.
            WX_ShowActionSheet(res, callbackId);
        }

        /// <summary>
        /// Handles replies for ShowKeyboard; all three handlers take GeneralCallbackResult.
        /// </summary>
        public void ShowKeyboardCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_ShowKeyboardCallbacks == null)
            {
                return;
            }

            // The envelope type must have callbackId, type and res fields that JsonUtility can
            // fill; the code reads only these three.
            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            if (m_ShowKeyboardCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowKeyboardCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    // The complete handler runs before it is cleared, so code inside it still sees
                    // the entry in the map.
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        // A fresh result object is parsed from res for each handler that fires, so
                        // handlers do not share one instance.
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // Example: the caller passed only complete. A SUCCESS reply clears nothing useful
                // and leaves complete, so the entry stays; the COMPLETE reply clears complete and
                // removes it.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowKeyboardCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Same request steps as the others in this class; the handlers go to
        /// m_ShowKeyboardCallbacks.
        /// </summary>
        public void ShowKeyboard(ShowKeyboardOption option)
        {
            if (m_ShowKeyboardCallbacks == null)
            {
                m_ShowKeyboardCallbacks = new Dictionary<string, ShowKeyboardOption>();
            }

            var callbackId = GetCallbackId(m_ShowKeyboardCallbacks);
            // Only the delegates are copied into the cache; the data fields stay on the caller's
            // object and reach the host through the JSON.
            var optionToCache = new ShowKeyboardOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            m_ShowKeyboardCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            // The three fields are cleared together, so none of the handlers can end up in the
            // serialized form.
            option.success = null;
            option.fail = null;
            option.complete = null;

            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The reply is routed back through ShowKeyboardCallback using this id.
            WX_ShowKeyboard(res, callbackId);
        }

        /// <summary>
        /// Handles replies for ShowLoading with GeneralCallbackResult for each handler.
        /// </summary>
        public void ShowLoadingCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_ShowLoadingCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // Entries are found only through this map, so a reply for a different request kind
            // with the same id string does not touch this one.
            if (m_ShowLoadingCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowLoadingCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    // After this point the entry can outlive the reply only while complete is
                    // still set.
                    option.success = null;
                    option.fail = null;
                }

                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowLoadingCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Each call is independent: two overlapping ShowLoading calls get separate ids and
        /// separate cached handlers.
        /// </summary>
        public void ShowLoading(ShowLoadingOption option)
        {
            if (m_ShowLoadingCallbacks == null)
            {
                m_ShowLoadingCallbacks = new Dictionary<string, ShowLoadingOption>();
            }

            var callbackId = GetCallbackId(m_ShowLoadingCallbacks);
            var optionToCache = new ShowLoadingOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The map's size grows by one per call and shrinks only as replies clear all handlers
            // for an id.
            m_ShowLoadingCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // Serialization sees null handlers because of the step just above; the order of these
            // steps must be kept.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The JSON and id go to the host together; the id is the only link back to the cached
            // handlers.
            WX_ShowLoading(res, callbackId);
        }

        /// <summary>
        /// Like ShowActionSheetCallback, this uses a special success type: success receives
        /// ShowModalSuccessCallbackResult while fail and complete receive GeneralCallbackResult.
        /// </summary>
        public void ShowModalCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_ShowModalCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // An unknown id leaves the map untouched; no entry is created on the reply side.
            if (m_ShowModalCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowModalCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        // res for a SUCCESS reply is read as the modal result type; the other
                        // reply types read it as the general type.
                        option.success?.Invoke(JsonMapper.ToObject<ShowModalSuccessCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // Removal keeps the map from holding finished modal calls.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowModalCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Handlers are cached in m_ShowModalCallbacks before the host is called.
        /// </summary>
        public void ShowModal(ShowModalOption option)
        {
            if (m_ShowModalCallbacks == null)
            {
                m_ShowModalCallbacks = new Dictionary<string, ShowModalOption>();
            }

            var callbackId = GetCallbackId(m_ShowModalCallbacks);
            var optionToCache = new ShowModalOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // If this Add throws, the caller's option is left untouched, because its handlers have
            // not been cleared yet.
            m_ShowModalCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // Serialized with the delegates removed, so the JSON carries only the modal's
            // settings.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The host reply reaches ShowModalCallback with this id.
            WX_ShowModal(res, callbackId);
        }

        /// <summary>
        /// Reply handler for ShowShareImageMenu; each handler gets GeneralCallbackResult.
        /// </summary>
        public void ShowShareImageMenuCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_ShowShareImageMenuCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // A reply for an id already removed after SUCCESS and COMPLETE does nothing.
            if (m_ShowShareImageMenuCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowShareImageMenuCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    // Clearing success and fail together means a FAIL that follows a SUCCESS is
                    // ignored for this id.
                    option.success = null;
                    option.fail = null;
                }

                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowShareImageMenuCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Cached handlers for this request live in m_ShowShareImageMenuCallbacks.
        /// </summary>
        public void ShowShareImageMenu(ShowShareImageMenuOption option)
        {
            if (m_ShowShareImageMenuCallbacks == null)
            {
                m_ShowShareImageMenuCallbacks = new Dictionary<string, ShowShareImageMenuOption>();
            }

            var callbackId = GetCallbackId(m_ShowShareImageMenuCallbacks);
            var optionToCache = new ShowShareImageMenuOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The entry must exist before the host call so that ShowShareImageMenuCallback can
            // resolve the id.
            m_ShowShareImageMenuCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            // The delegates are removed from the caller's object only for the ToJson call and are
            // restored right after it.
            option.success = null;
            option.fail = null;
            option.complete = null;

            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The host receives the menu's settings as JSON along with the id.
            WX_ShowShareImageMenu(res, callbackId);
        }

        /// <summary>
        /// Reply handler for ShowShareMenu, with GeneralCallbackResult for every handler.
        /// </summary>
        public void ShowShareMenuCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_ShowShareMenuCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // The lookup is skipped entirely when the id is not a key, so no handler from another
            // call can fire.
            if (m_ShowShareMenuCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowShareMenuCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // The entry stays while any handler is still set.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowShareMenuCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Same steps as the other requests; the handlers go into m_ShowShareMenuCallbacks.
        /// </summary>
        public void ShowShareMenu(ShowShareMenuOption option)
        {
            if (m_ShowShareMenuCallbacks == null)
            {
                m_ShowShareMenuCallbacks = new Dictionary<string, ShowShareMenuOption>();
            }

            var callbackId = GetCallbackId(m_ShowShareMenuCallbacks);
            // The cached option is a new object, so the caller's own object is never stored in the
            // map.
            var optionToCache = new ShowShareMenuOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            m_ShowShareMenuCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The reply is expected through ShowShareMenuCallback with this id.
            WX_ShowShareMenu(res, callbackId);
        }

        /// <summary>
        /// Reply handler for ShowToast; every handler receives GeneralCallbackResult.
        /// </summary>
        public void ShowToastCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_ShowToastCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            if (m_ShowToastCallbacks.ContainsKey(callbackId))
            {
                var option = m_ShowToastCallbacks[callbackId];
                // COMPLETE is handled apart from SUCCESS and FAIL, so it can arrive before or
                // after them without losing either handler.
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // Example: after SUCCESS then COMPLETE, all three handlers are null and the entry
                // is removed; any later reply for the id is dropped at the lookup.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ShowToastCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Handlers are cached in m_ShowToastCallbacks.
        /// </summary>
        public void ShowToast(ShowToastOption option)
        {
            if (m_ShowToastCallbacks == null)
            {
                m_ShowToastCallbacks = new Dictionary<string, ShowToastOption>();
            }

            var callbackId = GetCallbackId(m_ShowToastCallbacks);
            var optionToCache = new ShowToastOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The key from GetCallbackId becomes the link between this entry and the host's later
            // reply.
            m_ShowToastCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // The toast's data fields are serialized without the handlers.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // ShowToastCallback receives the host's answer for this id.
            WX_ShowToast(res, callbackId);
        }

        /// <summary>
        /// Reply handler for StartAccelerometer; every handler receives GeneralCallbackResult.
        /// </summary>
        public void StartAccelerometerCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_StartAccelerometerCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // Replies are matched to this start call only through its id.
            if (m_StartAccelerometerCallbacks.ContainsKey(callbackId))
            {
                var option = m_StartAccelerometerCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // Once the call has had COMPLETE and one of SUCCESS or FAIL, the entry is gone, so
                // further replies with this id are dropped.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_StartAccelerometerCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// The handlers for this start call go into m_StartAccelerometerCallbacks.
        /// </summary>
        public void StartAccelerometer(StartAccelerometerOption option)
        {
            if (m_StartAccelerometerCallbacks == null)
            {
                m_StartAccelerometerCallbacks = new Dictionary<string, StartAccelerometerOption>();
            }

            var callbackId = GetCallbackId(m_StartAccelerometerCallbacks);
            var optionToCache = new StartAccelerometerOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The map entry is added before the host call so that an early reply can still be
            // matched.
            m_StartAccelerometerCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // The JSON carries the accelerometer option's data fields only.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The host's reply comes back through StartAccelerometerCallback.
            WX_StartAccelerometer(res, callbackId);
        }

        /// <summary>
        /// Unlike most handlers here, all three handlers receive BeaconError, so res is parsed into
        /// that type whatever the reply type.
        /// </summary>
        public void StartBeaconDiscoveryCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_StartBeaconDiscoveryCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            if (m_StartBeaconDiscoveryCallbacks.ContainsKey(callbackId))
            {
                var option = m_StartBeaconDiscoveryCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    // complete also receives BeaconError, not GeneralCallbackResult.
                    option.complete?.Invoke(JsonMapper.ToObject<BeaconError>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<BeaconError>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<BeaconError>(res));
                    }

                    // After SUCCESS or FAIL only complete can still fire for this id.
                    option.success = null;
                    option.fail = null;
                }

                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_StartBeaconDiscoveryCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Handlers are cached in m_StartBeaconDiscoveryCallbacks, whose reply side parses every
        /// result as BeaconError.
        /// </summary>
        public void StartBeaconDiscovery(StartBeaconDiscoveryOption option)
        {
            if (m_StartBeaconDiscoveryCallbacks == null)
            {
                m_StartBeaconDiscoveryCallbacks = new Dictionary<string, StartBeaconDiscoveryOption>();
            }

            var callbackId = GetCallbackId(m_StartBeaconDiscoveryCallbacks);
            var optionToCache = new StartBeaconDiscoveryOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // One entry is added per call; it is removed by StartBeaconDiscoveryCallback once all
            // its handlers are cleared.
            m_StartBeaconDiscoveryCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // Beacon discovery settings are serialized with the handler fields cleared.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The reply returns through StartBeaconDiscoveryCallback with this id.
            WX_StartBeaconDiscovery(res, callbackId);
        }

        /// <summary>
        /// All three handlers here receive BluetoothError, parsed from the same res string.
        /// </summary>
        public void StartBluetoothDevicesDiscoveryCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_StartBluetoothDevicesDiscoveryCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            if (m_StartBluetoothDevicesDiscoveryCallbacks.ContainsKey(callbackId))
            {
                var option = m_StartBluetoothDevicesDiscoveryCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    // complete gets the Bluetooth error type as well, so a maintainer adding a
                    // handler must accept BluetoothError.
                    option.complete?.Invoke(JsonMapper.ToObject<BluetoothError>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<BluetoothError>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<BluetoothError>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // The entry is dropped once all three handlers are null.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_StartBluetoothDevicesDiscoveryCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// Handlers go into m_StartBluetoothDevicesDiscoveryCallbacks before the host call.
        /// </summary>
        public void StartBluetoothDevicesDiscovery(StartBluetoothDevicesDiscoveryOption option)
        {
            if (m_StartBluetoothDevicesDiscoveryCallbacks == null)
            {
                m_StartBluetoothDevicesDiscoveryCallbacks = new Dictionary<string, StartBluetoothDevicesDiscoveryOption>();
            }

            var callbackId = GetCallbackId(m_StartBluetoothDevicesDiscoveryCallbacks);
            var optionToCache = new StartBluetoothDevicesDiscoveryOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // If the id were already a key, Add would throw here, before the caller's option is
            // changed.
            m_StartBluetoothDevicesDiscoveryCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // The discovery settings are serialized without the handlers.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The answer comes back through StartBluetoothDevicesDiscoveryCallback.
            WX_StartBluetoothDevicesDiscovery(res, callbackId);
        }

        /// <summary>
        /// Reply handler for StartCompass; every handler receives GeneralCallbackResult.
        /// </summary>
        public void StartCompassCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg) || m_StartCompassCallbacks == null)
            {
                return;
            }

            var ret = JsonUtility.FromJson<WeChatWASM.WXJSCallback>(msg);
            string callbackId = ret.callbackId;
            var type = ret.type;
            var res = ret.res;
            // Unknown or finished ids are ignored without error.
            if (m_StartCompassCallbacks.ContainsKey(callbackId))
            {
                var option = m_StartCompassCallbacks[callbackId];
                if (type == CommonWXCallbackType.COMPLETE)
                {
                    option.complete?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    option.complete = null;
                }
                else
                {
                    if (type == CommonWXCallbackType.SUCCESS)
                    {
                        option.success?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    else if (type == CommonWXCallbackType.FAIL)
                    {
                        option.fail?.Invoke(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }

                    option.success = null;
                    option.fail = null;
                }

                // Example: a single FAIL reply with no complete handler set leaves all three null,
                // so the entry is removed at once.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_StartCompassCallbacks.Remove(callbackId);
                }
            }
        }

        /// <summary>
        /// The last request in this class, with the same steps as the others; handlers are cached
        /// in m_StartCompassCallbacks.
        /// </summary>
        public void StartCompass(StartCompassOption option)
        {
            if (m_StartCompassCallbacks == null)
            {
                m_StartCompassCallbacks = new Dictionary<string, StartCompassOption>();
            }

            var callbackId = GetCallbackId(m_StartCompassCallbacks);
            var optionToCache = new StartCompassOption()
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete,
            };
            // The entry stays until StartCompassCallback has cleared all three handlers for this
            // id.
            m_StartCompassCallbacks.Add(callbackId, optionToCache);

            var successBack = option.success;
            var failBack = option.fail;
            var completeBack = option.complete;

            option.success = null;
            option.fail = null;
            option.complete = null;

            // The compass option is serialized with its handlers cleared, then the handlers are
            // restored.
            var res = JsonMapper.ToJson(option);

            option.success = successBack;
            option.fail = failBack;
            option.complete = completeBack;

            // The host replies through StartCompassCallback using this id.
            WX_StartCompass(res, callbackId);
        }
    }
}
