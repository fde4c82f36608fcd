// Replacement of uniSWF's asset side (namespace pumpkin.swf) as the stand-in of a renderer: a swf's context with its
// bitmaps, the loader that gives a bitmap's material, the texture manager's cache of materials by uri, and the
// behaviour that runs the plug-in's coroutines. Materials hold blank textures; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace pumpkin.swf
{
	public class AssetBaseInfo
	{
		public int type;
	}

	public class BitmapAssetInfo : AssetBaseInfo
	{
		public Material material;
		public string uri;
	}

	public class TransformInfo
	{
	}

	public class SwfAssetContext
	{
		public enum LoadType
		{
			ResourceStandard,
			AssetBundlePerSwf
		}

		public string swfFile;
		public LoadType loadType;
		public AssetBundle assetBundle;
		public ITextureManager textureManager;
		public BuiltinResourceLoader ias;
		public Dictionary<int, BitmapAssetInfo> bitmaps = new Dictionary<int, BitmapAssetInfo>();

		public BitmapAssetInfo getBitmapInfoByCid(int cid)
		{
			return bitmaps[cid];
		}
	}

	public class BuiltinResourceLoader
	{
		public class SceneTexture
		{
			public string textureUrl;
			public Texture sceneTexture;
		}

		public bool batchloadTextureInScene;
		public SceneTexture[] sceneTextures;

		/// <summary>The bitmap's material from the swf's texture manager.</summary>
		public virtual Material getMaterial(MovieClipPlayer currentPlayer, SwfAssetContext instance, DisplayObjectInfo displayInfo, BitmapAssetInfo bmpassetinfo)
		{
			return instance.textureManager.getBitmapData(instance.swfFile + bmpassetinfo.uri);
		}

		/// <summary>An asset bundle names a texture by its uri without the swf's extension.</summary>
		public string fixAssetBundleUri(string uri)
		{
			return uri.Replace(".swf", "");
		}
	}

	public class TextureManager : ITextureManager
	{
		public static TextureManager managerInstance;
		public static Shader internalBuiltinMaterialShader = new Shader();

		public Dictionary<string, Material> bitmapdatamaterialdict = new Dictionary<string, Material>();

		public TextureManager()
		{
			managerInstance = this;
		}

		/// <summary>A material for uri showing tex until its own texture is set.</summary>
		public Material getBitmapDataDeferred(string uri, Texture tex)
		{
			return createBitmapDataFromTexture(uri, tex);
		}

		public void clearEditorContextCache()
		{
		}

		public void clearTextureCache()
		{
			bitmapdatamaterialdict.Clear();
		}

		public void clearTextureMatchingPrefix(string swfPrefix)
		{
			foreach (string uri in new List<string>(bitmapdatamaterialdict.Keys))
			{
				if (uri.StartsWith(swfPrefix))
				{
					bitmapdatamaterialdict.Remove(uri);
				}
			}
		}

		public Material createBitmapDataFromBytes(string uri, byte[] byteData, bool readOnly)
		{
			Texture2D tex = new Texture2D(0, 0, TextureFormat.ARGB32, false);
			tex.LoadImage(byteData);
			return createBitmapDataFromTexture(uri, tex);
		}

		public Material createBitmapDataFromTexture(string uri, Texture tex)
		{
			Material material = new Material(internalBuiltinMaterialShader);
			material.mainTexture = tex;
			bitmapdatamaterialdict[uri] = material;
			return material;
		}

		/// <summary>The material of uri, a blank texture from Resources the first time.</summary>
		public Material getBitmapData(string uri)
		{
			Material material;
			if (!bitmapdatamaterialdict.TryGetValue(uri, out material))
			{
				material = createBitmapDataFromTexture(uri, Resources.Load<Texture2D>(uri));
			}
			return material;
		}

		public Material getBitmapData(AssetBundle assetBundle, string uri)
		{
			return getBitmapData(uri);
		}

		public Material getBitmapDataFromSceneTexture(string uri, Texture tex)
		{
			return createBitmapDataFromTexture(uri, tex);
		}

		public int getTotalTextures()
		{
			return bitmapdatamaterialdict.Count;
		}
	}

	/// <summary>The plug-in's behaviour on its own object, which runs its coroutines.</summary>
	public class UniSWFRuntimeManagerBehaviour : MonoBehaviour
	{
		private static UniSWFRuntimeManagerBehaviour current;

		public static UniSWFRuntimeManagerBehaviour instance
		{
			get
			{
				if (current == null)
				{
					current = new GameObject("UniSWFRuntimeManager").AddComponent<UniSWFRuntimeManagerBehaviour>();
				}
				return current;
			}
		}
	}
}

namespace pumpkin.swf.vm
{
	public class SimpleActionOP
	{
	}
}
