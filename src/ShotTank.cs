/*
 * Releasing the fier4 input button spawns a bullet at StartStwol's position and rotation and
 * launches it.
 */
using UnityEngine;

public partial class ShotTank : MonoBehaviour
{
    public GameObject StartStwol;
    public GameObject Bullet;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonUp("fier4"))
        {
            GameObject bullet = Instantiate(Bullet, StartStwol.transform.position, StartStwol.transform.rotation);

            // The one-off impulse of 30 goes along the bullet's local right axis, and the prefab
            // must carry a Rigidbody.
            bullet.GetComponent<Rigidbody>().AddForce(bullet.transform.right*30, ForceMode.Impulse);

            Destroy(bullet, 5);
        }
        

    }
}
