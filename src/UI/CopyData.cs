namespace UI
{
    /// <summary>
    /// A stage (copy) of a chapter.
    /// </summary>
    public class CopyData
    {
    }
}
