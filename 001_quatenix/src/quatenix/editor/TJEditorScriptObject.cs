using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Diagnostics;
using System.IO.Compression;
using LitJson;
using UnityEditor;
using UnityEditor.Callbacks;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Application = UnityEngine.Application;
using quatenix.editor;

namespace quatenix.editor
{
	/// <summary>
	/// Serialized inside the stored project asset, so field names are part of the saved data;
	/// renaming one drops its stored value.
	/// </summary>
	[Serializable]
	public class SDKOptions
	{
		public bool PreloadTJFont = false;
	}

	/// <summary>
	/// Project-level export settings asset; loaded, created and cached by UnityUtil.GetEditorConf.
	/// </summary>
	public class TJEditorScriptObject : ScriptableObject
	{
		public TJProjectConf ProjectConf;

		public SDKOptions SDKOptions;

		// 特化编译设置
		public CompileOptions CompileOptions;
		
		public FontOptions FontOptions;

		public BuildOptions buildOptions;

		public List<string> PlayerPrefsKeys = new List<string>();
		
		public bool AutoUploadOnBuild = true;

	}
}
