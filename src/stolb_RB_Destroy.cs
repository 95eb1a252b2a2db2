/*
 * Turns a static object into a falling physics body on its first collision, then removes it after
 * destroytime seconds. While it falls, it plays a looping sound attached to it.
 */
using UnityEngine;

public class stolb_RB_Destroy : MonoBehaviour
{
	//########### SET IN INSPECTOR
	public float destroytime;
	public AudioClip DestroySound;
	
	//########### USED ON GENERATED WAY
	GameObject DestroyAudio;
	
	void OnCollisionEnter()
	{
		// A Rigidbody means an earlier collision already ran this branch, so later hits add
		// nothing.
		if(this.gameObject.rigidbody)
		{}
		else
		{
		this.gameObject.AddComponent<Rigidbody>();
		
		
		// The method is looked up by name, so renaming Destroystart stops the destruction without
		// any error.
		Invoke("Destroystart", destroytime);
		
		DestroyAudio = new GameObject("DestroySound1");
		DestroyAudio.transform.position = transform.position;
		DestroyAudio.transform.rotation = transform.rotation;
		// Parented, so the looping sound moves with the object and is destroyed along with it.
		DestroyAudio.transform.parent = transform;
		DestroyAudio.AddComponent<AudioSource>();
		DestroyAudio.audio.minDistance = 5;
		DestroyAudio.audio.clip = DestroySound;
		DestroyAudio.audio.loop = true;
		DestroyAudio.audio.Play();
		
		}
	}

	void Destroystart()
	{
Destroy(gameObject);
	}
}
