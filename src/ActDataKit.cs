/*
 * Pairs a NoticeData with an ActDataState in two public fields.
 */
using UnityEngine;

public class ActDataKit
{
    public ActDataKit()
    {
    }

    public NoticeData noticeData;
    public ActDataState actDataState;
}
