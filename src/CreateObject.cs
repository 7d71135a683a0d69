/*
 * Releasing C destroys the assigned object and spawns a copy of the prefab at the prefab's own
 * position, unrotated.
 */
using UnityEngine;

public partial class CreateObject : MonoBehaviour {
    public GameObject obj;
    public GameObject objects;
    void Update () {
        if (Input.GetKeyUp (KeyCode.C)) {
            Destroy(obj);

            Instantiate (objects, objects.transform.position, Quaternion.identity);
        }
    }
}
