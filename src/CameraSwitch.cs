/*
 * At scene start, this picks one of five car objects by reading the static
 * ChangeCarColor.CheckColorSelection value. It enables that car's RCC_CarControllerV3, then moves
 * the car to a world position and turns it by a yaw angle, both chosen by the static
 * Level_selection.levelselected value. Finally it hands the car's transform to the RCC_Camera's
 * playerCar field. Nothing here writes either static value, so both must already be set before
 * Start runs. Selections 1 to 5 each have their own block, and levels 2 to 20 each have a pose
 * inside every block.
 */
using UnityEngine;

/// <summary>
/// Runs its work once, in Start. Each selection block has the same structure: set the controller
/// enabled flags, apply the level pose to the chosen car, and assign the camera target.
/// </summary>
public class CameraSwitch : MonoBehaviour
{
    /// <summary>
    /// Receives the chosen car's transform at the end of whichever selection block runs. Any
    /// selection value outside 1 to 5 leaves playerCar as it was before Start.
    /// </summary>
    public RCC_Camera MainCam;
    /// <summary>
    /// Selections 1 to 3 read only Car1, Car2 and Car3, and selections 4 and 5 read only Car1, Car2
    /// and their own car. So each reference needs to be assigned in the Inspector only for the
    /// selections that reach it.
    /// </summary>
    public RCC_CarControllerV3 Car1,Car2,Car3,Car4,Car5;
    // Start is called before the first frame update
    void Start()
    {
        // Selection 1 drives Car1. This block does not change the controllers on Car4 or Car5, so
        // they keep whatever enabled state the scene gives them.
        if (ChangeCarColor.CheckColorSelection == 1)
        {
            // GetComponent looks up the controller on the car's own GameObject, and enabled
            // toggles it without deactivating the GameObject. Turning one on and the other two off
            // here leaves a single controller among Car1 to Car3 active.
            Car1.GetComponent<RCC_CarControllerV3>().enabled = true;
            Car2.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car3.GetComponent<RCC_CarControllerV3>().enabled = false;
            // The level checks are separate ifs that only read levelselected, so at most one of
            // them matches. Level 1, 0, a negative value or anything above 20 matches none. In
            // that case Car1 stays at its scene position and rotation, but it is still enabled and
            // handed to the camera below.
            if (Level_selection.levelselected == 2)
            {
                // Assigning transform.position replaces the world-space position outright, so
                // where the car was placed in the scene has no effect on where it ends up.
                Car1.transform.position = new Vector3(461.0f, 36.2f, 571.0f);
                // Rotate adds this yaw to the car's current rotation rather than setting it, so
                // the result depends on the scene rotation. From yaw 0, turning by -235.5 ends at
                // 124.5 degrees. From yaw 90, it ends at 214.5 degrees. Rotate turns the car about
                // its own pivot, so doing it after the position assignment leaves that position
                // unchanged.
                Car1.transform.Rotate(0.0f, -235.5f, 0.0f);
            }
            // This uses the same magnitude as level 2 but the opposite sign. From yaw 0 it ends at
            // 235.5 degrees instead of 124.5.
            if (Level_selection.levelselected == 3)
            {
                Car1.transform.position = new Vector3(696.0f, 49.0f, 729.0f);
                Car1.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 4)
            {
                Car1.transform.position = new Vector3(471.0f, 45.0f, 436.5f);
                Car1.transform.Rotate(0.0f, 54.0f, 0.0f);
            }
            if (Level_selection.levelselected == 5)
            {
                // This pose is identical to the one used for level 16.
                Car1.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car1.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 6)
            {
                // For level 6, every car gets the same position, but the yaw differs: 54.5 here
                // for Car1, 225.5 for Car2, and 36.5 for Car3, Car4 and Car5.
                Car1.transform.position = new Vector3(442.0f, 37.0f, 340.0f);
                Car1.transform.Rotate(0.0f, 54.5f, 0.0f);
            }
            if (Level_selection.levelselected == 7)
            {
                Car1.transform.position = new Vector3(660.0f, 37.0f, 611.0f);
                // 80f and 0f are the same float values as 80.0f and 0.0f in the other entries.
                Car1.transform.Rotate(0.0f, 80f, 0f);
            }
            if (Level_selection.levelselected == 8)
            {
                Car1.transform.position = new Vector3(292.0f, 36.5f, 259.0f);
                Car1.transform.Rotate(0.0f, 32.5f, 0.0f);
            }
            if (Level_selection.levelselected == 9)
            {
                Car1.transform.position = new Vector3(290.0f, 36.5f, 357.0f);
                Car1.transform.Rotate(0.0f, 95.5f, 0.0f);
            }
            if (Level_selection.levelselected == 10)
            {
                Car1.transform.position = new Vector3(753.0f, 37.0f, 459.0f);
                Car1.transform.Rotate(0.0f, 16.5f, 0.0f);
            }
            if (Level_selection.levelselected == 11)
            {
                Car1.transform.position = new Vector3(440.0f, 38.0f, 464.0f);
                Car1.transform.Rotate(0.0f, 220.5f, 0.0f);
            }
            if (Level_selection.levelselected == 12)
            {
                // This pose is identical to the one used for level 17.
                Car1.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car1.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 13)
            {
                Car1.transform.position = new Vector3(310.0f, 41.0f, 362.0f);
                Car1.transform.Rotate(0.0f, 227.5f, 0.0f);
            }
            if (Level_selection.levelselected == 14)
            {
                Car1.transform.position = new Vector3(607.0f, 41.0f, 451.5f);
                Car1.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 15)
            {
                Car1.transform.position = new Vector3(325.0f, 41.5f, 643.0f);
                Car1.transform.Rotate(0.0f, 15.5f, 0.0f);
            }
            if (Level_selection.levelselected == 16)
            {
                // This repeats the level 5 pose exactly, so for Car1 the two levels spawn the car
                // in the same place facing the same way.
                Car1.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car1.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 17)
            {
                // This repeats the level 12 pose exactly.
                Car1.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car1.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 18)
            {
                Car1.transform.position = new Vector3(756.0f, 36.5f, 424.5f);
                Car1.transform.Rotate(0.0f, 201.0f, 0.0f);
            }
            if (Level_selection.levelselected == 19)
            {
                Car1.transform.position = new Vector3(455.5f, 37.0f, 319.0f);
                Car1.transform.Rotate(0.0f, 65.0f, 0.0f);
            }
            if (Level_selection.levelselected == 20)
            {
                Car1.transform.position = new Vector3(573.0f, 37.0f, 273.0f);
                Car1.transform.Rotate(0.0f, 226.0f, 0.0f);
            }
            // The assignment comes after the pose is applied, so the camera receives the transform
            // already at its spawn point. It runs whether or not any level matched.
            MainCam.playerCar = Car1.transform;
        }
        // Selection 2 drives Car2. This is a separate if rather than an else-if, so
        // CheckColorSelection is read again here; with an unchanged value, only one of the five
        // blocks runs.
        if (ChangeCarColor.CheckColorSelection == 2)
        {
            // Disabling Car1 and Car3 leaves Car2 as the only active controller among the first
            // three. Car4 and Car5 are not touched in this block.
            Car1.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car2.GetComponent<RCC_CarControllerV3>().enabled = true;
            Car3.GetComponent<RCC_CarControllerV3>().enabled = false;
            // The level poses below match those in the Car1 block except for level 6, so a change
            // to one spawn point has to be repeated in each block that uses it.
            if (Level_selection.levelselected == 2)
            {
                Car2.transform.position = new Vector3(461.0f, 36.2f, 571.0f);
                Car2.transform.Rotate(0.0f, -235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 3)
            {
                Car2.transform.position = new Vector3(696.0f, 49.0f, 729.0f);
                Car2.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 4)
            {
                Car2.transform.position = new Vector3(471.0f, 45.0f, 436.5f);
                Car2.transform.Rotate(0.0f, 54.0f, 0.0f);
            }
            if (Level_selection.levelselected == 5)
            {
                Car2.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car2.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 6)
            {
                Car2.transform.position = new Vector3(442.0f, 37.0f, 340.0f);
                // Car2's level 6 yaw is 225.5. From yaw 0 this ends at 225.5 degrees, compared
                // with 54.5 degrees for Car1 at the same position.
                Car2.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 7)
            {
                Car2.transform.position = new Vector3(660.0f, 37.0f, 611.0f);
                Car2.transform.Rotate(0.0f, 80f, 0f);
            }
            if (Level_selection.levelselected == 8)
            {
                Car2.transform.position = new Vector3(292.0f, 36.5f, 259.0f);
                Car2.transform.Rotate(0.0f, 32.5f, 0.0f);
            }
            if (Level_selection.levelselected == 9)
            {
                Car2.transform.position = new Vector3(290.0f, 36.5f, 357.0f);
                Car2.transform.Rotate(0.0f, 95.5f, 0.0f);
            }
            if (Level_selection.levelselected == 10)
            {
                Car2.transform.position = new Vector3(753.0f, 37.0f, 459.0f);
                Car2.transform.Rotate(0.0f, 16.5f, 0.0f);
            }
            if (Level_selection.levelselected == 11)
            {
                Car2.transform.position = new Vector3(440.0f, 38.0f, 464.0f);
                Car2.transform.Rotate(0.0f, 220.5f, 0.0f);
            }
            if (Level_selection.levelselected == 12)
            {
                Car2.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car2.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 13)
            {
                Car2.transform.position = new Vector3(310.0f, 41.0f, 362.0f);
                Car2.transform.Rotate(0.0f, 227.5f, 0.0f);
            }
            if (Level_selection.levelselected == 14)
            {
                Car2.transform.position = new Vector3(607.0f, 41.0f, 451.5f);
                Car2.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 15)
            {
                Car2.transform.position = new Vector3(325.0f, 41.5f, 643.0f);
                Car2.transform.Rotate(0.0f, 15.5f, 0.0f);
            }
            if (Level_selection.levelselected == 16)
            {
                Car2.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car2.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 17)
            {
                Car2.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car2.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 18)
            {
                Car2.transform.position = new Vector3(756.0f, 36.5f, 424.5f);
                Car2.transform.Rotate(0.0f, 201.0f, 0.0f);
            }
            if (Level_selection.levelselected == 19)
            {
                Car2.transform.position = new Vector3(455.5f, 37.0f, 319.0f);
                Car2.transform.Rotate(0.0f, 65.0f, 0.0f);
            }
            if (Level_selection.levelselected == 20)
            {
                Car2.transform.position = new Vector3(573.0f, 37.0f, 273.0f);
                Car2.transform.Rotate(0.0f, 226.0f, 0.0f);
            }
            // This hands Car2's transform to the camera after its level pose is applied.
            MainCam.playerCar = Car2.transform;
        }
        // Selection 3 drives Car3, with the Car1 and Car2 controllers switched off. As in the
        // other early blocks, Car4 and Car5 are left alone.
        if (ChangeCarColor.CheckColorSelection == 3)
        {
            Car1.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car2.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car3.GetComponent<RCC_CarControllerV3>().enabled = true;
            // These poses match the Car1 block except that level 6 uses yaw 36.5.
            if (Level_selection.levelselected == 2)
            {
                Car3.transform.position = new Vector3(461.0f, 36.2f, 571.0f);
                Car3.transform.Rotate(0.0f, -235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 3)
            {
                Car3.transform.position = new Vector3(696.0f, 49.0f, 729.0f);
                Car3.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 4)
            {
                Car3.transform.position = new Vector3(471.0f, 45.0f, 436.5f);
                Car3.transform.Rotate(0.0f, 54.0f, 0.0f);
            }
            if (Level_selection.levelselected == 5)
            {
                Car3.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car3.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 6)
            {
                Car3.transform.position = new Vector3(442.0f, 37.0f, 340.0f);
                // From yaw 0, a turn of 36.5 ends at 36.5 degrees. The Car4 and Car5 blocks use
                // the same value for level 6.
                Car3.transform.Rotate(0.0f, 36.5f, 0.0f);
            }
            if (Level_selection.levelselected == 7)
            {
                Car3.transform.position = new Vector3(660.0f, 37.0f, 611.0f);
                Car3.transform.Rotate(0.0f, 80f, 0f);
            }
            if (Level_selection.levelselected == 8)
            {
                Car3.transform.position = new Vector3(292.0f, 36.5f, 259.0f);
                Car3.transform.Rotate(0.0f, 32.5f, 0.0f);
            }
            if (Level_selection.levelselected == 9)
            {
                Car3.transform.position = new Vector3(290.0f, 36.5f, 357.0f);
                Car3.transform.Rotate(0.0f, 95.5f, 0.0f);
            }
            if (Level_selection.levelselected == 10)
            {
                Car3.transform.position = new Vector3(753.0f, 37.0f, 459.0f);
                Car3.transform.Rotate(0.0f, 16.5f, 0.0f);
            }
            if (Level_selection.levelselected == 11)
            {
                Car3.transform.position = new Vector3(440.0f, 38.0f, 464.0f);
                Car3.transform.Rotate(0.0f, 220.5f, 0.0f);
            }
            if (Level_selection.levelselected == 12)
            {
                Car3.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car3.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 13)
            {
                Car3.transform.position = new Vector3(310.0f, 41.0f, 362.0f);
                Car3.transform.Rotate(0.0f, 227.5f, 0.0f);
            }
            if (Level_selection.levelselected == 14)
            {
                Car3.transform.position = new Vector3(607.0f, 41.0f, 451.5f);
                Car3.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 15)
            {
                Car3.transform.position = new Vector3(325.0f, 41.5f, 643.0f);
                Car3.transform.Rotate(0.0f, 15.5f, 0.0f);
            }
            if (Level_selection.levelselected == 16)
            {
                Car3.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car3.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 17)
            {
                Car3.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car3.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 18)
            {
                Car3.transform.position = new Vector3(756.0f, 36.5f, 424.5f);
                Car3.transform.Rotate(0.0f, 201.0f, 0.0f);
            }
            if (Level_selection.levelselected == 19)
            {
                Car3.transform.position = new Vector3(455.5f, 37.0f, 319.0f);
                Car3.transform.Rotate(0.0f, 65.0f, 0.0f);
            }
            if (Level_selection.levelselected == 20)
            {
                Car3.transform.position = new Vector3(573.0f, 37.0f, 273.0f);
                Car3.transform.Rotate(0.0f, 226.0f, 0.0f);
            }
            // This hands Car3's transform to the camera after positioning.
            MainCam.playerCar = Car3.transform;
        }
        // In this branch Car4 is moved, followed and driven.
        if (ChangeCarColor.CheckColorSelection == 4)
        {
            // The Car4 block disables Car1 and Car2 and enables Car4, but does not set Car3's
            // controller. Car3 therefore keeps the enabled state it has in the scene.
            Car1.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car2.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car4.GetComponent<RCC_CarControllerV3>().enabled = true;
            // The level poses here are the same as in the Car3 block, including yaw 36.5 for level
            // 6.
            if (Level_selection.levelselected == 2)
            {
                Car4.transform.position = new Vector3(461.0f, 36.2f, 571.0f);
                Car4.transform.Rotate(0.0f, -235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 3)
            {
                Car4.transform.position = new Vector3(696.0f, 49.0f, 729.0f);
                Car4.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 4)
            {
                Car4.transform.position = new Vector3(471.0f, 45.0f, 436.5f);
                Car4.transform.Rotate(0.0f, 54.0f, 0.0f);
            }
            if (Level_selection.levelselected == 5)
            {
                Car4.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car4.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 6)
            {
                Car4.transform.position = new Vector3(442.0f, 37.0f, 340.0f);
                Car4.transform.Rotate(0.0f, 36.5f, 0.0f);
            }
            if (Level_selection.levelselected == 7)
            {
                Car4.transform.position = new Vector3(660.0f, 37.0f, 611.0f);
                Car4.transform.Rotate(0.0f, 80f, 0f);
            }
            if (Level_selection.levelselected == 8)
            {
                Car4.transform.position = new Vector3(292.0f, 36.5f, 259.0f);
                Car4.transform.Rotate(0.0f, 32.5f, 0.0f);
            }
            if (Level_selection.levelselected == 9)
            {
                Car4.transform.position = new Vector3(290.0f, 36.5f, 357.0f);
                Car4.transform.Rotate(0.0f, 95.5f, 0.0f);
            }
            if (Level_selection.levelselected == 10)
            {
                Car4.transform.position = new Vector3(753.0f, 37.0f, 459.0f);
                Car4.transform.Rotate(0.0f, 16.5f, 0.0f);
            }
            if (Level_selection.levelselected == 11)
            {
                Car4.transform.position = new Vector3(440.0f, 38.0f, 464.0f);
                Car4.transform.Rotate(0.0f, 220.5f, 0.0f);
            }
            if (Level_selection.levelselected == 12)
            {
                Car4.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car4.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 13)
            {
                Car4.transform.position = new Vector3(310.0f, 41.0f, 362.0f);
                Car4.transform.Rotate(0.0f, 227.5f, 0.0f);
            }
            if (Level_selection.levelselected == 14)
            {
                Car4.transform.position = new Vector3(607.0f, 41.0f, 451.5f);
                Car4.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 15)
            {
                Car4.transform.position = new Vector3(325.0f, 41.5f, 643.0f);
                Car4.transform.Rotate(0.0f, 15.5f, 0.0f);
            }
            if (Level_selection.levelselected == 16)
            {
                Car4.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car4.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 17)
            {
                Car4.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car4.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 18)
            {
                Car4.transform.position = new Vector3(756.0f, 36.5f, 424.5f);
                Car4.transform.Rotate(0.0f, 201.0f, 0.0f);
            }
            if (Level_selection.levelselected == 19)
            {
                Car4.transform.position = new Vector3(455.5f, 37.0f, 319.0f);
                Car4.transform.Rotate(0.0f, 65.0f, 0.0f);
            }
            if (Level_selection.levelselected == 20)
            {
                Car4.transform.position = new Vector3(573.0f, 37.0f, 273.0f);
                Car4.transform.Rotate(0.0f, 226.0f, 0.0f);
            }
            // This hands Car4's transform to the camera after its pose is applied.
            MainCam.playerCar = Car4.transform;
        }
        // In this branch Car5 is moved, followed and driven.
        if (ChangeCarColor.CheckColorSelection == 5)
        {
            // As in the Car4 block, Car1 and Car2 are disabled, Car5 is enabled, and the
            // controllers on Car3 and Car4 are not set here.
            Car1.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car2.GetComponent<RCC_CarControllerV3>().enabled = false;
            Car5.GetComponent<RCC_CarControllerV3>().enabled = true;
            // Levels 2 to 15 and 18 to 20 use the same poses as the Car3 and Car4 blocks. Only
            // levels 16 and 17 differ for Car5.
            if (Level_selection.levelselected == 2)
            {
                Car5.transform.position = new Vector3(461.0f, 36.2f, 571.0f);
                Car5.transform.Rotate(0.0f, -235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 3)
            {
                Car5.transform.position = new Vector3(696.0f, 49.0f, 729.0f);
                Car5.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 4)
            {
                Car5.transform.position = new Vector3(471.0f, 45.0f, 436.5f);
                Car5.transform.Rotate(0.0f, 54.0f, 0.0f);
            }
            if (Level_selection.levelselected == 5)
            {
                Car5.transform.position = new Vector3(438.5f, 36.0f, 465.0f);
                Car5.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 6)
            {
                Car5.transform.position = new Vector3(442.0f, 37.0f, 340.0f);
                Car5.transform.Rotate(0.0f, 36.5f, 0.0f);
            }
            if (Level_selection.levelselected == 7)
            {
                Car5.transform.position = new Vector3(660.0f, 37.0f, 611.0f);
                Car5.transform.Rotate(0.0f, 80f, 0f);
            }
            if (Level_selection.levelselected == 8)
            {
                Car5.transform.position = new Vector3(292.0f, 36.5f, 259.0f);
                Car5.transform.Rotate(0.0f, 32.5f, 0.0f);
            }
            if (Level_selection.levelselected == 9)
            {
                Car5.transform.position = new Vector3(290.0f, 36.5f, 357.0f);
                Car5.transform.Rotate(0.0f, 95.5f, 0.0f);
            }
            if (Level_selection.levelselected == 10)
            {
                Car5.transform.position = new Vector3(753.0f, 37.0f, 459.0f);
                Car5.transform.Rotate(0.0f, 16.5f, 0.0f);
            }
            if (Level_selection.levelselected == 11)
            {
                Car5.transform.position = new Vector3(440.0f, 38.0f, 464.0f);
                Car5.transform.Rotate(0.0f, 220.5f, 0.0f);
            }
            if (Level_selection.levelselected == 12)
            {
                Car5.transform.position = new Vector3(763.5f, 37.5f, 425.0f);
                Car5.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 13)
            {
                Car5.transform.position = new Vector3(310.0f, 41.0f, 362.0f);
                Car5.transform.Rotate(0.0f, 227.5f, 0.0f);
            }
            if (Level_selection.levelselected == 14)
            {
                Car5.transform.position = new Vector3(607.0f, 41.0f, 451.5f);
                Car5.transform.Rotate(0.0f, 225.5f, 0.0f);
            }
            if (Level_selection.levelselected == 15)
            {
                Car5.transform.position = new Vector3(325.0f, 41.5f, 643.0f);
                Car5.transform.Rotate(0.0f, 15.5f, 0.0f);
            }
            if (Level_selection.levelselected == 16)
            {
                // For Car5, level 16 uses its own position and a yaw of 185.5, instead of
                // repeating the level 5 pose as the other cars do. From yaw 0 it ends at 185.5
                // degrees.
                Car5.transform.position = new Vector3(761.0f, 37.0f, 425.0f);
                Car5.transform.Rotate(0.0f, 185.5f, 0.0f);
            }
            if (Level_selection.levelselected == 17)
            {
                // For Car5, level 17 keeps the 235.5 yaw used by the other cars, but its position
                // differs from theirs, which repeats the level 12 spawn point.
                Car5.transform.position = new Vector3(471.0f, 37.0f, 573.0f);
                Car5.transform.Rotate(0.0f, 235.5f, 0.0f);
            }
            if (Level_selection.levelselected == 18)
            {
                Car5.transform.position = new Vector3(756.0f, 36.5f, 424.5f);
                Car5.transform.Rotate(0.0f, 201.0f, 0.0f);
            }
            if (Level_selection.levelselected == 19)
            {
                Car5.transform.position = new Vector3(455.5f, 37.0f, 319.0f);
                Car5.transform.Rotate(0.0f, 65.0f, 0.0f);
            }
            if (Level_selection.levelselected == 20)
            {
                Car5.transform.position = new Vector3(573.0f, 37.0f, 273.0f);
                Car5.transform.Rotate(0.0f, 226.0f, 0.0f);
            }
            // This hands Car5's transform to the camera. If CheckColorSelection is 0 or above 5,
            // none of the five blocks runs, so no controller is changed and playerCar is not
            // assigned.
            MainCam.playerCar = Car5.transform;
        }
    }
}
