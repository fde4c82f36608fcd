/// <summary>
/// An object that can be put out of sight and brought back (HideTookit).
/// </summary>
public interface IHidable
{
	void Hide();

	void Show();
}
