/*
 * Exercises WXSDKManagerHandler's request and callback bookkeeping through MiniGameHost, using one
 * request kind from each handler file listed in Files. Each test builds an option whose success,
 * fail and complete delegates all feed a Probe, then sends it. The host then either answers the
 * handler named WXSDKManagerHandler at once, or, with a handler from Unanswered, the test plays
 * the replies itself by calling the handler's Callback method with a WXJSCallback JSON envelope.
 * Pending reads the handler's private per-API callback table, so the tests check both which
 * delegates ran and when an entry is dropped. The instance, Application.isPlaying and the host's
 * request list are shared static state, so each test reads only the requests it added itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MiniGame;
using UnityEngine;
using WeChatWASM;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Records which handler ran, with the type its result was parsed into.
    /// </summary>
    public class Probe
    {
        /// <summary>
        /// Entries are kept in the order the handlers ran, and the tests compare the whole
        /// sequence, so that order is part of what they check.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// The generic methods convert to whatever Action field each option declares, so one Probe
        /// serves every option type. GetType().Name records the runtime type the reply was parsed
        /// into, not the declared T.
        /// </summary>
        public void Success<T>(T res) => Calls.Add("success:" + res.GetType().Name);
        public void Fail<T>(T res) => Calls.Add("fail:" + res.GetType().Name);
        public void Complete<T>(T res) => Calls.Add("complete:" + res.GetType().Name);
    }

    public class HandlerTests
    {
        /// <summary>
        /// Each suffix becomes one object[] row for xUnit MemberData, and the same list drives the
        /// loop in the Fact below. The ".methods" suffix has no case of its own and falls to the
        /// default branch in Send.
        /// </summary>
        public static IEnumerable<object[]> Files => new[] { ".2", ".3", ".4", ".5", ".methods" }.Select(f => new object[] { f });

        /// <summary>
        /// One request kind of each WXSDKManagerHandler file: sends it with the probe's handlers
        /// and gives its API name, its reply method, the option sent and the success result type.
        /// </summary>
        static (string api, Action<string> reply, object option, string successType) Send(string file, WXSDKManagerHandler h, Probe p)
        {
            // Each case returns the handler's Callback method as a delegate bound to this handler,
            // so a test can feed replies without knowing which API it sent.
            switch (file)
            {
                case ".2":
                    var addCard = new AddCardOption { success = p.Success, fail = p.Fail, complete = p.Complete };
                    h.AddCard(addCard);
                    return ("AddCard", h.AddCardCallback, addCard, nameof(AddCardSuccessCallbackResult));
                case ".3":
                    var battery = new GetBatteryInfoOption { success = p.Success, fail = p.Fail, complete = p.Complete };
                    h.GetBatteryInfo(battery);
                    return ("GetBatteryInfo", h.GetBatteryInfoCallback, battery, nameof(GetBatteryInfoSuccessCallbackResult));
                case ".4":
                    var bluetooth = new OpenBluetoothAdapterOption { success = p.Success, fail = p.Fail, complete = p.Complete };
                    h.OpenBluetoothAdapter(bluetooth);
                    // For the Bluetooth request the success type is BluetoothError, and the tests
                    // below expect the same type for its fail and complete results, where the
                    // other kinds use GeneralCallbackResult.
                    return ("OpenBluetoothAdapter", h.OpenBluetoothAdapterCallback, bluetooth, nameof(BluetoothError));
                case ".5":
                    var toast = new ShowToastOption { success = p.Success, fail = p.Fail, complete = p.Complete };
                    h.ShowToast(toast);
                    return ("ShowToast", h.ShowToastCallback, toast, nameof(GeneralCallbackResult));
                default:
                    var network = new GetNetworkTypeOption { success = p.Success, fail = p.Fail, complete = p.Complete };
                    h.GetNetworkType(network);
                    return ("GetNetworkType", h.GetNetworkTypeCallback, network, nameof(GetNetworkTypeSuccessCallbackResult));
            }
        }

        /// <summary>
        /// Builds the reply the host would send: the request's callback id, the event type
        /// (success, fail or complete), and res as an inner JSON string that carries an extra array
        /// field beside errMsg.
        /// </summary>
        static string Envelope(string id, string type) =>
            LitJson.JsonMapper.ToJson(new WXJSCallback { callbackId = id, type = type, res = "{\"errMsg\":\"test\",\"extra\":[1]}" });

        /// <summary>
        /// Counts the private m_&lt;api&gt;Callbacks field through ICollection, so any dictionary
        /// or list type works; for "AddCard" it reads m_AddCardCallbacks. If that field is renamed,
        /// GetField gives null and the call throws.
        /// </summary>
        static int Pending(WXSDKManagerHandler h, string api) =>
            ((ICollection)typeof(WXSDKManagerHandler).GetField("m_" + api + "Callbacks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(h)).Count;

        /// <summary>
        /// A handler that the host does not answer (its object has another name), so the test
        /// plays the host's replies itself.
        /// </summary>
        static WXSDKManagerHandler Unanswered()
        {
            // Each call makes a new GameObject and component, so every test starts with empty
            // callback tables. Earlier objects stay in GameObject's live list.
            Application.isPlaying = true;
            MiniGameHost.Start();
            return new GameObject("unanswered").AddComponent<WXSDKManagerHandler>();
        }

        [Fact]
        public void InstanceExistsOnlyInPlayModeAndIsMadeOnce()
        {
            // s_Instance is saved and cleared so that Instance has to try to create the handler
            // while isPlaying is false. The test expects null and an error mentioning play mode,
            // then puts the saved value back so later tests keep their instance.
            var field = typeof(WXSDKManagerHandler).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static);
            var existing = field.GetValue(null);
            field.SetValue(null, null);
            Application.isPlaying = false;
            WXSDKManagerHandler outside = null;
            var errors = EditorHost.CaptureErrors(() => outside = WXSDKManagerHandler.Instance);
            Assert.Null(outside);
            Assert.Contains("play mode", errors);
            field.SetValue(null, existing);

            // With play mode on, Instance must give one object whose GameObject is named
            // WXSDKManagerHandler and can be found by that name, since replies are sent to that
            // object by its name.
            Application.isPlaying = true;
            MiniGameHost.Start();
            var handler = WXSDKManagerHandler.Instance;
            Assert.Same(handler, WXSDKManagerHandler.Instance);
            Assert.Equal("WXSDKManagerHandler", handler.gameObject.name);
            Assert.Same(handler.gameObject, GameObject.Find("WXSDKManagerHandler"));
            // Env and cloud are each compared with themselves to check that each is made once and
            // then reused.
            Assert.Same(WXSDKManagerHandler.Env, WXSDKManagerHandler.Env);
            Assert.Same(WXSDKManagerHandler.cloud, WXSDKManagerHandler.cloud);

            // PluginCachePath is expected to create its folder on the first read only. After the
            // folder is deleted, a second read gives the same path without making the folder
            // again.
            var cache = WXSDKManagerHandler.PluginCachePath;
            Assert.True(Directory.Exists(cache));
            Directory.Delete(cache);
            Assert.Equal(cache, WXSDKManagerHandler.PluginCachePath);
            Assert.False(Directory.Exists(cache));
        }

        [Fact]
        public void OneRequestOfEachFileGoesToTheHostAndItsRepliesReachTheHandlers()
        {
            Application.isPlaying = true;
            MiniGameHost.Start();
            var handler = WXSDKManagerHandler.Instance;
            // The shared Instance is answered during the send itself: by the time Send returns,
            // success and complete have both run and the entry is already gone.
            foreach (var file in Files.Select(f => (string)f[0]))
            {
                var probe = new Probe();
                var (api, reply, option, successType) = Send(file, handler, probe);
                var request = MiniGameHost.Requests.Last();
                Assert.Equal(api, request.api);
                // The request's conf shows the delegate fields as null, so no delegates go to the
                // host. The asserts below show the option's own delegates are still set after
                // sending.
                Assert.Equal("{\"success\":null,\"fail\":null,\"complete\":null}", request.conf);
                var completeType = file == ".4" ? nameof(BluetoothError) : nameof(GeneralCallbackResult);
                Assert.Equal(new[] { "success:" + successType, "complete:" + completeType }, probe.Calls);
                Assert.NotNull(option.GetType().GetField("success").GetValue(option));
                Assert.NotNull(option.GetType().GetField("complete").GetValue(option));
                Assert.Equal(0, Pending(handler, api));

                // A late reply for an id whose entry was already removed changes nothing, so Calls
                // stays at two.
                reply(Envelope(request.callbackId, "success"));
                Assert.Equal(2, probe.Calls.Count);
            }
        }

        [Theory]
        [MemberData(nameof(Files))]
        public void FailRunsOnceAndTheEntryGoesWhenCompleteHasCome(string file)
        {
            var handler = Unanswered();
            var probe = new Probe();
            var (api, reply, _, _) = Send(file, handler, probe);
            var id = MiniGameHost.Requests.Last().callbackId;
            var failType = file == ".4" ? nameof(BluetoothError) : nameof(GeneralCallbackResult);

            // Fail runs fail, and the success that follows for the same id is ignored, yet the
            // entry stays until complete arrives; a second complete does nothing. For ".2" the
            // calls are fail:GeneralCallbackResult then complete:GeneralCallbackResult, and the
            // pending count goes 1, 1, 0.
            reply(Envelope(id, "fail"));
            reply(Envelope(id, "success"));
            Assert.Equal(new[] { "fail:" + failType }, probe.Calls);
            Assert.Equal(1, Pending(handler, api));
            reply(Envelope(id, "complete"));
            reply(Envelope(id, "complete"));
            Assert.Equal(new[] { "fail:" + failType, "complete:" + failType }, probe.Calls);
            Assert.Equal(0, Pending(handler, api));
        }

        [Theory]
        [MemberData(nameof(Files))]
        public void CompleteFirstKeepsTheEntryUntilSuccess(string file)
        {
            var handler = Unanswered();
            var probe = new Probe();
            var (api, reply, _, successType) = Send(file, handler, probe);
            var id = MiniGameHost.Requests.Last().callbackId;

            // A complete that arrives first runs complete but keeps the entry, since neither
            // success nor fail has come yet. The success that follows runs as the second call and
            // removes the entry.
            reply(Envelope(id, "complete"));
            Assert.Equal(1, Pending(handler, api));
            reply(Envelope(id, "success"));
            Assert.Equal(2, probe.Calls.Count);
            Assert.Equal("success:" + successType, probe.Calls[1]);
            Assert.Equal(0, Pending(handler, api));
        }

        [Theory]
        [MemberData(nameof(Files))]
        public void EmptyEarlyAndUnknownRepliesAreIgnored(string file)
        {
            var probe = new Probe();
            var handler = Unanswered();
            var beforeAnyRequest = Unanswered();
            var (api, reply, _, _) = Send(file, handler, probe);
            // beforeAnyRequest has sent nothing, so an envelope carrying the other handler's id
            // must find no entry there. The empty, null and unknown-id replies sent next to the
            // real handler must neither reach the probe nor drop its one pending entry.
            beforeAnyRequest.gameObject.SendMessage(api + "Callback", Envelope(MiniGameHost.Requests.Last().callbackId, "success"));
            reply("");
            reply(null);
            reply(Envelope("no such id", "success"));
            Assert.Empty(probe.Calls);
            Assert.Equal(1, Pending(handler, api));
        }

        [Fact]
        public void PendingRequestsOfOneKindGetDistinctIds()
        {
            var handler = Unanswered();
            var before = MiniGameHost.Requests.Count;
            // This handler is not answered, so all thirty AddCard requests stay pending. Each must
            // get its own id, and the table must hold all 30 entries.
            for (var i = 0; i < 30; i++)
            {
                handler.AddCard(new AddCardOption { complete = _ => { } });
            }
            var ids = MiniGameHost.Requests.Skip(before).Select(r => r.callbackId).ToList();
            Assert.Equal(30, ids.Distinct().Count());
            Assert.Equal(30, Pending(handler, "AddCard"));
        }
    }
}
