// The start: plays the engine's part on the stand-in in stubs/. It builds the garage scene as the
// Unity scene holds it, calls Start on each script, then runs one frame a command read from
// standard input and prints what the GUI drew and the state of the game.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class garage_scene {
	public GameObject zone;
	public GameObject pole;
	public GameObject[] cars = new GameObject[4];
	public upgrade_change upgrades;

	public garage_scene () {
		// rotator_reclam updates first, so shop reads a fresh reclam; shop covers the whole
		// screen, so its OnGUI runs before upgrade_change's and its buttons get a click first.
		Inspector(new GameObject("reclam").AddComponent<rotator_reclam>());
		Inspector(new GameObject("shop").AddComponent<shop>());
		zone = new GameObject("upgrade_zone");
		zone.AddComponent<Collider>();
		upgrades = Inspector(zone.AddComponent<upgrade_change>());
		for (int i = 0; i < 4; i++) {
			cars[i] = new GameObject("car0" + (i + 1));
			cars[i].tag = cars[i].name;
			cars[i].AddComponent<Collider>();
			cars[i].AddComponent<Rigidbody>();
			CarControllerV2 car = cars[i].AddComponent<CarControllerV2>();
			car.EngineTorque = 80;
			car.maxSpeed = 100;
			car.Benzin = 40;
			car.Benzin_rate_gear = 2;
			car.Benzin_rate_wait = 1;
			Set(upgrades, cars[i].name, cars[i]);
		}
		for (int n = 0; n <= 4; n++) {
			Set(upgrades, "engine" + n + "lvl", 100f + 30 * n);
			Set(upgrades, "speed" + n + "lvl", 120f + 20 * n);
			Set(upgrades, "benzin" + n + "lvl", 1 - 0.1f * n);
			Set(upgrades, "benzinw" + n + "lvl", 1 - 0.15f * n);
		}
		pole = new GameObject("stolb");
		pole.transform.position = new Vector3(12, 0, 30);
		Inspector(pole.AddComponent<stolb_RB_Destroy>()).destroytime = 3;
		Host.Send("Start");
	}

	static void Set (object script, string field, object value) {
		script.GetType().GetField(field).SetValue(script, value);
	}

	// Missing art is a blank placeholder, named after the field that holds it.
	static T Inspector<T> (T script) {
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(Texture2D) || f.FieldType == typeof(Font) || f.FieldType == typeof(AudioClip)) {
				UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
				blank.name = f.Name;
				f.SetValue(script, blank);
			}
		return script;
	}

	// Runs one command and its frame; false for a line that is no command.
	public bool Command (string line) {
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = w.Length == 0 ? "" : w[0] + " " + (w.Length - 1);
		float[] n = new float[2];
		bool numbers = w.Length <= 3 && Enumerable.Range(1, w.Length - 1).All(i => float.TryParse(w[i], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i - 1]));
		if (!numbers && (command == "click 2" || command == "wait 1" || command == "money 1" || command == "crystals 1")) return false;
		switch (command) {
		case "enter 1": zone.SendMessage("OnTriggerEnter", Body(w[1])); break;
		case "exit 1": zone.SendMessage("OnTriggerExit", Body(w[1])); break;
		case "click 2": Host.Frame(new Vector2(n[0], n[1])); return true;
		case "key 1":
			if (!Enum.TryParse(w[1], out KeyCode key) || key == KeyCode.None) return false;
			Host.Frame(null, key);
			return true;
		case "hit 0": if (pole) pole.SendMessage("OnCollisionEnter", null); break;
		case "wait 1": Host.Wait(n[0]); break;
		case "money 1": money.money1 = (int)n[0]; break;
		case "crystals 1": money.crystal1 = (int)n[0]; break;
		case "ads 1":
			if (w[1] != "on" && w[1] != "off") return false;
			ad_network.ready = w[1] == "on";
			break;
		default: return false;
		}
		Host.Frame();
		return true;
	}

	// The collider that enters: a car with that tag, else a new body tagged so.
	Collider Body (string tag) {
		GameObject body = cars.FirstOrDefault(c => c.tag == tag);
		if (body == null) {
			body = new GameObject(tag);
			body.tag = tag;
			body.AddComponent<Collider>();
		}
		return body.GetComponent<Collider>();
	}

	static string F (float v) {
		return v.ToString("0.###", CultureInfo.InvariantCulture);
	}

	public string State () {
		string state = "money " + money.money1 + ", crystals " + money.crystal1 + ", timeScale " + F(Time.timeScale);
		foreach (GameObject c in cars) {
			CarControllerV2 car = c.GetComponent<CarControllerV2>();
			state += " | " + c.name + ": torque " + F(car.EngineTorque) + ", maxSpeed " + F(car.maxSpeed) + ", Benzin " + F(car.Benzin)
				+ ", rate_gear " + F(car.Benzin_rate_gear) + ", rate_wait " + F(car.Benzin_rate_wait) + ", wheel " + (car.steeringWheelControl ? "on" : "off");
		}
		bool sound = Host.scene.Any(g => g && g.audio && g.audio.isPlaying);
		return state + " | pole: " + (pole ? "there" : "destroyed") + ", Rigidbody " + (pole && pole.rigidbody ? "yes" : "no") + ", sound " + (sound ? "playing" : "off");
	}

	static void Main () {
		garage_scene scene = new garage_scene();
		string line;
		while ((line = Console.ReadLine()) != null) {
			Console.WriteLine("> " + line);
			if (!scene.Command(line)) {
				Console.WriteLine("unknown command");
				continue;
			}
			foreach (string drawn in Host.screen) Console.WriteLine("  " + drawn);
			Console.WriteLine(scene.State());
		}
		PlayerPrefs.Save();
	}
}
