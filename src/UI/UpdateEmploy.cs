namespace UI
{
    /// <summary>
    /// Called when a hired hero's data has come.
    /// </summary>
    public delegate void UpdateEmploy(UIEmploy employ);
}
