/*
 * When an object tagged playertriggerClodes enters, gives the Patrol on its parent a shield, then
 * destroys this pickup's parent.
 */
using UnityEngine;

public class ShieldAdder : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {


        if (other.gameObject.tag == "playertriggerClodes")
        {
            other.transform.parent.gameObject.GetComponent<Patrol>().addShield();
            Destroy(gameObject.transform.parent.gameObject);
        }
    }


}
