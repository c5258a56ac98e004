/*
 * Unity component whose gizmo callback sets the gizmo colour to yellow but draws nothing itself.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DrawWaypoints : MonoBehaviour
{
    public DrawWaypoints()
    {
    }

    public virtual void OnDrawGizmos()
    {
        Gizmos.color = Color.yellow;
    }

    public virtual void Main()
    {
    }
}
