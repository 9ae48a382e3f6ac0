/*
 * Third-person camera that circles a chosen player piece, can fly along a chain of points, and can
 * turn to face a final point. Awake picks the target from a saved player choice and Start puts the
 * camera behind it. OnGUI records whether the latest input was a drag; Update reads that flag to
 * decide between rotating from the look stick or only following the target's position. swapnow
 * opens a one-second window of stick rotation. deathoccur starts an iTween flight along
 * PointsToFollow with a sound, and iTween then calls FinalStepOfMove, which hands control back to
 * the Patrol script. TimeToSwap starts a turn that Update eases in before calling the Patrol
 * script again.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Mouse Orbit with zoom")]
public class MouseOrbit : MonoBehaviour
{

    /// <summary>
    /// Candidate targets; Awake uses indexes 1 to 3, so the array needs at least four entries for
    /// player choice 2.
    /// </summary>
    public GameObject[] TotalPLayerOne;
    public DiceSwipeControl Controller;
    public bool look;
    public Patrol patrolScript;
    /// <summary>
    /// Ordered waypoints for deathoccur's flight; the parent of the last entry is also the point
    /// the camera turns toward while looktargetimp is set.
    /// </summary>
    public GameObject[] PointsToFollow;
    /// <summary>
    /// Height added to every waypoint and to the final camera position of the flight.
    /// </summary>
    public float valueOfYToAdd;
    /// <summary>
    /// Seconds before the flight starts; the move sound waits for the same time so the two begin
    /// together.
    /// </summary>
    public float DelayTimeBeforeDeathOccur;

    /// <summary>
    /// Passed to iTween as the flight's duration in seconds, so a larger value makes the move
    /// slower.
    /// </summary>
    public int deatMoveSpeed;
    public Transform target;
    public float distance = 10.0f;

    /// <summary>
    /// Subtracted from the last waypoint's z, and distanceForBackingX from its x, so the flight
    /// stops short of that point instead of on it.
    /// </summary>
    public float distanceForBacking;
    public float distanceForBackingX;
    public float xSpeed = 250.0f;
    public float ySpeed = 120.0f;

    public float yMinLimit = -20f;
    public float yMaxLimit = 80f;
    /// <summary>
    /// Yaw in degrees, built up each frame and turned into rotation; y below is the pitch, kept
    /// inside yMinLimit to yMaxLimit.
    /// </summary>
    private float x = 0.0f;
    private float y = 0.0f;

    /// <summary>
    /// While true, Update turns the camera level toward the last waypoint's parent; TimeToSwap sets
    /// it and Update clears it once the turn ends.
    /// </summary>
    public bool looktargetimp;
    public float speed;
    /// <summary>
    /// Set by swapnow for one second so Update rotates from the stick even when no drag is
    /// reported.
    /// </summary>
    private bool getRidofCameraProblem;
    public bool autofollow = true;
    Camera cam;

    public Event mouseEvent;
    public bool isDrag;
    /// <summary>
    /// Last orbit rotation and position; when no drag is active Update reuses this rotation and
    /// only moves the position.
    /// </summary>
    public Quaternion rotation;
    public Vector3 position;
    public bool orienttopath = true;

    /// <summary>
    /// Chooses the target from the saved "whichplayer" value: 1 picks index 1, 3 picks index 2 and
    /// 2 picks index 3, and any other value keeps the target set in the Inspector.
    /// </summary>
    void Awake()
    {
        if (PlayerPrefs.GetInt("whichplayer") == 1)
        {

            target = TotalPLayerOne[1].transform;
        }
        else if (PlayerPrefs.GetInt("whichplayer") == 3)
        {
            target = TotalPLayerOne[2].transform;
        }
        else if (PlayerPrefs.GetInt("whichplayer") == 2)
        {
            target = TotalPLayerOne[3].transform;
        }

    }
    /// <summary>
    /// Reads the current angles so the first orbit frame starts from how the camera was placed,
    /// adds one frame of drift, clamps the pitch, and puts the camera distance units behind the
    /// target along its view direction.
    /// </summary>
    public void Start()
    {
        var angles = transform.eulerAngles;
        x = angles.y;
        y = angles.x;
        cam = this.gameObject.GetComponent<Camera>();
        // Same drift step Update adds each frame: with xSpeed 250 it is 0.1 × 250 × 0.02 = 0.5
        // degrees.
        x += 0.1f * xSpeed * 0.02f;
        y = ClampAngle(y, yMinLimit, yMaxLimit);

        rotation = Quaternion.Euler(y, x, 0);
        // Rotating (0, 0, -distance) and adding the target position places the camera on a sphere
        // around the target, so its forward axis points at the target.
        position = rotation * new Vector3(0, 0, -distance) + target.position;

        transform.rotation = rotation;
        transform.position = position;

    }

    public void OnGUI()
    {
        // Every input event overwrites the flag, so it stays true only while the most recent input
        // event handled is a drag; the Layout and Repaint passes of each frame leave it as it is.
        if (Event.current.type == EventType.MouseDrag)
        {
            isDrag = true;
        }
        else if (Event.current.type != EventType.Layout && Event.current.type != EventType.Repaint)
        {
            isDrag = false;
        }
    }

    /// <summary>
    /// Drives the orbit and the turn toward the last waypoint; the orbit part runs only while
    /// autofollow is true.
    /// </summary>
    public void Update()
    {

        if (autofollow == true)
        {
            if (isDrag == true || getRidofCameraProblem == true)
            {
                // Half the stick value times speed times 0.02 gives the angle change in degrees;
                // with a full stick and xSpeed 250 that is 0.5 × 250 × 0.02 = 2.5 degrees for this
                // frame.
                x += CnControls.CnInputManager.GetAxis("lookx") / 2f * xSpeed * 0.02f;
                y -= CnControls.CnInputManager.GetAxis("looky") / 2f * ySpeed * 0.02f;
                y = ClampAngle(y, yMinLimit, yMaxLimit);

                rotation = Quaternion.Euler(y, x, 0);
                position = rotation * new Vector3(0, 0, -distance) + target.position;

                transform.rotation = rotation;
                transform.position = position;
            }
            else
            {
                // x keeps growing by 0.5 degrees per frame (xSpeed 250) while rotation is left
                // unchanged, so the camera keeps its view angle and the added yaw only shows up
                // the next time the rotation is rebuilt from input.
                x += 0.1f * xSpeed * 0.02f;
                y = ClampAngle(y, yMinLimit, yMaxLimit);

                position = rotation * new Vector3(0, 0, -distance) + target.position;

                transform.position = position;
            }

        }
        if (looktargetimp)
        {

            // Aims at the parent of the last waypoint; zeroing y makes LookRotation produce a
            // level rotation, so only the heading turns and the camera never tilts. PointsToFollow
            // must not be empty and its last entry needs a parent.
            Vector3 toTarget = PointsToFollow[PointsToFollow.Length - 1].transform.parent.transform.position - transform.position;
            toTarget.y = 0;
            Quaternion targetRotation = Quaternion.LookRotation(toTarget);
            // Moves speed × deltaTime of the remaining way each frame, so the turn slows as it
            // closes in instead of stopping sharply.
            transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, speed * Time.deltaTime);
            // The turn counts as finished when one more Slerp step no longer changes the rotation
            // under Unity's quaternion equality; the flag is then cleared so camerrotaionhelper is
            // called only once per turn.
            if (transform.rotation == Quaternion.Slerp(transform.rotation, targetRotation, speed * Time.deltaTime))
            {
                looktargetimp = false;
                patrolScript.camerrotaionhelper();
                Debug.Log("finally something good");
            }


        }


    }
    /// <summary>
    /// Re-enables following, calls FinalStepOfMove on the dice controller, and lets stick input
    /// rotate the camera for one second. Calling it again within that second schedules another
    /// Invoke, but the earlier one still clears the flag when its own second runs out.
    /// </summary>
    public void swapnow()
    {

        autofollow = true;

        Controller.FinalStepOfMove();
        getRidofCameraProblem = true;

        Invoke("timewaste", 1f);



    }

    public void timewaste()
    {
        getRidofCameraProblem = false;
    }
    /// <summary>
    /// Wraps the angle by one turn when it lies beyond ±360, then clamps it: -370 becomes -10 and
    /// stays inside [-20, 80], while 100 is clamped to 80.
    /// </summary>
    static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360)
            angle += 360;
        if (angle > 360)
            angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }

    /// <summary>
    /// Starts an iTween flight through every waypoint raised by valueOfYToAdd, ending behind the
    /// last one. Example: last point (4, 0, 6), valueOfYToAdd 3, distanceForBackingX 1,
    /// distanceForBacking 2 gives an end of (3, 3, 4). The move is linear, lasts deatMoveSpeed
    /// seconds and begins after DelayTimeBeforeDeathOccur. When it completes, iTween calls
    /// FinalStepOfMove on this object. Each length from 1 to 10 has its own branch; any other
    /// length starts no flight, but the sound below is still scheduled.
    /// </summary>
    public void deathoccur()
    {
        Debug.Log("uuu");
        Debug.Log("iuuu " + PointsToFollow.Length);
        if (PointsToFollow.Length == 1)
        {

            // With a single waypoint no path is passed, so the camera moves straight to the offset
            // end point.
            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[0].transform.position.x - distanceForBackingX, PointsToFollow[0].transform.position.y + valueOfYToAdd, PointsToFollow[0].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "oncomplete", "FinalStepOfMove"));
        }
        if (PointsToFollow.Length == 2)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[1].transform.position.x - distanceForBackingX, PointsToFollow[1].transform.position.y + valueOfYToAdd, PointsToFollow[1].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z) }, "oncomplete", "FinalStepOfMove"));

        }
        if (PointsToFollow.Length == 3)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[2].transform.position.x - distanceForBackingX, PointsToFollow[2].transform.position.y + valueOfYToAdd, PointsToFollow[2].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z) }, "oncomplete", "FinalStepOfMove"));
        }
        if (PointsToFollow.Length == 4)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[3].transform.position.x - distanceForBackingX, PointsToFollow[3].transform.position.y + valueOfYToAdd, PointsToFollow[3].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z), }, "oncomplete", "FinalStepOfMove"));
        }
        if (PointsToFollow.Length == 5)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[4].transform.position.x - distanceForBackingX, PointsToFollow[4].transform.position.y + valueOfYToAdd, PointsToFollow[4].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z),
            new Vector3(PointsToFollow[4].transform.position.x ,PointsToFollow[4].transform.position.y + valueOfYToAdd , PointsToFollow[4].transform.position.z) }, "oncomplete", "FinalStepOfMove"));
        }

        if (PointsToFollow.Length == 6)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[5].transform.position.x - distanceForBackingX, PointsToFollow[5].transform.position.y + valueOfYToAdd, PointsToFollow[5].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z),
            new Vector3(PointsToFollow[4].transform.position.x ,PointsToFollow[4].transform.position.y + valueOfYToAdd , PointsToFollow[4].transform.position.z),
             new Vector3(PointsToFollow[5].transform.position.x ,PointsToFollow[5].transform.position.y + valueOfYToAdd , PointsToFollow[5].transform.position.z), }, "oncomplete", "FinalStepOfMove"));
        }

        if (PointsToFollow.Length == 7)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[6].transform.position.x - distanceForBackingX, PointsToFollow[6].transform.position.y + valueOfYToAdd, PointsToFollow[6].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                 "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z),
            new Vector3(PointsToFollow[4].transform.position.x ,PointsToFollow[4].transform.position.y + valueOfYToAdd , PointsToFollow[4].transform.position.z),
            new Vector3(PointsToFollow[5].transform.position.x ,PointsToFollow[5].transform.position.y + valueOfYToAdd , PointsToFollow[5].transform.position.z),
             new Vector3(PointsToFollow[6].transform.position.x ,PointsToFollow[6].transform.position.y + valueOfYToAdd , PointsToFollow[6].transform.position.z),}, "oncomplete", "FinalStepOfMove"));
        }

        if (PointsToFollow.Length == 8)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[7].transform.position.x - distanceForBackingX, PointsToFollow[7].transform.position.y + valueOfYToAdd, PointsToFollow[7].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
             "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z),
            new Vector3(PointsToFollow[4].transform.position.x ,PointsToFollow[4].transform.position.y + valueOfYToAdd , PointsToFollow[4].transform.position.z),
            new Vector3(PointsToFollow[5].transform.position.x ,PointsToFollow[5].transform.position.y + valueOfYToAdd , PointsToFollow[5].transform.position.z),
             new Vector3(PointsToFollow[6].transform.position.x ,PointsToFollow[6].transform.position.y + valueOfYToAdd , PointsToFollow[6].transform.position.z),
             new Vector3(PointsToFollow[7].transform.position.x ,PointsToFollow[7].transform.position.y + valueOfYToAdd , PointsToFollow[7].transform.position.z)}, "oncomplete", "FinalStepOfMove"));
        }

        if (PointsToFollow.Length == 9)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[8].transform.position.x - distanceForBackingX, PointsToFollow[8].transform.position.y + valueOfYToAdd, PointsToFollow[8].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear,
                "Time", deatMoveSpeed, "orienttopath", orienttopath, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z),
            new Vector3(PointsToFollow[4].transform.position.x ,PointsToFollow[4].transform.position.y + valueOfYToAdd , PointsToFollow[4].transform.position.z),
            new Vector3(PointsToFollow[5].transform.position.x ,PointsToFollow[5].transform.position.y + valueOfYToAdd , PointsToFollow[5].transform.position.z),
             new Vector3(PointsToFollow[6].transform.position.x ,PointsToFollow[6].transform.position.y + valueOfYToAdd , PointsToFollow[6].transform.position.z),
             new Vector3(PointsToFollow[7].transform.position.x ,PointsToFollow[7].transform.position.y + valueOfYToAdd , PointsToFollow[7].transform.position.z),
             new Vector3(PointsToFollow[8].transform.position.x ,PointsToFollow[8].transform.position.y + valueOfYToAdd , PointsToFollow[8].transform.position.z)}, "oncomplete", "FinalStepOfMove"));
        }

        if (PointsToFollow.Length == 10)
        {

            iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(PointsToFollow[9].transform.position.x - distanceForBackingX, PointsToFollow[9].transform.position.y + valueOfYToAdd, PointsToFollow[9].transform.position.z - distanceForBacking), "easetype", iTween.EaseType.linear, "orienttopath", orienttopath,
                "Time", deatMoveSpeed, "delay", DelayTimeBeforeDeathOccur, "path", new Vector3[] {  new Vector3(PointsToFollow[0].transform.position.x,PointsToFollow[0].transform.position.y + valueOfYToAdd , PointsToFollow[0].transform.position.z ),
           new Vector3(PointsToFollow[1].transform.position.x ,PointsToFollow[1].transform.position.y + valueOfYToAdd , PointsToFollow[1].transform.position.z),
            new Vector3(PointsToFollow[2].transform.position.x ,PointsToFollow[2].transform.position.y + valueOfYToAdd , PointsToFollow[2].transform.position.z),
            new Vector3(PointsToFollow[3].transform.position.x ,PointsToFollow[3].transform.position.y + valueOfYToAdd , PointsToFollow[3].transform.position.z),
            new Vector3(PointsToFollow[4].transform.position.x ,PointsToFollow[4].transform.position.y + valueOfYToAdd , PointsToFollow[4].transform.position.z),
            new Vector3(PointsToFollow[5].transform.position.x ,PointsToFollow[5].transform.position.y + valueOfYToAdd , PointsToFollow[5].transform.position.z),
             new Vector3(PointsToFollow[6].transform.position.x ,PointsToFollow[6].transform.position.y + valueOfYToAdd , PointsToFollow[6].transform.position.z),
             new Vector3(PointsToFollow[7].transform.position.x ,PointsToFollow[7].transform.position.y + valueOfYToAdd , PointsToFollow[7].transform.position.z),
             new Vector3(PointsToFollow[8].transform.position.x ,PointsToFollow[8].transform.position.y + valueOfYToAdd , PointsToFollow[8].transform.position.z),
             new Vector3(PointsToFollow[9].transform.position.x ,PointsToFollow[9].transform.position.y + valueOfYToAdd , PointsToFollow[9].transform.position.z)}, "oncomplete", "FinalStepOfMove"));
        }
        // Plays the move sound after the same delay as the flight, so sound and motion start
        // together; FinalStepOfMove stops it.
        Invoke("playmovesound", DelayTimeBeforeDeathOccur);
    }
    public void playmovesound()
    {

        // The sound is entry 1 of the audio array on DissolveOnClick of the Patrol object's first
        // child, so that array needs at least two entries.
        patrolScript.transform.GetChild(0).transform.GetComponent<DissolveOnClick>().audio[1].Play();

    }
    /// <summary>
    /// Runs when the deathoccur flight finishes: stops the move sound started by playmovesound,
    /// then calls moveposition so the Patrol script continues.
    /// </summary>
    public void FinalStepOfMove()
    {

        Debug.Log("heheheh hoooo hahahaha");
        patrolScript.transform.GetChild(0).transform.GetComponent<DissolveOnClick>().audio[1].Stop();
        patrolScript.moveposition();

    }

    /// <summary>
    /// Starts the turn toward the last waypoint's parent; Update carries it out over the next
    /// frames.
    /// </summary>
    public void TimeToSwap()
    {
        looktargetimp = true;
    }



}
