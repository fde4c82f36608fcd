/*
 * Contract to move an object to a 2D position, directly or as a coroutine.
 */
using System.Collections;
using UnityEngine;

public interface IReposition
{
    IEnumerator Reposition_IEnumerator(Vector2 pos);
    void Reposition(Vector2 pos);
}
