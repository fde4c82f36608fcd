/*
 * Declares two static PvP-over handlers, one taking data and one a packet with a success flag,
 * whose bodies are empty.
 */
using UnityEngine;

using NetWork.Layer;
using NetWork;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class PvpResult
    {
        public static void OnPvpOverHandler(object data)
        {
        }

        public static void OnPvpOverHandlerCallback(Packet packet, bool success)
        {

        }
    }
}
