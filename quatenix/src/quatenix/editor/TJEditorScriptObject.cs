/*
 * Holds the editor's saved settings as a ScriptableObject asset. It groups the project
 * configuration, SDK, compile and font option blocks, Unity build options, a list of PlayerPrefs
 * keys and an auto-upload flag. The option classes are [Serializable] so Unity can store them
 * inside the asset.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Diagnostics;
using System.IO.Compression;
using LitJson;
using UnityEditor;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Application = UnityEngine.Application;
using quatenix.editor;

namespace quatenix.editor
{
	[Serializable]
	public class SDKOptions
	{
		/// <summary>
		/// Off unless set in the asset.
		/// </summary>
		public bool PreloadTJFont = false;
	}

	/// <summary>
	/// Compile flags of the editor asset, mapped to build options by UnityUtil.GetBuildOptions.
	/// </summary>
	[Serializable]
	public class CompileOptions
	{
		public bool DevelopBuild;
		public bool AutoProfile;
		public bool ScriptDebugging;
		public bool ScriptOnly;
		public bool CleanBuild;
	}

	/// <summary>
	/// Has no fields yet, so it serializes as an empty block.
	/// </summary>
	[Serializable]
	public class FontOptions
	{
	}

	public class TJEditorScriptObject : ScriptableObject
	{
		public TJProjectConf ProjectConf;

		public SDKOptions SDKOptions;

		// 特化编译设置
		public CompileOptions CompileOptions;
		
		public FontOptions FontOptions;

		public BuildOptions buildOptions;

		/// <summary>
		/// Initialized to an empty list, so a newly created instance never holds null here.
		/// </summary>
		public List<string> PlayerPrefsKeys = new List<string>();
		
		/// <summary>
		/// Defaults to true on a new instance.
		/// </summary>
		public bool AutoUploadOnBuild = true;

	}
}
