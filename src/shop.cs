/*
 * Shows a full-screen shop popup whenever the static flag shop_active is true, pausing the game by
 * setting Time.timeScale to 0 while it is open. Update copies rotator_reclam.reclam into a local
 * flag each frame, and OnGUI uses it to decide whether the two video offers are clickable.
 * Clicking an available offer only sets reclam_briliant_on or reclam_money_on on rotator_reclam,
 * so that class does the actual work. The close button restores the time scale and clears
 * shop_active, which stops the popup from being drawn.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class shop : MonoBehaviour
{
	//############ VARIABLES GENERATED ON THIS SCRIPT

	public static bool shop_active;

	//############ USED FOR BUTTONS

	public Texture2D GUIGarage_transparent;
	public Texture2D GUIShop_buycry;
	public Texture2D GUIShop_close;
	public Texture2D GUIAS_button;

	public Font GUIAS_font;

	bool reclam;
	
	bool briliantbool;
	bool moneybool;

	void Start()
	{
		// Starts closed on each scene load, since a static flag keeps its value across scenes.
		shop_active = false;
	}
	
	void Update()
	{
		// Copied every frame so OnGUI draws the two offer buttons with a fresh value.
		reclam = rotator_reclam.reclam;
	}
	
	void OnGUI()
	{
	GUI.depth = 0; // #############################
		
	if (shop_active)
		{
			// Popup new window!!!
		Time.timeScale = 0;
		// These settings change the shared GUI.skin, so later GUI code in the same frame inherits
		// them.
		GUI.skin.label.fontSize = 28;
		GUI.skin.label.normal.textColor = Color.black;
		GUI.skin.font = GUIAS_font;	
		
		
		//DRAWING
		GUI.Box (new Rect(0,0, Screen.width, Screen.height), string.Empty);
		
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), GUIGarage_transparent);
		GUI.DrawTexture(new Rect(Screen.width/2-360,Screen.height/2-200, 720, 250), GUIShop_buycry);

		// With x = +298 and width 62, the button's right edge is at +360, the right edge of the
		// 720-wide panel drawn from -360.
		if(GUI.Button(new Rect(Screen.width/2+298,Screen.height/2-200,62,54), GUIShop_close, ""))
			{
			Time.timeScale = 1;
			shop_active = false;
			}
		
			GUI.Label(new Rect(Screen.width/2-80,Screen.height/2-190,200,50),"SHOP");
			
			
			GUI.Label(new Rect(Screen.width/2-210,Screen.height/2-135,400,50),"FREE");
			GUI.Label(new Rect(Screen.width/2+145,Screen.height/2-135,400,50),"FREE");
			GUI.skin.label.fontSize = 20;
			GUI.Label(new Rect(Screen.width/2-210,Screen.height/2-95,400,50),"1 Diamond");
			GUI.Label(new Rect(Screen.width/2-210,Screen.height/2-70,400,50),"per-view video");
			GUI.Label(new Rect(Screen.width/2+145,Screen.height/2-95,400,50),"300 Moneys");
			GUI.Label(new Rect(Screen.width/2+145,Screen.height/2-70,400,50),"per-view video");
			
			GUI.skin.label.fontSize = 20;
			// Only the request flag is set here, and rotator_reclam acts on it.
			if(reclam)
			{
			if(GUI.Button(new Rect(Screen.width/2-210,Screen.height/2-35,240,50), GUIAS_button, ""))
			{
				rotator_reclam.reclam_briliant_on = true;
			}
			GUI.Label(new Rect(Screen.width/2-185,Screen.height/2-25-0,229,62),"WATCH VIDEO");
			}
			else
			{
			if(GUI.Button(new Rect(Screen.width/2-210,Screen.height/2-35,240,50), GUIAS_button, ""))
			{}
			GUI.Label(new Rect(Screen.width/2-200,Screen.height/2-25-0,229,62),"NOT AVAILABLE");
			
			}
			
			if(reclam)
			{
			if(GUI.Button(new Rect(Screen.width/2+147,Screen.height/2-35,240,50), GUIAS_button, ""))
			{
				rotator_reclam.reclam_money_on = true;
			}
			GUI.Label(new Rect(Screen.width/2+172,Screen.height/2-25-0,229,62),"WATCH VIDEO");
			}
			else
			{
			if(GUI.Button(new Rect(Screen.width/2+147,Screen.height/2-35,240,50), GUIAS_button, ""))
			{}
			GUI.Label(new Rect(Screen.width/2+157,Screen.height/2-25-0,229,62),"NOT AVAILABLE");
			
			}

		}
	
	}
	
}
