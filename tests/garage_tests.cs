/*
 * Tests the garage scripts end to end through garage_scene, the stubbed engine and the text that
 * the GUI records on Host.screen. Each test sets saved levels and balances, builds the scene with
 * Load, then acts through scene.Command, Click or Host.Frame and checks car values, PlayerPrefs,
 * balances and what was drawn. The constructor resets the engine's static state first, so each
 * test starts from the same blank world.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time and each resets it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class garage_tests {
	garage_scene scene;

	public garage_tests () {
		// Every new GameObject joins Host.scene, and Send walks that list; without clearing it,
		// the last test's scripts would get this test's Start and Update too.
		Host.scene.Clear();
		Host.invokes.Clear();
		Time.timeScale = 1;
		Time.time = 0;
		// Going through Prefs reads the file on first use, so clearing after that read also drops
		// anything loaded from disk.
		PlayerPrefs.DeleteAll();
		money.money1 = 0;
		money.crystal1 = 0;
		rotator_reclam.reclam_on_easy = false;
		rotator_reclam.reclam_briliant_on = false;
		rotator_reclam.reclam_money_on = false;
		ad_network.ready = true;
		ad_network.shown = 0;
	}

	// Builds the scene and calls Start, as the start does.
	void Load () {
		scene = new garage_scene();
		// The constructor has already sent Start; this frame fills Host.screen so Drawn and Click
		// have something to look at.
		Host.Frame();
	}

	CarControllerV2 Car (int n) {
		return scene.cars[n - 1].GetComponent<CarControllerV2>();
	}

	void Enter (string tag) {
		scene.Command("enter " + tag);
	}

	bool Drawn (string text) {
		// Box and Label record their text in quotes, so this matches whole drawn texts, not parts
		// of positions.
		return Host.screen.Any(s => s.Contains("\"" + text + "\""));
	}

	// Clicks just inside what the last frame drew with that start: a label sits on its button.
	void Click (string drawn, int nth = 0) {
		// Rect.ToString writes "x,y wxh"; adding 1 to x and y lands inside, since Rect.Contains
		// takes the low edges. The click frame redraws, so Host.screen then shows the state after
		// the click.
		string line = Host.screen.Where(s => s.StartsWith(drawn)).ElementAt(nth);
		Match m = Regex.Match(line, @"(-?[\d.]+),(-?[\d.]+) [\d.]+x[\d.]+$");
		Host.Frame(new Vector2(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + 1, float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) + 1));
	}

	[Fact]
	public void saved_levels_are_reapplied_at_start () {
		PlayerPrefs.SetFloat("car01_engineLVL", 2);
		PlayerPrefs.SetFloat("car01_speedLVL", 3);
		PlayerPrefs.SetFloat("car01_benzinLVL", 1);
		PlayerPrefs.SetFloat("car01_controlLVL", 1);
		PlayerPrefs.SetFloat("car04_engineLVL", 4);
		Load();
		// engine level 2 picks engine2lvl, which garage_scene sets to 100 + 30 * 2 = 160; speed
		// level 3 picks 120 + 20 * 3 = 180.
		Assert.Equal(160, Car(1).EngineTorque);
		Assert.Equal(180, Car(1).maxSpeed);
		// The fuel rates scale the start values: 2 * benzin1lvl (0.9) and 1 * benzinw1lvl (0.85).
		Assert.Equal(2 * 0.9f, Car(1).Benzin_rate_gear, 4);
		Assert.Equal(1 * 0.85f, Car(1).Benzin_rate_wait, 4);
		Assert.True(Car(1).steeringWheelControl);
		Assert.Equal(220, Car(4).EngineTorque);
		// absent keys count as level 0
		Assert.Equal(100, Car(2).EngineTorque);
		Assert.Equal(120, Car(2).maxSpeed);
		Assert.Equal(2, Car(2).Benzin_rate_gear, 4);
		Assert.Equal(1, Car(2).Benzin_rate_wait, 4);
		Assert.False(Car(2).steeringWheelControl);
	}

	[Fact]
	public void a_car_in_the_zone_opens_its_panel_and_leaving_closes_it () {
		Load();
		Enter("car02");
		Assert.True(scene.upgrades.select_car02);
		Assert.True(Drawn("Upgrades"));
		scene.Command("exit car02");
		Assert.False(Drawn("Upgrades"));
		Enter("player");
		Assert.False(Drawn("Upgrades"));
	}

	[Fact]
	public void one_click_buys_one_level_with_cash_or_diamonds () {
		money.money1 = 1000;
		money.crystal1 = 10;
		Load();
		Enter("car03");
		Click("label \"300$\"");
		Assert.Equal(130, Car(3).EngineTorque);
		Assert.Equal(1, PlayerPrefs.GetFloat("car03_engineLVL"));
		// 1000 - 300 = 700; the next engine level is then drawn at 650$.
		Assert.Equal(700, money.money1);
		Assert.True(rotator_reclam.reclam_on_easy);
		Assert.True(Drawn("650$"));
		// the first "2" now is the speed row's diamond price
		Click("label \"2\"");
		Assert.Equal(140, Car(3).maxSpeed);
		Assert.Equal(1, PlayerPrefs.GetFloat("car03_speedLVL"));
		// 10 - 2 = 8 diamonds, while cash stays at 700.
		Assert.Equal(8, money.crystal1);
		Assert.Equal(700, money.money1);
	}

	[Fact]
	public void a_fuel_level_refills_the_tank_and_scales_the_start_base () {
		PlayerPrefs.SetFloat("car01_benzinLVL", 1);
		money.money1 = 650;
		Load();
		Enter("car01");
		Click("label \"650$\"");
		Assert.Equal(100, Car(1).Benzin);
		// benzin2lvl is 1 - 0.1 * 2 = 0.8 and benzinw2lvl is 1 - 0.15 * 2 = 0.7, both applied to
		// the start rates 2 and 1.
		Assert.Equal(2 * 0.8f, Car(1).Benzin_rate_gear, 4);
		Assert.Equal(1 * 0.7f, Car(1).Benzin_rate_wait, 4);
		Assert.Equal(2, PlayerPrefs.GetFloat("car01_benzinLVL"));
		Assert.Equal(0, money.money1);
	}

	[Fact]
	public void level_4_sells_nothing () {
		PlayerPrefs.SetFloat("car01_engineLVL", 4);
		money.money1 = 5000;
		money.crystal1 = 50;
		Load();
		Enter("car01");
		Click("label \"MAX\"");
		Assert.Equal(220, Car(1).EngineTorque);
		Assert.Equal(5000, money.money1);
		Assert.False(rotator_reclam.reclam_on_easy);
		Assert.False(shop.shop_active);
		Assert.DoesNotContain(Host.screen, s => s.Contains("1500$") || s.Contains("\"12\""));
	}

	[Fact]
	public void too_little_cash_or_diamonds_opens_the_shop_and_changes_nothing () {
		// One short of the 300$ price and of the 2-diamond price.
		money.money1 = 299;
		money.crystal1 = 1;
		Load();
		Enter("car02");
		Click("label \"300$\"");
		Assert.True(shop.shop_active);
		shop.shop_active = false;
		// The shop is closed by hand, and a fresh frame redraws the panel before the diamond
		// click.
		Host.Frame();
		Click("label \"2\"");
		Assert.True(shop.shop_active);
		Assert.Equal(100, Car(2).EngineTorque);
		Assert.False(PlayerPrefs.HasKey("car02_engineLVL"));
		Assert.Equal(299, money.money1);
		Assert.Equal(1, money.crystal1);
		Assert.False(rotator_reclam.reclam_on_easy);
	}

	[Fact]
	public void control_switches_between_wheel_and_buttons_for_free () {
		money.money1 = 10;
		Load();
		Enter("car04");
		Click("label \"РУЛЕВОЕ\"");
		Assert.True(Car(4).steeringWheelControl);
		Assert.Equal(1, PlayerPrefs.GetFloat("car04_controlLVL"));
		Assert.True(rotator_reclam.reclam_on_easy);
		Click("label \"КНОПКИ\"");
		Assert.False(Car(4).steeringWheelControl);
		Assert.Equal(0, PlayerPrefs.GetFloat("car04_controlLVL"));
		Assert.Equal(10, money.money1);
	}

	[Fact]
	public void key_q_wipes_every_saved_value () {
		PlayerPrefs.SetFloat("car01_engineLVL", 3);
		PlayerPrefs.SetFloat("car02_controlLVL", 1);
		Load();
		// Input.down holds Q only during this frame's Update, so only the Update pass sees the
		// key.
		Host.Frame(null, KeyCode.Q);
		Assert.False(PlayerPrefs.HasKey("car01_engineLVL"));
		Assert.False(PlayerPrefs.HasKey("car02_controlLVL"));
	}

	[Fact]
	public void the_shop_pauses_the_game_until_closed () {
		Load();
		shop.shop_active = true;
		Host.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.True(Drawn("SHOP"));
		Click("button GUIShop_close");
		Assert.Equal(1, Time.timeScale);
		Assert.False(shop.shop_active);
		Assert.False(Drawn("SHOP"));
	}

	[Fact]
	public void a_watched_video_gives_a_diamond_or_300_money () {
		Load();
		shop.shop_active = true;
		Host.Frame();
		Click("label \"WATCH VIDEO\"", 0);
		// The click sets the video flag during OnGUI, but rotator_reclam pays only in Update, so
		// one more frame is needed before the balance changes.
		Host.Frame();
		Assert.Equal(1, money.crystal1);
		Click("label \"WATCH VIDEO\"", 1);
		Host.Frame();
		Assert.Equal(300, money.money1);
		Assert.Equal(2, ad_network.shown);
	}

	[Fact]
	public void with_no_video_ready_the_shop_says_not_available_and_gives_nothing () {
		Load();
		scene.Command("ads off");
		shop.shop_active = true;
		Host.Frame();
		Assert.False(Drawn("WATCH VIDEO"));
		// The buttons are still drawn and clicked, yet with ad_network.ready false, Show returns
		// false and no reward is given.
		Click("label \"NOT AVAILABLE\"", 0);
		Click("label \"NOT AVAILABLE\"", 1);
		Host.Frame();
		Assert.Equal(0, money.crystal1);
		Assert.Equal(0, money.money1);
		Assert.Equal(0, ad_network.shown);
	}

	[Fact]
	public void an_ad_is_shown_after_a_purchase () {
		money.money1 = 300;
		Load();
		Enter("car01");
		Click("label \"300$\"");
		// reclam_on_easy is raised during the click's OnGUI; this frame's Update shows the ad and
		// lowers the flag.
		Host.Frame();
		Assert.Equal(1, ad_network.shown);
		Assert.False(rotator_reclam.reclam_on_easy);
	}

	[Fact]
	public void a_hit_pole_falls_sounds_and_is_removed_once () {
		Load();
		scene.Command("hit");
		Assert.True(scene.pole.rigidbody);
		GameObject sound = Host.scene.Single(g => g.audio);
		Assert.Equal(scene.pole.transform, sound.transform.parent);
		Assert.Equal(scene.pole.transform.position, sound.transform.position);
		Assert.True(sound.audio.loop && sound.audio.isPlaying);
		Assert.Equal("DestroySound", sound.audio.clip.name);
		scene.Command("hit");
		Assert.Single(Host.scene, g => g.audio);
		// The second hit adds no new sound and no second timed Invoke.
		Assert.Single(Host.invokes);
		// The hit was at game time 0 with destroytime 3: at 2.9 the Invoke is not yet due, and at
		// 3.1 it is.
		scene.Command("wait 2.9");
		Assert.True(scene.pole);
		scene.Command("wait 0.2");
		Assert.False(scene.pole);
		// The sound object is a child of the pole, so Destroy takes it along and it tests false.
		Assert.False(sound);
	}

	[Fact]
	public void the_pole_waits_while_the_shop_pauses_the_game () {
		Load();
		shop.shop_active = true;
		scene.Command("hit");
		// With timeScale at 0, Wait moves the clock by 10 * 0, so the Invoke due at 3 does not
		// run.
		scene.Command("wait 10");
		Assert.True(scene.pole);
		Click("button GUIShop_close");
		scene.Command("wait 3");
		Assert.False(scene.pole);
	}
}
