namespace UI
{
    /// <summary>
    /// Called with the two amounts a station or recall reply carries (useAcq, campAcq).
    /// </summary>
    public delegate void UpdateUI2(int useAcq, int campAcq);
}
