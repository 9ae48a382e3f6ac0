/*
 * Blinks a Text every 0.3 seconds after StartBlinking, which cancels any run already going; after
 * ten toggles it stops, clears the text and makes it black.
 */
using UnityEngine;
using UnityEngine.UI;
public class textblinker : MonoBehaviour {
    public Text t;
    int blinkCount;
    int temp2;
    
    
        // Use this for initialization
    void Start () {
    }
  public  void StartBlinking()
    {
        CancelInvoke();
        temp2 = 0;
        blinkCount = 0;
       
        t.color = Color.black;
        
        
            InvokeRepeating("blink", .3f, .3f);
        
        
        
    }
	
    public void blink()
    {
        blinkCount++;
        if (t.enabled)
            t.enabled = false;
        else
            t.enabled = true;
        // Ten toggles is an even number, so the text ends in the same enabled state it started in.
        if(blinkCount==10)
        {
            CancelInvoke();
            t.text = null;
            t.color = Color.black;
        }
        
    }
}
