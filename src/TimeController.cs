/*
 * Counts a 90-second round down each frame and shows it as minutes and seconds. Once the minutes
 * go below zero, it freezes time, swaps the in-game panel for the game-over panel, shows an ad and
 * disables itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeController : MonoBehaviour
{
    public int min;
    public float sec;
    private int seconds;
    public int levelNumber;
    public int time;
    public Text timeText;
    public GameObject GameOver;
 
    public GameObject IngamePanel;

    void Start()
    {
        Monotization.LoadAds();
        time = 90;
        // With time 90, min starts at 1 and sec at 30.
        min = time/60;
        sec = time%60;
    }

    // Update is called once per frame
    void Update()
    {
       
            sec -= Time.deltaTime;
            seconds = (int)sec;
            // When sec drops below zero, a minute is borrowed and sec is refilled.
            if (min >= 0 && sec < 0)
            {
                min--;
                sec = 60;
            }
            if (min >= 0)
            {
                timeText.text =  ""+ min +" : "+ seconds;
            }
            if (min < 0)
            {
                Time.timeScale = 0f;

                GameOver.SetActive(true);
                IngamePanel.SetActive(false);
               
                Monotization.ShowAds();
                enabled = false;
            }
          
        }
        
    }
