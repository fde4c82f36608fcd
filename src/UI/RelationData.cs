using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// A relation (缘) of a hero: it holds when all its heroes are in one team.
    /// </summary>
    public class RelationData
    {
        /// <summary>
        /// Hero id to the relations of that hero.
        /// </summary>
        public static Dictionary<int, List<RelationData>> mID_Relation = new Dictionary<int, List<RelationData>>();

        public List<RelationHero> RelatinHero = new List<RelationHero>();

        /// <summary>
        /// The ids of the heroes the relation needs, each once.
        /// </summary>
        public List<int> GetAllNeedHeroId()
        {
            List<int> ids = new List<int>();
            foreach (RelationHero hero in RelatinHero)
            {
                if (!ids.Contains(hero.RelatinHeroId))
                {
                    ids.Add(hero.RelatinHeroId);
                }
            }
            return ids;
        }

        /// <summary>
        /// The name the team shows for the relation.
        /// </summary>
        public string relationName;
    }
}
