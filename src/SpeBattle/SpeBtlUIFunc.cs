namespace SpeBattle
{
    /// <summary>
    /// A screen step that the special battle's states call.
    /// </summary>
    public delegate void SpeBtlUIFunc();
}
