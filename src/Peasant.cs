/*
 * Coroutine stepping the object along its forward vector once per frame, five times.
 */
using System.Collections;
using UnityEngine;

public class Peasant : MonoBehaviour
{
    public IEnumerator WalkIn()
    {
        for (int step = 0; step < 5; step++)
        {
            transform.position += transform.forward;
            yield return null;
        }
    }
}
