/*
 * Pairs each outgoing platform request with an id and routes later string replies back to the
 * handlers the caller supplied. A request method copies the caller's success, fail and complete
 * delegates into that request kind's pending dictionary under an id from GetCallbackId. It then
 * serializes the option without those delegates and passes the JSON and the id to its send
 * function. The matching reply handler reads a JSON envelope holding the id, a reply type and a
 * nested result string, calls the stored handler with a typed result, and drops the entry once all
 * its handlers are cleared. Static lazy accessors supply one persistent handler object, shared
 * environment and cloud helpers and a cached plugin cache path, while private helpers wrap
 * PlayerPrefs storage.
 */
namespace WeChatWASM
{
	using LitJson;

	using System;

	using System.Collections.Generic;

	using UnityEngine;

    public partial class WXSDKManagerHandler : MonoBehaviour
    {
        /// <summary>
        /// These wrappers store values in PlayerPrefs, which persists between sessions. Missing
        /// keys yield the supplied default value.
        /// </summary>
        private void SetInt(string key, int value)
        {
            // Overwrites any earlier int under the same key. Unity holds PlayerPrefs writes in
            // memory and writes them to storage on PlayerPrefs.Save or on a normal quit, and none
            // of these wrappers calls Save.
            PlayerPrefs.SetInt(key, value);
        }

        private int GetInt(string key, int defaultValue)
        {
            // Returns defaultValue when the key is absent, so a stored value equal to the default
            // and a missing key look the same unless HasKey is checked first.
            return PlayerPrefs.GetInt(key, defaultValue);
        }

        private void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        private string GetString(string key, string defaultValue)
        {
            // defaultValue is only returned, never written, so reading an absent key leaves it
            // absent.
            return PlayerPrefs.GetString(key, defaultValue);
        }

        private void SetFloat(string key, float value)
        {
            PlayerPrefs.SetFloat(key, value);
        }

        private float GetFloat(string key, float defaultValue)
        {
            // Same contract as GetInt. The default is handed back for an absent key and nothing is
            // stored.
            return PlayerPrefs.GetFloat(key, defaultValue);
        }

        /// <summary>
        /// Removes every PlayerPrefs entry, not only keys written through this class.
        /// </summary>
        private void DeleteAll()
        {
            PlayerPrefs.DeleteAll();
        }

        private void DeleteKey(string key)
        {
            PlayerPrefs.DeleteKey(key);
        }

        private bool HasKey(string key)
        {
            // This is the only way here to tell an absent key from one whose stored value happens
            // to equal the default passed to a getter.
            return PlayerPrefs.HasKey(key);
        }
        /// <summary>
        /// Backing field for Instance. It is set on the first read in play mode and then handed to
        /// every later caller.
        /// </summary>
        private static WXSDKManagerHandler s_Instance;

        /// <summary>
        /// Static, so one environment helper is shared by all callers and outlives any single
        /// handler object.
        /// </summary>
        private static WXEnv m_Env;

        private static Cloud m_Cloud;

        /// <summary>
        /// The empty string doubles as the "not yet computed" marker for PluginCachePath, so a
        /// computed path that is itself empty is never kept.
        /// </summary>
        private static string m_PluginCachePath = string.Empty;

        private static string GetPluginCachePath()
        {
            // Delegates straight to WXGetPluginCachePath with no caching of its own.
            // PluginCachePath stores the result.
            return WXGetPluginCachePath();
        }

        private static void LogDebug(string msg)
        {
            // Used when the singleton is created, and goes to the Unity console like any other
            // Debug.Log message.
            UnityEngine.Debug.Log(msg);
        }

        public static WXSDKManagerHandler Instance
        {
            get
            {
                // The handler object is created lazily on first access and kept across scene
                // loads, so pending callbacks survive a scene change.
                if (s_Instance == null)
                {
					// Outside play mode no object is created. An error is logged and null is
					// returned, so callers must handle null in that case.
					if (!UnityEngine.Application.isPlaying)
					{
						UnityEngine.Debug.LogError(WechatStrLibEditorScript.NotPlayingError());
						return null;
					}
                    // The GameObject is named after the component type, and AddComponent returns
                    // the new component, which becomes the cached instance. UnityEngine.Object
                    // overloads ==, so a handler whose object was destroyed compares equal to null
                    // above and a fresh one is built here.
                    s_Instance = new GameObject(typeof(WXSDKManagerHandler).Name).AddComponent<WXSDKManagerHandler>();
                    // Without this, loading a new scene would destroy the handler together with
                    // every pending callback dictionary.
                    GameObject.DontDestroyOnLoad(s_Instance.gameObject);

					// Logged once per created handler object, so a second message means the
					// earlier object was destroyed and replaced.
					LogDebug(WechatStrLibEditorScript.InstanceCreated());
                }
                // Later reads return this same component until its GameObject is destroyed.
                return s_Instance;
            }
        }

        public static WXEnv Env
        {
            get
            {
                // Created on first access and reused afterwards.
                if (m_Env == null)
                {
                    // Built with no arguments. Because the field is static, the helper survives
                    // even if the handler object is replaced.
                    m_Env = new WXEnv();
                }
                return m_Env;
            }
        }

        public static Cloud cloud
        {
            get
            {
                // Created on first access and reused afterwards.
                if (m_Cloud == null)
                {
                    // Same lazy pattern as Env. The one Cloud object is shared by every caller of
                    // the cloud property.
                    m_Cloud = new Cloud();
                }
                return m_Cloud;
            }
        }

        public static string PluginCachePath
        {
            get
            {
                // The path is computed only while the cached value is the empty string. Once a
                // non-empty path is stored, later reads reuse it.
                if (m_PluginCachePath == string.Empty)
                {
                    m_PluginCachePath = GetPluginCachePath();
                }
                return m_PluginCachePath;
            }
        }

        /// <summary>
        /// Gives a key that is not already present in the given pending-request dictionary. Each
        /// request kind keeps its own dictionary, so ids may repeat across kinds.
        /// </summary>
        public static string GetCallbackId<T>(Dictionary<string, T> dict)
        {
            // The pending count seeds the integer part. With an empty dictionary the first id has
            // integer part 0, for example "0.73".
            int num = dict.Count;
            // Builds an id from the number of pending entries plus a random fraction in [0, 1), as
            // a string. For example, 3 pending entries and a random value of 0.42 give "3.42". The
            // id only has to be unique within this one dictionary, not across request kinds.
            string id = (num + UnityEngine.Random.value).ToString();
            // On a clash, the integer part is raised and a new fraction drawn until the key is
            // unused, so the returned id is never already pending in this dictionary.
            while (dict.ContainsKey(id))
            {
                // Trace: with 2 entries whose keys are "2.5" and "3.1", a draw of 0.5 gives "2.5",
                // which is taken. num becomes 3 and a draw of 0.8 gives "3.8", which is free. num
                // grows on each pass, so no integer part is tried twice.
                num++;
                id = (num + UnityEngine.Random.value).ToString();
            }
            // The dictionary is only read here. The caller must Add the returned id itself, and
            // until it does, the same id could be handed out again.
            return id;
        }
        
        /// <summary>
        /// Routes one host reply for a card request to the handlers stored under its callback id.
        /// Null or empty messages, and replies that arrive before any card request was made, are
        /// ignored.
        /// </summary>
        public void AddCardCallback(string msg)
        {
            // Empty replies are dropped before any parsing, so JsonUtility never sees them.
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            // The dictionary is created by the first AddCard call, so a null here means no card
            // request has been sent from this class.
            if (m_AddCardCallbacks == null)
            {
                return;
            }
            // The envelope is read with JsonUtility and only its res payload with LitJson. res
            // stays a JSON string inside the envelope and is parsed into the typed result per
            // branch.
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            // callbackId picks the pending entry and type picks which handler runs. res is passed
            // on unparsed until a branch knows its target type.
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // Replies whose id has no pending entry are dropped silently. This covers a repeated
            // reply after the entry was removed.
            if (m_AddCardCallbacks.ContainsKey(callbackId))
            {
                // This is the stored copy made at request time, not the caller's option, so
                // clearing its handlers below changes only the pending entry.
                AddCardOption option = m_AddCardCallbacks[callbackId];
                // A complete reply clears only complete, so success or fail can still arrive
                // afterwards and be delivered.
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        // complete gets a GeneralCallbackResult parsed from res in every case,
                        // whichever outcome came before it.
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    // Clearing happens after the handler returns. If the handler throws, this line
                    // is skipped and the entry keeps its complete handler.
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // The success payload is parsed into the card-specific type only when
                            // a success handler exists, so a success reply with no handler does no
                            // parsing.
                            option.success(JsonMapper.ToObject<AddCardSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            // Fail results use the general result type, not the card-specific one.
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    // Any non-complete reply clears both success and fail, so at most one of them
                    // ever runs per request. A type that matches neither success nor fail still
                    // clears them without calling anything.
                    option.success = null;
                    option.fail = null;
                }
                // The entry is removed only once all three handlers are cleared. A request
                // therefore stays pending until it has seen both a complete reply and a success,
                // fail or other non-complete reply, in either order.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    // Trace: a request made with only success set starts with complete and fail
                    // null. A success reply runs success and clears both, the check passes and the
                    // entry goes. A request with no handlers at all is removed by its first reply
                    // of any type.
                    m_AddCardCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Registers the caller's handlers under a fresh callback id, then sends the option as JSON
        /// with that id.
        /// </summary>
        public void AddCard(AddCardOption option)
        {
            if (m_AddCardCallbacks == null)
            {
                // Created lazily. Until then AddCardCallback returns early for every reply.
                m_AddCardCallbacks = new Dictionary<string, AddCardOption>();
            }
            // The id is claimed by the Add below and then sent with the message, so a reply can
            // name it.
            string id = GetCallbackId<AddCardOption>(m_AddCardCallbacks);
            // The stored entry is a separate object holding the handlers as they were at call
            // time. Reassigning handlers on the caller's option afterwards does not change what a
            // reply invokes, and clearing handlers during dispatch leaves the caller's option
            // untouched.
            AddCardOption optionToCache = new AddCardOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Registration happens before the request is sent, so a reply delivered during the
            // send call still finds its entry.
            m_AddCardCallbacks.Add(id, optionToCache);
            // The same delegates that went into the cached copy are held locally here so they can
            // be put back on the caller's option after serialization.
            Action<AddCardSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            // Delegates are cleared before serializing so that only the plain request fields reach
            // the JSON.
            option.success = null;
            option.fail = null;
            option.complete = null;
            // JsonMapper reads the caller's option directly, so its non-delegate fields as they
            // stand at this moment form the request.
            string msg = JsonMapper.ToJson(option);
            // The handlers are put back so the caller's option object keeps its handlers after the
            // call.
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // AddCardCallback finds the entry only if the reply envelope carries this same id in
            // callbackId. The send happens only after the caller's option has its handlers back.
            WX_AddCard(msg, id);
        }
        
        /// <summary>
        /// Same routing rules as the card reply handler: only one of success or fail runs, and the
        /// entry is removed once complete and one other reply have both arrived.
        /// </summary>
        public void AuthPrivateMessageCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_AuthPrivateMessageCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // Lookup is by the exact id string, so a reply for one private-message request can
            // never reach another request's handlers.
            if (m_AuthPrivateMessageCallbacks.ContainsKey(callbackId))
            {
                AuthPrivateMessageOption option = m_AuthPrivateMessageCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        // complete runs before it is cleared, and a complete reply never touches
                        // success or fail.
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // Only this branch uses the private-message result type. Fail and
                            // complete receive GeneralCallbackResult.
                            option.success(JsonMapper.ToObject<AuthPrivateMessageSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Trace: complete arrives first, runs and is cleared. success and fail are still
                // set, so the entry stays. A fail reply then runs fail and clears both, and the
                // entry is removed.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_AuthPrivateMessageCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as AddCard. Handlers are copied into the pending entry, stripped for
        /// serialization and then restored on the caller's option.
        /// </summary>
        public void AuthPrivateMessage(AuthPrivateMessageOption option)
        {
            if (m_AuthPrivateMessageCallbacks == null)
            {
                m_AuthPrivateMessageCallbacks = new Dictionary<string, AuthPrivateMessageOption>();
            }
            string id = GetCallbackId<AuthPrivateMessageOption>(m_AuthPrivateMessageCallbacks);
            // Only the three handlers are copied. Request fields are not kept in the pending entry
            // because the reply path never reads them.
            AuthPrivateMessageOption optionToCache = new AuthPrivateMessageOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The id was just checked as unused by GetCallbackId, so this Add does not hit a
            // duplicate key.
            m_AuthPrivateMessageCallbacks.Add(id, optionToCache);
            Action<AuthPrivateMessageSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            // At this point the caller's option holds no delegates, so ToJson sees only request
            // data.
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // The caller's option is whole again before the send, so a reply handled during this
            // call cannot observe it stripped.
            WX_AuthPrivateMessage(msg, id);
        }
        
        /// <summary>
        /// Success, fail and complete all receive GeneralCallbackResult here. Dispatch follows the
        /// same clearing and removal rules as the other reply handlers.
        /// </summary>
        public void AuthorizeCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_AuthorizeCallbacks == null)
            {
                return;
            }
            // The envelope is parsed with JsonUtility, while each result payload inside res is
            // parsed with LitJson's JsonMapper in the branches below.
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            if (m_AuthorizeCallbacks.ContainsKey(callbackId))
            {
                AuthorizeOption option = m_AuthorizeCallbacks[callbackId];
                // Reply types are compared with string ==, an ordinal value comparison, so the
                // reply type must match exactly, including case.
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // Success and fail deliver the same GeneralCallbackResult type here,
                            // so a single method can serve as both handlers.
                            option.success(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    // After this line a second success or fail reply for the same id calls
                    // nothing, because both handlers are null.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    // Removal frees the id, so GetCallbackId may hand the same string out to a
                    // later authorize request.
                    m_AuthorizeCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same register, strip, serialize and restore sequence as the other request methods.
        /// </summary>
        public void Authorize(AuthorizeOption option)
        {
            if (m_AuthorizeCallbacks == null)
            {
                m_AuthorizeCallbacks = new Dictionary<string, AuthorizeOption>();
            }
            // The id space is per dictionary. The same string can be pending here and among the
            // card requests at once without conflict.
            string id = GetCallbackId<AuthorizeOption>(m_AuthorizeCallbacks);
            AuthorizeOption optionToCache = new AuthorizeOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Registering before sending means a reply that arrives during WX_Authorize still
            // finds its entry.
            m_AuthorizeCallbacks.Add(id, optionToCache);
            Action<GeneralCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // The JSON and the id travel separately, so the id is not part of the serialized
            // option.
            WX_Authorize(msg, id);
        }
        
        /// <summary>
        /// Only the success payload has a dedicated result type. Fail and complete use
        /// GeneralCallbackResult.
        /// </summary>
        public void CheckIsAddedToMyMiniProgramCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_CheckIsAddedToMyMiniProgramCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // An id that is no longer pending, such as one removed after its last reply, ends
            // processing without calling anything.
            if (m_CheckIsAddedToMyMiniProgramCallbacks.ContainsKey(callbackId))
            {
                CheckIsAddedToMyMiniProgramOption option = m_CheckIsAddedToMyMiniProgramCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // Only the success result is parsed into the type specific to this
                            // request. The other branches share GeneralCallbackResult.
                            option.success(JsonMapper.ToObject<CheckIsAddedToMyMiniProgramSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Trace: if only complete was supplied, success and fail start null. A complete
                // reply clears the last handler and removes the entry at once, so a later success
                // reply finds no entry and is dropped.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_CheckIsAddedToMyMiniProgramCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// The caller's handlers are restored after serialization, so the same option object can be
        /// passed again. Each call gets its own id.
        /// </summary>
        public void CheckIsAddedToMyMiniProgram(CheckIsAddedToMyMiniProgramOption option)
        {
            if (m_CheckIsAddedToMyMiniProgramCallbacks == null)
            {
                m_CheckIsAddedToMyMiniProgramCallbacks = new Dictionary<string, CheckIsAddedToMyMiniProgramOption>();
            }
            // Drawn from the pending dictionary for this request kind only, and claimed by the Add
            // just below.
            string id = GetCallbackId<CheckIsAddedToMyMiniProgramOption>(m_CheckIsAddedToMyMiniProgramCallbacks);
            CheckIsAddedToMyMiniProgramOption optionToCache = new CheckIsAddedToMyMiniProgramOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The cached copy keeps the handlers as they were now, even if the caller later
            // reassigns handlers on the same option for another call.
            m_CheckIsAddedToMyMiniProgramCallbacks.Add(id, optionToCache);
            Action<CheckIsAddedToMyMiniProgramSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // Each call sends its own id, so two calls made with the same option object stay two
            // separate pending entries.
            WX_CheckIsAddedToMyMiniProgram(msg, id);
        }
        
        /// <summary>
        /// Every branch parses GeneralCallbackResult. The entry lasts until complete and one of
        /// success or fail have arrived.
        /// </summary>
        public void CheckSessionCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_CheckSessionCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // Replies carry their id in the envelope, and only an exact match in this dictionary
            // leads to any handler call.
            if (m_CheckSessionCallbacks.ContainsKey(callbackId))
            {
                CheckSessionOption option = m_CheckSessionCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        // Session replies use GeneralCallbackResult in all three branches, so
                        // complete, success and fail handlers share one parameter type.
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            option.success(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    // success and fail are cleared together, so whichever of the two arrives first
                    // is the only one delivered.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    // Both stages are needed before removal: a complete reply and one success,
                    // fail or other non-complete reply, in either order.
                    m_CheckSessionCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other request methods. The id is unique only within the
        /// session-check pending entries.
        /// </summary>
        public void CheckSession(CheckSessionOption option)
        {
            if (m_CheckSessionCallbacks == null)
            {
                m_CheckSessionCallbacks = new Dictionary<string, CheckSessionOption>();
            }
            // The id stays unique among pending session checks until its entry is removed.
            string id = GetCallbackId<CheckSessionOption>(m_CheckSessionCallbacks);
            CheckSessionOption optionToCache = new CheckSessionOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Added before the send, so the reply handler can find it as soon as any reply comes
            // back.
            m_CheckSessionCallbacks.Add(id, optionToCache);
            Action<GeneralCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // The caller's option keeps its delegates after this call, and nothing further is done
            // once the message is sent.
            WX_CheckSession(msg, id);
        }
        
        /// <summary>
        /// Success is parsed as ChooseImageSuccessCallbackResult. A complete reply alone does not
        /// remove the entry.
        /// </summary>
        public void ChooseImageCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_ChooseImageCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // A reply whose id has no pending entry is ignored, so replies for a request that
            // already finished are dropped.
            if (m_ChooseImageCallbacks.ContainsKey(callbackId))
            {
                ChooseImageOption option = m_ChooseImageCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // The image-specific result type is used only for success. The other
                            // branches parse GeneralCallbackResult.
                            option.success(JsonMapper.ToObject<ChooseImageSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Trace: a success reply followed by a complete reply runs success, then complete,
                // and the second reply removes the entry.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ChooseImageCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same pattern. Only non-delegate fields of the option end up in the message.
        /// </summary>
        public void ChooseImage(ChooseImageOption option)
        {
            if (m_ChooseImageCallbacks == null)
            {
                m_ChooseImageCallbacks = new Dictionary<string, ChooseImageOption>();
            }
            // Fresh id per call from the image-request pending set.
            string id = GetCallbackId<ChooseImageOption>(m_ChooseImageCallbacks);
            ChooseImageOption optionToCache = new ChooseImageOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The pending entry holds only the copied handlers, never the caller's option object
            // itself.
            m_ChooseImageCallbacks.Add(id, optionToCache);
            Action<ChooseImageSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // Only the non-delegate fields of the option, as captured in msg, reach the send.
            WX_ChooseImage(msg, id);
        }
        
        /// <summary>
        /// Success is parsed as ChooseMediaSuccessCallbackResult. Fail and complete use
        /// GeneralCallbackResult.
        /// </summary>
        public void ChooseMediaCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_ChooseMediaCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // Lookup by exact id. A missing id is a silent no-op.
            if (m_ChooseMediaCallbacks.ContainsKey(callbackId))
            {
                ChooseMediaOption option = m_ChooseMediaCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // The media result type is parsed only when a success handler exists.
                            option.success(JsonMapper.ToObject<ChooseMediaSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // The entry leaves the dictionary only when complete, success and fail are all
                // null on the stored copy.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ChooseMediaCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same register-then-send order, so a reply delivered during the send call is still
        /// routed.
        /// </summary>
        public void ChooseMedia(ChooseMediaOption option)
        {
            if (m_ChooseMediaCallbacks == null)
            {
                m_ChooseMediaCallbacks = new Dictionary<string, ChooseMediaOption>();
            }
            // The id is unique among pending media requests only.
            string id = GetCallbackId<ChooseMediaOption>(m_ChooseMediaCallbacks);
            ChooseMediaOption optionToCache = new ChooseMediaOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Stored before the send, so the reply path can reach it immediately.
            m_ChooseMediaCallbacks.Add(id, optionToCache);
            Action<ChooseMediaSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // msg holds the option's request fields. The id travels beside it for the reply
            // envelope.
            WX_ChooseMedia(msg, id);
        }
        
        /// <summary>
        /// Success is parsed as ChooseMessageFileSuccessCallbackResult. Other reply types follow
        /// the shared clearing rules.
        /// </summary>
        public void ChooseMessageFileCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_ChooseMessageFileCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // A repeated reply after removal finds no entry and calls nothing.
            if (m_ChooseMessageFileCallbacks.ContainsKey(callbackId))
            {
                ChooseMessageFileOption option = m_ChooseMessageFileCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // The message-file result type is used for success only, and fail and
                            // complete receive GeneralCallbackResult.
                            option.success(JsonMapper.ToObject<ChooseMessageFileSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Trace: with all three handlers set, a fail reply runs fail and clears success
                // and fail. The entry waits for complete, which runs it and then removes the
                // entry.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_ChooseMessageFileCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other request methods.
        /// </summary>
        public void ChooseMessageFile(ChooseMessageFileOption option)
        {
            if (m_ChooseMessageFileCallbacks == null)
            {
                m_ChooseMessageFileCallbacks = new Dictionary<string, ChooseMessageFileOption>();
            }
            // Drawn from the message-file pending set and claimed by the Add below.
            string id = GetCallbackId<ChooseMessageFileOption>(m_ChooseMessageFileCallbacks);
            ChooseMessageFileOption optionToCache = new ChooseMessageFileOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The copy keeps the handlers from this call even if the caller changes the option
            // afterwards.
            m_ChooseMessageFileCallbacks.Add(id, optionToCache);
            Action<ChooseMessageFileSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // Sent after the caller's option has its handlers back.
            WX_ChooseMessageFile(msg, id);
        }
        
        /// <summary>
        /// Bluetooth replies use BluetoothError for success, fail and complete alike.
        /// </summary>
        public void CloseBLEConnectionCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_CloseBLEConnectionCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // The Bluetooth close replies follow the same exact-id lookup, and unknown ids are
            // dropped.
            if (m_CloseBLEConnectionCallbacks.ContainsKey(callbackId))
            {
                CloseBLEConnectionOption option = m_CloseBLEConnectionCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        // complete also receives a BluetoothError, so every handler for this
                        // request takes the same result type.
                        option.complete(JsonMapper.ToObject<BluetoothError>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            option.success(JsonMapper.ToObject<BluetoothError>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<BluetoothError>(res));
                        }
                    }
                    // Clearing both means only the first success or fail reply is ever delivered
                    // for this id.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    // Removal waits for complete plus one other reply, in either order.
                    m_CloseBLEConnectionCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// All three handlers take BluetoothError, so the saved delegates share that one type.
        /// </summary>
        public void CloseBLEConnection(CloseBLEConnectionOption option)
        {
            if (m_CloseBLEConnectionCallbacks == null)
            {
                m_CloseBLEConnectionCallbacks = new Dictionary<string, CloseBLEConnectionOption>();
            }
            // The id is unique among pending connection-close requests only.
            string id = GetCallbackId<CloseBLEConnectionOption>(m_CloseBLEConnectionCallbacks);
            CloseBLEConnectionOption optionToCache = new CloseBLEConnectionOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            m_CloseBLEConnectionCallbacks.Add(id, optionToCache);
            // The saved locals share one delegate type because all three handlers take
            // BluetoothError.
            Action<BluetoothError> mySuccess = option.success;
            Action<BluetoothError> myFail = option.fail;
            Action<BluetoothError> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // The id goes beside the JSON so the reply envelope can name this pending entry.
            WX_CloseBLEConnection(msg, id);
        }
        
        /// <summary>
        /// Bluetooth adapter replies parse BluetoothError in every branch.
        /// </summary>
        public void CloseBluetoothAdapterCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_CloseBluetoothAdapterCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // An unknown or already-removed id ends processing with no handler call.
            if (m_CloseBluetoothAdapterCallbacks.ContainsKey(callbackId))
            {
                CloseBluetoothAdapterOption option = m_CloseBluetoothAdapterCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        // Every branch parses res as BluetoothError, so the type of the reply only
                        // decides which handler runs, not the result type.
                        option.complete(JsonMapper.ToObject<BluetoothError>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            option.success(JsonMapper.ToObject<BluetoothError>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<BluetoothError>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // With no handlers supplied at all, the first reply of any type removes the entry.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_CloseBluetoothAdapterCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same register, strip, serialize and restore sequence as the other request methods.
        /// </summary>
        public void CloseBluetoothAdapter(CloseBluetoothAdapterOption option)
        {
            if (m_CloseBluetoothAdapterCallbacks == null)
            {
                m_CloseBluetoothAdapterCallbacks = new Dictionary<string, CloseBluetoothAdapterOption>();
            }
            // Fresh id from the adapter-close pending set.
            string id = GetCallbackId<CloseBluetoothAdapterOption>(m_CloseBluetoothAdapterCallbacks);
            CloseBluetoothAdapterOption optionToCache = new CloseBluetoothAdapterOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // Registered before the send, so a reply during WX_CloseBluetoothAdapter is still
            // routed.
            m_CloseBluetoothAdapterCallbacks.Add(id, optionToCache);
            Action<BluetoothError> mySuccess = option.success;
            Action<BluetoothError> myFail = option.fail;
            Action<BluetoothError> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // The caller's option has its handlers back before this send.
            WX_CloseBluetoothAdapter(msg, id);
        }
        
        /// <summary>
        /// Success is parsed as CompressImageSuccessCallbackResult.
        /// </summary>
        public void CompressImageCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_CompressImageCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // Replies whose id is not pending are dropped silently.
            if (m_CompressImageCallbacks.ContainsKey(callbackId))
            {
                CompressImageOption option = m_CompressImageCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        option.complete(JsonMapper.ToObject<GeneralCallbackResult>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            // Only success uses the compress-image result type. Fail and complete
                            // use GeneralCallbackResult.
                            option.success(JsonMapper.ToObject<CompressImageSuccessCallbackResult>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<GeneralCallbackResult>(res));
                        }
                    }
                    option.success = null;
                    option.fail = null;
                }
                // Trace: complete first clears complete. A success reply then runs success and
                // clears success and fail, and the entry is removed.
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    m_CompressImageCallbacks.Remove(callbackId);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other request methods.
        /// </summary>
        public void CompressImage(CompressImageOption option)
        {
            if (m_CompressImageCallbacks == null)
            {
                m_CompressImageCallbacks = new Dictionary<string, CompressImageOption>();
            }
            // The id is unique among pending compress requests only.
            string id = GetCallbackId<CompressImageOption>(m_CompressImageCallbacks);
            CompressImageOption optionToCache = new CompressImageOption
            {
                success = option.success,
                fail = option.fail,
                complete = option.complete
            };
            // The copy holds only the handlers, and request fields live only in the serialized
            // message.
            m_CompressImageCallbacks.Add(id, optionToCache);
            Action<CompressImageSuccessCallbackResult> mySuccess = option.success;
            Action<GeneralCallbackResult> myFail = option.fail;
            Action<GeneralCallbackResult> myComplete = option.complete;
            option.success = null;
            option.fail = null;
            option.complete = null;
            string msg = JsonMapper.ToJson(option);
            option.success = mySuccess;
            option.fail = myFail;
            option.complete = myComplete;
            // The option's request fields go out in msg, and the id goes beside it.
            WX_CompressImage(msg, id);
        }
        
        /// <summary>
        /// Bluetooth connection replies parse BluetoothError in every branch. The entry is removed
        /// once all three handlers are cleared.
        /// </summary>
        public void CreateBLEConnectionCallback(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (m_CreateBLEConnectionCallbacks == null)
            {
                return;
            }
            WXJSCallback o = JsonUtility.FromJson<WXJSCallback>(msg);   
            string callbackId = o.callbackId;
            string type = o.type;
            string res = o.res;
            // The entry is found only by the exact id string the request method sent.
            if (m_CreateBLEConnectionCallbacks.ContainsKey(callbackId))
            {
                CreateBLEConnectionOption option = m_CreateBLEConnectionCallbacks[callbackId];
                if (type == WechatStrLibEditorScript.CallbackTypeComplete())
                {
                    if (option.complete != null)
                    {
                        // complete gets a BluetoothError like success and fail, so a single
                        // handler method can serve all three.
                        option.complete(JsonMapper.ToObject<BluetoothError>(res));
                    }
                    option.complete = null;
                }
                else
                {
                    if (type == WechatStrLibEditorScript.CallbackTypeSuccess())
                    {
                        if (option.success != null)
                        {
                            option.success(JsonMapper.ToObject<BluetoothError>(res));
                        }
                    }
                    else if (type == WechatStrLibEditorScript.CallbackTypeFail())
                    {
                        if (option.fail != null)
                        {
                            option.fail(JsonMapper.ToObject<BluetoothError>(res));
                        }
                    }
                    // From here on no further success or fail reply for this id calls anything.
                    option.success = null;
                    option.fail = null;
                }
                if (option.complete == null && option.success == null && option.fail == null)
                {
                    // After removal the id may be handed out again by GetCallbackId to a later
                    // connection request.
                    m_CreateBLEConnectionCallbacks.Remove(callbackId);
                }
            }
        }
    }
}
