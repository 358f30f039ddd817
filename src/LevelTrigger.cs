/*
 * When something enters this trigger, it saves an origin flag and the entering object's yaw in
 * PlayerPrefs, shows the loading screen and loads a scene by build index.
 */
using System;
using UnityEngine;

[System.Serializable]

public class LevelTrigger : MonoBehaviour
{
    public GameObject LoadingScreen;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.name == "Player")
        {
            UnityEngine.PlayerPrefs.SetInt("FromLabyrinth", 1);
            // Only the Y rotation is kept for the next scene.
            UnityEngine.PlayerPrefs.SetFloat("PlayerRY", other.transform.rotation.eulerAngles.y);
            LoadingScreen.SetActive(true);
            UnityEngine.Application.LoadLevel(4);
        }
        else
        {
            // Any collider not named Player lands here and is recorded as coming from Eden.
            UnityEngine.PlayerPrefs.SetInt("FromEden", 1);
            UnityEngine.PlayerPrefs.SetFloat("PlayerRY", other.transform.rotation.eulerAngles.y);
            LoadingScreen.SetActive(true);
            if (UnityEngine.PlayerPrefs.HasKey("Labyrinth1"))
                UnityEngine.Application.LoadLevel(2);
            if (UnityEngine.PlayerPrefs.HasKey("Labyrinth2"))
                UnityEngine.Application.LoadLevel(3);
        }
    }
    public virtual void Main()
    {
    }
}
