/*
 * Clicking this object raises the shared easter count on bikeselect, plays a clip chosen by that
 * count, then destroys the object once the clip ends.
 */
using System.Collections;
using UnityEngine;

public class EasterDrink : MonoBehaviour
{
    public AudioClip easteraudio;
    public AudioClip easteraudioaw;
    public AudioClip easteraudiofull;

    void Start () {
    }

    void Update () {
    }

    IEnumerator OnMouseDown(){
        bikeselect.eastercount++;
        bikeselect.eastergui=true;
        // Disabling the collider stops repeat clicks from counting again while the clip plays.
        GetComponent<BoxCollider>().enabled=false;
        if(bikeselect.eastercount<=2)
        easteraudio=easteraudioaw;
        if(bikeselect.eastercount==3)
        easteraudio=easteraudiofull;
            audio.PlayOneShot(easteraudio);
        yield return new WaitForSeconds(easteraudio.length);
        Destroy(gameObject);
    }
}
