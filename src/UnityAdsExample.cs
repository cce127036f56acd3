/*
 * Shows the rewardedVideo ad and, only when it plays to the end, grants a reward chosen by this
 * GameObject's name: FreeCoin adds 200 to the saved Tcoins, Skip clears the bus passengers,
 * advances the level and the saved MISSION counter and then reloads gameplay, and Continue calls
 * LevelController.Continue. FreeCashMenu shows no ad when the NoAds preference is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UnityAdsExample : MonoBehaviour
{

    private int totalCash;
    public static bool iscontinueads;
    private void Start()
    {

    }
    public void ShowRewardedAd()
    {
        // If the placement is not ready, nothing is shown and HandleShowResult never runs, so no
        // reward is granted.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    public int buttonIndex = 0;

    public void buttonIndexShow(int index)
    {
        {
            buttonIndex = index;
            // The index is kept on this instance and also saved under btnindex, so it outlasts a
            // scene load.
            PlayerPrefs.SetInt("btnindex", index);
        }
    }


    // handle here your reward.
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                if (gameObject.name == "FreeCoin")
                {
                    PlayerPrefs.SetInt("Tcoins", PlayerPrefs.GetInt("Tcoins") + 200);
                }
                else if (gameObject.name == "Skip")
                {
                    GameManager.passengersInBus.Clear();
                    LevelControl.levelno++;
                    PlayerPrefs.SetInt("MISSION",PlayerPrefs.GetInt("MISSION")+1);
                    SceneManager.LoadScene("gameplay");
                }
                // This is a separate if rather than an else-if, but a name matches at most one
                // branch, so only one reward is ever applied.
                if (gameObject.name == "Continue")
                {
                    LevelController.staticInstance.Continue();
                }

                break;
            case ShowResult.Skipped:
                // Skipped and failed ads are only logged and give no reward.
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    public void ContinueLevel(bool isContinueBtn)
    {
        iscontinueads = isContinueBtn;
    }
    
    public void FreeCashMenu()
    {
        if (PlayerPrefs.GetInt("NoAds") == 1)
        {
        }
        else
        {
            ShowRewardedAd();
        }
    }


}
