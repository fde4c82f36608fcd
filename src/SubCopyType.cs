public enum SubCopyType
{
    // 副本子类型
    NONE, // 无
    /// <summary>
    /// Normal and elite use the same PASS, NEW, UNOPEN order, so each elite value is its normal
    /// value plus 3.
    /// </summary>
    NORMAL_COPY_PASS, //普通副本已经全通了 
    NORMAL_COPY_NEW,  //普通副本有新的关卡
    NORMAL_COPY_UNOPEN, // 普通副本未开通
    ELITE_COPY_PASS,     // 精英已经全通了 
    ELITE_COPY_NEW,     //精英副本有新的关卡
    ELITE_COPY_UNOPEN,  //精英副本未开通
}
