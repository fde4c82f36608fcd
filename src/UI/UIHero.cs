using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// A hero as the pages show it: its dictionary data with the player's level, stars, equipment and skills.
    /// </summary>
    public class UIHero
    {
    }
}
