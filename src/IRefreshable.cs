/// <summary>
/// Contract for objects offering a normal refresh and a forced refresh.
/// </summary>
public interface IRefreshable
{
	void Refresh();
	void ForceRefresh();
}
