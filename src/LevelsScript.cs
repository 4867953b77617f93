/*
 * Sets a per-scene target and raises the game-complete flag once the hit tally reaches it. Start
 * resets the shared tally Damage.Counter to zero, then picks the target for the loaded scene by
 * its exact name. Update then compares the two every frame and sets General.gameComplete while
 * they are equal. Both counters are static, so they outlive a single scene and are shared with
 * other scripts.
 */
using UnityEngine;

public class LevelsScript : MonoBehaviour
{
    /// <summary>
    /// Target tally for the current scene. Being static, it keeps its last value when a scene loads
    /// whose name matches none of the branches below.
    /// </summary>
    public static int Counter;
    // Use this for initialization
    void Start()
    {
        // Clears the tally left over from the previous scene before the new target is set, so
        // earlier hits never count toward this scene.
        Damage.Counter = 0;

        // Each test is separate and the names are all different, so at most one branch assigns;
        // for example scene "3" gives a target of 8.
        if (Application.loadedLevelName == "Demo")
        {
            Counter = 3;
        }

        if (Application.loadedLevelName == "1")
        {
            Counter = 3;
        }
        if (Application.loadedLevelName == "2")
        {
            Counter = 5;
        }
        if (Application.loadedLevelName == "3")
        {
            Counter = 8;
        }
        if (Application.loadedLevelName == "4")
        {
            Counter = 9;
        }
        if (Application.loadedLevelName == "5")
        {
            Counter = 6;
        }
        if (Application.loadedLevelName == "6")
        {
            Counter = 7;
        }
        if (Application.loadedLevelName == "7")
        {
            Counter = 10;
        }
        if (Application.loadedLevelName == "8")
        {
            Counter = 15;
        }

        // Names with a leading zero are distinct scenes: "01" gives a target of 2 while "1" gives
        // 3.
        if (Application.loadedLevelName == "01")
        {
            Counter = 2;
        }

        if (Application.loadedLevelName == "02")
        {
            Counter = 4;
        }

        if (Application.loadedLevelName == "03")
        {
            Counter = 8;
        }

        if (Application.loadedLevelName == "04")
        {
            Counter = 6;
        }
        if (Application.loadedLevelName == "05")
        {
            Counter = 11;
        }
        if (Application.loadedLevelName == "06")
        {
            Counter = 14;
        }
        if (Application.loadedLevelName == "07")
        {
            Counter = 5;
        }
        if (Application.loadedLevelName == "08")
        {
            Counter = 6;
        }
        if (Application.loadedLevelName == "09")
        {
            Counter = 6;
        }
        if (Application.loadedLevelName == "10")
        {
            Counter = 8;
        }
        if (Application.loadedLevelName == "11")
        {
            Counter = 10;
        }
        if (Application.loadedLevelName == "12")
        {
            Counter = 12;
        }
        if (Application.loadedLevelName == "13")
        {
            Counter = 15;
        }
        if (Application.loadedLevelName == "14")
        {
            Counter = 14;
        }
        if (Application.loadedLevelName == "15")
        {
            Counter = 17;
        }
        if (Application.loadedLevelName == "16")
        {
            Counter = 6;
        }
        if (Application.loadedLevelName == "17")
        {
            Counter = 14;
        }
        if (Application.loadedLevelName == "18")
        {
            Counter = 12;
        }
        if (Application.loadedLevelName == "19")
        {
            Counter = 17;
        }
        if (Application.loadedLevelName == "20")
        {
            Counter = 14;
        }
        if (Application.loadedLevelName == "21")
        {
            Counter = 16;
        }
        if (Application.loadedLevelName == "22")
        {
            Counter = 15;
        }
        if (Application.loadedLevelName == "23")
        {
            Counter = 14;
        }
        if (Application.loadedLevelName == "24")
        {
            Counter = 12;
        }

        // These names include spaces and a hyphen and must match exactly, for example "2 - Swing"
        // gives 8.
        if(Application.loadedLevelName == "1 - Tea Cup")
        {
            Counter = 4;
        }

        if (Application.loadedLevelName == "2 - Tea Cup")
        {
            Counter = 8;
        }

        if (Application.loadedLevelName == "3 - Tea Cup")
        {
            Counter = 8;
        }
        if (Application.loadedLevelName == "4 - Tea Cup")
        {
            Counter = 8;
        }
        if (Application.loadedLevelName == "1 - Swing")
        {
            Counter = 5;
        }
        if (Application.loadedLevelName == "2 - Swing")
        {
            Counter = 8;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The test is equality, not at-least: with a target of 8 the flag is set when the tally is
        // exactly 8, and set again on every frame it stays there.
        if (Damage.Counter == Counter)
        {
            Debug.Log("Counter: " + Counter);
            General.gameComplete = true;
        }
    }
}
