using UnityEngine;

/// <summary>
/// Interface for defining all common methods used between the RuntimeTextureManager (SimpleTextureManager)
/// and the EditorTextureManager (BetterTextureManager)
/// </summary>
public interface ITextureManager
{
	// interface contract methods
	
	void clearEditorContextCache();
	
	void clearTextureCache();
	
	/// <summary>
	/// Only entries whose uri starts with swfPrefix are meant to go; clearTextureCache empties
	/// everything.
	/// </summary>
	void clearTextureMatchingPrefix(string swfPrefix);
	
	Material createBitmapDataFromBytes(string uri, byte[] byteData, bool readOnly);
	
	Material createBitmapDataFromTexture(string uri, Texture tex);
	
	/// <summary>
	/// Both overloads return a Material, not a Texture; the second also names the AssetBundle to
	/// read from.
	/// </summary>
	Material getBitmapData(string uri);
	
	Material getBitmapData(AssetBundle assetBundle, string uri);
	
	Material getBitmapDataFromSceneTexture(string uri, Texture tex);
	
	int getTotalTextures();
}
