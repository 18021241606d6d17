/*
 * Starts the Android plugin once, when this component's Start runs.
 */
using TCNamespace;
using UnityEngine;

public class TCManager : MonoBehaviour
{
    void Start()
    {
        TCPlugin.Init();
    }
}
