/*
 * Drives a five-step car chooser. The shared static CheckColorSelection records which of Car1 to
 * Car5 is current. Start rebuilds the visible car, detail panel and Next/Back buttons from that
 * value, and each of the five public methods switches to one car and updates it. Because the value
 * is static it survives scene loads, and ChangeColorInGame later reads it to pick the in-game body
 * material. A value outside 1 to 5 leaves every car and button hidden after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeCarColor : MonoBehaviour
{
    /// <summary>
    /// Set in Start from this object's Renderer; nothing else here reads it.
    /// </summary>
    Renderer BlueCarBody;
    public GameObject Car1;
    public GameObject Car2;
    public GameObject Car3;
    public GameObject Car4;
    public GameObject Car5;
    public GameObject BlueDetail;
    public GameObject OringeDetail;
    public GameObject GreenDetail;
    /// <summary>
    /// Static so the choice outlives this scene; 1 to 5 match Car1 to Car5, and it stays 1 until
    /// one of the methods below changes it.
    /// </summary>
    public static int CheckColorSelection = 1;
    public GameObject Next1;
    public GameObject Next2;
    public GameObject Next3;
    public GameObject Next4;


    public GameObject Back1;
    public GameObject Back2;
    public GameObject Back3;
    public GameObject Back4;

    void Start()
    {
        BlueCarBody = GetComponent<Renderer>();
        // Everything is hidden first so that the matching branch below, which turns on one car,
        // leaves exactly one car visible; the detail panels are not cleared here because every
        // branch sets all three.
        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(false);
        Next1.SetActive(false);
        Next2.SetActive(false);
        Next3.SetActive(false);
        Next4.SetActive(false);

        Back1.SetActive(false);
        Back2.SetActive(false);
        Back3.SetActive(false);
        Back4.SetActive(false);


        // Example: a value of 3 shows Car3, GreenDetail, Next3 and Back2. The first car never
        // shows a Back button and the fifth never shows a Next button.
        if (CheckColorSelection == 1)
        {
            Car1.SetActive(true);
            Next1.SetActive(true);
            Next2.SetActive(false);

            Back1.SetActive(false);
            Back2.SetActive(false);



            BlueDetail.SetActive(true);
            OringeDetail.SetActive(false);
            GreenDetail.SetActive(false);
        }
        if (CheckColorSelection == 2)
        {
            Car2.SetActive(true);

            Next1.SetActive(false);
            Next2.SetActive(true);

            Back1.SetActive(true);
            Back2.SetActive(false);

            BlueDetail.SetActive(false);
            OringeDetail.SetActive(true);
            GreenDetail.SetActive(false);
        }
        if (CheckColorSelection == 3)
        {
            Car3.SetActive(true);
            BlueDetail.SetActive(false);
            OringeDetail.SetActive(false);
            GreenDetail.SetActive(true);

            Next1.SetActive(false);
            Next2.SetActive(false);
            Next3.SetActive(true);
            Next4.SetActive(false);

            Back1.SetActive(false);
            Back2.SetActive(true);
            Back3.SetActive(false);
        }
        // Cars 3, 4 and 5 all show GreenDetail, so the detail panel alone does not tell these
        // three apart.
        if (CheckColorSelection == 4)
        {
            Car4.SetActive(true);
            BlueDetail.SetActive(false);
            OringeDetail.SetActive(false);
            GreenDetail.SetActive(true);

            Next4.SetActive(true);
            Next3.SetActive(false);


            Back2.SetActive(false);
            Back3.SetActive(true);
            Back4.SetActive(false);
            
        }
        if (CheckColorSelection == 5)
        {
            Car5.SetActive(true);
            BlueDetail.SetActive(false);
            OringeDetail.SetActive(false);
            GreenDetail.SetActive(true);

            Next4.SetActive(false);

            Back2.SetActive(false);
            Back3.SetActive(false);
            Back4.SetActive(true);
        }

    }
    public void AmericaF()
    {
        // The car is placed at this object's x and z with a fixed height of 0.5, so every car
        // appears on the same spot whatever its own position was.
        Car1.transform.position = new Vector3(transform.position.x, 0.5f, transform.position.z);
        Car1.SetActive(true);
        // Only Car2 is hidden here; the other cars keep whatever active state they had.
        Car2.SetActive(false);
        CheckColorSelection = 1;

        BlueDetail.SetActive(true);
        OringeDetail.SetActive(false);
        GreenDetail.SetActive(false);

        Next1.SetActive(true);
        Next2.SetActive(false);

        Back1.SetActive(false);
        Back2.SetActive(false);


    }
    public void BrazilF()
    {
        Car2.transform.position = new Vector3(transform.position.x, 0.5f, transform.position.z);
        Car2.SetActive(true);
        Car1.SetActive(false);
        Car3.SetActive(false);
        // Writing the static here is what later makes ChangeColorInGame use the Brazil material.
        CheckColorSelection = 2;

        BlueDetail.SetActive(false);
        OringeDetail.SetActive(true);
        GreenDetail.SetActive(false);

        Next1.SetActive(false);
        Next2.SetActive(true);
        
        Back1.SetActive(true);
        Back2.SetActive(false);

        // Next3 is cleared so that Next2 is left as the only forward button for this car.
        Next3.SetActive(false);


    }
    public void ChinaF()
    {
        Car3.transform.position = new Vector3(transform.position.x, 0.5f, transform.position.z);
        Car2.SetActive(false);
        Car3.SetActive(true);
        Car4.SetActive(false);
        // ChangeColorInGame maps value 3 to the China material.
        CheckColorSelection = 3;

        BlueDetail.SetActive(false);
        OringeDetail.SetActive(false);
        GreenDetail.SetActive(true);

        Next1.SetActive(false);
        Next2.SetActive(false);
        Next3.SetActive(true);
        Next4.SetActive(false);

        Back1.SetActive(false);
        Back2.SetActive(true);
        Back3.SetActive(false);




    }
    public void Car4F()
    {
        Car4.transform.position = new Vector3(transform.position.x, 0.5f, transform.position.z);
        Car3.SetActive(false);
        Car4.SetActive(true);
        Car5.SetActive(false);
        // ChangeColorInGame has no material for 4, so a body coloured in game keeps its current
        // material for this car.
        CheckColorSelection = 4;

        BlueDetail.SetActive(false);
        OringeDetail.SetActive(false);
        GreenDetail.SetActive(true);

        Next4.SetActive(true);
        Next3.SetActive(false);


        // Back2 is cleared so that Back3 is left as the back button for car 4.
        Back2.SetActive(false);
        Back3.SetActive(true);
        Back4.SetActive(false);
        
    }
    public void Car5F()
    {
        Car5.transform.position = new Vector3(transform.position.x, 0.5f, transform.position.z);
        Car4.SetActive(false);
        Car5.SetActive(true);
        CheckColorSelection = 5;

        BlueDetail.SetActive(false);
        OringeDetail.SetActive(false);
        GreenDetail.SetActive(true);

        // With Next4 off, this last car shows no forward button; Back4 is shown as its back
        // button.
        Next4.SetActive(false);

        Back2.SetActive(false);
        Back3.SetActive(false);
        Back4.SetActive(true);

    }



}
