/*
 * Declares a Unity component whose Start and two public methods are empty, so calling them does
 * nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class demoTest : MonoBehaviour
{
   


    void Start()
    {


    }

    public void NativeLarge ()
    {
        

    }
    public void NativeSmall ()
    {
        

    }
}
