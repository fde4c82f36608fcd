namespace UI
{
    /// <summary>
    /// The hero picker page "SelectHero".
    /// </summary>
    public class SelectHeroCtrl
    {
        /// <summary>
        /// The page options for a fight of the given type, e.g. "type=19&amp;id=0" for a PVP fight.
        /// </summary>
        public static string GetOption(int type, int id)
        {
            return "type=" + type + "&id=" + id;
        }
    }
}
