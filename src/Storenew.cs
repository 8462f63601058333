/*
 * Gives each instance its own fresh StoreHandler in Awake, for other components to reach through
 * the handler field.
 */
using UnityEngine;

public class StoreNew : MonoBehaviour
{

    [HideInInspector]
    public StoreHandler handler;

    void Awake()
    {
        handler = new StoreHandler();
    }

}
