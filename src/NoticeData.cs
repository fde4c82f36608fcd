/// <summary>
/// The notice data of an event, as ActDataKit pairs it with its load state.
/// </summary>
public class NoticeData
{
}
