/*
 * Handles UI button presses by their message string. It toggles the main menu and description
 * panels, opens the more or store links, or shows the loading panel and loads the gameplay scene.
 * Ads are loaded at start.
 */
using UnityEngine;

using UnityEngine.SceneManagement;



public class UIhandler : MonoBehaviour
{
    public GameObject mainMenu;

    public GameObject DescritionPanel;

    public GameObject Loading;

    public string moreLink;



    public string identifier;



    /// <summary>
    /// A message that matches no case falls through the switch and does nothing.
    /// </summary>
    public void BtnController(string msg)

    {

        switch (msg)

        {

            case "MainMenu":

                mainMenu.SetActive(false);

                DescritionPanel.SetActive(true);

                break;



            case "More":

                Application.OpenURL(moreLink);

                break;

            case "Rate":

                Application.OpenURL("https://play.google.com/store/apps/details?id=" + identifier);

                break;

            case "Back":

                mainMenu.SetActive(true);

                DescritionPanel.SetActive(false);

                break;



            case "TouchPlay":

                Loading.SetActive(true);



                // When the saved Level value is 6, it is reset to 0 and an ad is shown before the
                // scene loads.
                if (PlayerPrefs.GetInt("Level") == 6)

                {

                    PlayerPrefs.SetInt("Level", 0);

                    Monotization.ShowAds();

                }



                Application.LoadLevel("gameplay");

                break;

        }

    }

    void Start()
    {
        Monotization.LoadAds();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
