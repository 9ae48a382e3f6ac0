/*
 * Moves one player piece along board spaces with a NavMeshAgent and decides what happens when it
 * stops. GotoNextPoint hands out each point in turn, and Update steps to the next one when the
 * agent gets close. After the last point, reach lets Update end the move with a kick, an ordinary
 * end of turn, a trap or a teleport. Kicks, traps and teleports rewrite this piece's counter on
 * Controller and give the camera script a path of spaces. Animator events return through
 * camerrotaionhelper to fadeOutnow or telportsuccess. Most branches depend on the object being
 * named Player1 or Player2.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
/// <summary>
/// The code expects these on the same object: a NavMeshAgent, an Animator, at least one
/// AudioSource, a BoxCollider and a CapsuleCollider. Its first child needs a SkinnedMeshRenderer
/// and a DissolveOnClick.
/// </summary>
public class Patrol : MonoBehaviour
{

	/// <summary>
	/// shieldusemultiplayer looks this up again by the online tag before each use, so it replaces
	/// any value set in the inspector.
	/// </summary>
	public GPCDemo onlinepart;

    /// <summary>
    /// Awake reads indices 1 to 3 of this array. It therefore needs at least four entries when the
    /// saved whichplayer value is 1, 2 or 3.
    /// </summary>
    public GameObject[] TotalPLayerOne;

    /// <summary>
    /// When this object is Player2, this is the piece it turns to face and knocks down through p1.
    /// Awake may replace it with an entry from TotalPLayerOne.
    /// </summary>
    public Patrol Player1;
    /// <summary>
    /// When this object is Player1, this is the piece it turns to face and knocks down through p2.
    /// </summary>
    public Patrol Player2;
    /// <summary>
    /// Shows numberofShield. Its parent object holds the Button that is greyed out at zero and
    /// turned back on by addShield.
    /// </summary>
    public Text ShieldText;
    public int numberOfEnemyPlacer;
	/// <summary>
	/// Shields left for this piece. Start sets it from the saved Shields value, or to 1 or 2,
	/// depending on playtype and the object name. useShield and useShield2 lower it and addShield
	/// raises it.
	/// </summary>
	public int numberofShield;
	/// <summary>
	/// The shield visual. The second child of its first child marks a shield in use: useShield
	/// refuses to raise a second shield while that child is active, and shielddestroyer makes that
	/// same child explode.
	/// </summary>
	public GameObject ShieldOfPlayer;
	/// <summary>
	/// Read when the piece lands on a trap. If it is set, the trap is survived and the flag is
	/// cleared; if not, the death sequence starts.
	/// </summary>
	public bool ShieldActive;


    /// <summary>
    /// Camera script shared by both pieces. It receives the follow path in PointsToFollow and this
    /// component as patrolScript, and it gets the calls deathoccur, swapnow and TimeToSwap at each
    /// stage of a kick, trap or teleport.
    /// </summary>
    public MouseOrbit cameraControllerScript;

	/// <summary>
	/// Spaces for the current move, walked in order. After a kick, trap or teleport it is replaced
	/// with a one-entry array holding the new space. points[points.Length - 1] is read as the
	/// landing space throughout.
	/// </summary>
	public Transform[] points;
	/// <summary>
	/// Index of the next entry in points to send the agent to. GotoNextPoint advances it, and the
	/// arrival block in Update resets it to 0.
	/// </summary>
	private int destPoint;
	private UnityEngine.AI.NavMeshAgent agent;
	/// <summary>
	/// OnTriggerEnter side-steps only while this is false, and then sets it. GotoNextPoint also
	/// sets it, so once a walk starts, touching another piece does not side-step until the flag is
	/// cleared again.
	/// </summary>
	public bool canside;
	/// <summary>
	/// True while intermediate points remain. Update only steps to the next point while this is
	/// set, and GotoNextPoint clears it when it hands out the last point.
	/// </summary>
	public bool canmove;
	/// <summary>
	/// Set by reach half a second after the last point is handed out. From then on Update waits for
	/// remainingDistance below 0.1 to end the move, and clears the flag when it does.
	/// </summary>
	private bool reachDestination;
	/// <summary>
	/// If this is set on arrival and no trap or teleport is pending, the piece kicks the other
	/// piece instead of ending the turn. kickMethod clears it two seconds later, and a trap or
	/// teleport landing clears it at once.
	/// </summary>
	public bool canPunch;
	/// <summary>
	/// Emission colour given to each space the piece passes or lands on, together with the 255,
	/// 153, 0 base colour set in Update.
	/// </summary>
	Color emissionColorChange = new Color(1f, 0.6f, 0f);
	Animator anim;
	public DiceSwipeControl Controller;
	/// <summary>
	/// Set when GotoNextPoint hands out the final point. Update lights that point once the agent is
	/// close to it, because the canmove branch no longer runs by then.
	/// </summary>
	public bool lastpointOfcurrentMove;
	AudioSource[] audioSources;
    private float runWalkBlend;
	/// <summary>
	/// Side-step target. At the end of a move it is set to child 0 of the landing space for Player1
	/// or child 1 for Player2, and the kick, trap and teleport paths set it the same way on the new
	/// space. Its parent is the space itself, which the return methods use.
	/// </summary>
	public GameObject emptyTemp;
	/// <summary>
	/// Set before a move that ends on a trap. It is read once on arrival and then cleared. p1 and
	/// p2 also clear it on the kicked piece.
	/// </summary>
	public bool gonnadie;
	/// <summary>
	/// Set after an unshielded trap landing. Update then polls every frame until the attacker
	/// animation is playing, and only then starts the fall and the path back.
	/// </summary>
	public bool dieScene;
	/// <summary>
	/// Set before a move that ends on a teleport space. On arrival it becomes TeleportScene.
	/// </summary>
	public bool gonnaTeleport;
	/// <summary>
	/// Handled at the top of the next Update: it builds the forward path and moves the counter ten
	/// ahead.
	/// </summary>
	public bool TeleportScene;
	public SkinnedMeshRenderer PlayerMesh;
	/// <summary>
	/// Delay in seconds before the first blink tick of fadeTimenow and fadeOutnow.
	/// </summary>
	public float fadeTime;
	/// <summary>
	/// Seconds between blink ticks. The blink lasts about 16 ticks for fadeTimenow and 21 for
	/// fadeOutnow.
	/// </summary>
	public float fadeRate;
	/// <summary>
	/// Shared by both blink loops. Each loop ends on a fixed count, so the count has to be 0 when a
	/// loop starts.
	/// </summary>
	int blinkTickCount;
	int RandomAttack;
	/// <summary>
	/// Name of the attacker animation state chosen on a trap landing. The dieScene block waits
	/// until the attacker animator reports this state.
	/// </summary>
	string RandomAttackString;
	/// <summary>
	/// Tells camerrotaionhelper to run the fade-out when the animator calls it, after a kick or a
	/// trap death. Every place that sets it also clears wasteleport.
	/// </summary>
	public bool wasdie;
	/// <summary>
	/// Tells camerrotaionhelper to finish a teleport. It is only used when wasdie is false.
	/// </summary>
	public bool wasteleport;
	/// <summary>
	/// Whether the last blink tick showed the mesh. It is not reset between loops, so a loop may
	/// begin on either state.
	/// </summary>
	bool blinkMeshShown=true;

	/// <summary>
	/// Played by this piece in a kick and in a trap death, and by the kicker through p1 or p2.
	/// </summary>
	public AudioSource painSound;
	public AudioSource ShieldSound;
	public AudioSource BladeSound;

	/// <summary>
	/// Set on the kicked piece by p1 or p2. Its own Update handles it on the next frame with the
	/// blink and a path back down the board.
	/// </summary>
	public bool KickScene;
	/// <summary>
	/// Chooses which piece the Player1 field refers to, using the saved whichplayer value: 1 maps
	/// to index 1, 3 to index 2 and 2 to index 3. Any other value keeps the inspector reference.
	/// Because this is Awake, it runs before any Start.
	/// </summary>
	void Awake()
    {
        if (PlayerPrefs.GetInt("whichplayer") == 1)
        {
            Player1 = TotalPLayerOne[1].GetComponent<Patrol>();
        }
        else if (PlayerPrefs.GetInt("whichplayer") == 3)
        {
            Player1 = TotalPLayerOne[2].GetComponent<Patrol>();
        }
        else if (PlayerPrefs.GetInt("whichplayer") == 2)
        {
            Player1 = TotalPLayerOne[3].GetComponent<Patrol>();
        }
    }

	/// <summary>
	/// Sets up the shield count and the button, then caches the mesh, agent, animator and audio
	/// sources the rest of the class uses. For example, in playtype 0 with a saved Shields of 0,
	/// Player1 shows 0 and its button is greyed out, while Player2 shows 1. In any other playtype
	/// both show 2 and the button is left as it was.
	/// </summary>
	void Start ()
	{

		// if the game started with game , we dont take the shield count we save prior
		if (PlayerPrefs.GetInt("playtype")==0)
		{
            if (gameObject.name == "Player1")
            {
                // This saved value is the one useShield lowers as Player1 spends shields in
                // playtype 0.
                numberofShield = PlayerPrefs.GetInt("Shields");
            }
            else
            {
				numberofShield =1;
            }
			
		}
		else
		{
			numberofShield =2;
		}

		ShieldText.text=numberofShield.ToString();
        // and if the shield count is 0 we gray out the button
        if (PlayerPrefs.GetInt("playtype") == 0)
        {
            if(numberofShield==0)
            ShieldText.gameObject.transform.parent.GetComponent<Button>().interactable =false;
        }


        // Both blink loops switch this renderer on and off, so the first child must carry the
        // SkinnedMeshRenderer.
        PlayerMesh = gameObject.transform.GetChild(0).GetComponent<SkinnedMeshRenderer>();

		agent = GetComponent<UnityEngine.AI.NavMeshAgent>();
		anim = GetComponent<Animator>();
		// audioSources[0] is the step sound that Update plays at each space.
		audioSources = gameObject.GetComponents<AudioSource>();
	}

	/// <summary>
	/// Turns the button back on for any count, because a new shield makes it usable again after it
	/// was greyed out at zero. The saved Shields value is not changed here.
	/// </summary>
	public void addShield()
	{
		ShieldSound.Play();
		ShieldText.gameObject.transform.parent.GetComponent<Button>().interactable =true;
		numberofShield++;
		ShieldText.text=numberofShield.ToString();
	}

	/// <summary>
	/// Only in a quick game, with quickgame set to 1, it passes the shield use on to the object
	/// tagged online. Otherwise it does nothing. It never changes the local count, which useShield
	/// handles.
	/// </summary>
	public void shieldusemultiplayer()
	{
		if(PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinepart = GameObject.FindGameObjectWithTag("online").GetComponent<GPCDemo>();
			onlinepart.ShieldUse();
		}
	}


	/// <summary>
	/// Raises the shield only when a shield is left and none is already showing, so pressing twice
	/// does not spend two. The zero check after the block runs either way, so a count of 0 greys
	/// the button even when nothing was spent.
	/// </summary>
	public void useShield()
	{
		if(numberofShield>0 && !ShieldOfPlayer.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject.activeSelf)
		{
			ShieldOfPlayer.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject.SetActive(true);
			ShieldOfPlayer.SetActive(true);
            ShieldActive = true;
			numberofShield--;
			ShieldText.text=numberofShield.ToString();
            //for online frnd and our game
            if (PlayerPrefs.GetInt("playtype") == 0 && gameObject.name == "Player1")
            {
                // The saved count is kept only in playtype 0, matching Start, which reads it only
                // for Player1 in that mode, so only Player1's shields lower the stored value.
                PlayerPrefs.SetInt("Shields", PlayerPrefs.GetInt("Shields") - 1);
            }
		}
		if(numberofShield==0)
		ShieldText.gameObject.transform.parent.GetComponent<Button>().interactable =false;
	}

	/// <summary>
	/// Raises the shield the same way as useShield, but without checking the count or whether a
	/// shield is showing, and without touching the saved value or the button.
	/// </summary>
	public void useShield2()
	{
		ShieldOfPlayer.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject.SetActive(true);
		ShieldOfPlayer.SetActive(true);
		ShieldActive = true;
		numberofShield--;
		ShieldText.text = numberofShield.ToString();
	}

    /// <summary>
    /// When this piece meets a collider tagged Player while canside is false, it steps aside to
    /// emptyTemp: to the left for Player1 and to the right for Player2. canside is then set for any
    /// object name, so a piece with another name also uses up its side-step while doing nothing.
    /// </summary>
    void OnTriggerEnter (Collider other)
	{

		if(!canside)
		{
			if(other.gameObject.tag=="Player")
			{
				if(gameObject.name=="Player1")
				{
					GotoNextPointSide();
				}
				else if(gameObject.name=="Player2")
				{
					GotoNextPointSideP2();
				}
				canside=true;
			}
		}
	}

	void OnTriggerExit (Collider other)
	{
	}

	/// <summary>
	/// Sends the agent to points[destPoint] and advances destPoint. With three points, the first
	/// and second calls leave canmove set, so Update keeps calling back. The third call sets
	/// destPoint to 3, clears canmove, marks the last point and schedules reach in 0.5 s. With an
	/// empty array it still turns on the collider, the flags and the run animation, but sets no
	/// destination.
	/// </summary>
	public void GotoNextPoint ()
	{
		// Turned on at every step of a walk. Nothing in this class turns it off.
		gameObject.GetComponent<BoxCollider> ().enabled = true;
		canmove = true;
		canside = true;
		anim.SetBool ("run", true);
		// Returns if no points have been set up
		if (points.Length == 0) {
			return;
		}
		// Set the agent to go to the currently selected destination.
		agent.destination = points [destPoint].position;

		// Choose the next point in the array as the destination.
		destPoint = (destPoint + 1);
		// destPoint only reaches points.Length after the last point has been handed out. With four
		// points, the fourth call sets it to 4, and the agent still walks to that fourth point
		// while reach waits 0.5 s.
		if ((destPoint == points.Length)) {
			canmove = false;
			Invoke ("reach", 0.5f);
			lastpointOfcurrentMove = true;
			// if the goal is achieved do something for begining the camera switch when the player comes near to the dice.
		}


       

	}
	/// <summary>
	/// Points the agent at the final space without touching destPoint, canmove or the other flags.
	/// It therefore moves the piece without starting any arrival logic, except a reach that is
	/// already pending.
	/// </summary>
	public void adjustingplayerposition()
	{
		if (points.Length == 0) {
			return;
		}
		// Set the agent to go to the currently selected destination.
		agent.destination = points [points.Length - 1].position;
	}
	/// <summary>
	/// Steps aside to emptyTemp with the matching step animation. Player1 uses the left step, and
	/// GotoNextPointSideP2 uses the right step for Player2.
	/// </summary>
	public void GotoNextPointSide ()
	{
		anim.Play ("stepleft");
        Debug.Log("ofcourse i called");
        agent.destination = emptyTemp.transform.position;
	}
	public void GotoNextPointSideP2 ()
	{
		anim.Play ("stepright");
		agent.destination = emptyTemp.transform.position;
	}
	/// <summary>
	/// The return variants send the agent back to emptyTemp's parent, which is the space itself,
	/// playing the same side animation.
	/// </summary>
	public void GotoNextPointSidereturn ()
	{
		anim.Play ("stepleft");
		agent.destination = emptyTemp.transform.parent.transform.position;
	}
	public void GotoNextPointSideP2return ()
	{
		anim.Play ("stepright");
		agent.destination = emptyTemp.transform.parent.transform.position;
	}
	public void startblendtree ()
	{
		// Runs blenad every 0.5 s after 0.2 s. Roughly every tick adds 0.1 to runWalkBlend, so after
		// ten ticks, about 5 s, the run blend and the speed reach their top. Only the CancelInvoke in
		// Update stops it.
		InvokeRepeating ("blenad", 0.2f, 0.5f);
	}
	/// <summary>
	/// Each step maps runWalkBlend to a speed of 7 to 15 in bands of 0.1. For example,
	/// runWalkBlend of 0.5 gives speed 10. Float steps of 0.1 are not exact, so a value can land
	/// just over a band edge and get one speed band higher.
	/// </summary>
	public void blenad ()
	{
		// Once runWalkBlend is no longer below 1, further repeated calls change nothing, but the
		// repeat keeps running until it is cancelled.
		if(runWalkBlend<1)
        {
            runWalkBlend = runWalkBlend+0.1f;	
            anim.SetFloat ("runwalk", runWalkBlend);

            if(runWalkBlend<=0.2f)
            {
                agent.speed=7;
            }
              else  if(runWalkBlend<=0.3f && runWalkBlend>0.2f)
            {
                agent.speed=8;
            }
              else  if(runWalkBlend<=0.4f && runWalkBlend>0.3f)
            {
                agent.speed=9;
            }
              else  if(runWalkBlend<=0.5f && runWalkBlend>0.4f)
            {
                agent.speed=10;
            }
              else  if(runWalkBlend<=0.6f && runWalkBlend>0.5f)
            {
                agent.speed=11;
            }
              else  if(runWalkBlend<=0.7f && runWalkBlend>0.6f)
            {
                agent.speed=12;
            }
              else  if(runWalkBlend<=0.8f && runWalkBlend>0.7f)
            {
                agent.speed=13;
            }
              else  if(runWalkBlend<=0.9f && runWalkBlend>0.8f)
            {
                agent.speed=14;
            }
              else  if(runWalkBlend<=1 && runWalkBlend>0.9f)
            {
                agent.speed=15;
            }
        }
	}
	/// <summary>
	/// The guard tests runWalkBlend&lt;1 but runWalkBlend goes down, so each call lowers it by 0.1
	/// with no lower limit. Below 0.2 the speed stays at 7.
	/// </summary>
	public void blenadoff ()
	{

        if (runWalkBlend<1)
        {
            runWalkBlend = runWalkBlend-0.1f;	
            anim.SetFloat ("runwalk", runWalkBlend);

            if(runWalkBlend<=0.2f)
            {
                agent.speed=7;
            }
              else  if(runWalkBlend<=0.3f && runWalkBlend>0.2f)
            {
                agent.speed=8;
            }
              else  if(runWalkBlend<=0.4f && runWalkBlend>0.3f)
            {
                agent.speed=9;
            }
              else  if(runWalkBlend<=0.5f && runWalkBlend>0.4f)
            {
                agent.speed=10;
            }
              else  if(runWalkBlend<=0.6f && runWalkBlend>0.5f)
            {
                agent.speed=11;
            }
              else  if(runWalkBlend<=0.7f && runWalkBlend>0.6f)
            {
                agent.speed=12;
            }
              else  if(runWalkBlend<=0.8f && runWalkBlend>0.7f)
            {
                agent.speed=13;
            }
              else  if(runWalkBlend<=0.9f && runWalkBlend>0.8f)
            {
                agent.speed=14;
            }
              else  if(runWalkBlend<=1 && runWalkBlend>0.9f)
            {
                agent.speed=15;
            }
        }
	}

	/// <summary>
	/// Sets speed 17, above the 7 to 15 range of the ramp. A later blenad tick with runWalkBlend
	/// still below 1 brings the speed back into that range, and the arrival block resets it to 7.
	/// </summary>
	public void speedcontroller()
	{
		agent.speed = 17;
		anim.SetBool ("run", true);
	}
	/// <summary>
	/// Called by Invoke from GotoNextPoint. It only sets the flag; Update does the arrival work.
	/// </summary>
	public void reach ()
	{
		reachDestination = true;
	}

	void OnCollisionEnter(Collision collision)
	{
	}

	/// <summary>
	/// Each call toggles the mesh, so with fadeRate as the interval the piece blinks. On the 16th
	/// call the blink stops and the mesh is left hidden. Callers must reset blinkTickCount to 0
	/// first, as Update does.
	/// </summary>
	public void fadeTimenow()
	{
		Debug.Log("fading");
		if (blinkMeshShown)
		{
			Debug.Log("closing");
			PlayerMesh.enabled = false;
			blinkMeshShown = false;
		}
		else
		{
			PlayerMesh.enabled = true;
			Debug.Log("opening");
			blinkMeshShown = true;
		}

		blinkTickCount++;
		if(blinkTickCount>15)
		{
			blinkTickCount=0;
			CancelInvoke("fadeTimenow");
			PlayerMesh.enabled=false;
			Debug.Log("i am cancel");
		}
	}
	/// <summary>
	/// Second blink loop, started by camerrotaionhelper after a kick or trap. Ticks 1 to 15 toggle
	/// the mesh. From tick 16 each call hides the blood effect (child 3) on both pieces' current
	/// spaces and shows the mesh. At tick 21 the loop stops, the piece returns to agent movement
	/// with points set to where the camera path ended, and the camera swaps.
	/// </summary>
	public void fadeOutnow()
	{
		Debug.Log("fading out");
		if (blinkMeshShown)
		{
			Debug.Log("closing");
			PlayerMesh.enabled = false;
			blinkMeshShown = false;
		}
		else
		{
			PlayerMesh.enabled = true;
			Debug.Log("opening");
			blinkMeshShown = true;
		}

		blinkTickCount++;
		if (blinkTickCount > 15)
		{
            try
            {
                // The counters run one past the space index, so playerOneCurrentValue - 1 is the
                // space the piece stands on. The empty catch swallows any exception, such as the
                // index -1 that a counter of 0 gives, so the loop carries on.
                if (Controller.PointsofLudo[Controller.playerOneCurrentValue-1] != null)
                {
                    Controller.PointsofLudo[Controller.playerOneCurrentValue - 1].transform.GetChild(3).gameObject.SetActive(false);
                }
            }
            catch { }

            try
            {
                if (Controller.PointsofLudo[Controller.playerTwoCurrentValue - 1] != null)
                {
                    Controller.PointsofLudo[Controller.playerTwoCurrentValue - 1].transform.GetChild(3).gameObject.SetActive(false);
                }
            }
            catch { }
            // The mesh is forced visible on every late tick, so the piece ends up shown whatever
            // state the toggle was in.
            PlayerMesh.enabled = true;
			Debug.Log("i am cancel");
		}
		if (blinkTickCount > 20)
		{
			blinkTickCount = 0;
			CancelInvoke("fadeOutnow");
			// moveposition turns the agent off and the capsule collider on; these two lines undo
			// both.
			gameObject.GetComponent<NavMeshAgent>().enabled = true;
			gameObject.GetComponent<CapsuleCollider>().enabled = false;
			// A one-entry points array makes the next GotoNextPoint or adjustingplayerposition aim
			// at the new space.
			points = new Transform[1];

            // for round track we r using gameobject as empty transform so that this does not cause issue
            points[0] = cameraControllerScript.PointsToFollow[cameraControllerScript.PointsToFollow.Length-1].transform.parent.transform;
			// swapnow is called last, after points and the agent are ready.
			cameraControllerScript.swapnow();
		}
	}

	/// <summary>
	/// Finishes a teleport. It returns the piece to agent movement and sets points to the space
	/// where the camera path ended, which is the parent of its last entry, child 4 of that space.
	/// It then reverses the dissolve on the first child and swaps the camera. It runs when the
	/// animator calls camerrotaionhelper with wasteleport set.
	/// </summary>
	public void telportsuccess()
	{
		gameObject.GetComponent<NavMeshAgent>().enabled = true;
		gameObject.GetComponent<CapsuleCollider>().enabled = false;
		points = new Transform[1];
		points[0] = cameraControllerScript.PointsToFollow[cameraControllerScript.PointsToFollow.Length-1].transform.parent.transform;
		gameObject.transform.GetChild (0).gameObject.GetComponent<DissolveOnClick>().returncharacter();
		cameraControllerScript.swapnow();

	}
	/// <summary>
	/// Places the piece directly on the space its counter names. The agent is turned off so the
	/// jump is not pathed, and the capsule collider is turned on. It then hides the blood effect on
	/// the last entry of points and lets the camera swap. A playerOneCurrentValue of 7 puts Player1
	/// on PointsofLudo[6]. For any other name it only calls TimeToSwap.
	/// </summary>
	public void moveposition()
	{
        if(gameObject.name=="Player1")
        {
            gameObject.GetComponent<NavMeshAgent>().enabled = false;
            gameObject.GetComponent<CapsuleCollider>().enabled = true;
            gameObject.transform.position = Controller.PointsofLudo[Controller.playerOneCurrentValue-1].transform.position;
            points[points.Length - 1].transform.GetChild(3).gameObject.SetActive(false);
        }
        else if(gameObject.name == "Player2")
        {
            gameObject.GetComponent<NavMeshAgent>().enabled = false;
            gameObject.GetComponent<CapsuleCollider>().enabled = true;
            gameObject.transform.position = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 1].transform.position;
            points[points.Length - 1].transform.GetChild(3).gameObject.SetActive(false);
        }
        cameraControllerScript.TimeToSwap();
	}

	//helper for camera rotation called in animator
	public void camerrotaionhelper()
	{
		// wasdie takes priority if both flags are set, and with neither set nothing happens.
		// fadeOutnow reuses blinkTickCount, which fadeTimenow leaves at 0 when it finishes.
		if (wasdie)
		{
			InvokeRepeating("fadeOutnow", fadeTime, fadeRate);
		}
		else if(wasteleport)
		{
			telportsuccess();
		}
	}
	/// <summary>
	/// Runs the piece's state each frame, in this order: teleport path, kick path back, trap death,
	/// last-point highlight, stepping between points, and arrival. Each scene flag is cleared as it
	/// is handled, so its block runs once. dieScene stays set until the attacker animation is seen.
	/// </summary>
	void Update ()
	{

		// Gives the camera the ten spaces ahead of the piece. For Player1 with a counter of 5,
		// PointsToFollow takes PointsofLudo[5] to [13] plus child 4 of [14], emptyTemp becomes
		// child 0 of [14], and the counter becomes 15. PointsofLudo needs at least counter + 10
		// entries, or the lookups throw.
		if(TeleportScene)
		{
			TeleportScene=false;
			cameraControllerScript.autofollow=false;
			cameraControllerScript.patrolScript =this;
			// Only the teleport path sets orienttopath to true; the kick and death paths set it to
			// false.
			cameraControllerScript.orienttopath=true;
            if(gameObject.name=="Player1")
            {
                //here we will get 9 + player one current value is 
                cameraControllerScript.PointsToFollow = new GameObject[10];
                cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue];
                cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue+1];
                cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue+2];
                cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue+3];
                cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue+4];
                cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerOneCurrentValue+5];
                cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerOneCurrentValue+6];
                cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerOneCurrentValue+7];
                cameraControllerScript.PointsToFollow[8] = Controller.PointsofLudo[Controller.playerOneCurrentValue+8];
                cameraControllerScript.PointsToFollow[9] = Controller.PointsofLudo[Controller.playerOneCurrentValue+9].transform.GetChild(4).gameObject;
                emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue + 9].transform.GetChild(0).gameObject;
                // The counter moves ten ahead, one past the index of the last space in the path,
                // which is the value moveposition and fadeOutnow read.
                Controller.playerOneCurrentValue = Controller.playerOneCurrentValue + 10;

            }
            else
            {
                //here we will get 9 + player two current value is 
                cameraControllerScript.PointsToFollow = new GameObject[10];
                cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue];
                cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 1];
                cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 2];
                cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 3];
                cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 4];
                cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 5];
                cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 6];
                cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 7];
                cameraControllerScript.PointsToFollow[8] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 8];
                cameraControllerScript.PointsToFollow[9] = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 9].transform.GetChild(4).gameObject;
                // Player2 uses child 1 of the space where Player1 uses child 0, the same split
                // Update makes at the end of every move.
                emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue + 9].transform.GetChild(1).gameObject;
                Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue + 10;
            }

			// deathoccur comes after PointsToFollow and the counter are both updated.
			cameraControllerScript.deathoccur();

		}

		// Runs on the piece that was kicked: it plays the pain sound, starts the blink and builds
		// a path back down the board. Counters 2 to 6 send the piece to space 0, leaving a counter
		// of 1. Counters 7 to 10, and any from 11 up, send it five spaces back. A counter of 0 or
		// 1 builds no path, but deathoccur still runs.
		if(KickScene)
		{
			painSound.Play();
			// Reset before the loop starts, because fadeTimenow stops on a fixed count.
			blinkTickCount = 0;
			InvokeRepeating("fadeTimenow", fadeTime, fadeRate);
			KickScene = false;
			cameraControllerScript.autofollow = false;
			cameraControllerScript.patrolScript = this;
			cameraControllerScript.orienttopath = false;

			if (gameObject.name == "Player1")
			{
				Debug.Log("first success");
				// At most one of the value checks below can match. Each one lowers the counter
				// below every value tested after it, so the plain ifs act like else-ifs.
				if (Controller.playerOneCurrentValue < 11)
				{
					Debug.Log("2nd Success success");
					// A counter of 4 gives a path of space 2, space 1 and child 4 of space 0. It
					// lights child 3 of space 0 and sets the counter to 1.
					if (Controller.playerOneCurrentValue == 2)
					{
						cameraControllerScript.PointsToFollow = new GameObject[1];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2].transform.GetChild(4).gameObject;
						// Child 3 of the landing space is turned on here. fadeOutnow and
						// moveposition turn it off later.
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 2].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = Controller.playerOneCurrentValue - 1;
					}
					if (Controller.playerOneCurrentValue == 3)
					{
						cameraControllerScript.PointsToFollow = new GameObject[2];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 3].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 2);
					}
					if (Controller.playerOneCurrentValue == 4)
					{
						cameraControllerScript.PointsToFollow = new GameObject[3];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 4].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 3);
					}
					if (Controller.playerOneCurrentValue == 5)
					{
						cameraControllerScript.PointsToFollow = new GameObject[4];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 5].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 4);
					}
					if (Controller.playerOneCurrentValue == 6)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
					}
					// From 7 up the path is always five entries long: four spaces, then child 4 of
					// the space five back. A counter of 9 gives spaces 7, 6, 5 and 4 plus child 4
					// of space 3, and the counter becomes 4.
					if (Controller.playerOneCurrentValue == 7)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
					}
					if (Controller.playerOneCurrentValue == 8)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
					}
					if (Controller.playerOneCurrentValue == 9)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
					}
					if (Controller.playerOneCurrentValue == 10)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
						Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
					}
				}
				else
				{
					//when the value is higher than 11 which is a normal scenario we will be taking this as last value :p
					cameraControllerScript.PointsToFollow = new GameObject[5];
					cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
					cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
					cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
					cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
					cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
					Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
					emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
					Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
				}

			}
			// Player2 is handled like Player1, except that emptyTemp takes child 1 of the landing
			// space. Because both name checks are plain ifs, a piece with any other name builds no
			// path.
			if (gameObject.name == "Player2")
			{
				Debug.Log("first success");
				if (Controller.playerTwoCurrentValue < 11)
				{
					Debug.Log("2nd Success success");
					if (Controller.playerTwoCurrentValue == 2)
					{
						cameraControllerScript.PointsToFollow = new GameObject[1];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 1;
					}
					if (Controller.playerTwoCurrentValue == 3)
					{
						cameraControllerScript.PointsToFollow = new GameObject[2];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = (Controller.playerTwoCurrentValue - 2);
					}
					if (Controller.playerTwoCurrentValue == 4)
					{
						cameraControllerScript.PointsToFollow = new GameObject[3];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 3;
					}
					if (Controller.playerTwoCurrentValue == 5)
					{
						cameraControllerScript.PointsToFollow = new GameObject[4];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 4;
					}
					if (Controller.playerTwoCurrentValue == 6)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
					}
					if (Controller.playerTwoCurrentValue == 7)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
					}
					if (Controller.playerTwoCurrentValue == 8)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
					}
					if (Controller.playerTwoCurrentValue == 9)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
					}
					if (Controller.playerTwoCurrentValue == 10)
					{
						cameraControllerScript.PointsToFollow = new GameObject[5];
						cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
						cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
						cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
						cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
						cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
						Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
						emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
						Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
					}
				}
				else
				{
					//when the value is higher than 11 which is a normal scenario we will be taking this as last value :p
					cameraControllerScript.PointsToFollow = new GameObject[5];
					cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
					cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
					cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
					cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
					cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
					Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
					emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
					Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
				}

			}
			cameraControllerScript.deathoccur();//condition for telporting the enemy
		}

        //condition for dieing
        if (dieScene)
        {
            // Polls every frame until the attacker on the landing space, child 6 with its
            // Animator, is in the chosen attack state, so the fall starts with the hit. Until then
            // dieScene stays set and nothing else in this block runs.
            if (points[points.Length - 1].transform.GetChild(6).GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName(RandomAttackString))
            {
                anim.Play("fall");
                painSound.Play();
                blinkTickCount = 0;
                InvokeRepeating("fadeTimenow", fadeTime, fadeRate);
                dieScene = false;
                cameraControllerScript.autofollow = false;
                cameraControllerScript.patrolScript = this;
                cameraControllerScript.orienttopath = false;

                // The trap path goes back further than a kick. Counters 2 to 10 send the piece to
                // space 0, leaving a counter of 1. From 11 up the path is ten entries long and the
                // counter drops by 10. A counter of 15 gives spaces 13 down to 5 plus child 4 of
                // space 4, and the counter becomes 5.
                if (gameObject.name == "Player1")
                {
                    Debug.Log("first success");
                    if (Controller.playerOneCurrentValue < 11)
                    {
                        Debug.Log("2nd Success success");
                        if (Controller.playerOneCurrentValue == 2)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[1];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 2].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = Controller.playerOneCurrentValue - 1;
                        }
                        if (Controller.playerOneCurrentValue == 3)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[2];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 3].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 2);
                        }
                        if (Controller.playerOneCurrentValue == 4)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[3];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 4].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 3);
                        }
                        if (Controller.playerOneCurrentValue == 5)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[4];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 5].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 4);
                        }
                        if (Controller.playerOneCurrentValue == 6)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[5];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 5);
                        }
                        // Unlike the kick path, for counters 7 to 10 the path runs all the way to
                        // space 0, with one entry for each space passed.
                        if (Controller.playerOneCurrentValue == 7)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[6];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 7].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 7].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 7].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 6);
                        }
                        if (Controller.playerOneCurrentValue == 8)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[7];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 7];
                            cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 8].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 8].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 8].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 7);
                        }
                        if (Controller.playerOneCurrentValue == 9)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[8];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 7];
                            cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 8];
                            cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 9].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 9].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 9].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 8);
                        }
                        if (Controller.playerOneCurrentValue == 10)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[9];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 7];
                            cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 8];
                            cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 9];
                            cameraControllerScript.PointsToFollow[8] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 10].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerOneCurrentValue - 10].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 10].transform.GetChild(0).gameObject;
                            Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 9);
                        }
                    }
                    else
                    {
                        //when the value is higher than 11 which is a normal scenario we will be taking this as last value :p
                        cameraControllerScript.PointsToFollow = new GameObject[10];
                        cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 2];
                        cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 3];
                        cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 4];
                        cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 5];
                        cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 6];
                        cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 7];
                        cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 8];
                        cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 9];
                        cameraControllerScript.PointsToFollow[8] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 10];
                        cameraControllerScript.PointsToFollow[9] = Controller.PointsofLudo[Controller.playerOneCurrentValue - 11].transform.GetChild(4).gameObject;
                        Controller.PointsofLudo[Controller.playerOneCurrentValue - 11].transform.GetChild(3).gameObject.SetActive(true);
                        emptyTemp = Controller.PointsofLudo[Controller.playerOneCurrentValue - 11].transform.GetChild(0).gameObject;
                        Controller.playerOneCurrentValue = (Controller.playerOneCurrentValue - 10);
                    }

                }
                // Same sequence as for Player1, with child 1 of the landing space as emptyTemp.
                if (gameObject.name == "Player2")
                {
                    Debug.Log("first success");
                    if (Controller.playerTwoCurrentValue < 11)
                    {
                        Debug.Log("2nd Success success");
                        if (Controller.playerTwoCurrentValue == 2)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[1];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 1;
                        }
                        if (Controller.playerTwoCurrentValue == 3)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[2];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = (Controller.playerTwoCurrentValue - 2);
                        }
                        if (Controller.playerTwoCurrentValue == 4)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[3];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 3;
                        }
                        if (Controller.playerTwoCurrentValue == 5)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[4];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 4;
                        }
                        if (Controller.playerTwoCurrentValue == 6)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[5];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 5;
                        }
                        if (Controller.playerTwoCurrentValue == 7)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[6];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 6;
                        }
                        if (Controller.playerTwoCurrentValue == 8)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[7];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7];
                            cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 8].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 8].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 8].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 7;
                        }
                        if (Controller.playerTwoCurrentValue == 9)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[8];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7];
                            cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 8];
                            cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 9].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 9].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 9].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 8;
                        }
                        if (Controller.playerTwoCurrentValue == 10)
                        {
                            cameraControllerScript.PointsToFollow = new GameObject[9];
                            cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                            cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                            cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                            cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
                            cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6];
                            cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7];
                            cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 8];
                            cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 9];
                            cameraControllerScript.PointsToFollow[8] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 10].transform.GetChild(4).gameObject;
                            Controller.PointsofLudo[Controller.playerTwoCurrentValue - 10].transform.GetChild(3).gameObject.SetActive(true);
                            emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 10].transform.GetChild(1).gameObject;
                            Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 9;
                        }
                    }
                    else
                    {
                        //when the value is higher than 11 which is a normal scenario we will be taking this as last value :p
                        cameraControllerScript.PointsToFollow = new GameObject[10];
                        cameraControllerScript.PointsToFollow[0] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 2];
                        cameraControllerScript.PointsToFollow[1] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 3];
                        cameraControllerScript.PointsToFollow[2] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 4];
                        cameraControllerScript.PointsToFollow[3] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 5];
                        cameraControllerScript.PointsToFollow[4] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 6];
                        cameraControllerScript.PointsToFollow[5] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 7];
                        cameraControllerScript.PointsToFollow[6] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 8];
                        cameraControllerScript.PointsToFollow[7] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 9];
                        cameraControllerScript.PointsToFollow[8] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 10];
                        cameraControllerScript.PointsToFollow[9] = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 11].transform.GetChild(4).gameObject;
                        Controller.PointsofLudo[Controller.playerTwoCurrentValue - 11].transform.GetChild(3).gameObject.SetActive(true);
                        emptyTemp = Controller.PointsofLudo[Controller.playerTwoCurrentValue - 11].transform.GetChild(1).gameObject;
                        Controller.playerTwoCurrentValue = Controller.playerTwoCurrentValue - 10;
                    }
                }
                cameraControllerScript.deathoccur();//condition for telporting the enemy
            }
        }
        
		// After the final GotoNextPoint call canmove is false, so this block is what lights and
		// sounds the last space once the agent is within 0.5 units of it, after its path is
		// computed. The flag is cleared here so the highlight and sound run once per move.
		if(lastpointOfcurrentMove && !agent.pathPending && agent.remainingDistance<0.5f) 
        {
            // The colour is written to each space's MeshRenderer material, so every entry of
            // points needs a MeshRenderer.
            points[destPoint-1].gameObject.GetComponent<MeshRenderer>().material.color = new Color32(255, 153, 0, 255);
            points[destPoint-1].gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", emissionColorChange);

            lastpointOfcurrentMove=false;
            audioSources[0].Play();
        }
		// Choose the next destination point when the agent gets
		// close to the current one.
		if (canmove)
		{
            // This runs once the agent is within 0.5 units and no path is pending, in the same
            // frame as the next destination is set below, so the highlight and the sound on
            // points[destPoint-1] do not repeat while that path is computed. destPoint is at
            // least 1 here because GotoNextPoint has already advanced it.
            if (!agent.pathPending && agent.remainingDistance < 0.5f)
            {
				points[destPoint-1].gameObject.GetComponent<MeshRenderer>().material.color=new Color32(255, 153, 0,255);
				points[destPoint-1].gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", emissionColorChange);
				audioSources[0].Play();
			}
				
			
			// When this call hands out the last point, GotoNextPoint clears canmove. From the next
			// frame, only the lastpointOfcurrentMove block above deals with that point.
			if (!agent.pathPending && agent.remainingDistance < 0.5f)
				
            {
				GotoNextPoint ();

            }
		}

		//getting the position
		if (reachDestination && agent.remainingDistance < 0.1f)
		{
			
			// Reset so the next move starts again at the first entry of points.
			destPoint = 0;
			// With no name given, CancelInvoke stops every pending Invoke on this component,
			// including the blenad ramp and any blink still running. It comes before the kick
			// Invokes below, so those survive.
			CancelInvoke ();
			anim.SetBool ("run", false);
			reachDestination = false;
			if (!gonnadie && !gonnaTeleport)
            {
                Debug.Log("here kick code should be bro");
				// Player2 kicks Player1 and Player1 kicks Player2. The knockdown follows 0.3 s
				// later and canPunch is cleared after 2 s. FinalStepOfMove is not called on this
				// branch.
				if (canPunch) {
					anim.Play ("kick");
					if (gameObject.name == "Player2")
					{
						// Turns the kicker to face its target before the kick plays out.
						transform.LookAt(Player1.transform);
						Invoke ("p1", 0.3f);
					}
					if (gameObject.name == "Player1")
					{
						transform.LookAt(Player2.transform);
						Invoke("p2", 0.3f);
					}
					Invoke ("kickMethod",2);
				} else {
                    //this is the false condition as it is a player trying to step on a ai 
                    Controller.FinalStepOfMove();
				}

			}
			else canPunch = false;      // the kick flag ends with a trap or teleport landing
			// Resets the speed ramp so the next move starts at walking pace. runWalkBlend must return
			// to 0, or the next blenad would continue from where the last move stopped.
			agent.speed = 7;
			anim.SetFloat ("runwalk", 0);
			runWalkBlend = 0;
			if (gonnadie)
			{
				// A trap always plays the blade sound. Random.Range with int bounds never returns
				// 10, so values 0 to 4 give Attack01 and 5 to 9 give Attack02. Without a shield,
				// the blood effect on the landing space is shown and dieScene waits for the
				// attack. With a shield, the turn ends at once, the attacker still swings, and the
				// shield explodes 0.5 s later.
				BladeSound.Play();
				if (!ShieldActive)
				{
					// wasdie makes the animator's later camerrotaionhelper call run the fade-out.
					wasdie = true;
					wasteleport = false;
					//animating bloodeffects
					points[points.Length - 1].transform.GetChild(3).gameObject.SetActive(true);
					//here we will do the random number generator to get the attck animation selected
					RandomAttack = UnityEngine.Random.Range(0, 10);
					Debug.Log("random value is " + RandomAttack);
					if (RandomAttack < 5)
					{
						RandomAttackString = "Attack01";
						Debug.Log("attack 1");
					}
					else
					{
						RandomAttackString = "Attack02";
						Debug.Log("attack 2");
					}
					//for playing the animation for the vikings
					points[points.Length - 1].transform.GetChild(6).gameObject.GetComponent<Animator>().Play(RandomAttackString);
					// gonnadie is cleared so the trap runs once. From the next Update the dieScene
					// block takes over.
					dieScene = true;
					gonnadie = false;
				}
				else
				{
					//after completing the last move we will be giving the chance to other player so we call in eloborate method
					Controller.FinalStepOfMove();
					ShieldActive = false;
					//here we will do the random number generator to get the attck animation selected
					RandomAttack = UnityEngine.Random.Range(0, 10);
					Debug.Log("random value is " + RandomAttack);
					if (RandomAttack < 5)
					{
						RandomAttackString = "Attack01";
						Debug.Log("attack 1");
					}
					else
					{
						RandomAttackString = "Attack02";
						Debug.Log("attack 2");
					}
					points[points.Length-1].transform.GetChild(6).gameObject.GetComponent<Animator>().Play(RandomAttackString);
					// The explosion waits 0.5 s, after the attack has started.
					Invoke("shielddestroyer",0.5f);
					gonnadie = false;
				}

			}
			// The dissolve hides the piece here. The forward path is built by the TeleportScene
			// block at the top of the next Update.
			if (gonnaTeleport)
			{
                TeleportScene = true;
                gonnaTeleport = false;
				gameObject.transform.GetChild(0).gameObject.GetComponent<DissolveOnClick>().StartHiding();
				wasdie = false;
				wasteleport = true;
			}

            // emptyTemp is set last on every arrival, so a later side-step on this space uses this
            // piece's spot. On a teleport, the next Update replaces it with a spot on the far
            // space.
            if (gameObject.name == "Player1")
            {
                emptyTemp = points[points.Length - 1].transform.GetChild(0).gameObject;
            }
            else if(gameObject.name == "Player2")
            {
                emptyTemp = points[points.Length - 1].transform.GetChild(1).gameObject;
            }
        }
	}

	/// <summary>
	/// Triggers the explosion on the same shield child that useShield checks. ShieldOfPlayer itself
	/// is not deactivated here.
	/// </summary>
	public void shielddestroyer()
	{
		ShieldOfPlayer.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject.GetComponent<ClickOrTapToExplode>().StartExplosion();
	}

    //kicking codessss
    public void kickMethod()
	{
		canPunch = false;
	}
	/// <summary>
	/// Knocks Player1 down: it plays the fall animation and pain sound, then sets KickScene, which
	/// Player1's own Update turns into the blink and the path back. wasdie makes its later
	/// camerrotaionhelper call run the fade-out. Clearing gonnadie means a trap pending on that
	/// piece does not also fire on its next arrival.
	/// </summary>
	public void p1()
	{
		Player1.GetComponent<Animator>().Play("fall");
		Player1.painSound.Play();
		Player1.GetComponent<Patrol>().wasdie = true;
		Player1.GetComponent<Patrol>().wasteleport = false;
		Player1.GetComponent<Patrol>().KickScene = true;
		Player1.GetComponent<Patrol>().gonnadie = false;
	}
	/// <summary>
	/// Mirror of p1 for Player2, invoked 0.3 s after Player1 kicks.
	/// </summary>
	public void p2()
	{
		Player2.GetComponent<Animator>().Play("fall");
		Player2.painSound.Play();
		Player2.GetComponent<Patrol>().wasdie = true;
		Player2.GetComponent<Patrol>().wasteleport = false;
		Player2.GetComponent<Patrol>().KickScene = true;
		Player2.GetComponent<Patrol>().gonnadie = false;
	}

}
