/*
 * Shows its object with a UITweener played forward on every enable, and hides it by reversing the
 * tween before deactivating.
 */
using UnityEngine ;


public class BagList_Details : MonoBehaviour
{
    private UITweener Tween ;

    public Transform detailTransform ;

    // Use this for initialization
    private void Start ( )
    {
    }

    public void PlayShow ( )
    {
        gameObject . SetActive ( true ) ;
        Tween = GetComponent < UITweener > ( ) ;
        Tween . ResetToBeginning ( ) ;
        Tween . PlayForward ( ) ;
    }

    public void Hide ( )
    {
        Tween . PlayReverse ( ) ;
        // Deactivation waits 0.1 s so the reverse tween can run first.
        Invoke ( "Disable" , 0.1f ) ;
    }

    private void Disable ( )
    {
        gameObject . SetActive ( false ) ;
    }

    private void OnEnable ( )
    {
        PlayShow ( ) ;
    }
}
