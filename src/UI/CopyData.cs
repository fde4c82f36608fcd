namespace UI
{
    /// <summary>
    /// A stage (copy) of a chapter.
    /// </summary>
    public class CopyData
    {
        public int ID;
        // The stage's number in its chapter (Dict_Copy.OrderId), shown on its button.
        public int nameID;
        // Stars won; 0 until the stage is passed.
        public int star;
        // Whether the stage can be entered.
        public bool Enabled;
        // The chapter holding this stage.
        public ChapterData Chapter;
    }
}
