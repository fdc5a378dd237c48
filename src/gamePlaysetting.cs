/*
 * Switches between two control modes by setting two static flags to opposite values and swapping
 * which button and image objects are visible. Start picks the accelerator mode flags but leaves
 * the objects as they are in the scene. ok then shows the gameplay object and hides the controller
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class gamePlaysetting : MonoBehaviour {

   

    public GameObject gamePlay,loading,controllerpanel;



    public static float mysound;

    /// <summary>
    /// These flags are static, so any script can read the chosen mode; every method here sets them
    /// to opposite values.
    /// </summary>
    public static bool iscontrol1;
    public static bool iscontrol2;

    public GameObject steeringButton, accelatorButton, steeringImg, accelatorImg;

    void Start()
    {
        

        iscontrol1 = false;
        iscontrol2 = true;
    }
    void Update () {
       
    }

	public void accelatorMethod(){
		iscontrol1 = false;
        iscontrol2 = true;
        // Shows the steering objects and hides the accelerator ones; steeringmethod does the
        // reverse.
        steeringButton.SetActive(true);
        accelatorButton.SetActive(false);
        steeringImg.SetActive(true);
        accelatorImg.SetActive(false);
    }


    public void steeringmethod()
    {
        iscontrol1 = true;
        iscontrol2 = false;
        steeringButton.SetActive(false);
        accelatorButton.SetActive(true);
        steeringImg.SetActive(false);
        accelatorImg.SetActive(true);
    }

    public void ok(){

        gamePlay.SetActive (true);
		controllerpanel.SetActive (false);

    }







}
