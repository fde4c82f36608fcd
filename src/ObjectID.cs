/*
 * A Unity component that holds an integer id, which is -1 until SetID assigns one.
 */
using UnityEngine;

public class ObjectID : MonoBehaviour
{
    public int id = -1;
    public ObjectID()
    {
    }

    public void SetID(int id)
    {
        this.id = id;
    }

    public int GetID()
    {
        return id;
    }
}
