// Stand-in for the mini-game host: maps the "__Internal" imports of WXSDKManagerHandler to the
// native library built from host.c, records each request, and answers it as the host does, by
// SendMessage to the handler object's <Name>Callback: first "success", then "complete".
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using LitJson;
using UnityEngine;
using WeChatWASM;

namespace MiniGame
{
    public class HostRequest
    {
        public string api;
        public string conf;
        public string callbackId;
    }

    public static class MiniGameHost
    {
        public static readonly List<HostRequest> Requests = new List<HostRequest>();

        delegate void RequestHandler(string api, string conf, string callbackId);

        [DllImport("__Internal")]
        static extern void TJHost_SetRequestHandler(RequestHandler handler);

        static readonly RequestHandler handler = OnRequest;
        static bool started;

        public static void Start()
        {
            if (started)
            {
                return;
            }
            started = true;
            var library = Path.Combine(AppContext.BaseDirectory, "libminigamehost.so");
            DllImportResolver resolver = (name, assembly, path) =>
                name == "__Internal" ? NativeLibrary.Load(library) : IntPtr.Zero;
            NativeLibrary.SetDllImportResolver(typeof(WXSDKManagerHandler).Assembly, resolver);
            NativeLibrary.SetDllImportResolver(typeof(MiniGameHost).Assembly, resolver);
            TJHost_SetRequestHandler(handler);
        }

        static void OnRequest(string api, string conf, string callbackId)
        {
            Requests.Add(new HostRequest { api = api, conf = conf, callbackId = callbackId });
            var res = JsonMapper.ToJson(new Dictionary<string, string> { { "errMsg", char.ToLower(api[0]) + api.Substring(1) + ":ok" } });
            // This stub answers every request with success and then complete, and never sends
            // fail; the real host sends fail when a call does not succeed.
            Reply(api, callbackId, WXSDKEvent.SUCCESS, res);
            Reply(api, callbackId, WXSDKEvent.COMPLETE, res);
        }

        static void Reply(string api, string callbackId, string type, string res)
        {
            var envelope = new WXJSCallback { callbackId = callbackId, type = type, res = res };
            GameObject.Find(typeof(WXSDKManagerHandler).Name)?.SendMessage(api + "Callback", JsonMapper.ToJson(envelope));
        }
    }
}
