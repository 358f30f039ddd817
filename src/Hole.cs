/*
 * Shows a win screen 15 seconds after an object named Player_ leaves this trigger. OnTriggerExit
 * sets the flag and Update counts frame time until the limit.
 */
using System;
using UnityEngine;

[System.Serializable]

public class Hole : MonoBehaviour
{
    public GameObject WinScreen;
    private bool trig = false;
    private float trigCounter = 0;
    public virtual void Update()
    {
        if (trig)
            if (!(trigCounter >= 15))
                trigCounter += UnityEngine.Time.deltaTime;
            else
            {
                WinScreen.SetActive(true);
                // Clearing trig stops the counting, but trigCounter is not reset, so a later exit
                // shows the screen on the next frame.
                trig = false;
            }
    }
    public virtual void OnTriggerExit(Collider other)
    {
        if (other.name == "Player_")
            trig = true;
    }
    public virtual void Main()
    {
    }
}
