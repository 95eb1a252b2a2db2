// Stand-in for the video ad network, which can't be reached here. No video is played: a shown ad
// is counted, printed, and reported as watched to the end at once.
using System;

public static class ad_network {
	// Whether a video is ready to show.
	public static bool ready = true;
	public static int shown;

	// Shows an ad when one is ready, and tells whether it was watched to the end.
	public static bool Show (string kind) {
		if (!ready) return false;
		shown++;
		Console.WriteLine("ad shown: " + kind + " (" + shown + " so far)");
		return true;
	}
}
