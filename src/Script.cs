/*
 * Drives the assigned object tank-style: W/Up and S/Down move it along its local forward axis, and
 * D/Right and A/Left turn it about its local up axis.
 */
using UnityEngine;

public partial class Script : MonoBehaviour {
    public GameObject obj;
    public float moveSpeed = 3F;
    public float turnSpeed = 40F;

    void Update () {
        if (Input.GetKey(KeyCode.W)||Input.GetKey(KeyCode.UpArrow)) {
            // Scaling by Time.deltaTime makes moveSpeed units per second at any frame rate, and
            // holding both directions cancels out.
            obj.transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
        }

        if (Input.GetKey(KeyCode.S)||Input.GetKey(KeyCode.DownArrow)) {
            obj.transform.Translate(Vector3.forward * -moveSpeed * Time.deltaTime);
        }


        if (Input.GetKey (KeyCode.D)||Input.GetKey(KeyCode.RightArrow)) {
            obj.transform.Rotate (Vector3.up, turnSpeed * Time.deltaTime);
        }

        if (Input.GetKey (KeyCode.A)||Input.GetKey(KeyCode.LeftArrow)) {
            obj.transform.Rotate (Vector3.up,-turnSpeed * Time.deltaTime);
        }
    }
}
