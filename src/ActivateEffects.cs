using UnityEngine;

//Controls Ambient Audio and particle effects
public class ActivateEffects : MonoBehaviour
{
    //Attach Any ParticleSystem to this script
    public ParticleSystem particleEffect;

    //Calls When Player collides with this Collider
    private void OnTriggerEnter(Collider other)
    {
        //Check Collider has tag player
        if (other.gameObject.tag == "Player")
        {
            //Play assigned Particle System
            particleEffect.Play();

            //Play attached Audio Source
            GetComponent<AudioSource>().Play();
        }
    }

    //Calls When any Collider exits this Collider
    private void OnTriggerExit(Collider other)
    {
        //Check Collider has tag player
        if (other.gameObject.tag != "Player") return;

        //Stop Assigned Particle System
        particleEffect.Stop();

        //Stop attached Audio Source
        GetComponent<AudioSource>().Stop();
    }
}
