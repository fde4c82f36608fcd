/*
 * Turns a side plus a relative target type into an absolute camp.
 */
namespace Battle{
    public static class CampTool{

        /// <summary>
        /// For PLAYER or RIVAL, ALL maps to BOTH, ENERMY maps to the other side and FRIEND maps to
        /// the same side; e.g. RIVAL with ENERMY gives PLAYER. Any other side or target type falls
        /// through to NONE.
        /// </summary>
        public static CampType GetCamp(CampType me,TargetType tp)
        {
            if(me==CampType.PLAYER)
            {
                switch(tp)
                {
                case TargetType.ALL:
                    return CampType.BOTH;
                case TargetType.ENERMY:
                    return CampType.RIVAL;
                case TargetType.FRIEND:
                    return CampType.PLAYER;
                }
            }
            else if(me==CampType.RIVAL)
            {
                switch(tp)
                {
                case TargetType.ALL:
                    return CampType.BOTH;
                case TargetType.ENERMY:
                    return CampType.PLAYER;
                case TargetType.FRIEND:
                    return CampType.RIVAL;
                }
            }
            return CampType.NONE;
        }

        /// <summary>
        /// Swaps PLAYER and RIVAL; BOTH, NONE or any other value returns NONE.
        /// </summary>
        public static CampType Reverse(CampType current)
        {
            if(current==CampType.PLAYER)
                return CampType.RIVAL;
            else if(current==CampType.RIVAL)
                return CampType.PLAYER;
            return CampType.NONE;
        }
    }
}
