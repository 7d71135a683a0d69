/*
 * Holding X turns the assigned object about its local up axis one way and Z the other, at Speed
 * degrees per second.
 */
using UnityEngine;

public partial class RotateTower : MonoBehaviour {
    public GameObject obj;
  public float Speed = 40F;
    void Update () {
        if (Input.GetKey (KeyCode.X)) {
            obj.transform.Rotate (Vector3.up, Speed * Time.deltaTime);
        }

        if (Input.GetKey (KeyCode.Z)) {
            obj.transform.Rotate (Vector3.up, -Speed * Time.deltaTime);
        }
    }
}
