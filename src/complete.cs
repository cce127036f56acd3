/*
 * Handles the level-complete buttons. next plays a tap sound and checks LevelControl.levelno: for
 * values up to 39 it adds one and reloads the active scene through LevelController's asynchronous
 * loader, and for higher values it loads build index 0. Home loads the menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class complete : MonoBehaviour {	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Every numbered branch does the same thing; levels 1 to 39 advance by one and reload the
	/// current scene.
	/// </summary>
	public void next()
	{
        PlayBackGroundMusic._playBackGroundMusic.buttonTapSound();
        // The ranges overlap only at 20, and the 16 to 20 branch is checked first, so it handles
        // that level.
        if (LevelControl.levelno >= 1 && LevelControl.levelno <= 5)
        {
            LevelControl.levelno = LevelControl.levelno + 1;

            // The coroutine runs on this component, and the scene name is read after levelno has
            // been incremented, so the same scene is reloaded.
            StartCoroutine(LevelController.staticInstance.LoadAsynchronously(SceneManager.GetActiveScene().name));

            print(LevelControl.levelno);
            


        }


        else if (LevelControl.levelno >= 6 && LevelControl.levelno <= 10)
        {
            LevelControl.levelno = LevelControl.levelno + 1;

            StartCoroutine(LevelController.staticInstance.LoadAsynchronously(SceneManager.GetActiveScene().name));
            print(LevelControl.levelno);
            

        }
        else if (LevelControl.levelno >= 11 && LevelControl.levelno <= 15)
        {
            LevelControl.levelno = LevelControl.levelno + 1;

            StartCoroutine(LevelController.staticInstance.LoadAsynchronously(SceneManager.GetActiveScene().name));
            print(LevelControl.levelno);
           

        }

        else if (LevelControl.levelno >= 16 && LevelControl.levelno <= 20)
        {
            LevelControl.levelno = LevelControl.levelno + 1;

            StartCoroutine(LevelController.staticInstance.LoadAsynchronously(SceneManager.GetActiveScene().name));
            print(LevelControl.levelno);
           

        }


        else if (LevelControl.levelno >= 20 && LevelControl.levelno <= 39)
        {
            LevelControl.levelno = LevelControl.levelno + 1;

            StartCoroutine(LevelController.staticInstance.LoadAsynchronously(SceneManager.GetActiveScene().name));
            print(LevelControl.levelno);
            

        }

        else if (LevelControl.levelno <= 15)
        {
            // This branch is reached only when levelno is 0 or below, because 1 to 15 is handled
            // earlier. For example, 0 becomes 1 and the scene reloads.
            LevelControl.levelno = LevelControl.levelno + 1;

            StartCoroutine(LevelController.staticInstance.LoadAsynchronously(SceneManager.GetActiveScene().name));
            print(LevelControl.levelno);
            

        }
        else
        {
            // For levels above 39, levelno is left unchanged and build index 0 is loaded.
            SceneManager.LoadScene(0);
        }
    }
	public void Home()
	{
		PlayBackGroundMusic._playBackGroundMusic.buttonTapSound ();
		// The menu is loaded directly, without the asynchronous loader, and levelno is not
		// changed.
		SceneManager.LoadScene ("menuPage");
	}


}
