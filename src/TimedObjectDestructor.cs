/*
 * On waking, schedules the destruction of its game object after timeOut seconds, first detaching
 * its children when asked so they stay.
 */
using System;
using UnityEngine;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut = 1.0f;
    public bool detachChildren = false;
    
    void  Awake()
    {
        Invoke("DestroyNow", timeOut);
    }

    void DestroyNow()
    {
        if (detachChildren)
        {
            transform.DetachChildren();
        }
        DestroyObject(gameObject);
    }
}
