/*
 * Runs the start menu: Escape quits, and each button click plays a sound and then dispatches on
 * its name string. A name matching no case only plays the sound.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartMenu_ButtonFunctions : MonoBehaviour
{
    public AudioClip clickSound;

    public GameObject loadIndicator;

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }
    public void OnClick(string buttonName)
    {
        SoundManager.instance.PlaySingleSoundEffect(clickSound);

        switch (buttonName)
        {
            case "Play":
                // Runs as a coroutine so the loading indicator appears before the scene load
                // starts.
                StartCoroutine(Load());
                break;

            case "Rate":
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.galtenix.dashyball");
                break;

            case "MuteMusic":
                SoundManager.instance.MuteMusic();
                break;

            case "MuteSoundEffect":
                SoundManager.instance.MuteSoundEffect();
                break;

            case "Leaderboard":
                GooglePlayGamesController.instance.showLeaderboards();
                break;
        }
    }
    IEnumerator Load()
    {
        loadIndicator.SetActive(true);
        // A zero-second wait still resumes on a later frame, so the indicator can render first.
        yield return new WaitForSeconds(0f);
        SceneManager.LoadSceneAsync("Game");
    }
}
