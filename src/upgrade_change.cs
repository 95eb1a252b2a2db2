/*
 * Restores and sells per-car upgrades for four cars through an IMGUI panel. Start reads each car's
 * saved engine, top-speed, fuel and control levels from PlayerPrefs and writes the matching tier
 * values into that car's CarControllerV2. Trigger enter and exit set or clear a per-car select
 * flag by collider tag, and OnGUI draws the panel of every flagged car on each GUI pass. A
 * purchase checks the static balance money.money1 or money.crystal1, applies the next tier, saves
 * the level and deducts the price. Update wipes all PlayerPrefs on Q, which only shows at the next
 * Start.
 */
using UnityEngine;

/// <summary>
/// Needs to sit on an object whose collider is a trigger, since a panel only opens from
/// OnTriggerEnter. The four car slots and the tier tables must be filled in the inspector, because
/// Start uses all of them before any panel is shown.
/// </summary>
public class upgrade_change : MonoBehaviour {
	
	/// <summary>
	/// Cars whose CarControllerV2 this script reads and writes. Start calls GetComponent on every
	/// one of them, so an empty slot or a car without that component throws there and stops the
	/// rest of Start, leaving every later car at its unmodified settings.
	/// </summary>
	public GameObject car01;
	public GameObject car02;
	public GameObject car03;
	public GameObject car04;
	/// <summary>
	/// Panel switches, one per car, set and cleared by tag in the trigger callbacks. They are
	/// public and independent: any number can be true at once, and OnGUI then draws a panel for
	/// each true flag at the same rects, later cars on top.
	/// </summary>
	public bool select_car01=false;
	public bool select_car02=false;
	public bool select_car03=false;
	public bool select_car04=false;
	/// <summary>
	/// Current tier per car and category. They are floats because they round-trip through
	/// PlayerPrefs.SetFloat and GetFloat; engine, speed and fuel use 0 to 4, control uses 0 and 1.
	/// Every test is an exact ==, so only whole numbers written by this script select a tier.
	/// </summary>
	private float car01_enginebool=0;
	private float car01_speedbool=0;
	private float car01_benzinbool=0;
	private float car01_controlbool=0;
	/// <summary>
	/// car02's own counters; each car keeps its levels under its own PlayerPrefs keys, so upgrading
	/// one car never changes another car's tier.
	/// </summary>
	private float car02_enginebool=0;
	private float car02_speedbool=0;
	private float car02_benzinbool=0;
	private float car02_controlbool=0;
	private float car03_enginebool=0;
	private float car03_speedbool=0;
	private float car03_benzinbool=0;
	private float car03_controlbool=0;
	/// <summary>
	/// car04's counters, restored in Start and advanced only by clicks in car04's panel.
	/// </summary>
	private float car04_enginebool=0;
	private float car04_speedbool=0;
	private float car04_benzinbool=0;
	private float car04_controlbool=0;
	
	/// <summary>
	/// Engine tier table shared by all four cars. The entry for the current level is written
	/// straight into EngineTorque, so each is an absolute torque rather than an increase over the
	/// previous tier; buying tier 3 replaces tier 2's value outright.
	/// </summary>
	public float engine0lvl;
	public float engine1lvl;
	public float engine2lvl;
	public float engine3lvl;
	public float engine4lvl;
	/// <summary>
	/// Absolute maxSpeed per tier, also shared by all cars: a car at speed level 2 always gets
	/// speed2lvl, whatever maxSpeed its controller started with.
	/// </summary>
	public float speed0lvl;
	public float speed1lvl;
	public float speed2lvl;
	public float speed3lvl;
	public float speed4lvl;
	/// <summary>
	/// Multipliers for Benzin_rate_gear, indexed by fuel level. They scale the car's baseline rate
	/// instead of replacing it: with a baseline of 2 and benzin3lvl at 0.7 the rate becomes 1.4.
	/// Tier 0 is applied too, in Start, so a benzin0lvl of 1 leaves the stock rate as it was.
	/// </summary>
	public float benzin0lvl;
	public float benzin1lvl;
	public float benzin2lvl;
	public float benzin3lvl;
	public float benzin4lvl;
	/// <summary>
	/// Matching multipliers for Benzin_rate_wait; every fuel change applies the gear and wait
	/// entries of the same tier together.
	/// </summary>
	public float benzinw0lvl;
	public float benzinw1lvl;
	public float benzinw2lvl;
	public float benzinw3lvl;
	public float benzinw4lvl;
	/// <summary>
	/// Each car's fuel rates as read at the top of Start, before any tier is applied. Purchases
	/// compute from these, so tiers never compound: going from tier 2 to tier 3 yields baseline ×
	/// benzin3lvl, not the tier 2 rate × benzin3lvl.
	/// </summary>
	private float car01_benzingearstandart;
	private float car01_benzinwaitstandart;
	private float car02_benzingearstandart;
	private float car02_benzinwaitstandart;
	private float car03_benzingearstandart;
	private float car03_benzinwaitstandart;
	private float car04_benzingearstandart;
	private float car04_benzinwaitstandart;

	/// <summary>
	/// Panel artwork: GUIAS_main is the 720×400 background, GUIAS_button1small backs the money
	/// buttons, GUIAS_button2 the crystal buttons, GUIAS_button1 the wide control toggle, and
	/// GUIAS_green is one level pip.
	/// </summary>
	public Texture2D GUIAS_main;
	public Texture2D GUIAS_button1;
	public Texture2D GUIAS_button1small;
	public Texture2D GUIAS_button2;
	public Texture2D GUIAS_green;
	/// <summary>
	/// Assigned to GUI.skin.font at the top of every OnGUI pass, together with the label size and
	/// colour.
	/// </summary>
	public Font GUIAS_font;

	
	/// <summary>
	/// Restores every car's saved upgrades once, when the object starts. The eight baseline fuel
	/// rates are captured first because the fuel step below multiplies the live rates in place;
	/// reading them afterwards would fold the saved multiplier into the baseline, and every later
	/// purchase would compound on it. Cars are handled 01 to 04, each in engine, speed, fuel,
	/// control order.
	/// </summary>
	void Start () {

		// Baselines are whatever the controllers hold when this Start runs; the purchase code
		// computes every later fuel rate from these, so they must be the rates before any tier.
		car01_benzingearstandart = car01.GetComponent<CarControllerV2>().Benzin_rate_gear;
		car01_benzinwaitstandart = car01.GetComponent<CarControllerV2>().Benzin_rate_wait;
		car02_benzingearstandart = car02.GetComponent<CarControllerV2>().Benzin_rate_gear;
		car02_benzinwaitstandart = car02.GetComponent<CarControllerV2>().Benzin_rate_wait;
		car03_benzingearstandart = car03.GetComponent<CarControllerV2>().Benzin_rate_gear;
		car03_benzinwaitstandart = car03.GetComponent<CarControllerV2>().Benzin_rate_wait;
		car04_benzingearstandart = car04.GetComponent<CarControllerV2>().Benzin_rate_gear;
		car04_benzinwaitstandart = car04.GetComponent<CarControllerV2>().Benzin_rate_wait;

		// HasKey guards each read and a missing key gives level 0; PlayerPrefs.GetFloat would also
		// return 0 here, so a fresh install and a store wiped with Q both restore tier 0 values.
		if (PlayerPrefs.HasKey("car01_engineLVL")) {
				car01_enginebool = PlayerPrefs.GetFloat("car01_engineLVL");
			} else {
				car01_enginebool = 0;}
				
			// Each tier has its own if rather than else-if; the level does not change inside these
			// blocks, so at most one matches. A stored value outside 0–4, or a fraction such as
			// 2.5, matches none, and EngineTorque keeps the value it already had.
			if (car01_enginebool == 0) {
						car01.GetComponent<CarControllerV2>().EngineTorque =engine0lvl;}
				
			if (car01_enginebool == 1) {
						car01.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;}
				if (car01_enginebool == 2) {
						car01.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;}
				if (car01_enginebool == 3) {
						car01.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;}
				
			if (car01_enginebool == 4) {
						car01.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;}
		
		// Top speed loads the same way: a stored 3 writes speed3lvl into maxSpeed, and a missing
		// key writes speed0lvl.
		if (PlayerPrefs.HasKey("car01_speedLVL")) {
				car01_speedbool = PlayerPrefs.GetFloat("car01_speedLVL");
			} else {
				car01_speedbool = 0;}
				
			if (car01_speedbool == 0) {
						car01.GetComponent<CarControllerV2>().maxSpeed =speed0lvl;}
				
			if (car01_speedbool == 1) {
						car01.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;}
				if (car01_speedbool == 2) {
						car01.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;}
				if (car01_speedbool == 3) {
						car01.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;}
				
			if (car01_speedbool == 4) {
						car01.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;}
				
			// Fuel tiers use *= on the rates just captured as baselines, so the result equals
			// baseline × multiplier, the same formula the purchase buttons use later. Level 0
			// multiplies too, by benzin0lvl and benzinw0lvl.
			if (PlayerPrefs.HasKey("car01_benzinLVL")) {
				car01_benzinbool = PlayerPrefs.GetFloat("car01_benzinLVL");
			} else {
				car01_benzinbool = 0;}
				
			if (car01_benzinbool == 0) {
						// Gear and wait rates are always scaled together, by the entries of the
						// same tier from the two tables.
						car01.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin0lvl;
						car01.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw0lvl;
			}
				
			if (car01_benzinbool == 1) {
						car01.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin1lvl;
						car01.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw1lvl;
			}
			if (car01_benzinbool == 2) {
						car01.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin2lvl;
						car01.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw2lvl;
			}
			if (car01_benzinbool == 3) {
						car01.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin3lvl;
						car01.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw3lvl;
			}
				
			if (car01_benzinbool == 4) {
						car01.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin4lvl;
						car01.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw4lvl;
		}
		// Control is a two-state setting rather than a bought tier: 0 turns steeringWheelControl
		// off and 1 turns it on. A stored value other than 0 or 1 leaves the controller's own
		// setting untouched.
		if (PlayerPrefs.HasKey("car01_controlLVL")) {
				car01_controlbool = PlayerPrefs.GetFloat("car01_controlLVL");
			} else {
				car01_controlbool = 0;}
				
			if (car01_controlbool == 0) {
						car01.GetComponent<CarControllerV2>().steeringWheelControl =false;
			}
				
			if (car01_controlbool == 1) {
						car01.GetComponent<CarControllerV2>().steeringWheelControl =true;
			}


//car02
		if (PlayerPrefs.HasKey("car02_engineLVL")) {
				// car02 repeats car01's restore with its own keys and fields. The tier tables are
				// shared, so all four cars get the same torque and top speed at the same level;
				// only the fuel rates differ, through each car's own baseline.
				car02_enginebool = PlayerPrefs.GetFloat("car02_engineLVL");
			} else {
				car02_enginebool = 0;}
				
			if (car02_enginebool == 0) {
						car02.GetComponent<CarControllerV2>().EngineTorque =engine0lvl;}
				
			if (car02_enginebool == 1) {
						car02.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;}
				if (car02_enginebool == 2) {
						car02.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;}
				if (car02_enginebool == 3) {
						car02.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;}
				
			if (car02_enginebool == 4) {
						car02.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;}
		
		// car02's top speed from car02_speedLVL; an absent key gives speed0lvl, exactly as for
		// car01.
		if (PlayerPrefs.HasKey("car02_speedLVL")) {
				car02_speedbool = PlayerPrefs.GetFloat("car02_speedLVL");
			} else {
				car02_speedbool = 0;}
				
			if (car02_speedbool == 0) {
						car02.GetComponent<CarControllerV2>().maxSpeed =speed0lvl;}
				
			if (car02_speedbool == 1) {
						car02.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;}
				if (car02_speedbool == 2) {
						car02.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;}
				if (car02_speedbool == 3) {
						car02.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;}
				
			if (car02_speedbool == 4) {
						car02.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;}
				
			// car02's fuel multipliers act on the baselines captured for car02 at the top of
			// Start; a stored 1, for instance, gives car02_benzingearstandart × benzin1lvl.
			if (PlayerPrefs.HasKey("car02_benzinLVL")) {
				car02_benzinbool = PlayerPrefs.GetFloat("car02_benzinLVL");
			} else {
				car02_benzinbool = 0;}
				
			if (car02_benzinbool == 0) {
						car02.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin0lvl;
						car02.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw0lvl;
			}
				
			if (car02_benzinbool == 1) {
						car02.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin1lvl;
						car02.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw1lvl;
			}
			if (car02_benzinbool == 2) {
						car02.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin2lvl;
						car02.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw2lvl;
			}
			if (car02_benzinbool == 3) {
						car02.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin3lvl;
						car02.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw3lvl;
			}
				
			if (car02_benzinbool == 4) {
						car02.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin4lvl;
						car02.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw4lvl;
		}
		// car02's control choice; 0 and 1 are the only stored values that change
		// steeringWheelControl.
		if (PlayerPrefs.HasKey("car02_controlLVL")) {
				car02_controlbool = PlayerPrefs.GetFloat("car02_controlLVL");
			} else {
				car02_controlbool = 0;}
				
			if (car02_controlbool == 0) {
						car02.GetComponent<CarControllerV2>().steeringWheelControl =false;
			}
				
			if (car02_controlbool == 1) {
						car02.GetComponent<CarControllerV2>().steeringWheelControl =true;
			}
//car03
		if (PlayerPrefs.HasKey("car03_engineLVL")) {
				// car03 uses the same restore sequence; a key saved for another car never affects
				// car03, since every key carries the car's own prefix.
				car03_enginebool = PlayerPrefs.GetFloat("car03_engineLVL");
			} else {
				car03_enginebool = 0;}
				
			if (car03_enginebool == 0) {
						car03.GetComponent<CarControllerV2>().EngineTorque =engine0lvl;}
				
			if (car03_enginebool == 1) {
						car03.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;}
				if (car03_enginebool == 2) {
						car03.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;}
				if (car03_enginebool == 3) {
						car03.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;}
				
			if (car03_enginebool == 4) {
						car03.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;}
		
		// car03's speed level picks one of the five shared speed entries, from speed0lvl to
		// speed4lvl.
		if (PlayerPrefs.HasKey("car03_speedLVL")) {
				car03_speedbool = PlayerPrefs.GetFloat("car03_speedLVL");
			} else {
				car03_speedbool = 0;}
				
			if (car03_speedbool == 0) {
						car03.GetComponent<CarControllerV2>().maxSpeed =speed0lvl;}
				
			if (car03_speedbool == 1) {
						car03.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;}
				if (car03_speedbool == 2) {
						car03.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;}
				if (car03_speedbool == 3) {
						car03.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;}
				
			if (car03_speedbool == 4) {
						car03.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;}
				
			// The fuel step multiplies rather than assigns, so it depends on the rates still being
			// the baselines read above; Start runs once per component, which keeps that true here.
			if (PlayerPrefs.HasKey("car03_benzinLVL")) {
				car03_benzinbool = PlayerPrefs.GetFloat("car03_benzinLVL");
			} else {
				car03_benzinbool = 0;}
				
			if (car03_benzinbool == 0) {
						car03.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin0lvl;
						car03.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw0lvl;
			}
				
			if (car03_benzinbool == 1) {
						car03.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin1lvl;
						car03.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw1lvl;
			}
			if (car03_benzinbool == 2) {
						car03.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin2lvl;
						car03.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw2lvl;
			}
			if (car03_benzinbool == 3) {
						car03.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin3lvl;
						car03.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw3lvl;
			}
				
			if (car03_benzinbool == 4) {
						car03.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin4lvl;
						car03.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw4lvl;
		}
		// car03's control choice, stored as 0 or 1 like the other cars.
		if (PlayerPrefs.HasKey("car03_controlLVL")) {
				car03_controlbool = PlayerPrefs.GetFloat("car03_controlLVL");
			} else {
				car03_controlbool = 0;}
				
			if (car03_controlbool == 0) {
						car03.GetComponent<CarControllerV2>().steeringWheelControl =false;
			}
				
			if (car03_controlbool == 1) {
						car03.GetComponent<CarControllerV2>().steeringWheelControl =true;
			}
		
//car04
		if (PlayerPrefs.HasKey("car04_engineLVL")) {
				// car04, the last car restored. OnGUI later reads these car04 level fields to
				// decide which tier buttons and how many pips to show.
				car04_enginebool = PlayerPrefs.GetFloat("car04_engineLVL");
			} else {
				car04_enginebool = 0;}
				
			if (car04_enginebool == 0) {
						car04.GetComponent<CarControllerV2>().EngineTorque =engine0lvl;}
				
			if (car04_enginebool == 1) {
						car04.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;}
				if (car04_enginebool == 2) {
						car04.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;}
				if (car04_enginebool == 3) {
						car04.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;}
				
			if (car04_enginebool == 4) {
						car04.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;}
		
		// car04 top speed: a stored 4 selects speed4lvl, the tier the panel labels MAX.
		if (PlayerPrefs.HasKey("car04_speedLVL")) {
				car04_speedbool = PlayerPrefs.GetFloat("car04_speedLVL");
			} else {
				car04_speedbool = 0;}
				
			if (car04_speedbool == 0) {
						car04.GetComponent<CarControllerV2>().maxSpeed =speed0lvl;}
				
			if (car04_speedbool == 1) {
						car04.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;}
				if (car04_speedbool == 2) {
						car04.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;}
				if (car04_speedbool == 3) {
						car04.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;}
				
			if (car04_speedbool == 4) {
						car04.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;}
				
			// car04 fuel: a stored 4 gives baseline × benzin4lvl and baseline × benzinw4lvl, the
			// same rates its MAX purchase sets.
			if (PlayerPrefs.HasKey("car04_benzinLVL")) {
				car04_benzinbool = PlayerPrefs.GetFloat("car04_benzinLVL");
			} else {
				car04_benzinbool = 0;}
				
			if (car04_benzinbool == 0) {
						car04.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin0lvl;
						car04.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw0lvl;
			}
				
			if (car04_benzinbool == 1) {
						car04.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin1lvl;
						car04.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw1lvl;
			}
			if (car04_benzinbool == 2) {
						car04.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin2lvl;
						car04.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw2lvl;
			}
			if (car04_benzinbool == 3) {
						car04.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin3lvl;
						car04.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw3lvl;
			}
				
			if (car04_benzinbool == 4) {
						car04.GetComponent<CarControllerV2>().Benzin_rate_gear*=benzin4lvl;
						car04.GetComponent<CarControllerV2>().Benzin_rate_wait*=benzinw4lvl;
		}
		// car04 control, restored last; if any earlier car threw during Start, this line is never
		// reached.
		if (PlayerPrefs.HasKey("car04_controlLVL")) {
				car04_controlbool = PlayerPrefs.GetFloat("car04_controlLVL");
			} else {
				car04_controlbool = 0;}
				
			if (car04_controlbool == 0) {
						car04.GetComponent<CarControllerV2>().steeringWheelControl =false;
			}
				
			if (car04_controlbool == 1) {
						car04.GetComponent<CarControllerV2>().steeringWheelControl =true;
		}
		
	
	}

	/// <summary>
	/// Pressing Q deletes every PlayerPrefs key, not only the upgrade keys written here, and is
	/// checked each frame whether or not a panel is open. Levels already loaded and values already
	/// set on the cars stay for this session; the wipe shows only when the next Start reads the
	/// empty store and restores tier 0, unless a purchase has saved its key again meanwhile.
	/// </summary>
	void Update () {
		if (Input.GetKeyDown(KeyCode.Q)){
			PlayerPrefs.DeleteAll();
		}
	
	}



	/// <summary>
	/// Opens a car's panel when a collider with that car's tag enters this trigger. Only the tag is
	/// checked, so any object tagged car01 opens car01's panel, whether or not it belongs to the
	/// GameObject held in car01.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if (other.CompareTag("car01")){
				select_car01 = true;
		}	
		if (other.CompareTag("car02")){
				select_car02 = true;
		}
		if (other.CompareTag("car03")){
				select_car03 = true;
		}
		if (other.CompareTag("car04")){
				select_car04 = true;
		}

	}

	/// <summary>
	/// Clears the flag that OnTriggerEnter set for the same tag. Levels, balances and car settings
	/// are left as they are, so leaving the trigger only hides the panel.
	/// </summary>
	void OnTriggerExit(Collider other) {
		if (other.CompareTag("car01")){
				select_car01 = false;
		}	
		if (other.CompareTag("car02")){
				select_car02 = false;
		}
		if (other.CompareTag("car03")){
				select_car03 = false;
		}
		if (other.CompareTag("car04")){
				select_car04 = false;
		}
	} 
	
	/// <summary>
	/// Draws every flagged car's panel and handles its clicks. Unity calls OnGUI several times per
	/// frame, once per GUI event, and GUI.Button returns true only in the event that completes a
	/// click, so each purchase branch runs once per click. The skin settings are reset at the top
	/// of each pass because the panels switch the label size to 20 and back.
	/// </summary>
	void OnGUI () {
		GUI.skin.label.fontSize = 28;
		GUI.skin.label.normal.textColor = Color.black;
		GUI.skin.font = GUIAS_font;

		// Every rect is a pixel offset from the screen centre, so the panel stays centred but does
		// not scale: on 1920×1080 the 720×400 background spans x 600–1320 and y 340–740, on
		// 1280×720 x 280–1000 and y 160–560. The whole panel needs at least 720×400 pixels to
		// show.
		if (select_car01) {
			GUI.DrawTexture (new Rect (Screen.width / 2 - 360 , Screen.height / 2 - 200, 720, 400), GUIAS_main);
			GUI.Label (new Rect (Screen.width / 2 - 80 , Screen.height / 2 - 190, 200, 50), "Upgrades");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 135, 400, 50), "Engine");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 135, 400, 50), "Fuel tank");
			GUI.Label (new Rect (Screen.width / 2 - 215 , Screen.height / 2 + 25, 400, 50), "Transmision");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 25, 400, 50), "control");

			// Description text drops to size 20, then goes back to 28 so the price labels below
			// and the titles of any later panel use the larger size.
			GUI.skin.label.fontSize = 20;
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 95, 400, 50), "increase in engine");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 70, 400, 50), "power");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 95, 400, 50), "Reduced fuel");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 70, 400, 50), "consumption");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 65, 400, 50), "Increasing the");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 90, 400, 50), "maximum speed");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 65, 400, 50), "Choice of control");
			GUI.skin.label.fontSize = 28;



//Engine
			if (car01_enginebool == 0) {
			// Engine row, upper left. Each tier below MAX shows a money button at centre −210 and
			// a crystal button at −100; tiers cost 300/650/1000/1500 money or 2/5/8/12 crystals,
			// 3450 money or 27 crystals in all from tier 0 to MAX.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// >= lets an exact balance pay: with money1 at 300 the upgrade goes through and
				// leaves 0, while 299 only sets the shop flag and changes nothing else.
				if (money.money1>=300) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car01_enginebool=1;
					// The level is saved as soon as it changes; PlayerPrefs holds it in memory
					// until Unity writes it out on quit or on PlayerPrefs.Save.
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.money1 = money.money1 - 300;
					// Set after every successful upgrade in both currencies, and by the control
					// toggle; nothing in this script sets it back to false.
					rotator_reclam.reclam_on_easy = true;
				} else {
					// On a short balance this is the only effect: torque, level, saved key and
					// balance all stay as they were.
					shop.shop_active = true;
				}
			}
				// IMGUI paints in call order, so drawing the price label after its button puts the
				// text on top of the button texture.
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "300$");
			// The crystal button buys the same tier; only the balance checked and the amount taken
			// differ from the money branch.
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car01_enginebool=1;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				// Crystal price label; the single-digit prices sit at −85 and the two-digit 12
				// further left at −95.
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "2");
		}
			// Tier checks are separate ifs: when a click in the block above raises the level from
			// 0 to 1, this block also runs in that same pass and draws the tier 1 buttons at the
			// same rects.
			if (car01_enginebool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// Tier 1 to 2 costs 650: with 1000 money the balance drops to 350 and EngineTorque
				// becomes engine2lvl.
				if (money.money1>=650) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car01_enginebool=2;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car01_enginebool=2;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "5");
				// Pips show tiers owned, one 23×14 pip per level at −340, −315, −289 and −264 from
				// centre; the level 0 block draws none, level 1 one, and MAX all four.
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				if (car01_enginebool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// Tier 2 to 3 costs 1000 money or 8 crystals; the price label moves to −200 to fit
				// the wider four-digit text.
				if (money.money1>=1000) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car01_enginebool=3;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car01_enginebool=3;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				if (car01_enginebool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// Last paid tier: 1500 money or 12 crystals takes the engine to engine4lvl and
				// level 4, after which only the MAX block below matches.
				if (money.money1>=1500) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car01_enginebool=4;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car01.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car01_enginebool=4;
					PlayerPrefs.SetFloat("car01_engineLVL",car01_enginebool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				if (car01_enginebool == 4) {
			// At level 4 the button is still drawn but its body is empty and no crystal button
			// appears, so clicks here change nothing.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				
//Speed
			if (car01_speedbool == 0) {
			// Speed row, lower left: same prices and pip scheme as the engine row, with buttons at
			// centre +128 and pips at +157, writing maxSpeed and the car01_speedLVL key instead.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					// maxSpeed is overwritten with the absolute tier value, discarding whatever
					// the controller held before.
					car01.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car01_speedbool=1;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car01_speedbool=1;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "2");
		}
			if (car01_speedbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				// From speed level 1, 650 money buys level 2: with 700 money the balance ends at
				// 50.
				if (money.money1>=650) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car01_speedbool=2;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car01_speedbool=2;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
				if (car01_speedbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				// Level 2 to 3 for 1000 money; the crystal branch below takes 8 crystals for the
				// same result.
				if (money.money1>=1000) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car01_speedbool=3;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car01_speedbool=3;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);

		}
				if (car01_speedbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				// Final speed purchase; once car01_speedbool is 4, the next pass draws only the
				// MAX block.
				if (money.money1>=1500) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car01_speedbool=4;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car01.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car01_speedbool=4;
					PlayerPrefs.SetFloat("car01_speedLVL",car01_speedbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 + 133, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				
		}
				if (car01_speedbool == 4) {
			// Inert MAX button for the speed row; its empty body means a click neither charges nor
			// saves.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
	//Benzin

			if (car01_benzinbool == 0) {
			// Fuel row, upper right: money button at +147 and crystal button at +255. A fuel
			// upgrade also sets Benzin to 100 before the rates change.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					// Rates come from the Start baselines, not the current rates: buying tier 1
					// gives baseline × benzin1lvl even though Start had already applied
					// benzin0lvl, so tier 0's factor drops out.
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin1lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw1lvl;
					car01_benzinbool=1;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin1lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw1lvl;
					car01_benzinbool=1;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "2");
		}
			if (car01_benzinbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					// Tier 2 rates: with a baseline gear rate of 2 and benzin2lvl at 0.8 the new
					// rate is 1.6, whatever tier 1 had set.
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin2lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw2lvl;
					car01_benzinbool=2;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin2lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw2lvl;
					car01_benzinbool=2;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270, Screen.height / 2 - 30, 229,62), "5");
				// Fuel pips sit right of centre at +11, +36, +62 and +87, on the same row as the
				// engine pips.
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				if (car01_benzinbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					// Tier 3 fuel for 1000 money or 8 crystals; Benzin is set to 100 again, as on
					// every fuel upgrade.
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin3lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw3lvl;
					car01_benzinbool=3;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin3lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw3lvl;
					car01_benzinbool=3;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				if (car01_benzinbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					// Tier 4 fuel rates, baseline × benzin4lvl and baseline × benzinw4lvl, match
					// what Start restores for a saved level 4.
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin4lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw4lvl;
					car01_benzinbool=4;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car01.GetComponent<CarControllerV2>().Benzin =100;
					car01.GetComponent<CarControllerV2>().Benzin_rate_gear =car01_benzingearstandart*benzin4lvl;
					car01.GetComponent<CarControllerV2>().Benzin_rate_wait =car01_benzinwaitstandart*benzinw4lvl;
					car01_benzinbool=4;
					PlayerPrefs.SetFloat("car01_benzinLVL",car01_benzinbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 260 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				if (car01_benzinbool == 4) {
			// Fuel MAX: an inert button and the MAX label replace both purchase buttons.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 87 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
	
	//control
				if (car01_controlbool == 0) {
			// Control toggle: one wide 270×45 button that costs nothing and has no balance check.
			// A click at level 0 turns steeringWheelControl on, saves 1 and still sets the reclam
			// flag.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car01.GetComponent<CarControllerV2>().steeringWheelControl =true;
					car01_controlbool=1;
					PlayerPrefs.SetFloat("car01_controlLVL",car01_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				// Label for level 0; its text swaps with the one drawn in the level 1 block.
				GUI.Label (new Rect (Screen.width / 2 + 163 , Screen.height / 2 + 105, 229,62), "РУЛЕВОЕ");
		}
				if (car01_controlbool == 1) {
			// A click at level 1 turns steeringWheelControl off and saves 0, so repeated clicks
			// alternate between the two states, each persisted at once.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car01.GetComponent<CarControllerV2>().steeringWheelControl =false;
					car01_controlbool=0;
					PlayerPrefs.SetFloat("car01_controlLVL",car01_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				// Label for level 1, placed 5 pixels further right than the level 0 label.
				GUI.Label (new Rect (Screen.width/2 + 168  , Screen.height / 2 + 105, 229,62), "КНОПКИ");
		}

		}


		// car02's panel uses exactly the same rects as car01's, so when both flags are set the
		// later panel is drawn over the earlier one.
		if (select_car02) {
			GUI.DrawTexture (new Rect (Screen.width / 2 - 360 , Screen.height / 2 - 200, 720, 400), GUIAS_main);
			GUI.Label (new Rect (Screen.width / 2 - 80 , Screen.height / 2 - 190, 200, 50), "Upgrades");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 135, 400, 50), "Engine");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 135, 400, 50), "Fuel tank");
			GUI.Label (new Rect (Screen.width / 2 - 215 , Screen.height / 2 + 25, 400, 50), "Transmision");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 25, 400, 50), "control");

			// Same description labels and size switch as in car01's panel.
			GUI.skin.label.fontSize = 20;
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 95, 400, 50), "increase in engine");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 70, 400, 50), "power");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 95, 400, 50), "Reduced fuel");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 70, 400, 50), "consumption");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 65, 400, 50), "Increasing the");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 90, 400, 50), "maximum speed");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 65, 400, 50), "Choice of control");
			GUI.skin.label.fontSize = 28;



//Engine
			if (car02_enginebool == 0) {
			// car02 engine tiers: same prices, but the torque written, the level field and the key
			// car02_engineLVL all belong to car02.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// Checks the shared money.money1 balance, so all four cars draw on one wallet; 300
				// spent here is gone for the other cars too.
				if (money.money1>=300) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car02_enginebool=1;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car02_enginebool=1;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "2");
		}
			// As for car01, this tier 1 check also runs in the pass in which tier 0 was just
			// bought.
			if (car02_enginebool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car02_enginebool=2;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car02_enginebool=2;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				// car02 tier 2 to 3 for 1000 money or 8 crystals; two pips mark the tiers already
				// owned.
				if (car02_enginebool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car02_enginebool=3;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car02_enginebool=3;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car02's last engine purchase, 1500 money or 12 crystals, leading to the MAX
				// block on the next pass.
				if (car02_enginebool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car02_enginebool=4;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car02.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car02_enginebool=4;
					PlayerPrefs.SetFloat("car02_engineLVL",car02_enginebool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				// car02 engine at MAX: four pips and a button whose click does nothing.
				if (car02_enginebool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				
//Speed
			if (car02_speedbool == 0) {
			// car02 speed row, same prices and layout as car01, saving car02_speedLVL.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car02_speedbool=1;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car02_speedbool=1;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "2");
		}
			if (car02_speedbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car02_speedbool=2;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car02_speedbool=2;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
				// car02 speed level 2 to 3: an exact balance of 1000 is accepted and leaves 0.
				if (car02_speedbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car02_speedbool=3;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car02_speedbool=3;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);

		}
				// car02 speed tier 3 to 4; both branches write speed4lvl.
				if (car02_speedbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car02_speedbool=4;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car02.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car02_speedbool=4;
					PlayerPrefs.SetFloat("car02_speedLVL",car02_speedbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 + 133, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				
		}
				// car02 speed at MAX, four pips at the +157 row.
				if (car02_speedbool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
	//Benzin

			if (car02_benzinbool == 0) {
			// car02 fuel: refill to 100 and rates from car02's own baselines, so two cars at the
			// same fuel level can still have different rates.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					// car02_benzingearstandart is car02's Start baseline; tier 1 gives that value
					// × benzin1lvl.
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin1lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw1lvl;
					car02_benzinbool=1;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin1lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw1lvl;
					car02_benzinbool=1;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "2");
		}
			// car02 fuel level 1 to 2 for 650 money or 5 crystals, one pip shown.
			if (car02_benzinbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin2lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw2lvl;
					car02_benzinbool=2;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin2lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw2lvl;
					car02_benzinbool=2;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270, Screen.height / 2 - 30, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car02 fuel level 2 to 3; the new rates again start from the baselines, not from
				// the tier 2 rates.
				if (car02_benzinbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin3lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw3lvl;
					car02_benzinbool=3;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin3lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw3lvl;
					car02_benzinbool=3;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car02's last fuel purchase, to baseline × benzin4lvl.
				if (car02_benzinbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin4lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw4lvl;
					car02_benzinbool=4;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car02.GetComponent<CarControllerV2>().Benzin =100;
					car02.GetComponent<CarControllerV2>().Benzin_rate_gear =car02_benzingearstandart*benzin4lvl;
					car02.GetComponent<CarControllerV2>().Benzin_rate_wait =car02_benzinwaitstandart*benzinw4lvl;
					car02_benzinbool=4;
					PlayerPrefs.SetFloat("car02_benzinLVL",car02_benzinbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 260 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car02 fuel at MAX, four pips from +11 to +87.
				if (car02_benzinbool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 87 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
	
	//control
				if (car02_controlbool == 0) {
			// car02 control toggle, free and saved on every click.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car02.GetComponent<CarControllerV2>().steeringWheelControl =true;
					car02_controlbool=1;
					PlayerPrefs.SetFloat("car02_controlLVL",car02_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				GUI.Label (new Rect (Screen.width / 2 + 163 , Screen.height / 2 + 105, 229,62), "РУЛЕВОЕ");
		}
				// car02 at level 1; a click here turns steeringWheelControl off and stores 0.
				if (car02_controlbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car02.GetComponent<CarControllerV2>().steeringWheelControl =false;
					car02_controlbool=0;
					PlayerPrefs.SetFloat("car02_controlLVL",car02_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				GUI.Label (new Rect (Screen.width/2 + 168  , Screen.height / 2 + 105, 229,62), "КНОПКИ");
		}

		}


		// car03 panel, drawn only while a collider tagged car03 is inside the trigger.
		if (select_car03) {
			GUI.DrawTexture (new Rect (Screen.width / 2 - 360 , Screen.height / 2 - 200, 720, 400), GUIAS_main);
			GUI.Label (new Rect (Screen.width / 2 - 80 , Screen.height / 2 - 190, 200, 50), "Upgrades");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 135, 400, 50), "Engine");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 135, 400, 50), "Fuel tank");
			GUI.Label (new Rect (Screen.width / 2 - 215 , Screen.height / 2 + 25, 400, 50), "Transmision");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 25, 400, 50), "control");

			// Description labels at size 20, then back to 28, as in the other panels.
			GUI.skin.label.fontSize = 20;
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 95, 400, 50), "increase in engine");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 70, 400, 50), "power");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 95, 400, 50), "Reduced fuel");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 70, 400, 50), "consumption");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 65, 400, 50), "Increasing the");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 90, 400, 50), "maximum speed");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 65, 400, 50), "Choice of control");
			GUI.skin.label.fontSize = 28;



//Engine
			if (car03_enginebool == 0) {
			// car03 engine tier 0 to 1 for 300 money or 2 crystals.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// A balance of 250 fails this check and only sets shop.shop_active; level, torque
				// and balance stay unchanged.
				if (money.money1>=300) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car03_enginebool=1;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car03_enginebool=1;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "2");
		}
			// car03 tier 1 block; one pip drawn at −340.
			if (car03_enginebool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car03_enginebool=2;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car03_enginebool=2;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				// car03 tier 2 block, priced 1000 money or 8 crystals.
				if (car03_enginebool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car03_enginebool=3;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car03_enginebool=3;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car03 tier 3 block; buying here reaches engine4lvl and level 4.
				if (car03_enginebool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car03_enginebool=4;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car03.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car03_enginebool=4;
					PlayerPrefs.SetFloat("car03_engineLVL",car03_enginebool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				// car03 engine MAX, with an inert button.
				if (car03_enginebool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				
//Speed
			if (car03_speedbool == 0) {
			// car03 speed row from level 0; a purchase sets maxSpeed to speed1lvl.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car03_speedbool=1;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car03_speedbool=1;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "2");
		}
			// car03 speed level 1 to 2 for 650 money or 5 crystals.
			if (car03_speedbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car03_speedbool=2;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car03_speedbool=2;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
				// car03 speed level 2 to 3; 8 crystals from a balance of 10 leaves 2.
				if (car03_speedbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car03_speedbool=3;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car03_speedbool=3;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);

		}
				// car03 speed level 3 to 4, the last paid speed tier.
				if (car03_speedbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car03_speedbool=4;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car03.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car03_speedbool=4;
					PlayerPrefs.SetFloat("car03_speedLVL",car03_speedbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 + 133, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				
		}
				// car03 speed MAX block.
				if (car03_speedbool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
	//Benzin

			if (car03_benzinbool == 0) {
			// car03 fuel tier 0 to 1: sets Benzin to 100 and rates to baseline × benzin1lvl.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					// Benzin is set to 100 on every fuel purchase, at any tier and in both
					// currency branches.
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin1lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw1lvl;
					car03_benzinbool=1;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin1lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw1lvl;
					car03_benzinbool=1;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "2");
		}
			// car03 fuel level 1 to 2; rates from car03's baselines times the tier 2 entries.
			if (car03_benzinbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin2lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw2lvl;
					car03_benzinbool=2;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin2lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw2lvl;
					car03_benzinbool=2;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270, Screen.height / 2 - 30, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car03 fuel level 2 to 3 for 1000 money or 8 crystals.
				if (car03_benzinbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin3lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw3lvl;
					car03_benzinbool=3;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin3lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw3lvl;
					car03_benzinbool=3;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car03 fuel level 3 to 4, to baseline × benzin4lvl.
				if (car03_benzinbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin4lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw4lvl;
					car03_benzinbool=4;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car03.GetComponent<CarControllerV2>().Benzin =100;
					car03.GetComponent<CarControllerV2>().Benzin_rate_gear =car03_benzingearstandart*benzin4lvl;
					car03.GetComponent<CarControllerV2>().Benzin_rate_wait =car03_benzinwaitstandart*benzinw4lvl;
					car03_benzinbool=4;
					PlayerPrefs.SetFloat("car03_benzinLVL",car03_benzinbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 260 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car03 fuel MAX block.
				if (car03_benzinbool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 87 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
	
	//control
				if (car03_controlbool == 0) {
			// car03 control toggle, free, switching to steering on at level 0.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car03.GetComponent<CarControllerV2>().steeringWheelControl =true;
					car03_controlbool=1;
					PlayerPrefs.SetFloat("car03_controlLVL",car03_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				GUI.Label (new Rect (Screen.width / 2 + 163 , Screen.height / 2 + 105, 229,62), "РУЛЕВОЕ");
		}
				// car03 at level 1; a click stores 0 and turns steeringWheelControl off.
				if (car03_controlbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car03.GetComponent<CarControllerV2>().steeringWheelControl =false;
					car03_controlbool=0;
					PlayerPrefs.SetFloat("car03_controlLVL",car03_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				GUI.Label (new Rect (Screen.width/2 + 168  , Screen.height / 2 + 105, 229,62), "КНОПКИ");
		}
	}


		// car04 panel, drawn last, so it sits on top if other car flags are also set.
		if (select_car04) {
			GUI.DrawTexture (new Rect (Screen.width / 2 - 360 , Screen.height / 2 - 200, 720, 400), GUIAS_main);
			GUI.Label (new Rect (Screen.width / 2 - 80 , Screen.height / 2 - 190, 200, 50), "Upgrades");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 135, 400, 50), "Engine");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 135, 400, 50), "Fuel tank");
			GUI.Label (new Rect (Screen.width / 2 - 215 , Screen.height / 2 + 25, 400, 50), "Transmision");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 25, 400, 50), "control");

			// Description labels at size 20, then back to 28.
			GUI.skin.label.fontSize = 20;
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 95, 400, 50), "increase in engine");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 - 70, 400, 50), "power");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 95, 400, 50), "Reduced fuel");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 - 70, 400, 50), "consumption");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 65, 400, 50), "Increasing the");
			GUI.Label (new Rect (Screen.width / 2 - 210 , Screen.height / 2 + 90, 400, 50), "maximum speed");
			GUI.Label (new Rect (Screen.width / 2 + 145 , Screen.height / 2 + 65, 400, 50), "Choice of control");
			GUI.skin.label.fontSize = 28;



//Engine
			if (car04_enginebool == 0) {
			// car04 engine tier 0 to 1 for 300 money or 2 crystals.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				// Same shared money.money1 balance as the other cars; a car04 purchase lowers what
				// car01 to car03 can spend.
				if (money.money1>=300) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car04_enginebool=1;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine1lvl;
					car04_enginebool=1;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "2");
		}
			// car04 engine level 1 to 2 for 650 money or 5 crystals.
			if (car04_enginebool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car04_enginebool=2;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine2lvl;
					car04_enginebool=2;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				// car04 engine level 2 to 3 for 1000 money or 8 crystals.
				if (car04_enginebool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car04_enginebool=3;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine3lvl;
					car04_enginebool=3;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car04 engine level 3 to 4, the last paid engine tier.
				if (car04_enginebool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car04_enginebool=4;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car04.GetComponent<CarControllerV2>().EngineTorque =engine4lvl;
					car04_enginebool=4;
					PlayerPrefs.SetFloat("car04_engineLVL",car04_enginebool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				// car04 engine MAX, four pips and an inert button.
				if (car04_enginebool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
				
//Speed
			if (car04_speedbool == 0) {
			// car04 speed row from level 0, saving car04_speedLVL.
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car04_speedbool=1;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed1lvl;
					car04_speedbool=1;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "2");
		}
			// car04 speed level 1 to 2 for 650 money or 5 crystals.
			if (car04_speedbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car04_speedbool=2;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed2lvl;
					car04_speedbool=2;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
				// car04 speed level 2 to 3 for 1000 money or 8 crystals.
				if (car04_speedbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car04_speedbool=3;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed3lvl;
					car04_speedbool=3;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 85 , Screen.height / 2 + 133, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);

		}
				// car04 speed level 3 to 4; 12 crystals from 12 leaves 0.
				if (car04_speedbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car04_speedbool=4;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 200 , Screen.height / 2 + 133, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 + 128,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car04.GetComponent<CarControllerV2>().maxSpeed =speed4lvl;
					car04_speedbool=4;
					PlayerPrefs.SetFloat("car04_speedLVL",car04_speedbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 - 95 , Screen.height / 2 + 133, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				
		}
				// car04 speed MAX block.
				if (car04_speedbool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 - 210, Screen.height/2 + 128,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 - 190 , Screen.height / 2 + 133, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 - 340 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 315 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 289 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 - 264 , Screen.height / 2 + 157, 23, 14), GUIAS_green);
		}
	//Benzin

			if (car04_benzinbool == 0) {
			// car04 fuel tier 0 to 1; refill and rates from car04's own baselines.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=300) {
					// Benzin goes to 100 before car04's rates are recomputed.
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin1lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw1lvl;
					car04_benzinbool=1;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.money1 = money.money1 - 300;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "300$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=2) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin1lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw1lvl;
					car04_benzinbool=1;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.crystal1 = money.crystal1 - 2;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "2");
		}
			// car04 fuel level 1 to 2 for 650 money or 5 crystals.
			if (car04_benzinbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=650) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin2lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw2lvl;
					car04_benzinbool=2;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.money1 = money.money1 - 650;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "650$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=5) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin2lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw2lvl;
					car04_benzinbool=2;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.crystal1 = money.crystal1 - 5;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270, Screen.height / 2 - 30, 229,62), "5");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car04 fuel level 2 to 3 for 1000 money or 8 crystals.
				if (car04_benzinbool == 2) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1000) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin3lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw3lvl;
					car04_benzinbool=3;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.money1 = money.money1 - 1000;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1000$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=8) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin3lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw3lvl;
					car04_benzinbool=3;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.crystal1 = money.crystal1 - 8;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 270 , Screen.height / 2 - 30, 229,62), "8");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car04 fuel level 3 to 4, to baseline × benzin4lvl and baseline × benzinw4lvl.
				if (car04_benzinbool == 3) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {
			
				if (money.money1>=1500) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin4lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw4lvl;
					car04_benzinbool=4;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.money1 = money.money1 - 1500;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 155 , Screen.height / 2 - 30, 229,62), "1500$");
			if (GUI.Button(new Rect(Screen.width/2 + 255, Screen.height/2 - 35,85,45), GUIAS_button2, "")) {
			
				if (money.crystal1>=12) {
					car04.GetComponent<CarControllerV2>().Benzin =100;
					car04.GetComponent<CarControllerV2>().Benzin_rate_gear =car04_benzingearstandart*benzin4lvl;
					car04.GetComponent<CarControllerV2>().Benzin_rate_wait =car04_benzinwaitstandart*benzinw4lvl;
					car04_benzinbool=4;
					PlayerPrefs.SetFloat("car04_benzinLVL",car04_benzinbool);
					money.crystal1 = money.crystal1 - 12;
					rotator_reclam.reclam_on_easy = true;
				} else {
					shop.shop_active = true;
				}
			}
				GUI.Label (new Rect (Screen.width / 2 + 260 , Screen.height / 2 - 30, 229,62), "12");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);

		}
				// car04 fuel MAX block.
				if (car04_benzinbool == 4) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 - 35,100,45), GUIAS_button1small, "")) {}

				GUI.Label (new Rect (Screen.width / 2 + 165 , Screen.height / 2 - 30, 229,62), "MAX");
				GUI.DrawTexture (new Rect (Screen.width / 2 + 11 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 36 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 62 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
				GUI.DrawTexture (new Rect (Screen.width / 2 + 87 , Screen.height / 2 - 7, 23, 14), GUIAS_green);
		}
	
	//control
				if (car04_controlbool == 0) {
			// car04 control toggle, free and saved on each click.
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car04.GetComponent<CarControllerV2>().steeringWheelControl =true;
					car04_controlbool=1;
					PlayerPrefs.SetFloat("car04_controlLVL",car04_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				GUI.Label (new Rect (Screen.width / 2 + 163 , Screen.height / 2 + 105, 229,62), "РУЛЕВОЕ");
		}
				// car04 at level 1; a click stores 0 and turns steeringWheelControl off.
				if (car04_controlbool == 1) {
			if (GUI.Button(new Rect(Screen.width/2 + 147, Screen.height/2 + 100,270,45), GUIAS_button1, "")) {
			
					car04.GetComponent<CarControllerV2>().steeringWheelControl =false;
					car04_controlbool=0;
					PlayerPrefs.SetFloat("car04_controlLVL",car04_controlbool);
					rotator_reclam.reclam_on_easy = true;
			}
				// Label for car04's level 1 state, drawn at +168 like the other cars.
				GUI.Label (new Rect (Screen.width/2 + 168  , Screen.height / 2 + 105, 229,62), "КНОПКИ");
		}
		}

		}
}
