/*
 * An empty component, with no fields or behaviour of its own.
 */
using UnityEngine;

namespace UI
{
    public class MailAnnex : MonoBehaviour
    {
    }
}
