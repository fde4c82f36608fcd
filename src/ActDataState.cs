/// <summary>
/// Load status values: none, loading, loaded successfully, or failed to load.
/// </summary>
public enum ActDataState
{
	NONE,
	LOADING,
	LOAD_SUCCESS,
	LOAD_FAIL
}
