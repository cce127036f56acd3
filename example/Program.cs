/*
 * Starts ads in test mode and creates the Music object, with its button-tap AudioSource, a
 * LevelController and a complete panel. Their Awake methods run in AddComponent, so their static
 * instances are set before the loop. Each argument is then handled as one button press on a new
 * UnityAdsExample. After each press, the coins, mission, level, button index and active scene are
 * logged.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

// Plays the engine's part: starts ads, builds the scene, then presses the buttons named.
public static class Program
{
    public static void Main(string[] buttons)
    {
        Advertisement.Initialize("example", true);
        new GameObject("Music").AddComponent<PlayBackGroundMusic>().buttonTap = new GameObject("ButtonTap").AddComponent<AudioSource>();
        new GameObject("LevelController").AddComponent<LevelController>();
        complete panel = new GameObject("Complete").AddComponent<complete>();
        foreach (string button in buttons)
        {
            UnityAdsExample ads = new GameObject(button).AddComponent<UnityAdsExample>();
            int index;
            if (button == "FreeCoin") ads.FreeCashMenu();
            else if (button == "next") panel.next();
            else if (button == "Home") panel.Home();
            else if (int.TryParse(button, out index)) ads.buttonIndexShow(index);
            else
            {
                // Only "Continue" passes true, so names like "Skip" or "Shop" pass false before
                // the ad is shown.
                ads.ContinueLevel(button == "Continue");
                ads.ShowRewardedAd();
            }
            Debug.Log(button + ": Tcoins " + PlayerPrefs.GetInt("Tcoins") + ", MISSION " + PlayerPrefs.GetInt("MISSION") + ", levelno "
                + LevelControl.levelno + ", btnindex " + PlayerPrefs.GetInt("btnindex") + ", scene " + SceneManager.GetActiveScene().name);
        }
    }
}
