using UnityEngine;

// Shows the ads that the other scripts ask for by raising its flags.
public class rotator_reclam : MonoBehaviour {
	// Whether a video is ready; shop copies it every frame.
	public static bool reclam;
	// Set by shop: a video for 1 diamond, or for 300 money.
	public static bool reclam_briliant_on;
	public static bool reclam_money_on;
	// Set by upgrade_change after each purchase and control switch.
	public static bool reclam_on_easy;

	void Update () {
		reclam = ad_network.ready;
		if (reclam_on_easy) {
			reclam_on_easy = false;
			ad_network.Show("ad");
		}
		// The reward is given only once the video has played.
		if (reclam_briliant_on) {
			reclam_briliant_on = false;
			if (ad_network.Show("video")) money.crystal1 += 1;
		}
		if (reclam_money_on) {
			reclam_money_on = false;
			if (ad_network.Show("video")) money.money1 += 300;
		}
	}
}
