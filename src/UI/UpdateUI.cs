namespace UI
{
    /// <summary>
    /// Called when a mercenary reply has filled UIEmploy's lists.
    /// </summary>
    public delegate void UpdateUI();
}
