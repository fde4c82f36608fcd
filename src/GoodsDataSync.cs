/*
 * Sends a refresh-goods request with message id 10265 over the HTTP layer and routes the reply to
 * SyncAllGoodsCallback, which gets the packet and a success flag and returns early when the send
 * failed.
 */
using Com.Cyvenex.H1.Communication;

public static class GoodsDataSync
{
    public static void SyncAllGoods()
    {
        CSRefreshGoods req = new CSRefreshGoods();
        req.type = 0;//0所有物品1单个物品
        NetWork.Layer.HTTPManager.Instance.Send(10265, req, SyncAllGoodsCallback);
    }

    public static void SyncAllGoodsCallback(NetWork.Layer.Packet pkt, bool succ)
    {
        if (!succ)
        {
            return;
        }
    }

    public static void SyncGoodsById()
    {
        CSRefreshGoods req = new CSRefreshGoods();
        req.type = 0;//0所有物品1单个物品
        NetWork.Layer.HTTPManager.Instance.Send(10265, req, SyncAllGoodsCallback);
    }
}
