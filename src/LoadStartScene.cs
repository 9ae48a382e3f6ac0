/*
 * Raises the "_Cutoff" float on this object's renderer material from 0 toward 1 over
 * timeToComplete seconds, one step per frame, starting in Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoadStartScene : MonoBehaviour
{
    //	Shader setting
    public int timeToComplete = 3;
    //END
    //	SHADER
    void Start()
    {
        StartCoroutine(RadialProgress(timeToComplete));
    }

    IEnumerator RadialProgress(float time)
    {
        var rate = 1 / time;
        var i = 0f;
        while (i < 1)
        {
            // The default of 3 gives a rate of 1/3 per second, and the last step can overshoot 1.
            i += Time.deltaTime * rate;
            gameObject.GetComponent<Renderer>().material.SetFloat("_Cutoff", i);
            yield return 0;
        }
    }
    //END
}
