/*
 * Keeps the last awakened controller in a static field so other code can open the leaderboard
 * through it.
 */
using GooglePlayGames;
using UnityEngine;

public class GooglePlayGamesController : MonoBehaviour
{
    public static GooglePlayGamesController instance;

    private void Awake()
    {
        instance = this;
    }

    public void showLeaderboards()
    {
        PlayGamesPlatform.Instance.ShowLeaderboardUI(GPGSIds.leaderboard_best_players);
    }
}
