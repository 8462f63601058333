// Stand-in for the Bazaar in-app billing plugin. The store only creates it; no purchase ever
// succeeds here.
using UnityEngine;

public class StoreHandler : MonoBehaviour { }
