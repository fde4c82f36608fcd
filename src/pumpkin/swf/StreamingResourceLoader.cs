/*
 * Supplies materials for SWF bitmaps. Standard resource loads go to impl_getMaterial, which takes
 * the texture from the context's asset bundle, a matching scene texture, or the texture manager by
 * URL. Per-SWF asset bundle loads return a cached material, or else a placeholder material with
 * the load queued in streamlist. In play mode, a coroutine started by init takes entries off that
 * queue, loads each PNG from streamingAssetsPath with WWW and sets it as the material's main
 * texture. editorProcessLoadQueue advances the same queue one step per call. init runs lazily on
 * the first getMaterial call.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using pumpkin.display;
using pumpkin.geom;

namespace pumpkin.swf
{
	public class StreamingResourceLoader: BuiltinResourceLoader
	{
		public enum StreamType
		{
			ResourceLoad
		}

		public class AssetBundleLoad
		{
			public string assetBundleUrl;
			public AssetBundle assetBundle;		
			public WWW loader;
			public List<StreamTextureLoadInfo> streamlist = new List<StreamTextureLoadInfo>();
		}

		public class StreamTextureLoadInfo
		{
			public string afile;
			public WWW wwwLoader;
			public Material material;
		}

		public string streamingAssetsPath;
		public int streamingBandwidth = 8;
		/// <summary>
		/// Seconds to wait after each loaded texture. Zero or less waits for the end of the frame
		/// instead.
		/// </summary>
		public float streamingLoadPollPeriod = 0;

		public BitmapData loadingBitmapData;
		public Material loadingTextureMaterial;
		public Texture poweredByTexture;

		/// <summary>
		/// First-in, first-out queue shared by the coroutine and editorProcessLoadQueue. Entries
		/// are taken from index 0.
		/// </summary>
		public List<StreamTextureLoadInfo> streamlist = new List<StreamTextureLoadInfo>();

		/// <summary>
		/// Works one step per call on the head entry. The first call starts a WWW for
		/// Assets/StreamingAssets/&lt;afile&gt;.png. Later calls remove the entry once it is done
		/// or has an error, and on success assign the texture, so the caller must poll this
		/// repeatedly.
		/// </summary>
		public void editorProcessLoadQueue()
		{
			if(streamlist.Count > 0)
			{
				StreamTextureLoadInfo info = streamlist[0];

				if(info.wwwLoader != null)
				{
					if(info.wwwLoader.isDone || info.wwwLoader.error != null)
						streamlist.RemoveAt(0);

					if(info.wwwLoader.isDone && info.wwwLoader.error != null)
					{
						Debug.LogError("StreamResourceLoader Texture load failed: " + info.afile + ", error: " + info.wwwLoader.error);
					}
					else if(info.wwwLoader.isDone)
					{
						info.material.mainTexture = info.wwwLoader.texture;
					}
				}
				else
				{
					Debug.Log("LOAD editorProcessLoadQueue[" + streamlist.Count + "]: " + info.afile);
					string file = "file://" + UnityEngine.Application.dataPath + "/StreamingAssets/" + info.afile + ".png";
					info.wwwLoader = new WWW(file);
				}
			}
		}

		/// <summary>
		/// Any load type other than ResourceStandard or AssetBundlePerSwf returns null, which makes
		/// applyToSprite stop drawing. For AssetBundlePerSwf, the key is swfFile + uri. A cached
		/// non-null material is returned as it is; otherwise a deferred material built with
		/// poweredByTexture is returned at once and its real texture arrives when the queued entry
		/// loads.
		/// </summary>
		public override Material getMaterial(MovieClipPlayer currentPlayer, SwfAssetContext instance, DisplayObjectInfo displayInfo, BitmapAssetInfo bmpassetinfo)
		{
			// poweredByTexture is null only until init has run, so this makes init lazy.
			if(poweredByTexture == null)
			{
				init();
			}

			string fileName = instance.swfFile + bmpassetinfo.uri;

			if(instance.loadType == SwfAssetContext.LoadType.ResourceStandard)
			{
				return impl_getMaterial(currentPlayer, instance, displayInfo, bmpassetinfo);
			}
			else if(instance.loadType != SwfAssetContext.LoadType.AssetBundlePerSwf)
			{
				return null;
			}

			if(TextureManager.managerInstance.bitmapdatamaterialdict.ContainsKey(fileName) && TextureManager.managerInstance.bitmapdatamaterialdict[fileName] != null)
			{
				return TextureManager.managerInstance.bitmapdatamaterialdict[fileName];
			}

			Material material = TextureManager.managerInstance.getBitmapDataDeferred(fileName, poweredByTexture);

			StreamTextureLoadInfo info = new StreamTextureLoadInfo();

			info.afile = fileName;
			info.material = material;
			// A second request for the same material is dropped by queueStreamTextureLoadInfo.
			queueStreamTextureLoadInfo(info);

			return material;
		}
		
		/// <summary>
		/// Order of sources: the context's asset bundle, then scene textures when
		/// batchloadTextureInScene is set, then the texture manager by URL. A scene texture matches
		/// only on an equal URL with a non-null texture, and the first match wins.
		/// </summary>
		public virtual Material impl_getMaterial(MovieClipPlayer currentPlayer, SwfAssetContext instance, DisplayObjectInfo displayInfo, BitmapAssetInfo bmpassetinfo)
		{
			if(instance.assetBundle != null)
			{
				return instance.textureManager.getBitmapData(instance.assetBundle, fixAssetBundleUri(instance.swfFile + bmpassetinfo.uri));
			}
			else
			{
				string fileUrl = instance.swfFile + bmpassetinfo.uri;

				if(batchloadTextureInScene && sceneTextures != null)
				{
					for(int i = 0; i < sceneTextures.Length; ++i)
					{
						if(sceneTextures[i].textureUrl == fileUrl && sceneTextures[i].sceneTexture != null)
						{
							return instance.textureManager.getBitmapDataFromSceneTexture(fileUrl, sceneTextures[i].sceneTexture);
						}
					}
				}

				return instance.textureManager.getBitmapData(fileUrl);
			}
		}

		/// <summary>
		/// Coroutine: each run counts only textures it actually assigned. Skipped or failed entries
		/// don't count toward streamingBandwidth.
		/// </summary>
		[System.Diagnostics.DebuggerHiddenAttribute()]
		private IEnumerator OnStreamSim()
		{
			int loadedTextureCount = 0;
			// One run loads at most streamingBandwidth textures (8 by default). While the queue
			// is empty it waits a frame and checks again.
			while(loadedTextureCount < streamingBandwidth)
			{
				if(streamlist.Count == 0)
				{
					yield return null;
					continue;
				}

				StreamTextureLoadInfo info = streamlist[0];

				// The entry is removed before loading, so a failed load is not retried.
				streamlist.RemoveAt(0);

				string file = Path.Combine(streamingAssetsPath, info.afile + ".png");
				WWW loader = new WWW(file);
				
				Debug.Log("Load: " + file);

				// Suspends until the WWW request completes.
				yield return loader;

				if(loader.error != null)
				{
					Debug.LogError("StreamResourceLoader www load failed: " + file);
				}

				if(loader.texture == null)
				{
					Debug.LogError("StreamResourceLoader Texture load failed: " + file);
					// A missing texture or material skips the entry, and the remaining entries
					// are still loaded.
					continue;
				}

				if(info.material == null)
				{
					Debug.LogError("StreamResourceLoader Internal error, material is invalid for associated url : " + file + ", got " + info.material);
					continue;
				}

				info.material.mainTexture = loader.texture;

				loadedTextureCount++;

				if(streamingLoadPollPeriod > 0)
				{
					yield return new WaitForSeconds(streamingLoadPollPeriod);
				}
				else
				{
					yield return new WaitForEndOfFrame();
				}
			}

			// A new run handles the entries still queued and those queued later.
			UniSWFRuntimeManagerBehaviour.instance.StartCoroutine(OnStreamSim());
			yield break;
		}

		/// <summary>
		/// Duplicates are detected by material reference, not by file name. Queuing a second entry
		/// whose material is already queued does nothing.
		/// </summary>
		public virtual void queueStreamTextureLoadInfo(StreamTextureLoadInfo info)
		{
			for(int i = 0; i < streamlist.Count; ++i)
			{
				if(streamlist[i].material == info.material)
				{
					return;
				}
			}

			Debug.Log("queueStreamTextureLoadInfo " + info.afile);
			streamlist.Add(info);
		}

		/// <summary>
		/// Creates a TextureManager if none exists yet. It builds an 8x8 BitmapData, filled magenta
		/// and then cleared to transparent, whose texture becomes the placeholder poweredByTexture
		/// and the loading material's texture.
		/// </summary>
		public void init()
		{
			if(TextureManager.managerInstance == null)
			{
				new TextureManager();
			}

		    loadingBitmapData = new BitmapData(8, 8, true, new Color(1.0f, 0, 1.0f, 1), BitmapDataTextureMode.Padd);
			poweredByTexture = loadingBitmapData.texture;
			loadingBitmapData.clear(Color.clear, true);
			
		    loadingTextureMaterial = new Material(TextureManager.internalBuiltinMaterialShader);
			loadingTextureMaterial.mainTexture = loadingBitmapData.texture;
			
			// Outside play mode no coroutine starts, so the queue advances only through
			// editorProcessLoadQueue.
			if(UnityEngine.Application.isPlaying)
			{
				UniSWFRuntimeManagerBehaviour.instance.StartCoroutine(OnStreamSim());
			}
			
			if(UnityEngine.Application.isEditor)
			{
				// The editor reads straight from the project's Assets/StreamingAssets folder.
				streamingAssetsPath = "file://" + UnityEngine.Application.dataPath + "/StreamingAssets";
			}
			else if(UnityEngine.Application.platform == RuntimePlatform.WindowsPlayer || UnityEngine.Application.platform == RuntimePlatform.OSXPlayer || UnityEngine.Application.platform == RuntimePlatform.LinuxPlayer)
			{
				streamingAssetsPath = "file://" + UnityEngine.Application.streamingAssetsPath;
			}
			else
			{
				streamingAssetsPath = UnityEngine.Application.streamingAssetsPath;
			}
		}
	}
}
