/*
 * Applies the car colour chosen on the selection screen: Start reads
 * ChangeCarColor.CheckColorSelection and sets this Renderer's material to America, Brazil or China
 * for 1, 2 or 3, while any other value, such as 4 or 5, leaves it unchanged.
 */
using UnityEngine;

public class ChangeColorInGame : MonoBehaviour {
    Renderer CarBodyColor;
    public Material America;
    public Material Brazil;
    public Material China;

	void Start () {
        CarBodyColor = GetComponent<Renderer>();
        if (ChangeCarColor.CheckColorSelection == 1)
        {
           
            CarBodyColor.material = America;
            
        }
        if (ChangeCarColor.CheckColorSelection == 2)
        {
            CarBodyColor.material = Brazil;
         
        }
        if (ChangeCarColor.CheckColorSelection == 3)
        {
          
            CarBodyColor.material = China;

        }

    }
}
