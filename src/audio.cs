/*
 * Toggles game-wide sound and moves between the settings, main menu and controls panels by
 * switching GameObjects on and off. sound_on sets AudioListener.pause to true and sound_off sets
 * it back to false, and each first plays this object's AudioSource.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class audio : MonoBehaviour {

    public GameObject SoundOn;
    public GameObject SoundOff,Settingpanel,mainmenu,close,Controllers,cllose;


	// Use this for initialization
	void Start ()
    {
        GetComponent<AudioSource>().Play();
        // AudioListener.pause is global, so clearing it here undoes a pause left over from an
        // earlier scene.
        AudioListener.pause = false;

    }
	
	// Update is called once per frame
	void Update ()
    {
      
    }
    public void sound_on()
    {
        GetComponent<AudioSource>().Play();
        AudioListener.pause = true;
        SoundOn.SetActive(false);
        SoundOff.SetActive(true);
    }
    public void sound_off()
    {
        GetComponent<AudioSource>().Play();
        AudioListener.pause = false;
        SoundOff.SetActive(false);
        SoundOn.SetActive(true);
    }

    public void Setting ()
    {
        Settingpanel.SetActive(true);
        mainmenu.SetActive(false);
    }

    public void closed ()
    {
        Settingpanel.SetActive(false);
        mainmenu.SetActive(true);
    }

    public void controler()
    {
        Settingpanel.SetActive(false);
        Controllers.SetActive(true);
        
    }

    public void cllosed()
    {
        Controllers.SetActive(false);
        Settingpanel.SetActive(true);
    }
}
