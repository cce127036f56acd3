/*
 * Runs xUnit tests of rewards, button index and level flow. xUnit builds a new GameTests for each
 * test, so the constructor re-initializes ads and recreates the music and level objects. Prefs,
 * scene, level number, ad result and passenger list are static and nothing here resets them. Each
 * test therefore reads values first and asserts changes relative to them.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        Advertisement.Initialize("test", true);
        new GameObject("Music").AddComponent<PlayBackGroundMusic>().buttonTap = new GameObject("Tap").AddComponent<AudioSource>();
        new GameObject("LevelController").AddComponent<LevelController>();
    }

    static UnityAdsExample Button(string name) { return new GameObject(name).AddComponent<UnityAdsExample>(); }

    static int Pref(string key) { return PlayerPrefs.GetInt(key); }

    [Fact]
    public void FreeCoinGivesCoinsUnlessAdsAreRemoved()
    {
        // The expected total is read before the call because Tcoins carries over from other tests;
        // one FreeCashMenu call is expected to add 200.
        int coins = Pref("Tcoins") + 200;
        Button("FreeCoin").FreeCashMenu();
        Assert.Equal(coins, Pref("Tcoins"));
        // NoAds stays 1 in the shared prefs after this test ends.
        PlayerPrefs.SetInt("NoAds", 1);
        Button("FreeCoin").FreeCashMenu();
        Assert.Equal(coins, Pref("Tcoins"));
    }

    [Fact]
    public void SkippedUnreadyOrUnknownAdsGrantNothing()
    {
        int coins = Pref("Tcoins"), mission = Pref("MISSION");
        // Three cases share one assertion: a finished ad for "Shop", a skipped ad for "Skip", and
        // a "FreeCoin" ad after isInitialized is cleared, so IsReady returns false.
        Button("Shop").ShowRewardedAd();
        Advertisement.result = ShowResult.Skipped;
        Button("Skip").ShowRewardedAd();
        // The result goes back to Finished for later tests; the next test's constructor sets
        // isInitialized again.
        Advertisement.result = ShowResult.Finished;
        Advertisement.isInitialized = false;
        Button("FreeCoin").ShowRewardedAd();
        Assert.Equal(coins, Pref("Tcoins"));
        Assert.Equal(mission, Pref("MISSION"));
    }

    [Fact]
    public void SkipStartsTheNextMission()
    {
        // Adding a passenger first makes the emptiness check show that the skip cleared the list.
        GameManager.passengersInBus.Add(new GameObject("Passenger"));
        int level = LevelControl.levelno, mission = Pref("MISSION");
        // The button name is the only input that differs from the skipped-ad case above.
        Button("Skip").ShowRewardedAd();
        Assert.Empty(GameManager.passengersInBus);
        Assert.Equal(level + 1, LevelControl.levelno);
        Assert.Equal(mission + 1, Pref("MISSION"));
        Assert.Equal("gameplay", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ContinueResumesTheLevel()
    {
        // Starting from 0 means a result of 1 can only come from the rewarded Continue.
        Time.timeScale = 0;
        Button("Continue").ShowRewardedAd();
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void ButtonIndexIsKept()
    {
        Button("Upgrade").buttonIndexShow(3);
        Assert.Equal(3, Pref("btnindex"));
    }

    [Fact]
    public void NextReloadsUntilLevel40ThenLoadsTheFirstScene()
    {
        complete panel = new GameObject("Complete").AddComponent<complete>();
        // "level" is loaded by name so each next() can be checked; the handle changes on every
        // load, which shows a reload even though the name stays "level".
        SceneManager.LoadScene("level");
        for (int level = 1; level < 40; level++)
        {
            LevelControl.levelno = level;
            int handle = SceneManager.GetActiveScene().handle;
            panel.next();
            Assert.Equal(level + 1, LevelControl.levelno);
            Assert.NotEqual(handle, SceneManager.GetActiveScene().handle);
            Assert.Equal("level", SceneManager.GetActiveScene().name);
        }
        // For example, next() at level 39 reloads and reaches 40; at 40 it is expected to keep 40
        // and load build index 0.
        panel.next();
        Assert.Equal(40, LevelControl.levelno);
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void HomeOpensTheMenu()
    {
        // "gameplay" is loaded first, so the "menuPage" name can only come from Home().
        SceneManager.LoadScene("gameplay");
        new GameObject("Complete").AddComponent<complete>().Home();
        Assert.Equal("menuPage", SceneManager.GetActiveScene().name);
    }
}
