/*
 * Counts coins picked up through this object's trigger: each touched object tagged "coin" is
 * hidden and adds one to both the per-level count and the total, which is saved to PlayerPrefs
 * under "mycoins" every frame and shown on two Text labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinsColletts : MonoBehaviour {
    public static int currentLevelCoins;
    public static int totalCoins;

    public Text currentLevelCounter;
    public Text totalcoinsCounter;
    public AudioSource mySound;
    // Use this for initialization
    void Start () {
       
        // The level count restarts at zero whenever this script starts, while the total resumes
        // from the saved value, or 0 if no key exists.
        currentLevelCoins = 0;
        totalCoins = PlayerPrefs.GetInt("mycoins");

    }
    void Update()
    {
        PlayerPrefs.SetInt("mycoins", totalCoins);
        currentLevelCounter.text = currentLevelCoins.ToString();
        totalcoinsCounter.text = PlayerPrefs.GetInt("mycoins").ToString();
      
    }
    void OnTriggerEnter(Collider coin)
    {
        if (coin.gameObject.tag=="coin")
        {   
            coin.gameObject.SetActive(false);
            currentLevelCoins++;
            totalCoins++;
            mySound.Play(); 
            
        }
    }
}
